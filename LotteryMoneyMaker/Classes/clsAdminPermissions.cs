using System;
using System.Diagnostics;
using System.Reflection;
using System.Security.Principal;
using System.Windows.Forms;

namespace Lottery_Money_Maker.Classes
{
    /// <summary>
    /// Starts a copy of the entry executable through the shell's runas verb and reports whether it
    /// finished; errors are shown in a message box and return false.
    /// </summary>
    class clsAdminPermissions
    {
        // will give an application elevated rights.
        internal bool RunElevated(string commandLine, int timeout = 0)
        {
            // Build the start information for the new process.
            ProcessStartInfo processInfo = new ProcessStartInfo();

            // Set the executions parameter inside the object to be using an OS shell
            // We can't impersonate a process when we use the OS shell to execute it.
            processInfo.UseShellExecute = true;
            // Set the starting directory to be the current directory because in elevated mode the starting directory will be for the system (Windows/System32 folder)
            processInfo.WorkingDirectory = Environment.CurrentDirectory;

            // Get all of the details of the assembly
            Uri originalExecutable = new Uri(Assembly.GetEntryAssembly().GetName().CodeBase);

            // use the original executable's path and file name
            processInfo.FileName = originalExecutable.LocalPath;

            // Use runas to request elevated rights for the new process
            processInfo.Verb = "runas";
            processInfo.Arguments = commandLine;

            bool result = false;

            try
            {
                Process newProcess = Process.Start(processInfo);

                // A positive timeout waits that many milliseconds for the elevated process.
                if (timeout > 0)
                {
                    if (!newProcess.WaitForExit(timeout))
                    {
                        // A process still running after the wait is killed and counted as a
                        // failure.
                        newProcess.Kill();
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }
                else
                {
                    // Zero or a negative timeout blocks until the elevated process exits, however
                    // long that takes.
                    newProcess.WaitForExit();
                    result = true;
                }
                newProcess.Dispose();
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // Declining the elevation prompt ends up here as a Win32Exception, so cancelling
                // returns false.
                MessageBox.Show(ex.Message);
                result = false;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error occurred while trying to start application as administrator: " + e.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// True only when the current Windows identity holds the built-in Administrators role.
        /// </summary>
        public bool IsAdmin()
        {
            //checking if the application is already running as admin.
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }



    }
}
