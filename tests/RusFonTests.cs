/*
 * Drives RusFon's MainForm, which the RusFonProgram fixture opens once and all tests in this class
 * share, so documents and the active view carry over from one test to the next. Private menu
 * fields are read and private handlers are invoked through reflection, standing in for user clicks
 * and for the print framework. Transliteration results are waited for with WaitFor, which pumps
 * messages, and menu enabling is driven by raising Application.Idle by hand.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using DocViewLibrary;
using RusFon.Properties;
using Xunit;

namespace RusFon.Tests
{
    public class RusFonTests : IClassFixture<RusFonProgram>
    {
        private RusFonProgram program;

        public RusFonTests(RusFonProgram program)
        {
            // xUnit builds a new instance of this class for every test but passes the same fixture
            // each time. The two settings are therefore set again before each test.
            this.program = program;
            Settings.Default.optionsOverrideWarning = true;
            Settings.Default.optionsTranscriptionWithFormat = false;
        }

        [Fact]
        public void StartsWithEveryCommandLineFileOpen()
        {
            // Argument zero is the program itself, so each further argument must have opened one
            // child window. The status bar must show the fixture's table, named without its .rft
            // extension.
            Assert.Equal(Environment.GetCommandLineArgs().Length - 1, program.mainForm.MdiChildren.Length);
            Assert.Equal("GOST 7.79-2000 System B", program.mainForm.tableList.GetStatusInfo());
        }

        [Fact]
        public void SavedDocumentOpensAgainWithBothPanes()
        {
            // The new document becomes the last MDI child. It is saved to a temp file, closed,
            // reopened through the private FileOpenByName, and then found again among the children
            // by its file name.
            MenuItem("fileNewToolStripMenuItem").PerformClick();
            RusFonView view = (RusFonView)program.mainForm.MdiChildren[program.mainForm.MdiChildren.Length - 1];
            view.sourceRichTextBox.Text = "Moskva";
            view.targetRichTextBox.Text = "Moskau";
            string fileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".rfn");
            view.document.SaveDocument(fileName);
            view.Close();

            typeof(MainForm).GetMethod("FileOpenByName", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(program.mainForm, new object[] { fileName });

            RusFonView opened = Array.Find(program.mainForm.MdiChildren,
                form => ((ViewForm)form).document.fileName == fileName) as RusFonView;
            // Mono's RichTextBox ends its RTF with a paragraph mark.
            Assert.Equal("Moskva", opened.sourceRichTextBox.Text.TrimEnd('\n'));
            Assert.Equal("Moskau", opened.targetRichTextBox.Text.TrimEnd('\n'));
            // A file that holds anything but a document is refused before it is read.
            Assert.Throws<SerializationException>(() => opened.document.OpenDocument(TableFiles.Save(new ArrayList { "text" })));
        }

        [Fact]
        public void TransliteratesSourceIntoTarget()
        {
            RusFonView view = program.ActiveView;
            // Worked example: Щ becomes Shh, у u, к k, а a, ё yo and ж zh, while the comma, space
            // and exclamation mark pass through unchanged, giving "Shhuka, yozh!".
            view.sourceRichTextBox.Text = "Щука, ёж!";
            view.targetRichTextBox.Text = "";

            program.mainForm.TransSourceTarget();
            RusFonProgram.WaitFor(() => view.targetRichTextBox.TextLength > 0);

            Assert.Equal("Shhuka, yozh!", view.targetRichTextBox.Text);
        }

        [Fact]
        public void PrintsBothColumnsUntilTheLongerEnds()
        {
            RusFonView view = program.ActiveView;
            // The source pane gets 150 lines and the target pane one word. BeginPrint runs first,
            // as PrintDocument runs it before the first page. Pages are then printed until
            // HasMorePages is false. At least two pages means printing went on after the short
            // column ended, and the cap of 100 stops a loop that never finishes.
            view.sourceRichTextBox.Text = string.Join("\n", Enumerable.Range(0, 150).Select(i => "Строка " + i));
            view.targetRichTextBox.Text = "Stroka";
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(MainForm).GetMethod("printDocument1_BeginPrint", flags).Invoke(program.mainForm, new object[] { null, null });

            int pages = 0;
            PrintPageEventArgs e;
            do
            {
                e = new PrintPageEventArgs(Graphics.FromImage(new Bitmap(850, 1100)),
                    new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                typeof(MainForm).GetMethod("printDocument1_PrintPage", flags).Invoke(program.mainForm, new object[] { null, e });
                pages++;
            } while (e.HasMorePages && pages < 100);

            Assert.InRange(pages, 2, 99);
        }

        private ToolStripMenuItem MenuItem(string name)
        {
            // Reads a private menu item field of MainForm by its name.
            return (ToolStripMenuItem)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(program.mainForm);
        }

        [Fact]
        public void CutIsEnabledOnlyWithASelection()
        {
            RusFonView view = program.ActiveView;
            view.sourceRichTextBoxActive = true;
            view.sourceRichTextBox.Text = "Привет";

            view.sourceRichTextBox.Select(0, 3);
            // Menu enabling is updated on idle, so idle is raised after each selection change
            // before the Cut item is read.
            Application.RaiseIdle(EventArgs.Empty);
            Assert.True(MenuItem("editCutToolStripMenuItem").Enabled);

            view.sourceRichTextBox.Select(0, 0);
            Application.RaiseIdle(EventArgs.Empty);
            Assert.False(MenuItem("editCutToolStripMenuItem").Enabled);
        }

        [Fact]
        public void NewWindowShowsTheDocumentOpenedFromTheCommandLine()
        {
            // The first child holds the command-line file. ThreadException records any exception
            // thrown while the click is handled, which otherwise would only reach the
            // application's handler. The handler is removed again so later tests are unaffected.
            // The new window must share the same document object and show its text.
            RusFonView view = (RusFonView)program.mainForm.MdiChildren[0];
            view.Activate();
            int windows = program.mainForm.MdiChildren.Length;
            Exception error = null;
            ThreadExceptionEventHandler record = (sender, e) => error = e.Exception;

            Application.ThreadException += record;
            MenuItem("windowNewWindowToolStripMenuItem").PerformClick();
            Application.DoEvents();
            Application.ThreadException -= record;

            Assert.Null(error);
            RusFonView newView = (RusFonView)program.mainForm.MdiChildren[windows];
            Assert.Same(view.document, newView.document);
            Assert.Equal(RusFonProgram.commandLineText, newView.sourceRichTextBox.Text.TrimEnd('\n'));
        }
    }
}
