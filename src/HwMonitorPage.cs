using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SusiMonitor
{
    /// <summary>
    /// Lists every sensor the library reports as supported, with its reading, refreshed every
    /// second.
    /// </summary>
    public partial class HwMonitorPage : UserControl
    {
        List<SusiMonitorConfig.MonitorItem> m_lItems;

        public HwMonitorPage()
        {
            InitializeComponent();
            m_lItems = new List<SusiMonitorConfig.MonitorItem>();

            HwMonitorInitialize();
            timer_HwMonitor.Enabled = true;
        }

        /// <summary>
        /// Uses the same support queries as SettingPage; a failed query leaves its mask 0, so that
        /// category gets no rows.
        /// </summary>
        private unsafe void HwMonitorInitialize()
        {
            if (!SusiMonitorForm.IsSusiDllAvailable)
            {
                return;
            }
            uint nVoltSupport = 0;
            ushort nTempSupport = 0;
            ushort nFanSupport = 0;
            SusiAPI.SusiHWMGetVoltage(0, null, &nVoltSupport);
            SusiAPI.SusiHWMGetTemperature(0, null, &nTempSupport);
            SusiAPI.SusiHWMGetFanSpeed(0, null, &nFanSupport);

            foreach (SusiMonitorConfig.MonitorItem itemType in Enum.GetValues(typeof(SusiMonitorConfig.MonitorItem)))
            {
                SusiMonitorConfig.MonitorCategory cate = SusiMonitorConfig.GetCategory(itemType);
                uint nSupport = (cate == SusiMonitorConfig.MonitorCategory.VOLTAGE) ? nVoltSupport
                    : (cate == SusiMonitorConfig.MonitorCategory.TEMPERATURE) ? nTempSupport : nFanSupport;
                if ((nSupport & SusiMonitorConfig.GetConfigValue(itemType)) != 0)
                {
                    m_lItems.Add(itemType);
                    listView_HwMonitor.Items.Add(new ListViewItem(new string[] { SusiMonitorConfig.GetName(itemType), "" }));
                }
            }
            UpdateValues();
        }

        private unsafe string GetValueText(SusiMonitorConfig.MonitorItem itemType)
        {
            uint nType = SusiMonitorConfig.GetConfigValue(itemType);
            float fValue = 0;
            ushort nValue = 0;
            switch (SusiMonitorConfig.GetCategory(itemType))
            {
                case SusiMonitorConfig.MonitorCategory.VOLTAGE:
                    SusiAPI.SusiHWMGetVoltage(nType, &fValue, null);
                    return fValue.ToString("0.00") + " V";
                case SusiMonitorConfig.MonitorCategory.TEMPERATURE:
                    SusiAPI.SusiHWMGetTemperature((ushort)nType, &fValue, null);
                    return fValue.ToString("0.0") + " °C";
                default:
                    SusiAPI.SusiHWMGetFanSpeed((ushort)nType, &nValue, null);
                    return nValue + " RPM";
            }
        }

        private void UpdateValues()
        {
            for (int i = 0; i < m_lItems.Count; i++)
            {
                listView_HwMonitor.Items[i].SubItems[1].Text = GetValueText(m_lItems[i]);
            }
        }

        private void timer_HwMonitor_Tick(object sender, EventArgs e)
        {
            UpdateValues();
        }
    }
}
