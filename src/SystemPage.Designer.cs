namespace SusiMonitor
{
    partial class SystemPage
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
            this.groupBox_System = new System.Windows.Forms.GroupBox();
            this.groupBox_Disk = new System.Windows.Forms.GroupBox();
            this.pieChartCtrl_Disk = new SusiMonitor.PieChartCtrl();
            this.label_ComputerName = new System.Windows.Forms.Label();
            this.label_ComputerNameValue = new System.Windows.Forms.Label();
            this.label_OS = new System.Windows.Forms.Label();
            this.label_OSValue = new System.Windows.Forms.Label();
            this.label_Drive = new System.Windows.Forms.Label();
            this.label_DriveValue = new System.Windows.Forms.Label();
            this.label_Total = new System.Windows.Forms.Label();
            this.label_TotalValue = new System.Windows.Forms.Label();
            this.label_UsedColor = new System.Windows.Forms.Label();
            this.label_Used = new System.Windows.Forms.Label();
            this.label_UsedValue = new System.Windows.Forms.Label();
            this.label_FreeColor = new System.Windows.Forms.Label();
            this.label_Free = new System.Windows.Forms.Label();
            this.label_FreeValue = new System.Windows.Forms.Label();
            this.groupBox_System.SuspendLayout();
            this.groupBox_Disk.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_System
            // 
            this.groupBox_System.Controls.Add(this.label_ComputerName);
            this.groupBox_System.Controls.Add(this.label_ComputerNameValue);
            this.groupBox_System.Controls.Add(this.label_OS);
            this.groupBox_System.Controls.Add(this.label_OSValue);
            this.groupBox_System.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox_System.Location = new System.Drawing.Point(3, 3);
            this.groupBox_System.Name = "groupBox_System";
            this.groupBox_System.Size = new System.Drawing.Size(806, 100);
            this.groupBox_System.TabIndex = 0;
            this.groupBox_System.TabStop = false;
            this.groupBox_System.Text = "System";
            // 
            // groupBox_Disk
            // 
            this.groupBox_Disk.Controls.Add(this.pieChartCtrl_Disk);
            this.groupBox_Disk.Controls.Add(this.label_Drive);
            this.groupBox_Disk.Controls.Add(this.label_DriveValue);
            this.groupBox_Disk.Controls.Add(this.label_Total);
            this.groupBox_Disk.Controls.Add(this.label_TotalValue);
            this.groupBox_Disk.Controls.Add(this.label_UsedColor);
            this.groupBox_Disk.Controls.Add(this.label_Used);
            this.groupBox_Disk.Controls.Add(this.label_UsedValue);
            this.groupBox_Disk.Controls.Add(this.label_FreeColor);
            this.groupBox_Disk.Controls.Add(this.label_Free);
            this.groupBox_Disk.Controls.Add(this.label_FreeValue);
            this.groupBox_Disk.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox_Disk.Location = new System.Drawing.Point(3, 110);
            this.groupBox_Disk.Name = "groupBox_Disk";
            this.groupBox_Disk.Size = new System.Drawing.Size(806, 280);
            this.groupBox_Disk.TabIndex = 1;
            this.groupBox_Disk.TabStop = false;
            this.groupBox_Disk.Text = "Disk";
            // 
            // pieChartCtrl_Disk
            // 
            this.pieChartCtrl_Disk.Location = new System.Drawing.Point(20, 30);
            this.pieChartCtrl_Disk.Name = "pieChartCtrl_Disk";
            this.pieChartCtrl_Disk.Size = new System.Drawing.Size(266, 233);
            this.pieChartCtrl_Disk.TabIndex = 0;
            // 
            // label_ComputerName
            // 
            this.label_ComputerName.Font = new System.Drawing.Font("Verdana", 9F);
            this.label_ComputerName.Location = new System.Drawing.Point(20, 30);
            this.label_ComputerName.Name = "label_ComputerName";
            this.label_ComputerName.Size = new System.Drawing.Size(150, 23);
            this.label_ComputerName.TabIndex = 1;
            this.label_ComputerName.Text = "Computer name:";
            // 
            // label_ComputerNameValue
            // 
            this.label_ComputerNameValue.Font = new System.Drawing.Font("Verdana", 9F);
            this.label_ComputerNameValue.Location = new System.Drawing.Point(180, 30);
            this.label_ComputerNameValue.Name = "label_ComputerNameValue";
            this.label_ComputerNameValue.Size = new System.Drawing.Size(600, 23);
            this.label_ComputerNameValue.TabIndex = 2;
            // 
            // label_OS
            // 
            this.label_OS.Font = new System.Drawing.Font("Verdana", 9F);
            this.label_OS.Location = new System.Drawing.Point(20, 60);
            this.label_OS.Name = "label_OS";
            this.label_OS.Size = new System.Drawing.Size(150, 23);
            this.label_OS.TabIndex = 3;
            this.label_OS.Text = "OS:";
            // 
            // label_OSValue
            // 
            this.label_OSValue.Font = new System.Drawing.Font("Verdana", 9F);
            this.label_OSValue.Location = new System.Drawing.Point(180, 60);
            this.label_OSValue.Name = "label_OSValue";
            this.label_OSValue.Size = new System.Drawing.Size(600, 23);
            this.label_OSValue.TabIndex = 4;
            // 
            // label_Drive
            // 
            this.label_Drive.Font = new System.Drawing.Font("Verdana", 9F);
            this.label_Drive.Location = new System.Drawing.Point(320, 40);
            this.label_Drive.Name = "label_Drive";
            this.label_Drive.Size = new System.Drawing.Size(120, 23);
            this.label_Drive.TabIndex = 2;
            this.label_Drive.Text = "Drive:";
            // 
            // label_DriveValue
            // 
            this.label_DriveValue.Font = new System.Drawing.Font("Verdana", 9F);
            this.label_DriveValue.Location = new System.Drawing.Point(450, 40);
            this.label_DriveValue.Name = "label_DriveValue";
            this.label_DriveValue.Size = new System.Drawing.Size(300, 23);
            this.label_DriveValue.TabIndex = 3;
            // 
            // label_Total
            // 
            this.label_Total.Font = new System.Drawing.Font("Verdana", 9F);
            this.label_Total.Location = new System.Drawing.Point(320, 80);
            this.label_Total.Name = "label_Total";
            this.label_Total.Size = new System.Drawing.Size(120, 23);
            this.label_Total.TabIndex = 4;
            this.label_Total.Text = "Total space:";
            // 
            // label_TotalValue
            // 
            this.label_TotalValue.Font = new System.Drawing.Font("Verdana", 9F);
            this.label_TotalValue.Location = new System.Drawing.Point(450, 80);
            this.label_TotalValue.Name = "label_TotalValue";
            this.label_TotalValue.Size = new System.Drawing.Size(300, 23);
            this.label_TotalValue.TabIndex = 5;
            // 
            // label_UsedColor
            // 
            this.label_UsedColor.BackColor = System.Drawing.Color.RoyalBlue;
            this.label_UsedColor.Font = new System.Drawing.Font("Verdana", 9F);
            this.label_UsedColor.Location = new System.Drawing.Point(298, 121);
            this.label_UsedColor.Name = "label_UsedColor";
            this.label_UsedColor.Size = new System.Drawing.Size(14, 14);
            this.label_UsedColor.TabIndex = 6;
            // 
            // label_Used
            // 
            this.label_Used.Font = new System.Drawing.Font("Verdana", 9F);
            this.label_Used.Location = new System.Drawing.Point(320, 120);
            this.label_Used.Name = "label_Used";
            this.label_Used.Size = new System.Drawing.Size(120, 23);
            this.label_Used.TabIndex = 7;
            this.label_Used.Text = "Used space:";
            // 
            // label_UsedValue
            // 
            this.label_UsedValue.Font = new System.Drawing.Font("Verdana", 9F);
            this.label_UsedValue.Location = new System.Drawing.Point(450, 120);
            this.label_UsedValue.Name = "label_UsedValue";
            this.label_UsedValue.Size = new System.Drawing.Size(300, 23);
            this.label_UsedValue.TabIndex = 8;
            // 
            // label_FreeColor
            // 
            this.label_FreeColor.BackColor = System.Drawing.Color.Orchid;
            this.label_FreeColor.Font = new System.Drawing.Font("Verdana", 9F);
            this.label_FreeColor.Location = new System.Drawing.Point(298, 161);
            this.label_FreeColor.Name = "label_FreeColor";
            this.label_FreeColor.Size = new System.Drawing.Size(14, 14);
            this.label_FreeColor.TabIndex = 9;
            // 
            // label_Free
            // 
            this.label_Free.Font = new System.Drawing.Font("Verdana", 9F);
            this.label_Free.Location = new System.Drawing.Point(320, 160);
            this.label_Free.Name = "label_Free";
            this.label_Free.Size = new System.Drawing.Size(120, 23);
            this.label_Free.TabIndex = 10;
            this.label_Free.Text = "Free space:";
            // 
            // label_FreeValue
            // 
            this.label_FreeValue.Font = new System.Drawing.Font("Verdana", 9F);
            this.label_FreeValue.Location = new System.Drawing.Point(450, 160);
            this.label_FreeValue.Name = "label_FreeValue";
            this.label_FreeValue.Size = new System.Drawing.Size(300, 23);
            this.label_FreeValue.TabIndex = 11;
            // 
            // SystemPage
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupBox_System);
            this.Controls.Add(this.groupBox_Disk);
            this.Font = new System.Drawing.Font("Verdana", 9F);
            this.Name = "SystemPage";
            this.Size = new System.Drawing.Size(812, 642);
            this.groupBox_System.ResumeLayout(false);
            this.groupBox_Disk.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox_System;
        private System.Windows.Forms.GroupBox groupBox_Disk;
        private SusiMonitor.PieChartCtrl pieChartCtrl_Disk;
        private System.Windows.Forms.Label label_ComputerName;
        private System.Windows.Forms.Label label_ComputerNameValue;
        private System.Windows.Forms.Label label_OS;
        private System.Windows.Forms.Label label_OSValue;
        private System.Windows.Forms.Label label_Drive;
        private System.Windows.Forms.Label label_DriveValue;
        private System.Windows.Forms.Label label_Total;
        private System.Windows.Forms.Label label_TotalValue;
        private System.Windows.Forms.Label label_UsedColor;
        private System.Windows.Forms.Label label_Used;
        private System.Windows.Forms.Label label_UsedValue;
        private System.Windows.Forms.Label label_FreeColor;
        private System.Windows.Forms.Label label_Free;
        private System.Windows.Forms.Label label_FreeValue;
    }
}
