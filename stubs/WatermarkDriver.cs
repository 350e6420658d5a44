// Stand-in for the output-watermark driver (a Windows kernel driver and the DLL it injects into
// printing processes), which can't run here. It only keeps whether each driver runs and with
// which include and exclude process lists.
using System.Collections.Generic;

namespace Stubs
{
    public static class WatermarkDriver
    {
        private static readonly Dictionary<string, string[]> l_Running = new Dictionary<string, string[]>();

        /// <summary>
        /// Starts the driver with its lists; false when it already runs.
        /// </summary>
        public static bool Inject(string szDriverName, string szDriverPathX86, string szDriverPath64, string szDllPathX64, string szDllPath86, string szIncludeProcess, string szExcludeProcess)
        {
            lock (l_Running)
            {
                if (l_Running.ContainsKey(szDriverName))
                    return false;
                l_Running[szDriverName] = new string[] { szIncludeProcess, szExcludeProcess };
                return true;
            }
        }

        public static bool IsRunning(string szDriverName)
        {
            lock (l_Running) return l_Running.ContainsKey(szDriverName);
        }

        /// <summary>
        /// Stops the driver; true also when it was not running.
        /// </summary>
        public static bool Uninject(string szDriverName)
        {
            lock (l_Running) l_Running.Remove(szDriverName);
            return true;
        }
    }
}
