/*
 * Fills a two-column list with the sensors the Susi library reports as supported, then rewrites
 * each row's reading on a one-second timer. The constructor queries the three support masks once
 * and adds one row, tagged with its MonitorItem, for each set bit. UpdateValues then reads each
 * row's item through GetValueText, which passes the item's bit back to the library to select the
 * sensor. Rows are fixed after construction, and only the value column changes.
 */
using System;
using System.Windows.Forms;

namespace SusiMonitor
{
    /// <summary>
    /// Lists every sensor the library reports as supported, with its reading, refreshed every
    /// second.
    /// </summary>
    public partial class HwMonitorPage : UserControl
    {
        public HwMonitorPage()
        {
            InitializeComponent();

            HwMonitorInitialize();
            // Started after the rows exist; with no library the list is empty and each tick does
            // nothing.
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
                // Returning before any library call leaves the list empty.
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
                // Fan items take the last branch, and the ushort masks widen to uint.
                uint nSupport = (cate == SusiMonitorConfig.MonitorCategory.VOLTAGE) ? nVoltSupport
                    : (cate == SusiMonitorConfig.MonitorCategory.TEMPERATURE) ? nTempSupport : nFanSupport;
                // Volt_33V is voltage item 2, bit 4, so a voltage mask of 5 (bits 0 and 2) lists
                // VCore and 3.3V but not 2.5V.
                if ((nSupport & SusiMonitorConfig.GetConfigValue(itemType)) != 0)
                {
                    ListViewItem item = new ListViewItem(new string[] { SusiMonitorConfig.GetName(itemType), "" });
                    // The Tag lets UpdateValues read the item back without matching names.
                    item.Tag = itemType;
                    listView_HwMonitor.Items.Add(item);
                }
            }
            UpdateValues();
        }

        private unsafe string GetValueText(SusiMonitorConfig.MonitorItem itemType)
        {
            // Temperature and fan bits reach at most 1<<1 and 1<<2, so their ushort casts below
            // lose nothing.
            uint nType = SusiMonitorConfig.GetConfigValue(itemType);
            float fValue = 0;
            ushort nValue = 0;
            switch (SusiMonitorConfig.GetCategory(itemType))
            {
                case SusiMonitorConfig.MonitorCategory.VOLTAGE:
                    SusiAPI.SusiHWMGetVoltage(nType, &fValue, null);
                    // "0.00" rounds to two places, e.g. 3.3 shows as "3.30 V"; temperatures keep
                    // one place.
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
            foreach (ListViewItem item in listView_HwMonitor.Items)
            {
                // SubItems[1] is the Value column; index 0 holds the name.
                item.SubItems[1].Text = GetValueText((SusiMonitorConfig.MonitorItem)item.Tag);
            }
        }

        private void timer_HwMonitor_Tick(object sender, EventArgs e)
        {
            UpdateValues();
        }
    }
}
