using System.Drawing;

namespace FormatStripCtrls
{
    /// <summary>
    /// A format strip button that switches one font style of the rich text box
    /// selection on and off; the other styles of the selection stay as they are.
    /// </summary>
    public class FormatStripButtonStyle : FormatStripButton
    {
        private FontStyle fontStyle;

        public FormatStripButtonStyle(FontStyle fontStyle)
        {
            this.fontStyle = fontStyle;
        }

        /// <summary>
        /// Checks the button when the selection has the style.
        /// </summary>
        public override void UpdateInterface()
        {
            // SelectionFont is null for a mixed-font selection, and the button is then left
            // unchanged.
            if (richTextBoxCtrl == null || richTextBoxCtrl.SelectionFont == null)
            {
                return;
            }

            // Checked when the style bit is set, whatever other styles are present.
            this.Checked = (richTextBoxCtrl.SelectionFont.Style & fontStyle) != 0;
        }

        /// <summary>
        /// Toggles the style on the selection, starting from the font the click found.
        /// </summary>
        public override void ExecuteOperation()
        {
            // With a mixed-font selection there is no single font to start from, so nothing is
            // changed.
            if (currentFont == null)
            {
                return;
            }

            // XOR flips only this style's bit. Bold|Italic ^ Bold gives Italic. Family and size
            // come from currentFont.
            richTextBoxCtrl.SelectionFont = new Font(currentFont, currentFont.Style ^ fontStyle);
            UpdateInterface();
        }
    }

    public class FormatStripButtonBold : FormatStripButtonStyle
    {
        public FormatStripButtonBold() : base(FontStyle.Bold)
        {
        }
    }

    public class FormatStripButtonItalic : FormatStripButtonStyle
    {
        public FormatStripButtonItalic() : base(FontStyle.Italic)
        {
        }
    }

    public class FormatStripButtonUnderline : FormatStripButtonStyle
    {
        public FormatStripButtonUnderline() : base(FontStyle.Underline)
        {
        }
    }
}
