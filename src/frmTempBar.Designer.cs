namespace Temp_Taskbar
{
    partial class frmTempBar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTemp = new System.Windows.Forms.Panel();
            this.tmrTemp = new System.Windows.Forms.Timer(this.components);
            this.mnuBar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTemp
            // 
            this.pnlTemp.ContextMenuStrip = this.mnuBar;
            this.pnlTemp.Location = new System.Drawing.Point(0, 0);
            this.pnlTemp.Name = "pnlTemp";
            this.pnlTemp.Size = new System.Drawing.Size(0, 5);
            this.pnlTemp.TabIndex = 0;
            // 
            // tmrTemp
            // 
            this.tmrTemp.Enabled = true;
            this.tmrTemp.Interval = 1000;
            this.tmrTemp.Tick += new System.EventHandler(this.tmrTemp_Tick);
            // 
            // mnuBar
            // 
            this.mnuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOptions,
            this.mnuExit});
            this.mnuBar.Name = "mnuBar";
            // 
            // mnuOptions
            // 
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.Text = "Options";
            this.mnuOptions.Click += new System.EventHandler(this.mnuOptions_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // frmTempBar
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(800, 5);
            this.ContextMenuStrip = this.mnuBar;
            this.Controls.Add(this.pnlTemp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTempBar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Temp_Taskbar";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmTempBar_Load);
            this.mnuBar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTemp;
        private System.Windows.Forms.Timer tmrTemp;
        private System.Windows.Forms.ContextMenuStrip mnuBar;
        private System.Windows.Forms.ToolStripMenuItem mnuOptions;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
    }
}
