/*
 * Edits a list of transliteration table file paths and the index of the active one, both public so
 * the caller can fill and read them. Both list controls are rebuilt from the list on load and
 * after each add or delete, and the active index is adjusted so it still points at the same file
 * where possible.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using RusFon.Properties;

namespace RusFon
{
    /// <summary>
    /// The list of transliteration tables: add, delete, and choose the active one.
    /// </summary>
    public partial class TableListDialog : Form
    {
        /// <summary>
        /// Holds file path strings; FillLists casts each item to string.
        /// </summary>
        public ArrayList tables = new ArrayList();
        public int activeTable;

        public TableListDialog()
        {
            InitializeComponent();
        }

        private void TableListDialog_Load(object sender, EventArgs e)
        {
            FillLists();
        }

        private void FillLists()
        {
            tablesListBox.Items.Clear();
            activeTableComboBox.Items.Clear();
            foreach (string table in tables)
            {
                tablesListBox.Items.Add(table);
                activeTableComboBox.Items.Add(table);
            }
            // Clamps an out-of-range index to the last table, so 5 with three tables becomes 2;
            // with no tables it becomes -1, leaving the combo box without a selection.
            if (activeTable >= tables.Count)
                activeTable = tables.Count - 1;
            activeTableComboBox.SelectedIndex = activeTable;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = String.Format(Resources.tablesDlgFilter, Application.ProductName);
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // Reads the current choice first, because FillLists clears the combo box and
                // reselects from activeTable.
                activeTable = activeTableComboBox.SelectedIndex;
                tables.Add(dlg.FileName);
                FillLists();
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            int index = tablesListBox.SelectedIndex;
            if (index == -1)
                return;

            if (MessageBox.Show(Resources.areYouSure, Resources.delete,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            activeTable = activeTableComboBox.SelectedIndex;
            // Tables after the deleted one shift down, so active 3 with table 1 deleted becomes 2;
            // deleting the active table falls back to the first, which FillLists turns into -1 if
            // none remain.
            if (activeTable > index)
                activeTable--;
            else if (activeTable == index)
                activeTable = 0;
            tables.RemoveAt(index);
            FillLists();
        }
    }
}
