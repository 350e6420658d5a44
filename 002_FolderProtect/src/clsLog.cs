using System;
using System.IO;

namespace FolderProtect.clsLog
{
    /// <summary>
    /// The program's log: one dated line per entry in OutputWatermark.log in the data folder.
    /// </summary>
    public class main
    {
        public enum LogType { Information, Error }

        private static readonly object l_Lock = new object();

        /// <summary>
        /// Appends the entry; called from worker threads too. A log that can't be written is
        /// skipped.
        /// </summary>
        public void WriteLogFile(string szMessage, LogType dwType)
        {
            string szLine = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + dwType + "] " + szMessage + Environment.NewLine;
            lock (l_Lock)
            {
                try
                {
                    Directory.CreateDirectory(clsGlobal.clsGlobal.g_ProgramDataProdFolder);
                    File.AppendAllText(clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\OutputWatermark.log", szLine);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
