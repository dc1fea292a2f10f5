using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;


using LorbeNor;

namespace FormatStripCtrls
{
	/// <summary>
	/// A font-family picker for the format strip. The list is sorted and is a drop-down list, so
	/// only installed family names can be chosen.
	/// </summary>
	public class ComboBoxFontName : FormatStripComboBox
	{
        private const uint CFM_FACE = 0x20000000;
        private const int EM_SETCHARFORMAT = 0x0444;
        private const int SCF_SELECTION = 1;

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		public ComboBoxFontName()
		{
			InitializeComponent();
            this.Sorted = true;
            this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Width = 200;
		}

		/// <summary>
		/// Command to interogate the rich text box to update the format
		/// strip selection
		/// </summary>
		public override void UpdateInterface()
		{
            if (richTextBoxCtrl == null)
            {
                return;
            }

            // SelectionFont is null when the selection spans several fonts. The box is then left
            // as it is.
            if (richTextBoxCtrl.SelectionFont == null)
            {
                return;
            }

            // Brilliant hack here.  We don't want this object responding to
            // it's own command, so we create a lock back onto the RichTextBoxCtrl
            // and then trigger it directly.  Instead this user inferface object
            // is reacting to events triggered by the rich text.  Both react, but
            // trigger each other and the bounce back is ignored based on the
            // value of requestFromRichTextBox.
            requestFromRichTextBox = true;
            // FindString matches by prefix and returns -1 when no item matches, which clears the
            // box. Setting SelectedIndex raises SelectedIndexChanged, and the flag keeps that echo
            // from being applied back to the text.
            this.SelectedIndex = FindString(richTextBoxCtrl.SelectionFont.FontFamily.Name);
            requestFromRichTextBox = false;
		}

        /// <summary>
        /// Rebuilds the list from the installed families. Sorted puts it in order, and Clear stops
        /// a repeated call from adding duplicates.
        /// </summary>
        public override void Populate()
        {
            // Set the BeginUpdate to speed things up.
            this.BeginUpdate();

            // Get your list of fonts
            Items.Clear();

            System.Drawing.FontFamily[] families = System.Drawing.FontFamily.Families;
            foreach (System.Drawing.FontFamily family in families)
            {
                Items.Add(family.Name);
            }
            this.EndUpdate();
        }

		/// <summary>
		/// Applies the action by converting this interface into a format message and passing
		/// it on to the rich text box.
		/// It's important to recall that the format strip (this given class) row detect's a
		/// change at the keyboard to keep itself aligned with the rich text box.
		/// </summary>
		public override void ExecuteOperation()
		{
            // Expects an item to be selected. In a drop-down list, that item is one of the family
            // names.
            string fchSel = SelectedItem.ToString();

            Win32.CHARFORMAT2 cf2;

            cf2 = new Win32.CHARFORMAT2();
            // RichEdit reads cbSize to tell CHARFORMAT2 from the older CHARFORMAT, so it must be
            // set before sending.
            cf2.cbSize = Marshal.SizeOf(cf2);
            // Only the face name is applied. The selection keeps its size, style and colour.
            cf2.dwMask = CFM_FACE;  // the member that we are updating
            // The marshaller holds at most 31 characters plus a terminator here and truncates
            // longer names.
            cf2.szFaceName = fchSel;

            // Finally perform the change.
            Win32.SendMessageCharFormat(richTextBoxCtrl.Handle,
                EM_SETCHARFORMAT, 
                SCF_SELECTION, 
                ref cf2);
		}
	}
}
