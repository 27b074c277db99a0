/*
 * Keeps the colors, warning thresholds and flags in static fields mirrored in a per-user registry
 * key, and checks a remote version file for updates. The static constructor opens the key and
 * loads every field on first use, so callers read the fields directly and call SaveToRegistry
 * after changing them; Defaults resets and saves in one step. Update downloads a version string,
 * compares it with the running version, offers a download page and deletes the temporary file.
 */
using System.Diagnostics;
using System;
using Microsoft.Win32;

using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.IO;
using System.Management;


#region Settings Manager

namespace Temp_Taskbar
{
    class Settings
    {
        /// <summary>
        /// Starts at the HKCU root; the static constructor replaces it with the app subkey before
        /// any method uses it.
        /// </summary>
        static Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;

        public static Color clrNormal;
        public static Color clrWarning;
        public static Color clrCritical;
        public static int pctWarning;
        public static int pctCritical;
        public static int MaxVal;
        public static bool ShowOptions;
        public static bool L2R;

        static Settings()
        {
            regkey = regkey.CreateSubKey("Applications\\Temp_Taskbar");
            LoadFromRegistry();
        }

        #region Methods
        public static void SaveToRegistry()
        {
            // Colors are stored as their 32-bit ARGB integers so LoadFromRegistry can rebuild them
            // with Color.FromArgb.
            regkey.SetValue("clrNormal", clrNormal.ToArgb(), RegistryValueKind.DWord);
            regkey.SetValue("clrWarning", clrWarning.ToArgb(), RegistryValueKind.DWord);
            regkey.SetValue("clrCritical", clrCritical.ToArgb(), RegistryValueKind.DWord);
            regkey.SetValue("pctWarning", pctWarning, RegistryValueKind.DWord);
            regkey.SetValue("pctCritical", pctCritical, RegistryValueKind.DWord);
            regkey.SetValue("MaxVal", MaxVal, RegistryValueKind.DWord);
            // Writing FirstRun here means any save, not only Defaults, stops Program from applying
            // defaults on the next start.
            regkey.SetValue("FirstRun", 1, RegistryValueKind.DWord);
            regkey.SetValue("ShowOptions", ShowOptions, RegistryValueKind.DWord);
            regkey.SetValue("Left2Right", L2R, RegistryValueKind.DWord);

            regkey.Flush();
        }
        public static void LoadFromRegistry()
        {
            // Each GetValue supplies a fallback so missing values load as defaults; the int cast
            // expects DWORD data.
            clrNormal = Color.FromArgb((int)regkey.GetValue("clrNormal", Color.LimeGreen.ToArgb()));
            clrWarning = Color.FromArgb((int)regkey.GetValue("clrWarning", Color.DarkOrange.ToArgb()));
            clrCritical = Color.FromArgb((int)regkey.GetValue("clrCritical", Color.Red.ToArgb()));
            pctWarning = (int)regkey.GetValue("pctWarning", 60);
            pctCritical = (int)regkey.GetValue("pctCritical", 80);
            MaxVal = (int)regkey.GetValue("MaxVal", 80);
            int left2Right = (int)regkey.GetValue("Left2Right", 0);

            // Only a stored 1 sets L2R; 0, 2 or any other value means false.
            if(left2Right == 1)
            {
                L2R = true;
            }
            else
            {
                L2R = false; 
            } 
            switch ((int)regkey.GetValue("ShowOptions", 0))
            {
                case 1:
                    ShowOptions = true;
                    break;

                default:
                    ShowOptions = false;
                    break;
            }
        }
        public static void Defaults()
        {
            clrNormal = Color.LimeGreen;
            clrWarning = Color.DarkOrange;
            clrCritical = Color.Red;
            pctWarning = 60;
            pctCritical = 80;
            MaxVal = 100;
            ShowOptions = true;
            L2R = false;

            SaveToRegistry();
        }
        public static void Update(bool silent)
        {
            try
            {
                using (WebClient client = new WebClient())
                    client.DownloadFile("http://updates.example/temptaskversion.zip", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/ramcpuversion.txt");

                Version newVersion = new Version(File.ReadAllText(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/ramcpuversion.txt"));
                Version thisVersion = new Version(Application.ProductVersion);
                // Example: remote 1.3 against running 1.2.5 counts as newer, since Version
                // compares major, then minor, then build.
                if (newVersion > thisVersion)
                {
                    DialogResult res = MessageBox.Show("There is an update available. Click OK to visit the download page at deviantART to download the new version.", "Update available!", MessageBoxButtons.OKCancel);
                    if (res == DialogResult.OK)
                        Process.Start("http://www.google.com");
                }

                // Deleted only after a successful check; if an earlier step throws, the file may
                // remain.
                File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/ramcpuversion.txt");
            }
            catch
            {
                // silent hides failures, as used by startup and the hourly timer; with false the
                // user sees the connection message.
                if (!silent)
                {
                    MessageBox.Show("Could not check for updates: Make sure you are connected to the internet, or you have specified a proxy if needed (in Internet Options).");
                }
            }
        }
        #endregion

    }
}
#endregion
