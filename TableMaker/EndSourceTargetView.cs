using System.Windows.Forms;
using VKTranslit;

namespace TableMaker
{
    /// <summary>
    /// The resulting source-to-target table with its upper-case variants: each source with
    /// its target; where a source has several, the one picked becomes its default.
    /// </summary>
    public partial class EndSourceTargetView : AncestorView
    {
        /// <summary>
        /// Starts true so that cell changes made while the view is built never write defaults.
        /// </summary>
        private bool updating = true;

        public EndSourceTargetView(TableMakerDoc document, MainForm mainForm)
            : this(document, mainForm, Support.ViewTypes.EndSourceTargetView, "End Source-Target")
        {
        }

        /// <summary>
        /// UpdateView runs here, so overrides of EndTable and DefaultValues run before the subclass
        /// constructor body. They may only use what AncestorView has already set.
        /// </summary>
        protected EndSourceTargetView(TableMakerDoc document, MainForm mainForm, Support.ViewTypes viewType, string viewName)
            : base(document, mainForm, viewType, viewName)
        {
            InitializeComponent();
            UpdateView();
        }

        /// <summary>
        /// The table the variants are made of.
        /// </summary>
        protected virtual SourceTable2 EndTable()
        {
            return Table;
        }

        /// <summary>
        /// The defaults chosen in this view.
        /// </summary>
        protected virtual TransPairTableDefault2 DefaultValues()
        {
            return Table.sourceTargetDefaultValues;
        }

        public override void UpdateView()
        {
            // Filling the cells raises CellValueChanged. The flag keeps those changes from being
            // written back as defaults.
            updating = true;
            grid.Rows.Clear();
            VariantTableCreator vtc = new VariantTableCreator(EndTable(), DefaultValues());
            vtc.CreateTable();
            foreach (TransPairVariant tpv in vtc.variantTable)
            {
                int index = grid.Rows.Add();
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)grid.Rows[index].Cells[targetColumn.Index];
                foreach (TransPair variant in tpv.variants)
                {
                    // Several variants can share a target, and each target appears in the list
                    // only once.
                    if (!cell.Items.Contains(variant.target))
                        cell.Items.Add(variant.target);
                }
                grid.Rows[index].Cells[sourceColumn.Index].Value = tpv.source;
                // Set after the items are added, since a combo box cell value must be one of its
                // items.
                cell.Value = tpv.target;
                // With fewer than two targets there is nothing to choose.
                cell.ReadOnly = cell.Items.Count < 2;
            }
            updating = false;
        }

        /// <summary>
        /// A target picked in the list counts at once, not when the cell is left.
        /// </summary>
        private void grid_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
        {
            if (grid.IsCurrentCellDirty)
                grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header. Source cells are read-only and never set defaults.
            if (updating || e.RowIndex < 0 || e.ColumnIndex != targetColumn.Index)
                return;

            DataGridViewRow row = grid.Rows[e.RowIndex];
            DefaultValues().SetDefault(new TransPair((string)row.Cells[sourceColumn.Index].Value,
                (string)row.Cells[targetColumn.Index].Value));
            TableChanged();
        }
    }

    /// <summary>
    /// The resulting target-to-source table, as the End Source-Target view shows the other direction.
    /// </summary>
    public class EndTargetSourceView : EndSourceTargetView
    {
        public EndTargetSourceView(TableMakerDoc document, MainForm mainForm)
            : base(document, mainForm, Support.ViewTypes.EndTargetSourceView, "End Target-Source")
        {
        }

        /// <summary>
        /// The reversed table is built again on every UpdateView, so it follows the current source
        /// table.
        /// </summary>
        protected override SourceTable2 EndTable()
        {
            TargetSource_SourceTable tsst = new TargetSource_SourceTable(Table);
            tsst.CreateTable();
            return tsst.targetSourceTable;
        }

        /// <summary>
        /// Choices here go to the target-source defaults, apart from the source-target ones.
        /// </summary>
        protected override TransPairTableDefault2 DefaultValues()
        {
            return Table.targetSourceDefaultValues;
        }
    }
}
