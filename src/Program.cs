/*
 * Starts the application: it checks for a newer version silently at startup and then every hour,
 * writes default settings on first run, and opens the options form or the loader based on the
 * stored ShowOptions value.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Temp_Taskbar
{
    static class Program
    {

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Timer updatetimer = new Timer();
            // 3,600,000 ms is one hour; this Forms timer ticks on the message loop that
            // Application.Run starts.
            updatetimer.Interval = 3600000;
            updatetimer.Enabled = true;
            updatetimer.Tick += new EventHandler(updatetimer_Tick);
            
            RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
            regkey = regkey.CreateSubKey("Applications\\Temp_Taskbar");

            Temp_Taskbar.Settings.Update(true);

            if (regkey.GetValue("FirstRun") == null)
                Temp_Taskbar.Settings.Defaults();
            // Only a stored 1 opens the options form; any other number starts the loader.
            switch ((int)regkey.GetValue("ShowOptions"))
            {
                case 1:
                    Application.Run(new frmOptions());
                    break;

                default:
                    Application.Run(new Loader());
                    break;
            }
        }

        static void updatetimer_Tick(object sender, EventArgs e)
        {
            Temp_Taskbar.Settings.Update(true);
        }
    }
}
