using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using FormatStripCtrls;
using VIKControls;
using Xunit;

namespace RusFon.Tests
{
    public class ControlsTests
    {
        static RichTextBox SelectedText()
        {
            RichTextBox rtb = new RichTextBox();
            rtb.CreateControl();
            rtb.Text = "Привет";
            rtb.SelectAll();
            rtb.SelectionFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Italic);
            return rtb;
        }

        [Fact]
        public void BoldButtonTogglesBoldAndKeepsItalic()
        {
            RichTextBox rtb = SelectedText();
            FormatStripButtonBold bold = new FormatStripButtonBold();
            bold.RichTextBoxCtrl = rtb;

            bold.PerformClick();
            Assert.True(rtb.SelectionFont.Bold);
            Assert.True(rtb.SelectionFont.Italic);
            Assert.True(bold.Checked);

            bold.PerformClick();
            Assert.False(rtb.SelectionFont.Bold);
            Assert.True(rtb.SelectionFont.Italic);
            Assert.False(bold.Checked);
        }

        [Fact]
        public void MenuItemAsksForItsStateWhenIdle()
        {
            int asked = 0;
            using (ToolStripMenuItemUpdateCommand item = new ToolStripMenuItemUpdateCommand())
            {
                item.UpdateCommand += delegate { asked++; };
                Application.RaiseIdle(EventArgs.Empty);
            }
            Application.RaiseIdle(EventArgs.Empty);

            Assert.Equal(1, asked);
        }

        [Fact]
        public void PrintGoesOnPageByPageUpToTheEnd()
        {
            RichTextBoxPrintCtrl rtb = new RichTextBoxPrintCtrl();
            for (int i = 0; i < 60; i++)
                rtb.AppendText("Строка номер " + i + " для печати на нескольких страницах.\n");
            int end = rtb.TextLength;
            Bitmap page = new Bitmap(300, 300);
            Rectangle bounds = new Rectangle(10, 10, 250, 250);

            int pages = 0;
            int next = 0;
            while (next < end && pages < 100)
            {
                int from = next;
                next = rtb.Print(from, end, new PrintPageEventArgs(Graphics.FromImage(page), bounds, bounds, null));
                Assert.InRange(next, from + 1, end);
                pages++;
            }

            Assert.Equal(end, next);
            Assert.True(pages > 1);
        }
    }
}
