/*
 * Draws the temperature as a borderless, topmost strip along the bottom of the screen. Each 1000
 * ms timer tick queries the thermal zones, sizes the panel to the hottest reading's share of
 * Settings.MaxVal, and colours it by the warning and critical thresholds. The context menu opens
 * the options or ends the program.
 */
using System;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

namespace Temp_Taskbar
{
    public partial class frmTempBar : Form
    {
        public frmTempBar()
        {
            InitializeComponent();
        }
        private void frmTempBar_Load(object sender, EventArgs e)
        {
            // A thin strip along the bottom edge of the primary screen's working area.
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            this.Bounds = new Rectangle(area.Left, area.Bottom - this.Height, area.Width, this.Height);
        }
        private void tmrTemp_Tick(object sender, EventArgs e)
        {
            // CurrentTemperature is in tenths of kelvin; the hottest zone counts, and with no
            // zone the bar stays empty.
            double temp = 0;
            // Starting from 0 means readings below 0 C, or no zones at all, give an empty bar.
            foreach (ManagementObject zone in new ManagementObjectSearcher("root\\WMI", "SELECT * FROM MSAcpi_ThermalZoneTemperature").Get())
                temp = Math.Max(temp, (Convert.ToDouble(zone["CurrentTemperature"]) - 2732) / 10);

            // Example: a width of 800, MaxVal 100 and 60 C give 480 px. Anything over MaxVal is
            // clamped to the full width.
            int width = (int)(this.ClientSize.Width * Math.Min(temp / Settings.MaxVal, 1));
            // Right to left anchors the fill at the right edge, so 480 px starts at 320.
            pnlTemp.Bounds = new Rectangle(Settings.L2R ? 0 : this.ClientSize.Width - width, 0, width, this.ClientSize.Height);
            // Critical is checked first, so a reading past both thresholds takes the critical
            // colour.
            if (temp >= Settings.pctCritical)
                pnlTemp.BackColor = Settings.clrCritical;
            else if (temp >= Settings.pctWarning)
                pnlTemp.BackColor = Settings.clrWarning;
            else
                pnlTemp.BackColor = Settings.clrNormal;
        }
        private void mnuOptions_Click(object sender, EventArgs e)
        {
            new frmOptions().Show();
        }
        private void mnuExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
