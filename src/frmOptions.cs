/*
 * Options dialog over the shared static Settings. On load, and after Defaults, LoadGUI copies
 * Settings into the controls. Save copies the controls back, writes them to the registry, closes
 * the first open frmTempBar, shows a new one and hides this dialog. The scroll handlers keep the "
 * C" labels in step with the track bars.
 */
using System;

using System.Windows.Forms;

namespace Temp_Taskbar
{
    public partial class frmOptions : Form
    {
        public frmOptions()
        {
            InitializeComponent();
        }
        private void btnColours_Click(object sender, EventArgs e)
        {
            using (frmColours colours = new frmColours())
                colours.ShowDialog();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            Settings.pctWarning = trkWarning.Value;
            Settings.pctCritical = trkCritical.Value;
            Settings.MaxVal = (int)nmrMaxVal.Value;
            Settings.ShowOptions = chkShowOptions.Checked;
            Settings.L2R = chkL2R.Checked;
            Settings.SaveToRegistry();
            //generally such a bad way to handle this.
            for(int i = 0; i < Application.OpenForms.Count; i++)
                if(Application.OpenForms[i] is frmTempBar)
                {
                    Application.OpenForms[i].Close();
                    // Stop at the first match, because closing a form removes it from
                    // Application.OpenForms and shifts the indexes this loop walks.
                    break;
                }
            new frmTempBar().Show();
            this.Hide(); 
        }
        private void LoadGUI()
        {
            // All three controls accept only 0 to 100, so a stored value outside that range throws
            // here.
            nmrMaxVal.Value = Settings.MaxVal;
            trkWarning.Value = Settings.pctWarning;
            trkCritical.Value = Settings.pctCritical;
            // Setting Value from code raises no Scroll event, so the labels are set here.
            pctWarning.Text = trkWarning.Value.ToString() + " C";
            pctCritical.Text = trkCritical.Value.ToString() + " C";
            chkL2R.Checked = Settings.L2R;
            chkShowOptions.Checked = Settings.ShowOptions;
        }
        private void frmOptions_Load(object sender, System.EventArgs e)
        {
            LoadGUI();
        }
        private void btnDefaults_Click(object sender, System.EventArgs e)
        {
            Settings.Defaults();
            // Reloads the controls so they show the values Defaults leaves in Settings.
            LoadGUI();
        }
        private void trkCritical_Scroll(object sender, System.EventArgs e)
        {
            pctCritical.Text = trkCritical.Value.ToString() + " C";
        }
        private void trkWarning_Scroll(object sender, System.EventArgs e)
        {
            pctWarning.Text = trkWarning.Value.ToString() + " C"; 
        }

    }
}
