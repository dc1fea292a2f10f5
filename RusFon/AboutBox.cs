using System;
using System.Windows.Forms;
using RusFon.Properties;

namespace RusFon
{
    partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            this.labelProductName.Text = Application.ProductName;
            // Shows the assembly version, with all four parts.
            this.labelVersion.Text = String.Format("Version {0}", typeof(AboutBox).Assembly.GetName().Version);
            // softwareLizenziertVon is a format string whose {0} receives the stored monitor
            // setting.
            if (Misc.IstLizensiert())
                this.labelLicense.Text = String.Format(Resources.softwareLizenziertVon, Settings.Default.monitor);
            else
                this.labelLicense.Text = Resources.softwareInTest;
        }
    }
}
