using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SusiMonitor.Tests
{
    public class StartTests
    {
        [Fact]
        public void FormHoldsItsTabsInOrderAndAssertsTheTrayIsShown()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(SusiMonitorReg.KEY_SUSIMONITOR))
            {
                key.SetValue("SysTrayHide", 1, RegistryValueKind.DWord);
            }
            using (SusiMonitorForm form = FormTestHelper.NewForm())
            {
                TabControl tabControl = FormTestHelper.Find<TabControl>(form, "tabControl");
                Assert.Equal(new[] { "System", "Hardware Monitor", "Watchdog", "Setting", "Alarm", "About" },
                    tabControl.TabPages.Cast<TabPage>().Select(page => page.Text));
                Assert.Equal(0, tabControl.SelectedIndex);

                // Shown where the constructor centred it.
                System.Drawing.Point location = form.Location;
                form.Show();
                FormTestHelper.Pump(200);
                Assert.Equal(location, form.Location);
            }
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(SusiMonitorReg.KEY_SUSIMONITOR))
            {
                Assert.Equal(0, key.GetValue("SysTrayHide"));
            }
        }

        [Fact]
        public void TrayCloseItemClosesTheForm()
        {
            SusiMonitorForm form = FormTestHelper.NewForm();
            form.Show();
            FormTestHelper.Pump(100);
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            bool bIconDisposed = false;
            ((NotifyIcon)typeof(SusiMonitorForm).GetField("notifyIcon", flags).GetValue(form)).Disposed += delegate { bIconDisposed = true; };
            ((ToolStripMenuItem)typeof(SusiMonitorForm).GetField("toolStripMenuItem_Close", flags).GetValue(form)).PerformClick();
            FormTestHelper.Pump(100);
            Assert.True(form.IsDisposed);
            Assert.True(bIconDisposed);
        }

        [Fact]
        public void OpenDiagnosticWindowEndsTheProgram()
        {
            using (Form diagnostic = new Form())
            {
                diagnostic.Text = "Diagnostic V1.6";
                diagnostic.Show();
                FormTestHelper.Pump(200);
                Assert.Contains("Process exist, closing after press ok", FormTestHelper.CollectMessages(() => new SusiMonitorForm()));
                // Application.Exit has closed every form, this one too.
                Assert.True(diagnostic.IsDisposed);
            }
        }
    }
}
