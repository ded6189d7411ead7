namespace SusiMonitor
{
    partial class AlarmSettingCtrl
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
            this.checkBox_Enable = new System.Windows.Forms.CheckBox();
            this.label_Min = new System.Windows.Forms.Label();
            this.label_Max = new System.Windows.Forms.Label();
            this.numericUpDown_Min = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Max = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Max)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox_Enable
            // 
            this.checkBox_Enable.Checked = true;
            this.checkBox_Enable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Enable.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.checkBox_Enable.Location = new System.Drawing.Point(8, 4);
            this.checkBox_Enable.Name = "checkBox_Enable";
            this.checkBox_Enable.Size = new System.Drawing.Size(198, 23);
            this.checkBox_Enable.TabIndex = 0;
            // 
            // label_Min
            // 
            this.label_Min.Location = new System.Drawing.Point(24, 36);
            this.label_Min.Name = "label_Min";
            this.label_Min.Size = new System.Drawing.Size(40, 23);
            this.label_Min.TabIndex = 1;
            this.label_Min.Text = "Min:";
            // 
            // label_Max
            // 
            this.label_Max.Location = new System.Drawing.Point(24, 64);
            this.label_Max.Name = "label_Max";
            this.label_Max.Size = new System.Drawing.Size(40, 23);
            this.label_Max.TabIndex = 3;
            this.label_Max.Text = "Max:";
            // 
            // numericUpDown_Min
            // 
            this.numericUpDown_Min.DecimalPlaces = 2;
            this.numericUpDown_Min.Location = new System.Drawing.Point(70, 34);
            this.numericUpDown_Min.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDown_Min.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDown_Min.Name = "numericUpDown_Min";
            this.numericUpDown_Min.Size = new System.Drawing.Size(120, 22);
            this.numericUpDown_Min.TabIndex = 2;
            // 
            // numericUpDown_Max
            // 
            this.numericUpDown_Max.DecimalPlaces = 2;
            this.numericUpDown_Max.Location = new System.Drawing.Point(70, 62);
            this.numericUpDown_Max.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDown_Max.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDown_Max.Name = "numericUpDown_Max";
            this.numericUpDown_Max.Size = new System.Drawing.Size(120, 22);
            this.numericUpDown_Max.TabIndex = 4;
            // 
            // AlarmSettingCtrl
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.checkBox_Enable);
            this.Controls.Add(this.label_Min);
            this.Controls.Add(this.numericUpDown_Min);
            this.Controls.Add(this.label_Max);
            this.Controls.Add(this.numericUpDown_Max);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "AlarmSettingCtrl";
            this.Size = new System.Drawing.Size(214, 93);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Max)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox checkBox_Enable;
        private System.Windows.Forms.Label label_Min;
        private System.Windows.Forms.Label label_Max;
        private System.Windows.Forms.NumericUpDown numericUpDown_Min;
        private System.Windows.Forms.NumericUpDown numericUpDown_Max;
    }
}
