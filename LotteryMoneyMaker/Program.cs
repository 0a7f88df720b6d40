using System;
using System.Windows.Forms;
using Lottery_Money_Maker.Classes;

namespace Lottery_Money_Maker
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            clsAdminPermissions admin = new clsAdminPermissions();
            // Without admin rights the elevated copy does the work, and this one waits for it.
            if (!admin.IsAdmin())
            {
                admin.RunElevated(string.Join(" ", args));
                return;
            }
            Application.EnableVisualStyles();
            Application.Run(new frmMain());
        }
    }
}
