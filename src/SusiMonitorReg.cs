using Microsoft.Win32;

namespace SusiMonitor
{
    /// <summary>
    /// The program's settings under KEY_SUSIMONITOR of the given root key. The subkey is opened
    /// for each call, since under Mono closing one handle of a key, as SusiMonitorForm does,
    /// ends every other handle of it.
    /// </summary>
    public class SusiMonitorReg
    {
        public static readonly string KEY_SUSIMONITOR = @"SOFTWARE\SusiMonitor";
        private RegistryKey m_RootKey;

        public SusiMonitorReg(RegistryKey rootKey)
        {
            m_RootKey = rootKey;
            OpenKey().Close();
        }

        private RegistryKey OpenKey()
        {
            return m_RootKey.CreateSubKey(KEY_SUSIMONITOR);
        }

        /// <summary>
        /// A missing value reads false.
        /// </summary>
        public bool GetBool(string strName)
        {
            using (RegistryKey key = OpenKey())
            {
                return System.Convert.ToInt32(key.GetValue(strName, 0)) != 0;
            }
        }

        /// <summary>
        /// Stored as a DWORD of 1 or 0.
        /// </summary>
        public void SetBool(string strName, bool bValue)
        {
            using (RegistryKey key = OpenKey())
            {
                key.SetValue(strName, bValue ? 1 : 0, RegistryValueKind.DWord);
                key.Flush();
            }
        }
    }
}
