namespace SusiMonitor
{
    partial class SettingPage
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
            this.panel_Voltage2 = new System.Windows.Forms.Panel();
            this.panel_Voltage1 = new System.Windows.Forms.Panel();
            this.panel_Voltage5 = new System.Windows.Forms.Panel();
            this.panel_Temperature2 = new System.Windows.Forms.Panel();
            this.panel_Voltage4 = new System.Windows.Forms.Panel();
            this.groupBox_Voltage = new System.Windows.Forms.GroupBox();
            this.panel_Voltage9 = new System.Windows.Forms.Panel();
            this.panel_Voltage8 = new System.Windows.Forms.Panel();
            this.panel_Voltage7 = new System.Windows.Forms.Panel();
            this.panel_Voltage6 = new System.Windows.Forms.Panel();
            this.panel_Voltage3 = new System.Windows.Forms.Panel();
            this.panel_Temperature1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxLaunchStartUp = new System.Windows.Forms.CheckBox();
            this.checkBox_PopupIfErr = new System.Windows.Forms.CheckBox();
            this.timer_Setting = new System.Windows.Forms.Timer(this.components);
            this.groupBox_Temperature = new System.Windows.Forms.GroupBox();
            this.groupBox_FanSpeed = new System.Windows.Forms.GroupBox();
            this.panel_FanSpeed2 = new System.Windows.Forms.Panel();
            this.panel_FanSpeed1 = new System.Windows.Forms.Panel();
            this.panel_FanSpeed3 = new System.Windows.Forms.Panel();
            this.groupBox_Voltage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox_Temperature.SuspendLayout();
            this.groupBox_FanSpeed.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Voltage2
            // 
            this.panel_Voltage2.BackColor = System.Drawing.Color.Transparent;
            this.panel_Voltage2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel_Voltage2.Location = new System.Drawing.Point(242, 33);
            this.panel_Voltage2.Name = "panel_Voltage2";
            this.panel_Voltage2.Size = new System.Drawing.Size(214, 93);
            this.panel_Voltage2.TabIndex = 0;
            // 
            // panel_Voltage1
            // 
            this.panel_Voltage1.BackColor = System.Drawing.Color.Transparent;
            this.panel_Voltage1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel_Voltage1.Location = new System.Drawing.Point(22, 33);
            this.panel_Voltage1.Name = "panel_Voltage1";
            this.panel_Voltage1.Size = new System.Drawing.Size(214, 93);
            this.panel_Voltage1.TabIndex = 1;
            // 
            // panel_Voltage5
            // 
            this.panel_Voltage5.BackColor = System.Drawing.Color.Transparent;
            this.panel_Voltage5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel_Voltage5.Location = new System.Drawing.Point(242, 133);
            this.panel_Voltage5.Name = "panel_Voltage5";
            this.panel_Voltage5.Size = new System.Drawing.Size(214, 93);
            this.panel_Voltage5.TabIndex = 2;
            // 
            // panel_Temperature2
            // 
            this.panel_Temperature2.BackColor = System.Drawing.Color.Transparent;
            this.panel_Temperature2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel_Temperature2.Location = new System.Drawing.Point(234, 23);
            this.panel_Temperature2.Name = "panel_Temperature2";
            this.panel_Temperature2.Size = new System.Drawing.Size(214, 93);
            this.panel_Temperature2.TabIndex = 1;
            // 
            // panel_Voltage4
            // 
            this.panel_Voltage4.BackColor = System.Drawing.Color.Transparent;
            this.panel_Voltage4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel_Voltage4.Location = new System.Drawing.Point(22, 133);
            this.panel_Voltage4.Name = "panel_Voltage4";
            this.panel_Voltage4.Size = new System.Drawing.Size(214, 93);
            this.panel_Voltage4.TabIndex = 3;
            // 
            // groupBox_Voltage
            // 
            this.groupBox_Voltage.Controls.Add(this.panel_Voltage9);
            this.groupBox_Voltage.Controls.Add(this.panel_Voltage8);
            this.groupBox_Voltage.Controls.Add(this.panel_Voltage7);
            this.groupBox_Voltage.Controls.Add(this.panel_Voltage6);
            this.groupBox_Voltage.Controls.Add(this.panel_Voltage2);
            this.groupBox_Voltage.Controls.Add(this.panel_Voltage1);
            this.groupBox_Voltage.Controls.Add(this.panel_Voltage5);
            this.groupBox_Voltage.Controls.Add(this.panel_Voltage4);
            this.groupBox_Voltage.Controls.Add(this.panel_Voltage3);
            this.groupBox_Voltage.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox_Voltage.Location = new System.Drawing.Point(3, 276);
            this.groupBox_Voltage.Name = "groupBox_Voltage";
            this.groupBox_Voltage.Size = new System.Drawing.Size(694, 340);
            this.groupBox_Voltage.TabIndex = 49;
            this.groupBox_Voltage.TabStop = false;
            this.groupBox_Voltage.Text = "Voltage";
            // 
            // panel_Voltage9
            // 
            this.panel_Voltage9.BackColor = System.Drawing.Color.Transparent;
            this.panel_Voltage9.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel_Voltage9.Location = new System.Drawing.Point(462, 232);
            this.panel_Voltage9.Name = "panel_Voltage9";
            this.panel_Voltage9.Size = new System.Drawing.Size(214, 93);
            this.panel_Voltage9.TabIndex = 4;
            // 
            // panel_Voltage8
            // 
            this.panel_Voltage8.BackColor = System.Drawing.Color.Transparent;
            this.panel_Voltage8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel_Voltage8.Location = new System.Drawing.Point(242, 232);
            this.panel_Voltage8.Name = "panel_Voltage8";
            this.panel_Voltage8.Size = new System.Drawing.Size(214, 93);
            this.panel_Voltage8.TabIndex = 4;
            // 
            // panel_Voltage7
            // 
            this.panel_Voltage7.BackColor = System.Drawing.Color.Transparent;
            this.panel_Voltage7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel_Voltage7.Location = new System.Drawing.Point(22, 232);
            this.panel_Voltage7.Name = "panel_Voltage7";
            this.panel_Voltage7.Size = new System.Drawing.Size(214, 93);
            this.panel_Voltage7.TabIndex = 4;
            // 
            // panel_Voltage6
            // 
            this.panel_Voltage6.BackColor = System.Drawing.Color.Transparent;
            this.panel_Voltage6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel_Voltage6.Location = new System.Drawing.Point(462, 133);
            this.panel_Voltage6.Name = "panel_Voltage6";
            this.panel_Voltage6.Size = new System.Drawing.Size(214, 93);
            this.panel_Voltage6.TabIndex = 4;
            // 
            // panel_Voltage3
            // 
            this.panel_Voltage3.BackColor = System.Drawing.Color.Transparent;
            this.panel_Voltage3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel_Voltage3.Location = new System.Drawing.Point(462, 34);
            this.panel_Voltage3.Name = "panel_Voltage3";
            this.panel_Voltage3.Size = new System.Drawing.Size(214, 93);
            this.panel_Voltage3.TabIndex = 4;
            // 
            // panel_Temperature1
            // 
            this.panel_Temperature1.BackColor = System.Drawing.Color.Transparent;
            this.panel_Temperature1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel_Temperature1.Location = new System.Drawing.Point(14, 23);
            this.panel_Temperature1.Name = "panel_Temperature1";
            this.panel_Temperature1.Size = new System.Drawing.Size(214, 93);
            this.panel_Temperature1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxLaunchStartUp);
            this.groupBox1.Controls.Add(this.checkBox_PopupIfErr);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(213, 122);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Setup";
            // 
            // checkBoxLaunchStartUp
            // 
            this.checkBoxLaunchStartUp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.checkBoxLaunchStartUp.Location = new System.Drawing.Point(22, 65);
            this.checkBoxLaunchStartUp.Name = "checkBoxLaunchStartUp";
            this.checkBoxLaunchStartUp.Size = new System.Drawing.Size(156, 23);
            this.checkBoxLaunchStartUp.TabIndex = 9;
            this.checkBoxLaunchStartUp.Text = "Launch when start up";
            this.checkBoxLaunchStartUp.CheckStateChanged += new System.EventHandler(this.checkBoxLaunchStartUp_CheckStateChanged);
            // 
            // checkBox_PopupIfErr
            // 
            this.checkBox_PopupIfErr.Font = new System.Drawing.Font("Tahoma", 9F);
            this.checkBox_PopupIfErr.Location = new System.Drawing.Point(22, 34);
            this.checkBox_PopupIfErr.Name = "checkBox_PopupIfErr";
            this.checkBox_PopupIfErr.Size = new System.Drawing.Size(156, 23);
            this.checkBox_PopupIfErr.TabIndex = 8;
            this.checkBox_PopupIfErr.Text = "Pop-up if errors";
            this.checkBox_PopupIfErr.CheckStateChanged += new System.EventHandler(this.checkBox_PopupIfErr_CheckStateChanged);
            // 
            // timer_Setting
            // 
            this.timer_Setting.Interval = 1000;
            this.timer_Setting.Tick += new System.EventHandler(this.timer_Setting_Tick);
            // 
            // groupBox_Temperature
            // 
            this.groupBox_Temperature.Controls.Add(this.panel_Temperature1);
            this.groupBox_Temperature.Controls.Add(this.panel_Temperature2);
            this.groupBox_Temperature.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox_Temperature.Location = new System.Drawing.Point(231, 5);
            this.groupBox_Temperature.Name = "groupBox_Temperature";
            this.groupBox_Temperature.Size = new System.Drawing.Size(466, 122);
            this.groupBox_Temperature.TabIndex = 47;
            this.groupBox_Temperature.TabStop = false;
            this.groupBox_Temperature.Text = "Temperature";
            // 
            // groupBox_FanSpeed
            // 
            this.groupBox_FanSpeed.Controls.Add(this.panel_FanSpeed2);
            this.groupBox_FanSpeed.Controls.Add(this.panel_FanSpeed1);
            this.groupBox_FanSpeed.Controls.Add(this.panel_FanSpeed3);
            this.groupBox_FanSpeed.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox_FanSpeed.Location = new System.Drawing.Point(3, 133);
            this.groupBox_FanSpeed.Name = "groupBox_FanSpeed";
            this.groupBox_FanSpeed.Size = new System.Drawing.Size(694, 137);
            this.groupBox_FanSpeed.TabIndex = 50;
            this.groupBox_FanSpeed.TabStop = false;
            this.groupBox_FanSpeed.Text = "Fan Speed";
            // 
            // panel_FanSpeed2
            // 
            this.panel_FanSpeed2.BackColor = System.Drawing.Color.Transparent;
            this.panel_FanSpeed2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel_FanSpeed2.Location = new System.Drawing.Point(242, 33);
            this.panel_FanSpeed2.Name = "panel_FanSpeed2";
            this.panel_FanSpeed2.Size = new System.Drawing.Size(214, 93);
            this.panel_FanSpeed2.TabIndex = 0;
            // 
            // panel_FanSpeed1
            // 
            this.panel_FanSpeed1.BackColor = System.Drawing.Color.Transparent;
            this.panel_FanSpeed1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel_FanSpeed1.Location = new System.Drawing.Point(22, 33);
            this.panel_FanSpeed1.Name = "panel_FanSpeed1";
            this.panel_FanSpeed1.Size = new System.Drawing.Size(214, 93);
            this.panel_FanSpeed1.TabIndex = 1;
            // 
            // panel_FanSpeed3
            // 
            this.panel_FanSpeed3.BackColor = System.Drawing.Color.Transparent;
            this.panel_FanSpeed3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel_FanSpeed3.Location = new System.Drawing.Point(462, 33);
            this.panel_FanSpeed3.Name = "panel_FanSpeed3";
            this.panel_FanSpeed3.Size = new System.Drawing.Size(214, 93);
            this.panel_FanSpeed3.TabIndex = 2;
            // 
            // SettingPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupBox_FanSpeed);
            this.Controls.Add(this.groupBox_Voltage);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_Temperature);
            this.Font = new System.Drawing.Font("Verdana", 9F);
            this.Name = "SettingPage";
            this.Size = new System.Drawing.Size(710, 621);
            this.groupBox_Voltage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox_Temperature.ResumeLayout(false);
            this.groupBox_FanSpeed.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_Voltage2;
        private System.Windows.Forms.Panel panel_Voltage1;
        private System.Windows.Forms.Panel panel_Voltage5;
        private System.Windows.Forms.Panel panel_Temperature2;
        private System.Windows.Forms.Panel panel_Voltage4;
        private System.Windows.Forms.GroupBox groupBox_Voltage;
        private System.Windows.Forms.Panel panel_Voltage3;
        private System.Windows.Forms.Panel panel_Temperature1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxLaunchStartUp;
        private System.Windows.Forms.CheckBox checkBox_PopupIfErr;
        private System.Windows.Forms.Timer timer_Setting;
        private System.Windows.Forms.GroupBox groupBox_Temperature;
        private System.Windows.Forms.GroupBox groupBox_FanSpeed;
        private System.Windows.Forms.Panel panel_FanSpeed2;
        private System.Windows.Forms.Panel panel_FanSpeed1;
        private System.Windows.Forms.Panel panel_FanSpeed3;
        private System.Windows.Forms.Panel panel_Voltage9;
        private System.Windows.Forms.Panel panel_Voltage8;
        private System.Windows.Forms.Panel panel_Voltage7;
        private System.Windows.Forms.Panel panel_Voltage6;
    }
}
