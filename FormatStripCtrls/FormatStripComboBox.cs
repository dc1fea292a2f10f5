using System;
using System.Windows.Forms;
using System.Drawing;


namespace FormatStripCtrls
{
    /// <summary>
    /// This is a superclass for all format strip combo boxes below.
    /// Implements some basic plumbing of the combobox the rich text box
    /// control.  This helps keep the description of the individual bits
    /// finer grained.
    /// </summary>
    public abstract class FormatStripComboBox : ToolStripComboBox, IFormatStripCtrl
    {
        /// <summary>
        /// Set while UpdateInterface changes the selection, so SelectedIndexChanged skips
        /// ExecuteOperation and the change is not sent back to the rich text box.
        /// </summary>
        protected bool requestFromRichTextBox;
       
        protected RichTextBox richTextBoxCtrl;
        protected EventHandler richTextBoxCtrl_SelectionChanged_EventHandler;

        /// <summary>
        /// The font of the current selection in the rich text box.
        /// </summary>
        protected Font currentFont;

        /// <summary>
        /// Command to interogate the rich text box to update the format
        /// strip selection
        /// </summary>
        public abstract void UpdateInterface();

        /// <summary>
        /// Execute the operation and update the rich text box with 
        /// the results.
        /// </summary>
        public abstract void ExecuteOperation();

        /// <summary>
        /// Base for format strip combo boxes. Subclasses fill the list in Populate, show the
        /// selection's state in UpdateInterface and apply a pick in ExecuteOperation.
        /// </summary>
        public FormatStripComboBox()
        {
            // The height of the open list, in pixels.
            this.DropDownHeight = 300;

            this.DropDownClosed += new EventHandler(
                FormatStripComboBox_DropDownClosed);
            this.SelectedIndexChanged += new EventHandler(
                FormatStripComboBox_SelectedIndexChanged);

            // Application.Idle is static and holds this control until Dispose removes the handler.
            Application.Idle += new EventHandler(Application_Idle);
        }

        /// <summary>
        /// Disables the combo box control if the rich text box is not 
        /// currently available.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Application_Idle(object sender, EventArgs e)
        {
            // Keeps the box disabled while no rich text box is attached.
            this.Enabled = !(richTextBoxCtrl== null);
        }

        protected override void Dispose(bool disposing)
        {
            Application.Idle -= new EventHandler(Application_Idle);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Populates the combo box.
        /// </summary>
        public virtual void Populate()
        { 
        }

        void FormatStripComboBox_DropDownClosed(object sender, EventArgs e)
        {
            if (richTextBoxCtrl != null)
            {
                // Closing the list returns the keyboard to the text, even when nothing was picked.
                richTextBoxCtrl.Focus();
            }
        }

        /// <summary>
        /// Internal event handler that passes a selection change on to
        /// the operation implemented by each individual format control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormatStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This return stops the echo of UpdateInterface's own index change from reformatting
            // the text.
            if (requestFromRichTextBox)
			{
				return;
			}
			if (richTextBoxCtrl == null)
			{
				return;
			}

            // Captured before ExecuteOperation so the subclass sees the selection's font. It is
            // null for a mixed-font selection.
            currentFont = richTextBoxCtrl.SelectionFont;

            ExecuteOperation();
            

            richTextBoxCtrl.Focus();
        }

        /// <summary>
        /// The rich text box form format strip interactions
        /// occur through.
        /// </summary>
        public RichTextBox RichTextBoxCtrl
        {
            get
            {
                return richTextBoxCtrl;
            }
            set
            {
                // Without this check, assigning the same box again would add a second
                // SelectionChanged handler.
                if (richTextBoxCtrl == value)
                {
                    return;
                }
                // Unlike the button, only SelectionChanged is hooked here; key presses are not
                // forwarded.
                if (richTextBoxCtrl != null && richTextBoxCtrl_SelectionChanged_EventHandler != null)
                {
                    richTextBoxCtrl.SelectionChanged -= richTextBoxCtrl_SelectionChanged_EventHandler;
                    this.richTextBoxCtrl_SelectionChanged_EventHandler = null;
                }
                if (value == null)
                {
                    richTextBoxCtrl = value;
                    return;
                }
                richTextBoxCtrl = value;
                this.richTextBoxCtrl_SelectionChanged_EventHandler
					= new EventHandler(this.richTextBoxCtrl_SelectionChanged);
				richTextBoxCtrl.SelectionChanged += this.richTextBoxCtrl_SelectionChanged_EventHandler;

                // Brings the box in line with the new box's current selection straight away.
                this.UpdateInterface();
            }
        }

        /// <summary>
        /// Internal logic to handle when the event of the selection change in
        /// the rich text box occurs.  Updates the format strip appearance.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void richTextBoxCtrl_SelectionChanged(object sender, EventArgs e)
        {
            UpdateInterface();
        }
    }
}
