/*
 * Checks the main form's start-up: its tabs, where it appears, the tray setting it writes, closing
 * from the tray menu, and ending when a window with the diagnostic title already exists. That
 * window is first a plain form, then, through Xlib calls, a window inside a window manager's
 * frame. Several tests store the tray value before building the form and read it afterwards to
 * tell whether the form reached its registry write.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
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
                // Stored as 1 here, so the later read of 0 shows that the form wrote it.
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
                // The location is taken before Show, so the assert catches any move made on
                // showing.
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
            // No using block: the close item must dispose the form itself.
            SusiMonitorForm form = FormTestHelper.NewForm();
            form.Show();
            FormTestHelper.Pump(100);
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // The tray icon and the close item are private fields, reached by reflection; the
            // Disposed handler records whether closing the form also disposes the icon.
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
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(SusiMonitorReg.KEY_SUSIMONITOR))
            {
                key.SetValue("SysTrayHide", 1, RegistryValueKind.DWord);
            }
            using (Form diagnostic = new Form())
            {
                diagnostic.Text = "Diagnostic V1.6";
                diagnostic.Show();
                FormTestHelper.Pump(200);
                // A visible form with the diagnostic title makes the constructor show this message
                // and end the program.
                Assert.Contains("Process exist, closing after press ok", FormTestHelper.CollectMessages(() => new SusiMonitorForm()));
                // Application.Exit has closed every form, this one too.
                Assert.True(diagnostic.IsDisposed);
            }
            // The program ends there, without going on to write the registry.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(SusiMonitorReg.KEY_SUSIMONITOR))
            {
                Assert.Equal(1, key.GetValue("SysTrayHide"));
            }
        }

        [Fact]
        public void DiagnosticWindowInsideAWindowManagersFrameEndsTheProgram()
        {
            // A null name opens the display named by the DISPLAY environment variable.
            IntPtr pDisplay = XOpenDisplay(null);
            try
            {
                // What a window manager does: a frame window of its own holds the program's window,
                // which it marks with WM_STATE.
                ulong frame = XCreateSimpleWindow(pDisplay, XDefaultRootWindow(pDisplay), 0, 0, 100, 100, 0, 0, 0);
                ulong client = XCreateSimpleWindow(pDisplay, frame, 0, 0, 100, 100, 0, 0, 0);
                ulong control = XCreateSimpleWindow(pDisplay, client, 0, 0, 10, 10, 0, 0, 0);
                ulong wmState = XInternAtom(pDisplay, "WM_STATE", false);
                // The WM_STATE data is a state of 1, normal, and no icon window, in 32-bit format
                // with replace mode 0.
                XChangeProperty(pDisplay, client, wmState, wmState, 32, 0, new long[] { 1, 0 }, 2);

                // A control inside another program's window does not count.
                XStoreName(pDisplay, client, "Other");
                XStoreName(pDisplay, control, "Diagnostic V1.6");
                // XSync sends the pending requests and waits for them, so the names are set before
                // the form looks.
                XSync(pDisplay, false);
                // Here the assert is NewForm's own check that no message box appears.
                FormTestHelper.NewForm().Dispose();

                XStoreName(pDisplay, client, "Diagnostic V1.6");
                XSync(pDisplay, false);
                // Set on the client window marked with WM_STATE, the title is now found, although
                // the window sits inside the frame.
                Assert.Contains("Process exist, closing after press ok", FormTestHelper.CollectMessages(() => new SusiMonitorForm()));
            }
            finally
            {
                // Also destroys the windows made here.
                XCloseDisplay(pDisplay);
            }
        }

        /// <summary>
        /// Xlib bindings; window and atom identifiers, unsigned long in C, are passed as ulong,
        /// which matches on 64-bit Linux.
        /// </summary>
        [DllImport("libX11.so.6")]
        static extern IntPtr XOpenDisplay(string strDisplayName);
        [DllImport("libX11.so.6")]
        static extern int XCloseDisplay(IntPtr pDisplay);
        [DllImport("libX11.so.6")]
        static extern ulong XDefaultRootWindow(IntPtr pDisplay);
        [DllImport("libX11.so.6")]
        static extern ulong XCreateSimpleWindow(IntPtr pDisplay, ulong parent, int x, int y, uint nWidth, uint nHeight, uint nBorderWidth, ulong border, ulong background);
        [DllImport("libX11.so.6")]
        static extern int XStoreName(IntPtr pDisplay, ulong window, string strName);
        [DllImport("libX11.so.6")]
        static extern ulong XInternAtom(IntPtr pDisplay, string strAtomName, bool bOnlyIfExists);
        [DllImport("libX11.so.6")]
        static extern int XChangeProperty(IntPtr pDisplay, ulong window, ulong property, ulong type, int nFormat, int nMode, long[] data, int nElements);
        [DllImport("libX11.so.6")]
        static extern int XSync(IntPtr pDisplay, bool bDiscard);
    }
}
