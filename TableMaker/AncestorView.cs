using System.IO;
using DocViewLibrary;
using VKTranslit;

namespace TableMaker
{
    /// <summary>
    /// The base of the views of a table.
    /// </summary>
    public class AncestorView : ViewForm
    {
        public Support.ViewTypes viewType;
        private string viewName;

        public AncestorView()
        {
        }

        public AncestorView(TableMakerDoc document, MainForm mainForm, Support.ViewTypes viewType, string viewName)
            : base(document, mainForm)
        {
            this.viewType = viewType;
            this.viewName = viewName;
        }

        /// <summary>
        /// The cast throws if the document is not a TableMakerDoc.
        /// </summary>
        protected SourceTable2 Table
        {
            get { return ((TableMakerDoc)document).table; }
        }

        /// <summary>
        /// For example, "c:\\t\\ru.tbl" in the "End Source-Target" view gives "ru.tbl - End
        /// Source-Target".
        /// </summary>
        public override void UpdateCaption()
        {
            this.Text = Path.GetFileName(document.fileName) + " - " + viewName;
        }

        /// <summary>
        /// Defaults whose pair is gone are dropped before the table is saved, and the view shows it.
        /// </summary>
        public override void DocumentSaving()
        {
            Table.EnsureIntegrity();
            UpdateView();
        }

        /// <summary>
        /// Has the other views of the document show the change this view made.
        /// </summary>
        protected void TableChanged()
        {
            document.UpdateAllViews(this);
        }
    }
}
