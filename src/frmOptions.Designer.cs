namespace Temp_Taskbar
{
    partial class frmOptions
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
            this.label1 = new System.Windows.Forms.Label();
            this.nmrMaxVal = new System.Windows.Forms.NumericUpDown();
            this.btnColours = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.trkWarning = new System.Windows.Forms.TrackBar();
            this.trkCritical = new System.Windows.Forms.TrackBar();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pctCritical = new System.Windows.Forms.Label();
            this.pctWarning = new System.Windows.Forms.Label();
            this.btnDefaults = new System.Windows.Forms.Button();
            this.chkL2R = new System.Windows.Forms.CheckBox();
            this.chkShowOptions = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nmrMaxVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkCritical)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Maximum Temp (C)";
            // 
            // nmrMaxVal
            // 
            this.nmrMaxVal.Location = new System.Drawing.Point(15, 25);
            this.nmrMaxVal.Name = "nmrMaxVal";
            this.nmrMaxVal.Size = new System.Drawing.Size(102, 20);
            this.nmrMaxVal.TabIndex = 2;
            this.nmrMaxVal.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // btnColours
            // 
            this.btnColours.Location = new System.Drawing.Point(15, 47);
            this.btnColours.Name = "btnColours";
            this.btnColours.Size = new System.Drawing.Size(102, 23);
            this.btnColours.TabIndex = 3;
            this.btnColours.Text = "Colours";
            this.btnColours.UseVisualStyleBackColor = true;
            this.btnColours.Click += new System.EventHandler(this.btnColours_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(15, 103);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(102, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // trkWarning
            // 
            this.trkWarning.Location = new System.Drawing.Point(123, 29);
            this.trkWarning.Maximum = 100;
            this.trkWarning.Name = "trkWarning";
            this.trkWarning.Size = new System.Drawing.Size(104, 45);
            this.trkWarning.TabIndex = 5;
            this.trkWarning.TickFrequency = 10;
            this.trkWarning.Value = 60;
            this.trkWarning.Scroll += new System.EventHandler(this.trkWarning_Scroll);
            // 
            // trkCritical
            // 
            this.trkCritical.Location = new System.Drawing.Point(123, 88);
            this.trkCritical.Maximum = 100;
            this.trkCritical.Name = "trkCritical";
            this.trkCritical.Size = new System.Drawing.Size(104, 45);
            this.trkCritical.TabIndex = 6;
            this.trkCritical.TickFrequency = 10;
            this.trkCritical.Value = 80;
            this.trkCritical.Scroll += new System.EventHandler(this.trkCritical_Scroll);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(129, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Critical";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(129, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Warning";
            // 
            // pctCritical
            // 
            this.pctCritical.AutoSize = true;
            this.pctCritical.Location = new System.Drawing.Point(197, 72);
            this.pctCritical.Name = "pctCritical";
            this.pctCritical.Size = new System.Drawing.Size(30, 13);
            this.pctCritical.TabIndex = 10;
            this.pctCritical.Text = "80 C";
            // 
            // pctWarning
            // 
            this.pctWarning.AutoSize = true;
            this.pctWarning.Location = new System.Drawing.Point(197, 13);
            this.pctWarning.Name = "pctWarning";
            this.pctWarning.Size = new System.Drawing.Size(30, 13);
            this.pctWarning.TabIndex = 11;
            this.pctWarning.Text = "60 C";
            // 
            // btnDefaults
            // 
            this.btnDefaults.Location = new System.Drawing.Point(15, 72);
            this.btnDefaults.Name = "btnDefaults";
            this.btnDefaults.Size = new System.Drawing.Size(102, 23);
            this.btnDefaults.TabIndex = 12;
            this.btnDefaults.Text = "Defaults";
            this.btnDefaults.UseVisualStyleBackColor = true;
            this.btnDefaults.Click += new System.EventHandler(this.btnDefaults_Click);
            // 
            // chkL2R
            // 
            this.chkL2R.AutoSize = true;
            this.chkL2R.Location = new System.Drawing.Point(15, 132);
            this.chkL2R.Name = "chkL2R";
            this.chkL2R.Size = new System.Drawing.Size(81, 17);
            this.chkL2R.TabIndex = 13;
            this.chkL2R.Text = "Left to right";
            this.chkL2R.UseVisualStyleBackColor = true;
            // 
            // chkShowOptions
            // 
            this.chkShowOptions.AutoSize = true;
            this.chkShowOptions.Location = new System.Drawing.Point(110, 132);
            this.chkShowOptions.Name = "chkShowOptions";
            this.chkShowOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkShowOptions.Size = new System.Drawing.Size(120, 17);
            this.chkShowOptions.TabIndex = 14;
            this.chkShowOptions.Text = "Show me at startup";
            this.chkShowOptions.UseVisualStyleBackColor = true;
            // 
            // frmOptions
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(242, 159);
            this.Controls.Add(this.chkShowOptions);
            this.Controls.Add(this.chkL2R);
            this.Controls.Add(this.btnDefaults);
            this.Controls.Add(this.pctWarning);
            this.Controls.Add(this.pctCritical);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.trkCritical);
            this.Controls.Add(this.trkWarning);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnColours);
            this.Controls.Add(this.nmrMaxVal);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.Text = "Options";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nmrMaxVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkCritical)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nmrMaxVal;
        private System.Windows.Forms.Button btnColours;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TrackBar trkWarning;
        private System.Windows.Forms.TrackBar trkCritical;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label pctCritical;
        private System.Windows.Forms.Label pctWarning;
        private System.Windows.Forms.Button btnDefaults;
        private System.Windows.Forms.CheckBox chkL2R;
        private System.Windows.Forms.CheckBox chkShowOptions;
    }
}
