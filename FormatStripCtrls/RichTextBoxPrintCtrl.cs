using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace VIKControls
{
    /// <summary>
    /// A rich text box that prints its text page by page.
    /// </summary>
    public class RichTextBoxPrintCtrl : RichTextBox
    {
        /// <summary>
        /// Prints the text from charFrom up to charTo into e.MarginBounds.
        /// </summary>
        /// <returns>The index of the first character that did not fit on the page.</returns>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            // Requires 0 <= charFrom <= charTo <= Text.Length, or Substring throws.
            string text = this.Text.Substring(charFrom, charTo - charFrom);
            int charactersFitted;
            int linesFilled;

            // The count of characters that fit comes from laying out the plain text in the
            // control's single Font within the margins.
            e.Graphics.MeasureString(text, this.Font, e.MarginBounds.Size, StringFormat.GenericDefault,
                out charactersFitted, out linesFilled);
            using (Brush brush = new SolidBrush(this.ForeColor))
            {
                e.Graphics.DrawString(text.Substring(0, charactersFitted), this.Font, brush,
                    e.MarginBounds, StringFormat.GenericDefault);
            }

            // The start for the next page. From charFrom 100 with 250 fitted, it returns 350. When
            // nothing fits, it returns charFrom unchanged.
            return charFrom + charactersFitted;
        }
    }
}
