using System;
using System.IO;
using System.Reflection;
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
            this.program = program;
            Settings.Default.optionsOverrideWarning = true;
            Settings.Default.optionsTranscriptionWithFormat = false;
        }

        [Fact]
        public void StartsWithEveryCommandLineFileOpen()
        {
            Assert.Equal(Environment.GetCommandLineArgs().Length - 1, program.mainForm.MdiChildren.Length);
            Assert.Equal("GOST 7.79-2000 System B", program.mainForm.tableList.GetStatusInfo());
        }

        [Fact]
        public void SavedDocumentOpensAgainWithBothPanes()
        {
            RusFonView view = program.ActiveView;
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
        }

        [Fact]
        public void TransliteratesSourceIntoTarget()
        {
            RusFonView view = program.ActiveView;
            view.sourceRichTextBox.Text = "Щука, ёж!";
            view.targetRichTextBox.Text = "";

            program.mainForm.TransSourceTarget();
            RusFonProgram.WaitFor(() => view.targetRichTextBox.TextLength > 0);

            Assert.Equal("Shhuka, yozh!", view.targetRichTextBox.Text);
        }
    }
}
