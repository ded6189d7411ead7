namespace SusiMonitor
{
    partial class SusiMonitorForm
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SusiMonitor.SusiMonitorForm));
            this.tabAbout = new System.Windows.Forms.TabPage();
            this.tabAlarm = new System.Windows.Forms.TabPage();
            this.tabSetting = new System.Windows.Forms.TabPage();
            this.tabSystem = new System.Windows.Forms.TabPage();
            this.tabHwMonitor = new System.Windows.Forms.TabPage();
            this.tabWatchdog = new System.Windows.Forms.TabPage();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabSQFlashSmart = new System.Windows.Forms.TabPage();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip_NotifyIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl.SuspendLayout();
            this.contextMenuStrip_NotifyIcon.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabAbout
            // 
            this.tabAbout.Location = new System.Drawing.Point(4, 25);
            this.tabAbout.Name = "tabAbout";
            this.tabAbout.Size = new System.Drawing.Size(812, 642);
            this.tabAbout.TabIndex = 11;
            this.tabAbout.Text = "About";
            this.tabAbout.UseVisualStyleBackColor = true;
            // 
            // tabAlarm
            // 
            this.tabAlarm.Location = new System.Drawing.Point(4, 25);
            this.tabAlarm.Name = "tabAlarm";
            this.tabAlarm.Size = new System.Drawing.Size(812, 642);
            this.tabAlarm.TabIndex = 10;
            this.tabAlarm.Text = "Alarm";
            this.tabAlarm.UseVisualStyleBackColor = true;
            // 
            // tabSetting
            // 
            this.tabSetting.Location = new System.Drawing.Point(4, 25);
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.Size = new System.Drawing.Size(812, 642);
            this.tabSetting.TabIndex = 9;
            this.tabSetting.Text = "Setting";
            this.tabSetting.UseVisualStyleBackColor = true;
            // 
            // tabSystem
            // 
            this.tabSystem.Location = new System.Drawing.Point(4, 25);
            this.tabSystem.Name = "tabSystem";
            this.tabSystem.Size = new System.Drawing.Size(812, 642);
            this.tabSystem.TabIndex = 8;
            this.tabSystem.Text = "System";
            this.tabSystem.UseVisualStyleBackColor = true;
            // 
            // tabHwMonitor
            // 
            this.tabHwMonitor.Location = new System.Drawing.Point(4, 25);
            this.tabHwMonitor.Name = "tabHwMonitor";
            this.tabHwMonitor.Size = new System.Drawing.Size(812, 642);
            this.tabHwMonitor.TabIndex = 6;
            this.tabHwMonitor.Text = "Hardware Monitor";
            this.tabHwMonitor.UseVisualStyleBackColor = true;
            // 
            // tabWatchdog
            // 
            this.tabWatchdog.Location = new System.Drawing.Point(4, 25);
            this.tabWatchdog.Name = "tabWatchdog";
            this.tabWatchdog.Size = new System.Drawing.Size(812, 642);
            this.tabWatchdog.TabIndex = 1;
            this.tabWatchdog.Text = "Watchdog";
            this.tabWatchdog.UseVisualStyleBackColor = true;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabSystem);
            this.tabControl.Controls.Add(this.tabHwMonitor);
            this.tabControl.Controls.Add(this.tabWatchdog);
            this.tabControl.Controls.Add(this.tabSetting);
            this.tabControl.Controls.Add(this.tabAlarm);
            this.tabControl.Controls.Add(this.tabSQFlashSmart);
            this.tabControl.Controls.Add(this.tabAbout);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(820, 671);
            this.tabControl.TabIndex = 2;
            // 
            // tabSQFlashSmart
            // 
            this.tabSQFlashSmart.Location = new System.Drawing.Point(4, 25);
            this.tabSQFlashSmart.Name = "tabSQFlashSmart";
            this.tabSQFlashSmart.Size = new System.Drawing.Size(812, 642);
            this.tabSQFlashSmart.TabIndex = 12;
            this.tabSQFlashSmart.Text = "SQFlash";
            this.tabSQFlashSmart.UseVisualStyleBackColor = true;
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip_NotifyIcon;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "Monitoring";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // contextMenuStrip_NotifyIcon
            // 
            this.contextMenuStrip_NotifyIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Close});
            this.contextMenuStrip_NotifyIcon.Name = "contextMenuStrip_NotifyIcon";
            this.contextMenuStrip_NotifyIcon.Size = new System.Drawing.Size(97, 26);
            // 
            // toolStripMenuItem_Close
            // 
            this.toolStripMenuItem_Close.Name = "toolStripMenuItem_Close";
            this.toolStripMenuItem_Close.Size = new System.Drawing.Size(96, 22);
            this.toolStripMenuItem_Close.Text = "Close";
            this.toolStripMenuItem_Close.Click += new System.EventHandler(this.toolStripMenuItem_Close_Click);
            // 
            // SusiMonitorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(820, 671);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SusiMonitorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Monitoring V1.0";
            this.SizeChanged += new System.EventHandler(this.SusiMonitorForm_SizeChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SusiMonitorForm_Closed);
            this.tabControl.ResumeLayout(false);
            this.contextMenuStrip_NotifyIcon.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabAbout;
        private System.Windows.Forms.TabPage tabAlarm;
        private System.Windows.Forms.TabPage tabSetting;
        private System.Windows.Forms.TabPage tabSystem;
        private System.Windows.Forms.TabPage tabHwMonitor;
        private System.Windows.Forms.TabPage tabWatchdog;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_NotifyIcon;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Close;
        private System.Windows.Forms.TabPage tabSQFlashSmart;
    }
}
