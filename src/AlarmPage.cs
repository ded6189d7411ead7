/*
 * Shows timestamped messages in a two-column list, one row per AppendMessage call.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SusiMonitor
{
    public partial class AlarmPage : UserControl
    {
        public AlarmPage()
        {
            InitializeComponent();

            listView_Message.Columns[0].Width = 200;
            // The second column fills the rest of the 806-pixel list less 30, so 806 - 200 - 30 =
            // 576.
            listView_Message.Columns[1].Width = listView_Message.Width - listView_Message.Columns[0].Width - 30;
        }

        public void AppendMessage(string strMessage)
        {
            DateTime time = System.DateTime.Now;
            ListViewItem item = new ListViewItem(new string[] { time.ToString(), strMessage});
            listView_Message.Items.Add(item);
        }
    }
}
