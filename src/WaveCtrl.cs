using System;
using System.IO;

namespace SusiMonitor
{
    /// <summary>
    /// Holds the alarm wave file, shipped beside the program, open from OpenFile to CloseFile.
    /// </summary>
    public class WaveCtrl
    {
        private const string WAVE_FILE_NAME = "Alarm.wav";
        private FileStream m_WaveFile;

        public void OpenFile()
        {
            if (m_WaveFile == null)
            {
                m_WaveFile = new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, WAVE_FILE_NAME), FileMode.Open, FileAccess.Read, FileShare.Read);
            }
        }

        public void CloseFile()
        {
            if (m_WaveFile != null)
            {
                m_WaveFile.Close();
                m_WaveFile = null;
            }
        }
    }
}
