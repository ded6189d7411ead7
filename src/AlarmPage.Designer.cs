namespace SusiMonitor
{
    partial class AlarmPage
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
            this.columnHeaderStatus = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Time = new System.Windows.Forms.ColumnHeader();
            this.listView_Message = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // columnHeaderStatus
            // 
            this.columnHeaderStatus.Text = "Status";
            this.columnHeaderStatus.Width = 149;
            // 
            // columnHeader_Time
            // 
            this.columnHeader_Time.Text = "Time";
            // 
            // listView_Message
            // 
            this.listView_Message.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Time,
            this.columnHeaderStatus});
            this.listView_Message.Location = new System.Drawing.Point(3, 3);
            this.listView_Message.Name = "listView_Message";
            this.listView_Message.Size = new System.Drawing.Size(806, 636);
            this.listView_Message.TabIndex = 2;
            this.listView_Message.UseCompatibleStateImageBehavior = false;
            this.listView_Message.View = System.Windows.Forms.View.Details;
            // 
            // AlarmPage
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.listView_Message);
            this.Font = new System.Drawing.Font("Verdana", 9F);
            this.Name = "AlarmPage";
            this.Size = new System.Drawing.Size(812, 642);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ColumnHeader columnHeaderStatus;
        private System.Windows.Forms.ColumnHeader columnHeader_Time;
        private System.Windows.Forms.ListView listView_Message;
    }
}
