/*
 * Sets sensor alarm limits and two check boxes on the setting page of a form built by the helper,
 * then checks the alarm list and the registry. The alarm test pumps messages for 1.5 s before
 * reading the alarm list. The registry tests read right after each change, so they rely on the
 * change handlers writing at once.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SusiMonitor.Tests
{
    public class SettingTests
    {
        private static AlarmSettingCtrl FindSettingCtrl(SettingPage page, string strName)
        {
            // The enable check box's text names the sensor; Single throws unless exactly one such
            // box exists, and its parent is that sensor's setting control.
            return (AlarmSettingCtrl)page.Controls.Find("checkBox_Enable", true).Single(c => c.Text == strName).Parent;
        }

        [Fact]
        public void ReadingAboveMaxAddsAnAlarmOnlyWhileItsSensorIsTicked()
        {
            using (SusiMonitorForm form = FormTestHelper.NewForm())
            {
                SettingPage page = FormTestHelper.Page<SettingPage>(form, "tabSetting");
                // VCore reads 1.20 V, so a maximum of 1.0 is exceeded; 12V reads 12.00 V, over its
                // maximum of 10, but is unticked, so it must add no alarm.
                FormTestHelper.Find<NumericUpDown>(FindSettingCtrl(page, "VCore"), "numericUpDown_Max").Value = 1.0m;
                AlarmSettingCtrl volt12 = FindSettingCtrl(page, "12V");
                FormTestHelper.Find<CheckBox>(volt12, "checkBox_Enable").Checked = false;
                FormTestHelper.Find<NumericUpDown>(volt12, "numericUpDown_Max").Value = 10m;

                FormTestHelper.Pump(1500);

                ListView listView = FormTestHelper.Find<ListView>(FormTestHelper.Page<AlarmPage>(form, "tabAlarm"), "listView_Message");
                Assert.NotEmpty(listView.Items);
                // Every row must be the VCore message, none from 12V.
                Assert.All(listView.Items.Cast<ListViewItem>(), item => Assert.Equal("Voltage abnormal !! (VCore: 1.2)", item.SubItems[1].Text));
            }
        }

        [Fact]
        public void PopupIfErrorsIsStoredAndReadBack()
        {
            using (SusiMonitorForm form = FormTestHelper.NewForm())
            {
                CheckBox popup = FormTestHelper.Find<CheckBox>(FormTestHelper.Page<SettingPage>(form, "tabSetting"), "checkBox_PopupIfErr");
                foreach (bool bChecked in new[] { true, false })
                {
                    // A user's click sets CheckState, which raises CheckStateChanged under Mono too.
                    popup.CheckState = bChecked ? CheckState.Checked : CheckState.Unchecked;
                    Assert.Equal(bChecked ? 1 : 0, Registry.LocalMachine.OpenSubKey(SusiMonitorReg.KEY_SUSIMONITOR).GetValue("PopUpError"));
                    AlarmPage alarmPage = null;
                    // A fresh page reads the stored value back when built; it is given a null
                    // alarm page by reference.
                    using (SettingPage newPage = new SettingPage(ref alarmPage))
                    {
                        Assert.Equal(bChecked, FormTestHelper.Find<CheckBox>(newPage, "checkBox_PopupIfErr").Checked);
                    }
                }
            }
        }

        [Fact]
        public void LaunchWhenStartUpWritesTheProgramPath()
        {
            using (SusiMonitorForm form = FormTestHelper.NewForm())
            {
                CheckBox launch = FormTestHelper.Find<CheckBox>(FormTestHelper.Page<SettingPage>(form, "tabSetting"), "checkBoxLaunchStartUp");
                RegistryKey run = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");

                launch.CheckState = CheckState.Checked;
                string strPath = (string)run.GetValue("SusiMonitor");
                Assert.True(Path.IsPathRooted(strPath) && File.Exists(strPath) && strPath.EndsWith(".exe"), strPath);

                launch.CheckState = CheckState.Unchecked;
                // Unticking leaves the value present as an empty string.
                Assert.Equal("", run.GetValue("SusiMonitor"));
            }
        }
    }
}
