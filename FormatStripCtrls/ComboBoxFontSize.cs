/*
 * Drop-down of point sizes that applies a size to the selected text of the attached rich text box
 * and shows the selection's size back. A pick from the list reaches ExecuteOperation through the
 * base class's SelectedIndexChanged handler, which sends EM_SETCHARFORMAT with the size in twips.
 * A typed size is applied on Enter by ComboBoxFontSize_KeyDown. UpdateInterface raises
 * requestFromRichTextBox while it sets the box, so the base class ignores the SelectedIndexChanged
 * that this raises.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;


using LorbeNor;

namespace FormatStripCtrls
{
    public class ComboBoxFontSize : FormatStripComboBox
    {
        /// <summary>
        /// Tells EM_SETCHARFORMAT that only yHeight is valid, so face and style stay as they are.
        /// </summary>
        private const uint CFM_SIZE = 0x80000000;
        private const int EM_SETCHARFORMAT = 0x0444;
        /// <summary>
        /// Applies the format to the current selection only.
        /// </summary>
        private const int SCF_SELECTION = 1;

        private System.ComponentModel.IContainer components;

        public ComboBoxFontSize()
        {
            InitializeComponent();
            this.Width = 50;
            // Enter applies a typed size; picks from the list go through the base class instead.
            this.KeyDown += new KeyEventHandler(ComboBoxFontSize_KeyDown);
        }

        private void ComboBoxFontSize_KeyDown(object sender, KeyEventArgs e)
        {
			if (richTextBoxCtrl == null)
			{
				return;
			}
			if (e.KeyCode == Keys.Return)
			{
			
				// Update the richTextBox to the new size
                Font fnt = null;
				// SelectionFont is null when the selection mixes fonts, which sends the code down
				// the per-character path below.
				if (richTextBoxCtrl.SelectionFont != null)
				{
					fnt = richTextBoxCtrl.SelectionFont;
				}

				try
				{
                    // Text that is not a number, such as "abc", throws here and lands in the
                    // catch.
                    float newFontSize = (float)Convert.ToDouble(this.Text);
                    
                    // The font name needs to be retrieved from the last saved font
                    // not the default (for example, if the user changes the font 
                    // name and then the font size).
                    if (fnt == null)
                    {
                        // The selection spans several fonts: each character keeps its own
                        // font and style and takes the new size.
                        int start = richTextBoxCtrl.SelectionStart;
                        int length = richTextBoxCtrl.SelectionLength;
                        for (int i = start; i < start + length; i++)
                        {
                            // Selecting a single character makes SelectionFont return that
                            // character's own font.
                            richTextBoxCtrl.Select(i, 1);
                            Font charFont = richTextBoxCtrl.SelectionFont;
                            richTextBoxCtrl.SelectionFont = new Font(charFont.FontFamily, newFontSize, charFont.Style);
                        }
                        // Puts back the selection the user had before the per-character Select
                        // calls moved it.
                        richTextBoxCtrl.Select(start, length);
                    }
                    else
                    {
                        Font newfnt = new Font(fnt.FontFamily, newFontSize, fnt.Style);
                        richTextBoxCtrl.SelectionFont = newfnt;
                    }
                    
				}
				catch
				{
					// Only a font captured before the attempt can be reapplied; for a mixed
					// selection nothing is restored.
					if(fnt != null)
					{
						richTextBoxCtrl.SelectionFont = fnt;
					}
					// Resets the box to the size of the current selection.
					UpdateInterface();
				}
				// Returns the keyboard to the rich text box after Enter.
				richTextBoxCtrl.Focus();
			}
        }


        public override void Populate()
        {
            BeginUpdate();

            Items.Clear();
	        // Common point sizes; the drop-down style is not set to DropDownList here, so other
	        // sizes can still be typed.
	        Items.AddRange(new object[] {
				"8",
				"9",
				"10",
				"11",
				"12",
				"14",
				"16",
				"18",
				"20",
				"22",
				"24",
				"26",
				"28",
				"36",
				"48",
				"72"});

            EndUpdate();
        }

        public override void UpdateInterface()
        {

            if (richTextBoxCtrl == null)
            {
                return;
            }

            if (richTextBoxCtrl.SelectionFont == null)
            {
                return;
            }

            requestFromRichTextBox = true;

            // Matches on the text of Size.ToString(), so 12 finds "12" but 10.5 finds nothing and
            // gives -1.
            this.SelectedIndex = this.FindStringExact(richTextBoxCtrl.SelectionFont.Size.ToString());
            if (SelectedIndex == -1)
            {
                // Sizes missing from the list, such as 10.5, are shown as plain text instead.
                this.Text = richTextBoxCtrl.SelectionFont.Size.ToString();
            }
            requestFromRichTextBox = false;
        }

        public override void ExecuteOperation()
        {
            // Convert.ToInt16 takes only whole numbers, which every list entry is.
            Int16 fchSel = Convert.ToInt16(this.SelectedItem.ToString());

            Win32.CHARFORMAT2 cf2;

            cf2 = new Win32.CHARFORMAT2();
            cf2.cbSize = Marshal.SizeOf(cf2);
            cf2.dwMask = CFM_SIZE;  // the member that we are updating
            // CHARFORMAT2 heights are in twips, twenty per point: 12 becomes 240.
            cf2.yHeight = fchSel * 20;

            // Finally perform the change.
            Win32.SendMessageCharFormat(richTextBoxCtrl.Handle,
                EM_SETCHARFORMAT,
                SCF_SELECTION
                , ref cf2);
        }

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
    }
}
