/*
 * Builds the window's tabs when the form is constructed. It starts the Susi library, then gives
 * each designer tab its page control, or removes the tab when the library reports the feature
 * missing. It then centres the form on the primary screen and exits if a window titled "Diagnostic
 * V1.6" already exists; otherwise it opens the wave file and writes a registry value. On close it
 * shuts down the library if present, closes the wave file when a setting page was built, and
 * disposes the tray icon. Minimizing hides the taskbar button, and a left double-click on the tray
 * icon brings the window back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;



namespace SusiMonitor
{
	public partial class SusiMonitorForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Set once during static initialization, before any constructor runs. When it is false,
        /// the availability checks below treat watchdog and hardware monitor as present (value 1),
        /// and closing skips the library shutdown.
        /// </summary>
        public static bool IsSusiDllAvailable = Program.IsSusiDllExist();

        private System.Drawing.Size m_PagesSize;
        /// <summary>
        /// Non-null only when the Setting tab was filled; SusiMonitorForm_Closed checks this before
        /// closing the wave file.
        /// </summary>
        private SettingPage m_Settingpage;

        public SusiMonitorForm()
            : base()
		{
			//
			// Required for Win Form Designer support
			//
			InitializeComponent();

            try
            {
                //Susi dll init
                try
                {
                    m_PagesSize = new System.Drawing.Size();

                    // A false result returns at once, so no page is built, the form is not
                    // centred, the wave file is not opened and the registry is untouched. This
                    // call is not guarded by IsSusiDllAvailable.
                    if (!SusiAPI.SusiDllInit())
                    {
                        MessageBox.Show("Susi lib init failed " + SusiAPI.SusiDllGetLastError());
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // An exception, unlike a false return, falls through, so the pages are still
                    // initialized.
                    MessageBox.Show("[SusiMonitorForm.cs] SusiDllInit() error!\r\n" + ex.ToString());
                }

                //monitor pages init
                InitWatchdogPage();
                InitHwMonitorPage();
                InitSystemPage();
                InitSettingAlarmPage();
                InitSQFlashSmartPage();
                InitAboutPage();


                // The init methods never remove tabSystem, which is added first, so index 0 still
                // selects it.
                tabControl.SelectedIndex = 0;

                //Form center display
                this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
                // Integer division centres the outer bounds; for example, a 1080-high screen and a
                // 700-high form give Top = 190.
                this.Top = (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;

                // FindWindow returns 0 when no top-level window has exactly this title.
                int iTargetProcess = Win32API.FindWindow(null, "Diagnostic V1.6");

                if (iTargetProcess != 0)
                {
                    MessageBox.Show("Process exist, closing after press ok");
                    // FormClosed never runs on this path; see SusiMonitorForm_Closed for the tray icon.
                    notifyIcon.Dispose();
                    Application.Exit();
                    return;
                }



                // Opened only after the duplicate-window check, so the exit path never opens it.
                Program.WaveCtrl.OpenFile();

                //Assert Systray is shown
                RegistryKey SubKey = Registry.LocalMachine.CreateSubKey(SusiMonitorReg.KEY_SUSIMONITOR);
                // CreateSubKey opens the key or creates it. Writing under LocalMachine needs write
                // access; without it an exception goes to the outer catch, and its message box
                // reports the failure.
                SubKey.SetValue("SysTrayHide", 0, RegistryValueKind.DWord);
                SubKey.Flush();
                SubKey.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("[SusiMonitorForm.cs] SusiMonitorForm() error!\r\n" + ex.ToString() + "\r\n\r\n" + ex.StackTrace);
            }
        }

        private void SusiMonitorForm_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                // The taskbar button comes back only through notifyIcon_MouseDoubleClick.
                this.ShowInTaskbar = false;
            }
        }

        private void SusiMonitorForm_Closed(object sender, FormClosedEventArgs e)
        {
            //Susi dll uninit
            if (IsSusiDllAvailable)
            {
                SusiAPI.SusiDllUnInit();
            }

            if (m_Settingpage != null)
            {
                // Closes the file that the constructor opened, but only when m_Settingpage is set.
                Program.WaveCtrl.CloseFile(); 
            }

            // Mono's NotifyIcon does not join its container, so the form's Dispose misses it; left
            // to its finalizer with a system tray present, it keeps the program from ending.
            notifyIcon.Dispose();
            
            
        }

        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Right-clicks are left to the context menu, which holds the Close item.
            if (e.Button == MouseButtons.Left)
            {
                this.ShowInTaskbar = true;
                this.WindowState = FormWindowState.Normal;
            }
        }

        private void toolStripMenuItem_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void InitWatchdogPage()
        {
            try
            {
                if (tabControl.TabPages.IndexOf(tabWatchdog) < 0)
                {
                    return;
                }

                // Negative means error: the tab is removed and the library error is shown. 1
                // builds the page. Any other value removes the tab without a message.
                int iWDTReturn = (IsSusiDllAvailable)?SusiAPI.SusiWDAvailable():1;

                if (iWDTReturn < 0)
                {
                    //error or not support
                    tabControl.Controls.Remove(tabWatchdog);
                    MessageBox.Show("SusiWDAvailable failed(" + SusiAPI.SusiDllGetLastError() + ")");
                }
                else { 
                if (iWDTReturn == 1)
                {
                    WatchdogPage watchdogpage = new WatchdogPage();
                    watchdogpage.Parent = tabWatchdog;
                    UpdatePagesSize(this.tabWatchdog.Size);
                }
                else
                {
                    //this feature is currently unavailable
                    tabControl.Controls.Remove(tabWatchdog);
                }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("[SusiMonitorForm.cs] InitWatchdogPage() error!\r\n" + ex.ToString());
            }
        }
        private void InitHwMonitorPage()
        {
            try
            {
                if (tabControl.TabPages.IndexOf(tabHwMonitor) < 0)
                {
                    return;
                }

                // Unlike the watchdog check, a value that is neither negative, 1 nor 0 (such as 2)
                // leaves the tab in place with no page on it.
                int iHWReturn = (IsSusiDllAvailable)?SusiAPI.SusiHWMAvailable():1;
                if (iHWReturn < 0)
                {
                    //error or not support
                    tabControl.Controls.Remove(tabHwMonitor);
                    MessageBox.Show("SusiHWMAvailable failed(" + SusiAPI.SusiDllGetLastError() + ")");
                }
                else
               {
                    if (iHWReturn == 1)
                    {
                        HwMonitorPage hwmonitorpage = new HwMonitorPage();
                        hwmonitorpage.Parent = tabHwMonitor;
                        UpdatePagesSize(this.tabHwMonitor.Size);
                    }
                    else if (iHWReturn == 0)
                    {
                        tabControl.Controls.Remove(tabHwMonitor);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("[SusiMonitorForm.cs] InitHwMonitorPage() error!\r\n" + ex.ToString());
            }
        }
        private void InitSystemPage()
        {
            try
            {
                if (tabControl.TabPages.IndexOf(tabSystem) < 0)
                {
                    return;
                }

                SystemPage syspage = new SystemPage();
                syspage.Parent = tabSystem;
                UpdatePagesSize(this.tabSystem.Size);
            }
            catch (Exception ex)
            {
                MessageBox.Show("[SusiMonitorForm.cs] InitSystemPage() error!\r\n" + ex.ToString());
            }
        }
        private void InitSettingAlarmPage()
        {
            // Stays null if the Alarm tab is absent or its construction throws; SettingPage then
            // receives null through the ref argument.
            AlarmPage alarmpage = null;

            try
            {
                if (tabControl.TabPages.IndexOf(tabAlarm) >= 0)
                {
                    alarmpage = new AlarmPage();
                    alarmpage.Parent = tabAlarm;
                    UpdatePagesSize(this.tabAlarm.Size);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("[SusiMonitorForm.cs] InitSettingAlarmPage() error! (Alarm page)\r\n" + ex.ToString());
            }

            // A separate try block, so a failing alarm page does not stop the setting page from
            // being built.
            try
            {
                if (tabControl.TabPages.IndexOf(tabSetting) >= 0)
                {
                    m_Settingpage = new SettingPage(ref alarmpage);
                    m_Settingpage.Parent = tabSetting;
                    UpdatePagesSize(this.tabSetting.Size);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("[SusiMonitorForm.cs] InitSettingAlarmPage() error! (Setting page)\r\n" + ex.ToString() + "\r\n\r\n" + ex.StackTrace);
            }
        }
        private void InitSQFlashSmartPage()
        {
            //SQFlash

            try
            {
                if (tabControl.TabPages.IndexOf(tabSQFlashSmart) < 0)
                {
                    return;
                }

                // Whenever the tab is present it is removed, so no SQFlash page is ever shown.
                tabControl.Controls.Remove(tabSQFlashSmart);
            }
            catch (Exception ex)
            {
                MessageBox.Show("[SusiMonitorForm.cs] InitSQFlashSmartPage() error!\r\n" + ex.ToString());
            }
        }
        private void InitAboutPage()
        {
            try
            {
                if (tabControl.TabPages.IndexOf(tabAbout) < 0)
                {
                    return;
                }

                AboutPage aboutpage = new AboutPage();
                aboutpage.Parent = tabAbout;
                UpdatePagesSize(this.tabAbout.Size);
            }
            catch (Exception ex)
            {
                MessageBox.Show("[SusiMonitorForm.cs] InitAboutPage() error!\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Keeps the largest page width seen and the largest page height plus 30. For example, a
        /// 812x642 tab raises the size from 0x0 to 812x672; later tabs of the same size change
        /// nothing.
        /// </summary>
        private void UpdatePagesSize(System.Drawing.Size size)
        {
            if (size.Width > this.m_PagesSize.Width)
            {
                this.m_PagesSize.Width = size.Width;
            }
            if (size.Height + 30 > this.m_PagesSize.Height)
            {
                this.m_PagesSize.Height = size.Height + 30;
            }
        }
        public void ShowNotifyBalloonTip(string strTitle ,string strMsg, ToolTipIcon icon)
        {
            // The first argument is the timeout in milliseconds.
            this.notifyIcon.ShowBalloonTip(20, strTitle , strMsg , icon);
        }

    }
}
