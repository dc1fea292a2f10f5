using System;
using System.Windows.Forms;
using RusFon.Properties;

namespace RusFon
{
    public partial class OptionsForm : Form
    {
        public OptionsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes with OK only once the distance parses as a number; otherwise the dialog stays
        /// open on that box.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            double distance;
            if (!double.TryParse(distanceBetweenColumnsTextBox.Text, out distance))
            {
                MessageBox.Show(Resources.gebenSieZahlEin, "RusFon", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                distanceBetweenColumnsTextBox.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
