using System.Windows.Forms;
using VKTranslit;

namespace TableMaker
{
    /// <summary>
    /// The pairs of the table, one row each: adding, editing and deleting rows changes the table.
    /// </summary>
    public partial class SourceTargetView : AncestorView
    {
        /// <summary>
        /// This starts true so grid events raised while the designer code and the first UpdateView
        /// fill the grid do not write into the table.
        /// </summary>
        private bool updating = true;

        public SourceTargetView(TableMakerDoc document, MainForm mainForm)
            : this(document, mainForm, Support.ViewTypes.SourceTargetView, "Source-Target")
        {
        }

        protected SourceTargetView(TableMakerDoc document, MainForm mainForm, Support.ViewTypes viewType, string viewName)
            : base(document, mainForm, viewType, viewName)
        {
            InitializeComponent();
            UpdateView();
        }

        public override void UpdateView()
        {
            // Clearing and adding rows raise grid events, and the flag stops those events from
            // rebuilding the table from a half-filled grid.
            updating = true;
            grid.Rows.Clear();
            foreach (SourceTableItem item in Table.items)
            {
                grid.Rows.Add(item.source, item.target);
            }
            updating = false;
        }

        /// <summary>
        /// Writes the rows into the table; a row equal to one above it is left out.
        /// </summary>
        private void StoreRows()
        {
            if (updating)
                return;

            // The table is rebuilt from all rows each time, so its order follows the grid.
            Table.items.Clear();
            foreach (DataGridViewRow row in grid.Rows)
            {
                string source = (string)row.Cells[sourceColumn.Index].Value ?? "";
                string target = (string)row.Cells[targetColumn.Index].Value ?? "";
                // The placeholder row for new pairs and rows with both cells empty are not stored.
                if (row.IsNewRow || (source.Length == 0 && target.Length == 0))
                    continue;

                SourceTableItem item = new SourceTableItem(source, target, row.Index);
                if (!Table.items.Contains(item))
                    Table.items.Add(item);
            }
            TableChanged();
        }

        private void grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            StoreRows();
        }

        /// <summary>
        /// The rows are read once the removal is over: Mono's grid also removes and adds
        /// back its row for new pairs, and shows a passing state while it does.
        /// </summary>
        private void grid_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // BeginInvoke needs a window handle, and a removal that happens before the handle
            // exists is not stored.
            if (!updating && IsHandleCreated)
                BeginInvoke(new MethodInvoker(StoreRows));
        }
    }

    /// <summary>
    /// The same pairs, the target first.
    /// </summary>
    public class TargetSourceView : SourceTargetView
    {
        public TargetSourceView(TableMakerDoc document, MainForm mainForm)
            : base(document, mainForm, Support.ViewTypes.TargetSourceView, "Target-Source")
        {
            // Only the display order changes. Column indexes stay the same, so StoreRows still
            // reads each value from its own column.
            targetColumn.DisplayIndex = 0;
        }
    }
}
