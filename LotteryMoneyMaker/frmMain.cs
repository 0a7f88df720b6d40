using System;
using System.Windows.Forms;
using Lottery_Money_Maker.Classes;

namespace Lottery_Money_Maker
{
    public partial class frmMain : Form
    {
        private clsLicenseKeySingleton lic = clsLicenseKeySingleton.GetInstance();

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // The first run records its date in the file and in the registry.
            if (!lic.CheckForKey())
            {
                lic.CreateKey();
                lic.WriteDateToRegistry(lic.WriteDateToFile());
            }
            if (!lic.ValidateKey(lic.ReadKey()))
            {
                using (frmRegister register = new frmRegister())
                {
                    register.ShowDialog();
                }
                if (!lic.KeySet)
                {
                    Close();
                }
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            lic.CloseKey();
        }

        private void btnMakeNumbers_Click(object sender, EventArgs e)
        {
            clsNumbersSingleton numbers = clsNumbersSingleton.GetInstance();
            numbers.iMin = (int)nudMin.Value;
            numbers.iMax = (int)nudMax.Value;
            numbers.iAmt = (int)nudAmt.Value;
            lstNumbers.Items.Clear();
            lstNumbers.Items.AddRange(numbers.MakeNumbers().ToArray());
        }
    }
}
