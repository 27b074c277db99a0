/*
 * Lets the user pick the normal, warning and critical colours. On load each button takes its
 * colour from Settings, a click opens the colour dialog at that button's colour, and closing the
 * form copies all three button colours back into Settings.
 */
using System;

using System.Windows.Forms;

namespace Temp_Taskbar
{
    public partial class frmColours : Form
    {
        public frmColours()
        {
            InitializeComponent();
        }
        private void frmColours_Load(object sender, EventArgs e)
        {
            btnNormal.BackColor = Settings.clrNormal;
            btnWarning.BackColor = Settings.clrWarning;
            btnCritical.BackColor = Settings.clrCritical;
        }
        private void btnColour_Click(object sender, EventArgs e)
        {
            // All three buttons share this handler, so the sender tells which colour is being
            // edited.
            Button btn = (Button)sender;
            dlgColour.Color = btn.BackColor;
            // Cancelling the dialog leaves the button, and so the colour written on close,
            // unchanged.
            if (dlgColour.ShowDialog() == DialogResult.OK)
                btn.BackColor = dlgColour.Color;
        }
        private void frmColours_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The buttons hold the colours picked; the Options dialog's Save writes them.
            Settings.clrNormal = btnNormal.BackColor;
            Settings.clrWarning = btnWarning.BackColor;
            Settings.clrCritical = btnCritical.BackColor;
        }
    }
}
