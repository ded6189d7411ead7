using System.Runtime.InteropServices;

namespace SusiMonitor
{
    /// <summary>
    /// The board's Susi driver library. In the three hardware monitor reads, a null value
    /// pointer asks only for the support mask, and a null mask pointer reads the one sensor whose
    /// bit (SusiMonitorConfig.GetConfigValue) is passed first.
    /// </summary>
    public unsafe class SusiAPI
    {
        private const string SUSI_DLL = "Susi.dll";

        [DllImport(SUSI_DLL)]
        public static extern bool SusiDllInit();
        [DllImport(SUSI_DLL)]
        public static extern bool SusiDllUnInit();
        [DllImport(SUSI_DLL)]
        public static extern int SusiDllGetLastError();

        [DllImport(SUSI_DLL)]
        public static extern int SusiWDAvailable();
        [DllImport(SUSI_DLL)]
        public static extern bool SusiWDGetRange(uint* pnMin, uint* pnMax, uint* pnStep);
        [DllImport(SUSI_DLL)]
        public static extern bool SusiWDSetConfig(uint nDelay, uint nTimeout);
        [DllImport(SUSI_DLL)]
        public static extern bool SusiWDTrigger();
        [DllImport(SUSI_DLL)]
        public static extern bool SusiWDDisable();

        [DllImport(SUSI_DLL)]
        public static extern int SusiHWMAvailable();
        [DllImport(SUSI_DLL)]
        public static extern bool SusiHWMGetVoltage(uint nType, float* pfValue, uint* pnSupport);
        [DllImport(SUSI_DLL)]
        public static extern bool SusiHWMGetTemperature(ushort nType, float* pfValue, ushort* pnSupport);
        [DllImport(SUSI_DLL)]
        public static extern bool SusiHWMGetFanSpeed(ushort nType, ushort* pnValue, ushort* pnSupport);
    }
}
