using System;
using System.Windows.Forms;

namespace RusFon
{
    /// <summary>
    /// The trial dialog: go on trying, enter the licence, or exit.
    /// </summary>
    public partial class DemoDlg : Form
    {
        public DemoDlg()
        {
            InitializeComponent();
        }

        private void licenseButton_Click(object sender, EventArgs e)
        {
            if (Misc.LicenseInputWasOk())
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }

    /// <summary>
    /// The trial is over: only a valid licence lets the program start.
    /// </summary>
    public class DemoOverDlg : DemoDlg
    {
        public DemoOverDlg()
        {
            this.continueButton.Visible = false;
            this.AcceptButton = null;
            this.messageLabel.Text = "The trial period of RusFon is over. Enter your licence to go on using it.";
            this.Text = "RusFon - Trial Period Over";
        }
    }
}
