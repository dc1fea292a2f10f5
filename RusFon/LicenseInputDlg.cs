using System.Windows.Forms;

namespace RusFon
{
    public partial class LicenseInputDlg : Form
    {
        public LicenseInputDlg()
        {
            InitializeComponent();
        }
    }
}
