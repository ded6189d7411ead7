/*
 * Builds the hardware alarm settings page. At construction it asks the SUSI API which voltage,
 * temperature and fan sensors exist, and for each one it places an AlarmSettingCtrl into the next
 * free layout panel of that category. Each placed sensor is wrapped by a category-specific poller
 * held in a SettingPanelListCtrl. A one-second timer polls every wrapper, and a reading outside
 * the control's bounds is logged to the shared AlarmPage and, if enabled, shown as a balloon
 * warning. Two checkboxes persist the pop-up choice through SusiMonitorReg and the launch-at-logon
 * choice in the current user's Run key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SusiMonitor
{
    public partial class SettingPage : UserControl
    {
        /// <summary>
        /// Pools of not-yet-used layout panels per category, in the order added below. AppendCtrl
        /// takes the first panel and removes it, so the lists shrink as sensors are placed.
        /// </summary>
        List<Panel> m_VoltagePanelList;
        List<Panel> m_TemperaturePanelList;
        List<Panel> m_FanSpeedPanelList;
        /// <summary>
        /// Owns every poller created during SettingInitialize; the timer walks it on each tick.
        /// </summary>
        SettingPanelListCtrl m_PanelListCtrl;
        AlarmPage m_AlarmPage;
        SusiMonitorReg m_RegSettings;
        /// <summary>
        /// Value name under the Run key; an absent or empty value means launch at startup is off.
        /// </summary>
        static readonly string VALUENAME_SUSISEMO_AUTORUN = "SusiMonitor";

        public SettingPage(ref AlarmPage page)
        {
            try
            {
                InitializeComponent();
                // Pop-up setting storage is rooted at HKEY_LOCAL_MACHINE, while the launch setting
                // below uses HKEY_CURRENT_USER.
                m_RegSettings = new SusiMonitorReg(Microsoft.Win32.Registry.LocalMachine);
                m_AlarmPage = page;

                m_PanelListCtrl = new SettingPanelListCtrl();

                // The order here decides which panel receives the first, second and later
                // supported items of each category.
                m_VoltagePanelList = new List<Panel>();
                m_VoltagePanelList.Add(panel_Voltage1);
                m_VoltagePanelList.Add(panel_Voltage2);
                m_VoltagePanelList.Add(panel_Voltage3);
                m_VoltagePanelList.Add(panel_Voltage4);
                m_VoltagePanelList.Add(panel_Voltage5);
                m_VoltagePanelList.Add(panel_Voltage6);
                m_VoltagePanelList.Add(panel_Voltage7);
                m_VoltagePanelList.Add(panel_Voltage8);
                m_VoltagePanelList.Add(panel_Voltage9);

                m_TemperaturePanelList = new List<Panel>();
                m_TemperaturePanelList.Add(panel_Temperature1);
                m_TemperaturePanelList.Add(panel_Temperature2);

                m_FanSpeedPanelList = new List<Panel>();
                m_FanSpeedPanelList.Add(panel_FanSpeed1);
                m_FanSpeedPanelList.Add(panel_FanSpeed2);
                m_FanSpeedPanelList.Add(panel_FanSpeed3);

                // The panel lists must be filled before this call, since it consumes them.
                SettingInitialize();
                // Enabled only after the pollers exist; the interval is 1000 ms, so each control
                // is checked once per second.
                timer_Setting.Enabled = true;

                // Init launch checkbox
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                {
                    // Assigning true raises CheckStateChanged, whose handler rewrites the Run
                    // value with the running executable's path.
                    if ((key.GetValue(VALUENAME_SUSISEMO_AUTORUN) == null) || (key.GetValue(VALUENAME_SUSISEMO_AUTORUN).ToString() == "")) checkBoxLaunchStartUp.Checked = false;
                    else checkBoxLaunchStartUp.Checked = true;
                }
            }
            catch (System.Exception ex)
            {
                // Any exception during construction is shown in a message box rather than
                // rethrown, so the page is still created with whatever setup completed.
                System.Windows.Forms.MessageBox.Show("[SettingPage.cs]\r\n[SettingPage(ref AlarmPage page)]\r\n\r\n" + ex.Message + "\r\n\r\n" + ex.StackTrace + "\r\n\r\n" + ex.InnerException + "\r\n\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Called by pollers for each out-of-range reading. It shows a balloon only while the
        /// pop-up checkbox is checked; the alarm list gets the entry either way.
        /// </summary>
        public void PopupError(string strError)
        {
            if (checkBox_PopupIfErr.Checked)
            {
                Program.SusiMonitorForm.ShowNotifyBalloonTip("Warning", strError, ToolTipIcon.Warning);
            }
        }
        /// <summary>
        /// Writes the pop-up flag, then asks every poller to save, in list order.
        /// </summary>
        public void SaveSetting()
        {
            m_RegSettings.SetBool("PopUpError", checkBox_PopupIfErr.Checked);

            m_PanelListCtrl.SaveSetting();
        }

        /// <summary>
        /// Places one sensor by picking the category's panel pool, handing its first panel to a new
        /// poller and dropping that panel from the pool. Items of any other category are ignored.
        /// </summary>
        private void AppendCtrl(SusiMonitorConfig.MonitorItem itemType)
        {
            List<Panel> panelList;
            SusiMonitorConfig.MonitorCategory cate = SusiMonitorConfig.GetCategory(itemType);
            switch(cate)
            {
                case SusiMonitorConfig.MonitorCategory.VOLTAGE:
                    panelList = m_VoltagePanelList;
                    break;
                case SusiMonitorConfig.MonitorCategory.TEMPERATURE:
                    panelList = m_TemperaturePanelList;
                    break;
                case SusiMonitorConfig.MonitorCategory.FANSPEED:
                    panelList = m_FanSpeedPanelList;
                    break;
                default:
                    return;
            }
            // The pools hold 9, 2 and 3 panels. Once a category's pool is empty, each further item
            // of that category gets this message and is not shown.
            if(panelList.Count <= 0)
            {
                MessageBox.Show("[SettingPage] AppendCtrl() : Exceed maximum panel number!");
                return;
            }
            m_PanelListCtrl.AddSettingPanel(this, ref m_AlarmPage, panelList[0], itemType);
            // Removing the panel after the add keeps it from being reused by the next item.
            panelList.RemoveAt(0);
            
        }

        /// <summary>
        /// nSupport is the mask returned by a SUSI probe call, and the item is placed when it
        /// shares at least one bit with its configuration value. For example, mask 0b0110 with
        /// value 0b0100 gives 0b0100 and is added, while value 0b1000 gives 0 and is skipped.
        /// </summary>
        private void AppendCtrlIfSupport(uint nSupport, SusiMonitorConfig.MonitorItem itemType)
        {
            uint nType = SusiMonitorConfig.GetConfigValue(itemType);
            if ((nSupport & nType) != 0)
            {
                AppendCtrl(itemType);
            }
        }

        /// <summary>
        /// Probes each sensor family in turn and builds pollers for what is present; the pointer
        /// arguments to the SUSI calls need unsafe code.
        /// </summary>
        private unsafe void SettingInitialize()
        {
            // Without the SUSI DLL nothing is placed, the timer ticks over an empty list and the
            // pop-up checkbox keeps its designer default of unchecked.
            if(!SusiMonitorForm.IsSusiDllAvailable)
            {
                return;
            }
            // susi voltage
            uint nVoltSupport = 0;
            // Passes type 0 and a null value pointer, and reads the third argument back as the
            // voltage support mask. A false return stops initialization here, so temperature and
            // fan sensors are not probed either.
            if (!SusiAPI.SusiHWMGetVoltage(0, null, &nVoltSupport))
            {
                MessageBox.Show("H/W monitor get voltage failed");
                return;
            }
            // GroupBox Voltage
            AppendCtrlIfSupport(nVoltSupport, SusiMonitorConfig.MonitorItem.Volt_VCore);
            AppendCtrlIfSupport(nVoltSupport, SusiMonitorConfig.MonitorItem.Volt_25V);
            AppendCtrlIfSupport(nVoltSupport, SusiMonitorConfig.MonitorItem.Volt_33V);
            AppendCtrlIfSupport(nVoltSupport, SusiMonitorConfig.MonitorItem.Volt_VSB);
            AppendCtrlIfSupport(nVoltSupport, SusiMonitorConfig.MonitorItem.Volt_5V);
            AppendCtrlIfSupport(nVoltSupport, SusiMonitorConfig.MonitorItem.Volt_12V);
            AppendCtrlIfSupport(nVoltSupport, SusiMonitorConfig.MonitorItem.Volt_VBAT);
            AppendCtrlIfSupport(nVoltSupport, SusiMonitorConfig.MonitorItem.Volt_VN50);
            AppendCtrlIfSupport(nVoltSupport, SusiMonitorConfig.MonitorItem.Volt_VN120);
            AppendCtrlIfSupport(nVoltSupport, SusiMonitorConfig.MonitorItem.Volt_VTT);

            // susi temperature
            ushort nTempSupport = 0;
            // The mask is a ushort here and widens to uint for AppendCtrlIfSupport; the failure
            // text includes the DLL's last error code.
            if (!SusiAPI.SusiHWMGetTemperature(0, null, &nTempSupport))
            {
                MessageBox.Show("SusiHWMGetTemperature failed!(Err=" + SusiAPI.SusiDllGetLastError() + ")");
                return;
            }
            // - GroupBox Temperature
            AppendCtrlIfSupport(nTempSupport, SusiMonitorConfig.MonitorItem.Temperature_System);
            AppendCtrlIfSupport(nTempSupport, SusiMonitorConfig.MonitorItem.Temperature_CPU);

            // susi fan speed
            ushort nFanSupport = 0;
            // As above for fans; returning here also skips loading the pop-up flag below.
            if (!SusiAPI.SusiHWMGetFanSpeed(0, null, &nFanSupport))
            {
                MessageBox.Show("H/W monitor get fan speed failed");
                return;
            }
            // - GroupBox Fan
            AppendCtrlIfSupport(nFanSupport, SusiMonitorConfig.MonitorItem.Fan_CPU);
            AppendCtrlIfSupport(nFanSupport, SusiMonitorConfig.MonitorItem.Fan_System);
            AppendCtrlIfSupport(nFanSupport, SusiMonitorConfig.MonitorItem.Fan_Other);

            // Read only after all probes succeed. If the stored value differs from the current
            // state, CheckStateChanged fires and writes the same value back.
            checkBox_PopupIfErr.Checked = m_RegSettings.GetBool("PopUpError");
        }

        private void timer_Setting_Tick(object sender, EventArgs e)
        {
            // Asks every placed poller to check its sensor once per tick.
            m_PanelListCtrl.Update();
        }
        /// <summary>
        /// When checked, stores the current executable's full path under the Run value. When
        /// unchecked, stores an empty string rather than deleting the value, and the constructor
        /// also reads an empty string as off.
        /// </summary>
        private void checkBoxLaunchStartUp_CheckStateChanged(object sender, EventArgs e)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
            {
                if (checkBoxLaunchStartUp.Checked)
                {
                    StringBuilder ExeName = new StringBuilder(Win32API._MAX_FNAME);
                    // A zero module handle makes GetModuleFileName return the path of the running
                    // process's executable; 0 means failure, and the Run value is then left
                    // unchanged.
                    uint nReturn = Win32API.GetModuleFileName(IntPtr.Zero, ExeName, ExeName.Capacity);
                    if (nReturn == 0)
                    {
                        MessageBox.Show("[SettingPage.cs] checkBoxLaunchStartUp_CheckStateChanged() failed! (GetModuleFileName() return 0)");
                    }
                    else
                    {
                        key.SetValue(VALUENAME_SUSISEMO_AUTORUN, ExeName.ToString());
                    }
                }
                else
                {
                    key.SetValue(VALUENAME_SUSISEMO_AUTORUN, "");
                }
            }
        }

        private void checkBox_PopupIfErr_CheckStateChanged(object sender, EventArgs e)
        {
            // Saves immediately on every toggle, so this choice does not depend on SaveSetting
            // being called.
            m_RegSettings.SetBool("PopUpError", checkBox_PopupIfErr.Checked);
        }
        /// <summary>
        /// Pairs one AlarmSettingCtrl with a sensor reading. Subclasses supply how to read the
        /// value and a category name, and Update compares that value with the control's bounds.
        /// </summary>
        private abstract class SettingPanelCtrlBase
        {
            
            /// <summary>
            /// Item configuration value from SusiMonitorConfig, passed by subclasses as the sensor
            /// type to the SUSI read calls.
            /// </summary>
            protected uint m_nType;
            string m_strTitle;
            SettingPage m_settingPage;
            AlarmPage m_alarmPage;
            AlarmSettingCtrl m_SettingCtrl;
            public SettingPanelCtrlBase()
            {
                m_nType = 0;
                m_strTitle = "";
            }

            /// <summary>
            /// Factory keyed by category. On the AppendCtrl path only the three handled categories
            /// arrive, so the null branch is not reached there.
            /// </summary>
            public static SettingPanelCtrlBase CreateSettingPanelCtrl(SusiMonitorConfig.MonitorCategory cate)
            {
                switch(cate)
                {
                    case SusiMonitorConfig.MonitorCategory.VOLTAGE:
                        return new VoltSettingPanelCtrl();
                    case SusiMonitorConfig.MonitorCategory.TEMPERATURE:
                        return new TempSettingPanelCtrl();
                    case SusiMonitorConfig.MonitorCategory.FANSPEED:
                        return new FanSpeedSettingPanelCtrl();
                    default:
                        MessageBox.Show("[SettingPage.cs] SettingPanelCtrlBase.CreateSettingPanelCtrl() failed! (Not supported category)");
                        return null;
                }
            }
            /// <summary>
            /// Must run before Update, which uses the control and both pages set here. The new
            /// AlarmSettingCtrl becomes a child of the given panel, is initialized for the item and
            /// is then shown.
            /// </summary>
            public void Init(Panel panel, ref SettingPage settingPage, ref AlarmPage alarmPage, SusiMonitorConfig.MonitorItem itemType)
            {
                m_nType = SusiMonitorConfig.GetConfigValue(itemType);
                m_strTitle = SusiMonitorConfig.GetName(itemType);
                m_alarmPage = alarmPage;
                m_settingPage = settingPage;

                m_SettingCtrl = new AlarmSettingCtrl();
                m_SettingCtrl.Parent = panel;
                m_SettingCtrl.Init(itemType);
                m_SettingCtrl.Show();
                
            }
            public void Update()
            {
                // Disabled controls are skipped without reading the sensor.
                if (m_SettingCtrl.IsEnable() == false)
                {
                    return;
                }
                float fValue = GetValue();
                float fMinValue = m_SettingCtrl.GetMinValue();
                float fMaxValue = m_SettingCtrl.GetMaxValue();
                // Readings strictly outside the range from min to max raise an alarm; values equal
                // to a bound do not. For example, min 4.75, max 5.25 and a reading of 5.3 give
                // "Voltage abnormal !! (title: 5.3)". A reading that stays out of range adds a new
                // entry on every tick.
                if ((fValue < fMinValue) || (fValue > fMaxValue))
                {
                    String strError = GetName() + " abnormal !! (" + m_strTitle + ": " + fValue + ")";
                    m_alarmPage.AppendMessage(strError);
                    m_settingPage.PopupError(strError);
                }
            }
            public void SaveSetting()
            {
            }
            abstract public float GetValue();
            abstract protected String GetName();
        }

        private class VoltSettingPanelCtrl : SettingPanelCtrlBase
        {
            public VoltSettingPanelCtrl()
                : base()
            {
            }
            override public unsafe float GetValue()
            {
                // fValue starts at 0, and that is what is returned if the call does not write it.
                float fValue = 0;
                SusiAPI.SusiHWMGetVoltage(m_nType, &fValue, null);
                return fValue;
            }
            override protected String GetName()
            {
                return "Voltage";
            }
        }

        private class TempSettingPanelCtrl : SettingPanelCtrlBase
        {
            public TempSettingPanelCtrl()
                : base()
            {
            }
            override public unsafe float GetValue()
            {
                float fValue = 0;
                // The type is narrowed to ushort for this call; the reading comes back as a float.
                SusiAPI.SusiHWMGetTemperature((ushort)m_nType, &fValue, null);
                return fValue;
            }
            override protected String GetName()
            {
                return "Temperature";
            }
        }

        private class FanSpeedSettingPanelCtrl : SettingPanelCtrlBase
        {
            public FanSpeedSettingPanelCtrl()
                : base()
            {
            }
            override public unsafe float GetValue()
            {
                // Fan speed is read as a ushort and widened to float for the shared bounds check
                // in Update.
                ushort nValue = 0;
                SusiAPI.SusiHWMGetFanSpeed((ushort)m_nType, &nValue, null);
                return nValue;
            }
            override protected String GetName()
            {
                return "Fan Speed";
            }
        }

        /// <summary>
        /// Holds pollers in the order sensors were placed and forwards Update and SaveSetting to
        /// each one.
        /// </summary>
        class SettingPanelListCtrl
        {
            private List<SettingPanelCtrlBase> m_lSettingPanelList;

            public SettingPanelListCtrl()
            {
                m_lSettingPanelList = new List<SettingPanelCtrlBase>();
            }
            /// <summary>
            /// Builds the category's poller and registers it only after Init, so Update never sees
            /// an uninitialized one.
            /// </summary>
            public void AddSettingPanel(SettingPage settingPage, ref AlarmPage alarmPage, Panel panel, SusiMonitorConfig.MonitorItem itemType)
            {
                SusiMonitorConfig.MonitorCategory cate = SusiMonitorConfig.GetCategory(itemType);
                SettingPanelCtrlBase panelChild = SettingPanelCtrlBase.CreateSettingPanelCtrl(cate);

                panelChild.Init(panel, ref settingPage, ref alarmPage, itemType);
                m_lSettingPanelList.Add(panelChild);
            }

            public void Update()
            {
                foreach (SettingPanelCtrlBase panelChild in m_lSettingPanelList)
                {
                    panelChild.Update();
                }
            }

            public void SaveSetting()
            {
                foreach (SettingPanelCtrlBase panelChild in m_lSettingPanelList)
                {
                    panelChild.SaveSetting();
                }
            }
        }
    }
}
