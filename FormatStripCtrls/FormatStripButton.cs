using System;
using System.Windows.Forms;

namespace FormatStripCtrls
{
    /// <summary>
    /// Base for format strip buttons. It keeps one rich text box, follows its selection, and leaves
    /// the real work to subclasses through UpdateInterface and ExecuteOperation.
    /// </summary>
    public class FormatStripButton : System.Windows.Forms.ToolStripButton, IFormatStripCtrl
    {
        // This isn't a plain button.  This button, when the tool is selected will
        // apply it's formatting.  First, the status of the item (and it's supporting
        // item) is assessed, and then the whichever action is required is taken and
        // the user is returned to the rich text box
        
        protected RichTextBox richTextBoxCtrl;
        protected EventHandler richTextBoxCtrl_SelectionChanged_EventHandler;
        protected KeyEventHandler richTextBoxCtrl_KeyDown_EventHandler;
        
		/// <summary>
		/// The font of the current selection in the rich text box.
		/// </summary>
		protected System.Drawing.Font currentFont;

		public FormatStripButton()
		{
			this.Click += new System.EventHandler(this.FormatStripButton_Click);

            // Update the state of the button control even when the application is idle.
            Application.Idle += new EventHandler(Application_Idle);
		}

        /// <summary>
        /// Disables the button control if the rich text box is not 
        /// currently available.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Application_Idle(object sender, EventArgs e)
        {
            // Keeps the button disabled while no rich text box is attached.
            this.Enabled = !(richTextBoxCtrl == null);
        }

        protected override void Dispose(bool disposing)
        {
            Application.Idle -= new EventHandler(Application_Idle);
            base.Dispose(disposing);
        }

		protected void FormatStripButton_Click(object sender, EventArgs e)
		{
			if (richTextBoxCtrl == null)
			{
				return;
			}

			// Captured before ExecuteOperation, so subclasses work from the font the click found.
			// It is null for a mixed-font selection.
			currentFont = richTextBoxCtrl.SelectionFont;

			ExecuteOperation();

			// Returns the keyboard to the text after the click.
			richTextBoxCtrl.Focus();
		}

		/// <summary>
		/// Command to interogate the rich text box to update the format
		/// strip selection
		/// </summary>
		public virtual void UpdateInterface()
		{
		}

		/// <summary>
		/// Execute the operation and update the rich text box with 
		/// the results.
		/// </summary>
		public virtual void ExecuteOperation()
		{
        }

        public RichTextBox RichTextBoxCtrl
        {
            get
            {
                return richTextBoxCtrl;
            }
            set
            {
                // Without this check, assigning the same box again would subscribe its events
                // twice.
                if (richTextBoxCtrl == value)
                {
                    return;
                }
                // Both handlers are set and cleared together, so checking one covers both.
                if (richTextBoxCtrl != null &&
                    richTextBoxCtrl_SelectionChanged_EventHandler != null)
                {
                    richTextBoxCtrl.SelectionChanged -= richTextBoxCtrl_SelectionChanged_EventHandler;
                    this.richTextBoxCtrl_SelectionChanged_EventHandler = null;
                    richTextBoxCtrl.KeyDown -= richTextBoxCtrl_KeyDown_EventHandler;
                    this.richTextBoxCtrl_KeyDown_EventHandler = null;
                }
                if (value == null)
                {
                    richTextBoxCtrl = value;
                    return;
                }
                richTextBoxCtrl = value;
                this.richTextBoxCtrl_SelectionChanged_EventHandler
                    = new System.EventHandler(this.richTextBoxCtrl_SelectionChanged);
                richTextBoxCtrl.SelectionChanged += this.richTextBoxCtrl_SelectionChanged_EventHandler;

                this.richTextBoxCtrl_KeyDown_EventHandler
                    = new System.Windows.Forms.KeyEventHandler(this.richTextBoxCtrl_KeyDown);
                richTextBoxCtrl.KeyDown += this.richTextBoxCtrl_KeyDown_EventHandler;

                // Brings the button in line with the new box's current selection straight away.
                this.UpdateInterface();
            }
        }


        // Since format strip controls are, in some cases, not parented to the richtextbox,
        // the key presses do not reach them.  So, we catch them on the rich text box
        // and feed them back.
        private void richTextBoxCtrl_KeyDown(object sender, KeyEventArgs e)
        {
            // Subclasses override Shortcut to react to keys typed in the rich text box. The
            // default does nothing.
            this.Shortcut(e);
        }

        public virtual void Shortcut(KeyEventArgs e)
        {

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
