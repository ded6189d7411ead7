/*
 * Displays a fixed program name and the running assembly's version.
 */
using System.Reflection;
using System.Windows.Forms;

namespace SusiMonitor
{
    public partial class AboutPage : UserControl
    {
        public AboutPage()
        {
            InitializeComponent();

            label_Version.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString(2);
        }
    }
}
