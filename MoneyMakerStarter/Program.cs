/*
 * Starts the program in the launcher's folder with the runas verb, which asks Windows for
 * administrator rights, then ends.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
namespace MoneyMakerStarter
{
    class Program
    {
        static void Main(string[] args)
        {
            ProcessStartInfo StartInfo = new ProcessStartInfo();
            // The runas verb only works through the shell, so this must stay true.
            StartInfo.UseShellExecute = true;
            StartInfo.WorkingDirectory = System.Environment.CurrentDirectory;
            // The program is found in the launcher's own folder.
            StartInfo.FileName = Application.StartupPath + "\\Lottery Money Maker.exe";
            StartInfo.Verb = "runas";
            try
            {
                Process.Start(StartInfo);
            }
            catch
            {
                // Declining the elevation prompt throws, so the launcher simply ends.
                return;
            }
            Application.Exit();
        }
    }
}
