using System;
using System.IO;
using System.Windows.Forms;

namespace SusiMonitor
{
    /// <summary>
    /// The computer's name and OS, and the space on the drive that holds the program, with a pie
    /// of used against free.
    /// </summary>
    public partial class SystemPage : UserControl
    {
        public SystemPage()
        {
            InitializeComponent();

            label_ComputerNameValue.Text = Environment.MachineName;
            label_OSValue.Text = Environment.OSVersion.ToString();

            DriveInfo drive = new DriveInfo(Path.GetPathRoot(Application.StartupPath));
            ulong nTotal = (ulong)drive.TotalSize;
            ulong nFree = (ulong)drive.TotalFreeSpace;
            ulong nUsed = nTotal - nFree;
            label_DriveValue.Text = drive.Name;
            label_TotalValue.Text = ToGBText(nTotal);
            label_UsedValue.Text = ToGBText(nUsed);
            label_FreeValue.Text = ToGBText(nFree);

            pieChartCtrl_Disk.AddValue(label_UsedColor.BackColor, nUsed);
            pieChartCtrl_Disk.AddValue(label_FreeColor.BackColor, nFree);
        }

        private static string ToGBText(ulong nBytes)
        {
            return (nBytes / (1024.0 * 1024.0 * 1024.0)).ToString("0.00") + " GB";
        }
    }
}
