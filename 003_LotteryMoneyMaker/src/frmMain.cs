using System;
using System.Windows.Forms;
using Lottery_Money_Maker.Classes;

namespace Lottery_Money_Maker
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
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
