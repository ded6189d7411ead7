namespace SusiMonitor
{
    partial class HwMonitorPage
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
            this.columnHeader_Item = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Value = new System.Windows.Forms.ColumnHeader();
            this.listView_HwMonitor = new System.Windows.Forms.ListView();
            this.timer_HwMonitor = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // columnHeader_Item
            // 
            this.columnHeader_Item.Text = "Item";
            this.columnHeader_Item.Width = 300;
            // 
            // columnHeader_Value
            // 
            this.columnHeader_Value.Text = "Value";
            this.columnHeader_Value.Width = 200;
            // 
            // listView_HwMonitor
            // 
            this.listView_HwMonitor.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Item,
            this.columnHeader_Value});
            this.listView_HwMonitor.Location = new System.Drawing.Point(3, 3);
            this.listView_HwMonitor.Name = "listView_HwMonitor";
            this.listView_HwMonitor.Size = new System.Drawing.Size(806, 636);
            this.listView_HwMonitor.TabIndex = 0;
            this.listView_HwMonitor.UseCompatibleStateImageBehavior = false;
            this.listView_HwMonitor.View = System.Windows.Forms.View.Details;
            // 
            // timer_HwMonitor
            // 
            this.timer_HwMonitor.Interval = 1000;
            this.timer_HwMonitor.Tick += new System.EventHandler(this.timer_HwMonitor_Tick);
            // 
            // HwMonitorPage
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.listView_HwMonitor);
            this.Font = new System.Drawing.Font("Verdana", 9F);
            this.Name = "HwMonitorPage";
            this.Size = new System.Drawing.Size(812, 642);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ColumnHeader columnHeader_Item;
        private System.Windows.Forms.ColumnHeader columnHeader_Value;
        private System.Windows.Forms.ListView listView_HwMonitor;
        private System.Windows.Forms.Timer timer_HwMonitor;
    }
}
