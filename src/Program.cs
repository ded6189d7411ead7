using System;
using System.Windows.Forms;

namespace SusiMonitor
{
    public static class Program
    {
        /// <summary>
        /// The one main window; SettingPage shows its warning balloons through it.
        /// </summary>
        public static SusiMonitorForm SusiMonitorForm;
        public static WaveCtrl WaveCtrl = new WaveCtrl();

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SusiMonitorForm = new SusiMonitorForm();
            Application.Run(SusiMonitorForm);
        }

        /// <summary>
        /// True when the Susi library can be loaded. Any call loads it, so reading its last error
        /// is enough.
        /// </summary>
        public static bool IsSusiDllExist()
        {
            try
            {
                SusiAPI.SusiDllGetLastError();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
