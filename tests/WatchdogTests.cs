/*
 * Drives the watchdog page of a form built by the helper through its buttons and text boxes,
 * pumping messages so its timers tick, then reads the countdown in the time-left box. The tests
 * check the range shown and how Start, Refresh and Stop change the count and each other's enabled
 * state. They also check that auto refresh keeps the count from running out, that a timeout out of
 * range brings exactly one message, and that typed text keeps digits only.
 */
using System.Windows.Forms;
using Xunit;

namespace SusiMonitor.Tests
{
    public class WatchdogTests
    {
        /// <summary>
        /// Shows the form and selects the watchdog tab, pumping so the selection is handled before
        /// the page is used.
        /// </summary>
        private static WatchdogPage ShowWatchdogPage(SusiMonitorForm form)
        {
            form.Show();
            FormTestHelper.Find<TabControl>(form, "tabControl").SelectedTab = FormTestHelper.Find<TabPage>(form, "tabWatchdog");
            FormTestHelper.Pump(100);
            return FormTestHelper.Page<WatchdogPage>(form, "tabWatchdog");
        }

        [Fact]
        public void StartCountsDownRefreshRestartsAndStopEnablesStart()
        {
            using (SusiMonitorForm form = FormTestHelper.NewForm())
            {
                WatchdogPage page = ShowWatchdogPage(form);
                Button start = FormTestHelper.Find<Button>(page, "button_WDTStart");
                Button refresh = FormTestHelper.Find<Button>(page, "button_WDTRefresh");
                Button stop = FormTestHelper.Find<Button>(page, "button_WDTStop");
                TextBox left = FormTestHelper.Find<TextBox>(page, "textBox_WDTLeft");
                Assert.Equal("1000", FormTestHelper.Find<TextBox>(page, "textBox_WDTMin").Text);
                Assert.Equal("255000", FormTestHelper.Find<TextBox>(page, "textBox_WDTMax").Text);

                // Start is clicked with the default timeout and must show no message.
                Assert.Empty(FormTestHelper.CollectMessages(() => start.PerformClick()));
                FormTestHelper.Pump(500);
                // The refresh below shows a default of 10000 ms, so after 500 ms the count is near
                // 9500; the range allows for timer slack.
                Assert.InRange(int.Parse(left.Text), 9000, 9800);
                Assert.False(start.Enabled);
                Assert.True(refresh.Enabled);
                Assert.True(stop.Enabled);

                // A refresh counts down the timeout given at Start, not one typed since.
                FormTestHelper.Find<TextBox>(page, "textBox_WDTTimeOut").Text = "20000";
                refresh.PerformClick();
                Assert.Equal("10000", left.Text);
                FormTestHelper.Pump(300);
                // Near 10000 − 300 = 9700 after the pump.
                Assert.InRange(int.Parse(left.Text), 9000, 9900);

                stop.PerformClick();
                Assert.True(start.Enabled);
                Assert.False(refresh.Enabled);
                // After Stop, the count must not change while messages are pumped.
                string strLeft = left.Text;
                FormTestHelper.Pump(300);
                Assert.Equal(strLeft, left.Text);
            }
        }

        [Fact]
        public void AutoRefreshKeepsTheCountdownUp()
        {
            using (SusiMonitorForm form = FormTestHelper.NewForm())
            {
                WatchdogPage page = ShowWatchdogPage(form);
                FormTestHelper.Find<CheckBox>(page, "checkBox_AutoRefresh").Checked = true;
                FormTestHelper.Find<TextBox>(page, "textBox_AutoRefresh").Text = "200";
                FormTestHelper.Find<TextBox>(page, "textBox_WDTTimeOut").Text = "1000";
                FormTestHelper.Find<Button>(page, "button_WDTStart").PerformClick();
                FormTestHelper.Pump(1500);
                // With a 1000 ms timeout and a refresh every 200 ms, 1500 ms would run out without
                // refreshes; a count between 600 and 1000 shows one came within about 400 ms.
                Assert.InRange(int.Parse(FormTestHelper.Find<TextBox>(page, "textBox_WDTLeft").Text), 600, 1000);
                // Stopped so the auto refresh does not run on after the test.
                FormTestHelper.Find<Button>(page, "button_WDTStop").PerformClick();
            }
        }

        [Fact]
        public void TimeoutOutsideTheRangeIsRefused()
        {
            using (SusiMonitorForm form = FormTestHelper.NewForm())
            {
                WatchdogPage page = ShowWatchdogPage(form);
                Button start = FormTestHelper.Find<Button>(page, "button_WDTStart");
                FormTestHelper.Find<CheckBox>(page, "checkBox_AutoRefresh").Checked = true;
                FormTestHelper.Find<TextBox>(page, "textBox_AutoRefresh").Text = "100";
                // 0 lies below the minimum of 1000 shown by the page.
                FormTestHelper.Find<TextBox>(page, "textBox_WDTTimeOut").Text = "0";
                // A refused start leaves no auto refresh running.
                Assert.Equal(new[] { "Watchdog set config failed" }, FormTestHelper.CollectMessages(() =>
                {
                    start.PerformClick();
                    // The 500 ms pump is inside the collection, so a message shown later by a
                    // timer would also be caught and fail the exact match.
                    FormTestHelper.Pump(500);
                }));
                Assert.True(start.Enabled);
            }
        }

        [Fact]
        public void TypedTextKeepsDigitsOnly()
        {
            using (SusiMonitorForm form = FormTestHelper.NewForm())
            {
                TextBox timeout = FormTestHelper.Find<TextBox>(FormTestHelper.Page<WatchdogPage>(form, "tabWatchdog"), "textBox_WDTTimeOut");
                timeout.Text = "1a2";
                Assert.Equal("12", timeout.Text);
                timeout.Text = "";
                // Clearing the box gives 0, not an empty text.
                Assert.Equal("0", timeout.Text);
            }
        }
    }
}
