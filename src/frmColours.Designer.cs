namespace Temp_Taskbar
{
    partial class frmColours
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
            this.btnNormal = new System.Windows.Forms.Button();
            this.btnWarning = new System.Windows.Forms.Button();
            this.btnCritical = new System.Windows.Forms.Button();
            this.dlgColour = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // btnNormal
            // 
            this.btnNormal.Location = new System.Drawing.Point(12, 12);
            this.btnNormal.Name = "btnNormal";
            this.btnNormal.Size = new System.Drawing.Size(102, 23);
            this.btnNormal.TabIndex = 0;
            this.btnNormal.Text = "Normal";
            this.btnNormal.Click += new System.EventHandler(this.btnColour_Click);
            // 
            // btnWarning
            // 
            this.btnWarning.Location = new System.Drawing.Point(12, 41);
            this.btnWarning.Name = "btnWarning";
            this.btnWarning.Size = new System.Drawing.Size(102, 23);
            this.btnWarning.TabIndex = 1;
            this.btnWarning.Text = "Warning";
            this.btnWarning.Click += new System.EventHandler(this.btnColour_Click);
            // 
            // btnCritical
            // 
            this.btnCritical.Location = new System.Drawing.Point(12, 70);
            this.btnCritical.Name = "btnCritical";
            this.btnCritical.Size = new System.Drawing.Size(102, 23);
            this.btnCritical.TabIndex = 2;
            this.btnCritical.Text = "Critical";
            this.btnCritical.Click += new System.EventHandler(this.btnColour_Click);
            // 
            // frmColours
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(126, 105);
            this.Controls.Add(this.btnCritical);
            this.Controls.Add(this.btnWarning);
            this.Controls.Add(this.btnNormal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmColours";
            this.Text = "Colours";
            this.Load += new System.EventHandler(this.frmColours_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmColours_FormClosed);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnNormal;
        private System.Windows.Forms.Button btnWarning;
        private System.Windows.Forms.Button btnCritical;
        private System.Windows.Forms.ColorDialog dlgColour;
    }
}
