namespace SusiMonitor
{
    /// <summary>
    /// The sensors the hardware monitor knows, with their support bits, names and default limits.
    /// </summary>
    public class SusiMonitorConfig
    {
        public enum MonitorItem
        {
            Volt_VCore, Volt_25V, Volt_33V, Volt_VSB, Volt_5V, Volt_12V, Volt_VBAT, Volt_VN50, Volt_VN120, Volt_VTT,
            Temperature_System, Temperature_CPU,
            Fan_CPU, Fan_System, Fan_Other
        }

        public enum MonitorCategory { VOLTAGE, TEMPERATURE, FANSPEED }

        public struct Config
        {
            public float fMinValue;
            public float fMaxValue;

            public Config(float fMin, float fMax)
            {
                fMinValue = fMin;
                fMaxValue = fMax;
            }
        }

        // Indexed by MonitorItem. Voltages allow 5% either side of nominal, e.g. 5V: 4.75 to 5.25.
        private static readonly string[] m_strNames = {
            "VCore", "2.5V", "3.3V", "5VSB", "5V", "12V", "VBAT", "-5V", "-12V", "VTT",
            "System", "CPU",
            "CPU Fan", "System Fan", "Other Fan" };
        private static readonly Config[] m_DefaultConfigs = {
            new Config(0.8f, 1.6f), new Config(2.375f, 2.625f), new Config(3.135f, 3.465f), new Config(4.75f, 5.25f),
            new Config(4.75f, 5.25f), new Config(11.4f, 12.6f), new Config(2.85f, 3.15f), new Config(-5.25f, -4.75f),
            new Config(-12.6f, -11.4f), new Config(0.9f, 1.3f),
            new Config(0, 80), new Config(0, 80),
            new Config(1000, 8000), new Config(1000, 8000), new Config(1000, 8000) };

        public static MonitorCategory GetCategory(MonitorItem item)
        {
            if (item >= MonitorItem.Fan_CPU)
            {
                return MonitorCategory.FANSPEED;
            }
            if (item >= MonitorItem.Temperature_System)
            {
                return MonitorCategory.TEMPERATURE;
            }
            return MonitorCategory.VOLTAGE;
        }

        /// <summary>
        /// The item's bit in the library's support mask, counted from the first item of its
        /// category; it also selects the sensor in the read calls.
        /// </summary>
        public static uint GetConfigValue(MonitorItem item)
        {
            switch (GetCategory(item))
            {
                case MonitorCategory.FANSPEED:
                    return 1u << (item - MonitorItem.Fan_CPU);
                case MonitorCategory.TEMPERATURE:
                    return 1u << (item - MonitorItem.Temperature_System);
                default:
                    return 1u << (item - MonitorItem.Volt_VCore);
            }
        }

        public static string GetName(MonitorItem item)
        {
            return m_strNames[(int)item];
        }

        public static Config GetDefaultConfig(MonitorItem item)
        {
            return m_DefaultConfigs[(int)item];
        }
    }
}
