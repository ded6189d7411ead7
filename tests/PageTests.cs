/*
 * Checks the hardware monitor's sensor list and the about page's version label on a form built by
 * the helper, which fails the test on any message box during construction. It also checks, on a
 * chart alone, how the pie chart splits its drawn area between added values.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SusiMonitor.Tests
{
    public class PageTests
    {
        [Fact]
        public void HwMonitorListsTheSupportedSensorsWithReadings()
        {
            using (SusiMonitorForm form = FormTestHelper.NewForm())
            {
                ListView listView = FormTestHelper.Find<ListView>(FormTestHelper.Page<HwMonitorPage>(form, "tabHwMonitor"), "listView_HwMonitor");
                // Each row becomes its first column's text, a space and its second column's text,
                // compared in list order, so a missing, extra or reordered sensor fails.
                Assert.Equal(new[] { "VCore 1.20 V", "3.3V 3.30 V", "5VSB 5.00 V", "5V 5.00 V", "12V 12.00 V", "VBAT 3.00 V", "VTT 1.10 V",
                    "System 40.0 °C", "CPU 50.0 °C", "CPU Fan 3000 RPM", "System Fan 2500 RPM" },
                    listView.Items.Cast<ListViewItem>().Select(item => item.Text + " " + item.SubItems[1].Text));
            }
        }

        [Fact]
        public void PieChartFillsEachValuesShare()
        {
            using (PieChartCtrl pieChart = new PieChartCtrl())
            using (Bitmap bitmap = new Bitmap(pieChart.Width, pieChart.Height))
            {
                pieChart.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
                // With no values added, the chart draws nothing but its back colour.
                Assert.Equal(0, CountPixels(bitmap, c => c != pieChart.BackColor.ToArgb()));

                pieChart.AddValue(Color.RoyalBlue, 1);
                pieChart.AddValue(Color.Orchid, 3);
                pieChart.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
                double nBlue = CountPixels(bitmap, c => c == Color.RoyalBlue.ToArgb());
                double nOrchid = CountPixels(bitmap, c => c == Color.Orchid.ToArgb());
                // Values 1 and 3 should give blue 1 / (1 + 3) = 0.25 of the two colours' pixels;
                // the range allows a little either way.
                Assert.InRange(nBlue / (nBlue + nOrchid), 0.23, 0.27);
            }
        }

        private static int CountPixels(Bitmap bitmap, System.Func<int, bool> match)
        {
            int nCount = 0;
            for (int x = 0; x < bitmap.Width; x++)
                for (int y = 0; y < bitmap.Height; y++)
                    if (match(bitmap.GetPixel(x, y).ToArgb())) nCount++;
            return nCount;
        }

        [Fact]
        public void AboutShowsTheAssemblyVersion()
        {
            using (SusiMonitorForm form = FormTestHelper.NewForm())
            {
                Label version = FormTestHelper.Find<Label>(FormTestHelper.Page<AboutPage>(form, "tabAbout"), "label_Version");
                Assert.Equal("Version 1.0", version.Text);
            }
        }
    }
}
