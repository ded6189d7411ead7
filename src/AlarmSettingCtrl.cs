/*
 * Pairs a sensor's check box with two limit spinners: Init labels them and loads the sensor's
 * default limits, then the getters return whatever the user has since set, converted to float.
 */
using System;
using System.Windows.Forms;

namespace SusiMonitor
{
    /// <summary>
    /// One sensor's alarm setting: whether it is checked, and its lower and upper limits.
    /// </summary>
    public partial class AlarmSettingCtrl : UserControl
    {
        public AlarmSettingCtrl()
        {
            InitializeComponent();
        }

        public void Init(SusiMonitorConfig.MonitorItem itemType)
        {
            SusiMonitorConfig.Config cfg = SusiMonitorConfig.GetDefaultConfig(itemType);
            checkBox_Enable.Text = SusiMonitorConfig.GetName(itemType);
            // Setting a NumericUpDown Value outside its Minimum..Maximum throws, so each default
            // limit must fit the spinners' designer range.
            numericUpDown_Min.Value = (decimal)cfg.fMinValue;
            numericUpDown_Max.Value = (decimal)cfg.fMaxValue;
        }

        public bool IsEnable()
        {
            return checkBox_Enable.Checked;
        }

        public float GetMinValue()
        {
            return (float)numericUpDown_Min.Value;
        }

        public float GetMaxValue()
        {
            return (float)numericUpDown_Max.Value;
        }
    }
}
