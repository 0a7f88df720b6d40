using System.Windows.Forms;

namespace Lottery_Money_Maker
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }
    }
}
