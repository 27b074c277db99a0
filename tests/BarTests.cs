/*
 * UI tests that drive the entry point and the options, colours and bar forms on the real message
 * loop, checking the values left in the registry key and on screen. They share a registry key, an
 * environment variable, a zones file and Application.OpenForms, so parallel runs are turned off.
 * Each test starts with no zones and no open forms.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Temp_Taskbar.Tests
{
    public class BarTests
    {
        /// <summary>
        /// CreateSubKey opens the key or creates it, and the app's stored settings are read back
        /// from it.
        /// </summary>
        static readonly RegistryKey key = Registry.CurrentUser.CreateSubKey("Applications\\Temp_Taskbar");
        /// <summary>
        /// GetTempFileName creates the empty file. Every test reuses it as the zone source.
        /// </summary>
        static readonly string zones = Path.GetTempFileName();

        public BarTests()
        {
            Environment.SetEnvironmentVariable("WMI_THERMAL_ZONES", zones);
            File.WriteAllText(zones, "");
            // The open forms are copied first, because closing a form removes it from OpenForms
            // during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
        }

        // Runs the message loop long enough for the bar's timer to read the zones again.
        static void Pump(int ms = 1500)
        {
            // The default 1500 ms is longer than the bar's 1000 ms timer, so at least one tick
            // runs.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
                Application.DoEvents();
        }

        static T Open<T>() where T : Form
        {
            // Single throws unless exactly one form of that type is open, which doubles as an
            // assertion.
            return Application.OpenForms.OfType<T>().Single();
        }

        // Runs Program.Main as a start would, and ends its message loop once it is idle.
        static Type[] Start()
        {
            Type[] shown = null;
            EventHandler idle = null;
            // Idle fires once Main's message loop has shown its first form and emptied the queue.
            // The handler removes itself so it runs once, records which forms are visible, and
            // exits the loop so Invoke returns.
            idle = (s, e) =>
            {
                Application.Idle -= idle;
                shown = Application.OpenForms.Cast<Form>().Where(f => f.Visible).Select(f => f.GetType()).ToArray();
                Application.Exit();
            };
            Application.Idle += idle;
            typeof(frmOptions).Assembly.EntryPoint.Invoke(null, null);
            return shown;
        }

        [Fact]
        public void FirstStartStoresDefaultsAndShowsOptions()
        {
            // Removing FirstRun makes this a first start. The planted MaxVal of 50 shows that
            // defaults overwrite it with 100.
            key.DeleteValue("FirstRun", false);
            key.DeleteValue("ShowOptions", false);
            key.SetValue("MaxVal", 50);

            Assert.Equal(new[] { typeof(frmOptions) }, Start());
            Assert.Equal(1, key.GetValue("FirstRun"));
            Assert.Equal(1, key.GetValue("ShowOptions"));
            Assert.Equal(100, key.GetValue("MaxVal"));
        }

        [Fact]
        public void StartWithoutOptionsShowsTheBar()
        {
            // Not a first start, and options off, so only the bar should appear.
            key.SetValue("FirstRun", 1);
            key.SetValue("ShowOptions", 0);

            Assert.Equal(new[] { typeof(frmTempBar) }, Start());
        }

        [Fact]
        public void SaveStoresTheControlsAndReopensTheBar()
        {
            // An open bar shows that Save disposes it and opens a fresh one.
            frmTempBar oldBar = new frmTempBar();
            oldBar.Show();
            frmOptions options = new frmOptions();
            options.Show();
            ((NumericUpDown)options.Controls["nmrMaxVal"]).Value = 90;
            ((TrackBar)options.Controls["trkWarning"]).Value = 50;
            ((TrackBar)options.Controls["trkCritical"]).Value = 70;
            ((CheckBox)options.Controls["chkL2R"]).Checked = true;
            ((CheckBox)options.Controls["chkShowOptions"]).Checked = false;

            ((Button)options.Controls["btnSave"]).PerformClick();

            // Checkboxes are stored as 1 and 0, here L2R checked gives 1 and ShowOptions unchecked
            // gives 0.
            Assert.Equal(new object[] { 90, 50, 70, 1, 0 }, new[] { "MaxVal", "pctWarning", "pctCritical", "Left2Right", "ShowOptions" }.Select(name => key.GetValue(name)));
            Assert.True(oldBar.IsDisposed);
            // Exactly one bar must be open, the new one.
            frmTempBar bar = Open<frmTempBar>();
            Assert.True(bar.Visible);
            Assert.False(options.Visible);
            bar.Close();
            options.Close();
        }

        [Fact]
        public void DefaultsAreStoredAndShown()
        {
            // Controls are moved off their defaults so the reset is visible: 40 must return to 100
            // and L2R must be unchecked.
            frmOptions options = new frmOptions();
            options.Show();
            ((NumericUpDown)options.Controls["nmrMaxVal"]).Value = 40;
            ((CheckBox)options.Controls["chkL2R"]).Checked = true;

            ((Button)options.Controls["btnDefaults"]).PerformClick();

            Assert.Equal(100, key.GetValue("MaxVal"));
            Assert.Equal(0, key.GetValue("Left2Right"));
            Assert.Equal(100, ((NumericUpDown)options.Controls["nmrMaxVal"]).Value);
            Assert.False(((CheckBox)options.Controls["chkL2R"]).Checked);
            options.Close();
        }

        [Fact]
        public void BarFillsByTheHottestZoneInTheThresholdColour()
        {
            // Resets thresholds, MaxVal and colours left by earlier tests.
            Settings.Defaults();
            frmTempBar bar = new frmTempBar();
            bar.Show();
            Control fill = bar.Controls["pnlTemp"];
            int width = bar.ClientSize.Width;
            Assert.Equal(Screen.PrimaryScreen.WorkingArea.Bottom, bar.Bottom);

            // Tenths of kelvin: 3232 is 50 C, 3332 is 60 C (warning), 3532 is 80 C (critical).
            var readings = new[]
            {
                new { zones = "3232", l2r = false, left = width - width / 2, fill = width / 2, colour = Settings.clrNormal },
                new { zones = "3332", l2r = false, left = width - width * 6 / 10, fill = width * 6 / 10, colour = Settings.clrWarning },
                new { zones = "3032\n3532\n", l2r = false, left = width - width * 8 / 10, fill = width * 8 / 10, colour = Settings.clrCritical },
                new { zones = "3232", l2r = true, left = 0, fill = width / 2, colour = Settings.clrNormal },
                new { zones = "4000", l2r = true, left = 0, fill = width, colour = Settings.clrCritical },
                new { zones = "", l2r = false, left = width, fill = 0, colour = Settings.clrNormal },
            };
            // With MaxVal 100, 50 C fills half, and at a width of 800 that is 400 px starting at
            // 400. With two zones the hotter 80 C wins. 4000 is about 127 C, clamped to full
            // width. No zones gives 0 px at the right edge in the normal colour.
            foreach (var reading in readings)
            {
                // The zones file is read again at each tick, so rewriting it changes the next
                // reading.
                File.WriteAllText(zones, reading.zones);
                Settings.L2R = reading.l2r;
                Pump();
                Assert.Equal(reading.left, fill.Left);
                Assert.Equal(reading.fill, fill.Width);
                Assert.Equal(reading.colour, fill.BackColor);
            }
            bar.Close();
        }

        [Fact]
        public void ColoursAreStoredBySaveAndDrawnByTheBar()
        {
            Settings.Defaults();
            // 3032 is 30 C, below warning, so the bar should show the normal colour.
            File.WriteAllText(zones, "3032");
            frmColours colours = new frmColours();
            colours.Show();
            Assert.Equal(Settings.clrWarning, colours.Controls["btnWarning"].BackColor);
            // Setting the button directly skips the dialog. Closing the form copies it into
            // Settings.clrNormal.
            colours.Controls["btnNormal"].BackColor = Color.Blue;
            colours.Close();

            frmOptions options = new frmOptions();
            options.Show();
            ((Button)options.Controls["btnSave"]).PerformClick();
            // Lets the bar opened by Save tick at least once.
            Pump();

            Assert.Equal(Color.Blue.ToArgb(), key.GetValue("clrNormal"));
            // Compared as ARGB because Color equality also compares whether a colour is named.
            Assert.Equal(Color.Blue.ToArgb(), Open<frmTempBar>().Controls["pnlTemp"].BackColor.ToArgb());
            Open<frmTempBar>().Close();
            options.Close();
        }
    }
}
