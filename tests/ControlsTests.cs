/*
 * Checks the rich-text formatting controls against real RichTextBox instances that are never
 * placed on a form. The tests cover the bold, italic and size controls acting on a selection,
 * idle-time state updates that stop once a control is disposed, font name lists, and page-by-page
 * printing through RichTextBoxPrintCtrl. SelectedText gives most tests the same starting point: a
 * box whose whole text is selected in italic, so a test can see whether an action kept the italic
 * while changing something else. Idle handling is driven by calling Application.RaiseIdle directly
 * instead of running a message loop.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using FormatStripCtrls;
using VIKControls;
using Xunit;

namespace RusFon.Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// Builds a fresh box for each caller. CreateControl gives it its window handle before any
        /// text is set, since the selection properties act on the native control.
        /// </summary>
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

            // The first click must add bold on top of the italic and check the button. The second
            // must remove only the bold. The italic is asserted both times to show that the style
            // is combined, not replaced.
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
            // The first RaiseIdle comes while the item is alive and the second comes after the
            // using block has disposed it. A count of exactly one therefore means that disposal
            // unhooks the item from Application.Idle.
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
        public void FormatButtonFollowsOnlyTheBoxItIsGiven()
        {
            RichTextBox first = SelectedText();
            RichTextBox second = new RichTextBox();
            second.CreateControl();
            second.Text = "Мир";
            second.SelectAll();
            second.SelectionFont = new Font(FontFamily.GenericSansSerif, 12);
            FormatStripButtonItalic italic = new FormatStripButtonItalic();

            // The button is attached to first and then moved to second, whose 12-point text is not
            // italic. Selecting text in first afterwards must not reach the button.
            italic.RichTextBoxCtrl = first;
            italic.RichTextBoxCtrl = second;
            // Only an update asked by the first box would uncheck it.
            italic.Checked = true;
            first.Select(0, 1);

            Assert.True(italic.Checked);
        }

        [Fact]
        public void FontSizeTypedWithEnterKeepsTheStyle()
        {
            RichTextBox rtb = SelectedText();
            ComboBoxFontSize size = new ComboBoxFontSize();
            size.Populate();
            size.RichTextBoxCtrl = rtb;

            // OnKeyDown is protected on ToolStripControlHost, so reflection raises the key press.
            // Keys.Return is Enter, which must apply the typed 14 to the selection while keeping
            // its italic.
            size.Text = "14";
            typeof(ToolStripControlHost).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(size, new object[] { new KeyEventArgs(Keys.Return) });
            Assert.Equal(14, rtb.SelectionFont.Size);
            Assert.True(rtb.SelectionFont.Italic);
        }

        [Fact]
        public void EachFontNameBoxListsTheFonts()
        {
            ComboBoxFontName first = new ComboBoxFontName();
            ComboBoxFontName second = new ComboBoxFontName();
            // Each box is filled on its own. Both must hold one item per installed family, so a
            // list filled only once, or filled twice, fails one of the counts.
            first.Populate();
            second.Populate();

            Assert.Equal(FontFamily.Families.Length, first.Items.Count);
            Assert.Equal(FontFamily.Families.Length, second.Items.Count);
        }

        [Fact]
        public void DisposedComboBoxNoLongerAnswersIdle()
        {
            ComboBoxFontSize size = new ComboBoxFontSize();
            size.RichTextBoxCtrl = SelectedText();

            size.Dispose();
            // Enabled is set false after Dispose. The assertion holds only if no idle handler from
            // the disposed box sets it again.
            size.Enabled = false;
            Application.RaiseIdle(EventArgs.Empty);

            Assert.False(size.Enabled);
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

            // Print draws from the given character index and returns where the next page starts.
            // Each page must move forward by at least one character without passing end. The cap
            // of 100 pages stops a loop that never reaches the end. Sixty long lines in a 250 by
            // 250 area need more than one page.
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
