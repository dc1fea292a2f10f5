/*
 * Each test gets a fresh TableMaker MainForm, because xUnit makes a new instance per test and
 * Dispose closes the form. The helpers share mainForm and fileName: TypePairs fills the grid of
 * the first child view, Save writes that view's document to fileName and loads it back through
 * TableFiles.Load as RusFon loads it, and ClickMenu and PickDefault open further views. A test
 * must type pairs before it saves or picks defaults.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DocViewLibrary;
using TableMaker;
using VKTranslit;
using Xunit;

namespace RusFon.Tests
{
    public class TableMakerTests : IDisposable
    {
        private TableMaker.MainForm mainForm;
        private string fileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".rft");

        public TableMakerTests()
        {
            // Clearing the saved view list keeps earlier runs from reopening views in this form.
            // OpenViewsComeBackAtTheNextStart depends on this, because it counts exactly the views
            // it opened itself.
            TableMaker.Properties.Settings.Default.persistViews = null;
            mainForm = new TableMaker.MainForm();
            mainForm.Show();
        }

        public void Dispose()
        {
            mainForm.Close();
            mainForm.Dispose();
        }

        static DataGridView Grid(Form view)
        {
            return (DataGridView)view.Controls["grid"];
        }

        /// <summary>
        /// Clicks a View menu item and gives back the view it opened.
        /// </summary>
        private Form ClickMenu(string name)
        {
            ((ToolStripMenuItem)typeof(TableMaker.MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(mainForm)).PerformClick();
            // Assumes the view just opened is the last MDI child.
            return mainForm.MdiChildren[mainForm.MdiChildren.Length - 1];
        }

        private DataGridView TypePairs(params string[] pairs)
        {
            // The first child is the source-target view whose grid holds the pairs. The arguments
            // alternate source and target, so an odd count would index past the end.
            DataGridView grid = Grid(mainForm.MdiChildren[0]);
            for (int i = 0; i < pairs.Length; i += 2)
            {
                DataGridViewRow row = grid.Rows[grid.Rows.Add()];
                row.Cells[0].Value = pairs[i];
                row.Cells[1].Value = pairs[i + 1];
            }
            return grid;
        }

        private Transliterator Save()
        {
            ((ViewForm)mainForm.MdiChildren[0]).document.SaveDocument(fileName);
            return TableFiles.Load(fileName);
        }

        /// <summary>
        /// Picks the target of a source in the End Source-Target view, as a user picks it from the list.
        /// </summary>
        private Form PickDefault(string source, string target)
        {
            Form endView = ClickMenu("viewEndSourceTargetToolStripMenuItem");
            foreach (DataGridViewRow row in Grid(endView).Rows)
            {
                // Sets the target on every row whose source matches.
                if ((string)row.Cells[0].Value == source)
                    row.Cells[1].Value = target;
            }
            return endView;
        }

        [Fact]
        public void SavedTableTransliteratesInRusFon()
        {
            // The щ pair is typed twice. Forward, "Щащ" gives Shh for the capital, then a, then
            // shh, which is "Shhashh". Backward, "shha" must give "ща".
            TypePairs("щ", "shh", "а", "a", "щ", "shh");

            Transliterator transliterator = Save();

            Assert.Equal("Shhashh", transliterator.SourceToTarget("Щащ", new BackgroundWorker()).ToString());
            Assert.Equal("ща", transliterator.TargetToSource("shha", new BackgroundWorker()).ToString());
            // A file that holds anything but a table is refused before it is read.
            Assert.Throws<SerializationException>(() =>
                ((ViewForm)mainForm.MdiChildren[0]).document.OpenDocument(TableFiles.Save(new ArrayList { "text" })));
        }

        [Fact]
        public void PickedDefaultDecidesTheTarget()
        {
            // Two targets are typed for е. Before any pick the first one typed, "e", is used, and
            // after "ye" is picked it wins.
            TypePairs("е", "e", "е", "ye");
            Assert.Equal("e", Save().SourceToTarget("е", new BackgroundWorker()).ToString());

            PickDefault("е", "ye");

            Assert.Equal("ye", Save().SourceToTarget("е", new BackgroundWorker()).ToString());
        }

        [Fact]
        public void DeletedPairLosesItsDefaultInEveryView()
        {
            DataGridView pairs = TypePairs("е", "e", "е", "ye");
            Form endView = PickDefault("е", "ye");

            // Removes the е to ye row that was just picked. DoEvents lets the views react before
            // saving. The end view must fall back to "e", and the saved SourceTable2 must hold no
            // defaults.
            pairs.Rows.RemoveAt(1);
            Application.DoEvents();
            Save();

            Assert.Equal("e", (string)Grid(endView).Rows[0].Cells[1].Value);
            using (Stream s = File.OpenRead(fileName))
                Assert.Empty(((SourceTable2)new BinaryFormatter().Deserialize(s)).sourceTargetDefaultValues);
        }

        [Fact]
        public void OpenViewsComeBackAtTheNextStart()
        {
            TypePairs("ж", "zh");
            Save();
            ClickMenu("viewEndTargetSourceToolStripMenuItem");

            // Closing the form stores its open views. The new form is never shown, so the two
            // views must already exist after construction: the source-target view and the end
            // target-source view, sharing one document reloaded from fileName.
            mainForm.Close();
            mainForm = new TableMaker.MainForm();

            Assert.Equal(2, mainForm.MdiChildren.Length);
            AncestorView first = (AncestorView)mainForm.MdiChildren[0];
            AncestorView second = (AncestorView)mainForm.MdiChildren[1];
            Assert.Equal(Support.ViewTypes.SourceTargetView, first.viewType);
            Assert.Equal(Support.ViewTypes.EndTargetSourceView, second.viewType);
            Assert.Same(first.document, second.document);
            Assert.Equal(fileName, first.document.fileName);
            Assert.Equal("zh", ((TableMakerDoc)first.document).table.items[0].target);
        }
    }
}
