namespace SusiMonitor
{
    partial class AboutPage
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
            this.label_Name = new System.Windows.Forms.Label();
            this.label_Version = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_Name
            // 
            this.label_Name.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Bold);
            this.label_Name.Location = new System.Drawing.Point(0, 240);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(812, 40);
            this.label_Name.TabIndex = 0;
            this.label_Name.Text = "Monitoring";
            this.label_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Version
            // 
            this.label_Version.Location = new System.Drawing.Point(0, 290);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(812, 23);
            this.label_Version.TabIndex = 1;
            this.label_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AboutPage
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label_Name);
            this.Controls.Add(this.label_Version);
            this.Font = new System.Drawing.Font("Verdana", 9F);
            this.Name = "AboutPage";
            this.Size = new System.Drawing.Size(812, 642);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.Label label_Version;
    }
}
