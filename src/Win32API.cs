/*
 * Declares three native Windows functions for platform invoke, two from kernel32 and one from
 * user32, and a length constant of 256; the class keeps no state.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace SusiMonitor
{
    public class Win32API
    {
        public const int _MAX_FNAME = 256;

        [DllImport("user32.dll")]
        public static extern int FindWindow(string lpClassName, string lpWindowName);

        [DllImport("kernel32.dll")]
        public static extern uint GetModuleFileName(IntPtr hModule, StringBuilder lpFilename, int nSize);

        [DllImport("kernel32.dll")]
        public static extern uint GetTickCount();
    }
}
