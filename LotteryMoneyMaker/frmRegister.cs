using System;
using System.Windows.Forms;
using Lottery_Money_Maker.Classes;

namespace Lottery_Money_Maker
{
    public partial class frmRegister : Form
    {
        private clsLicenseKeySingleton lic = clsLicenseKeySingleton.GetInstance();

        public frmRegister()
        {
            InitializeComponent();
        }

        private void frmRegister_Load(object sender, EventArgs e)
        {
            lic.OpenKey();
            string strDate = lic.ReadFromRegistry();
            if (strDate == "")
            {
                strDate = lic.ReadFromFile();
            }
            lblDate.Text = strDate;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!lic.ValidateKey(txtKey.Text))
            {
                MessageBox.Show("The key is not valid.", Text);
                return;
            }
            lic.AddKey(txtKey.Text);
            if (lic.KeyIsValid)
            {
                lic.KeySet = true;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmRegister_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!lic.KeySet)
            {
                lic.RegCanceled = true;
            }
        }
    }
}
