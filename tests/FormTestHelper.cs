using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The pages are Windows Forms controls on one display: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SusiMonitor.Tests
{
    static class FormTestHelper
    {
        /// <summary>
        /// Pumps messages, so that Windows Forms timers tick, for the given time.
        /// </summary>
        public static void Pump(int nMilliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < nMilliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Find<T>(Control parent, string strName) where T : Control
        {
            return (T)parent.Controls.Find(strName, true).Single();
        }

        /// <summary>
        /// The page that SusiMonitorForm put on the named tab.
        /// </summary>
        public static T Page<T>(SusiMonitorForm form, string strTabName) where T : Control
        {
            return (T)Find<TabPage>(form, strTabName).Controls[0];
        }

        /// <summary>
        /// Runs the action, closing each message box it shows, and returns their texts.
        /// </summary>
        public static List<string> CollectMessages(Action action)
        {
            List<string> lMessages = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        lMessages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return lMessages;
        }

        /// <summary>
        /// A SusiMonitorForm built as Main builds it; any message box fails the test.
        /// </summary>
        public static SusiMonitorForm NewForm()
        {
            SusiMonitorForm form = null;
            Assert.Empty(CollectMessages(() => form = new SusiMonitorForm()));
            Program.SusiMonitorForm = form;
            return form;
        }
    }
}
