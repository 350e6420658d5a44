using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FolderProtect
{
    static class Program
    {
        /// <summary>
        /// Starts the program: as the master instance, or hidden in the tray when Windows starts
        /// it through the autorun entry (clsCommon.main.AutoRunInstall).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            clsGlobal.clsGlobal.g_IsMaster = !args.Contains(clsCommon.main.c_AutoRunArgument, StringComparer.OrdinalIgnoreCase);

            // The blank preview pages ship in the program's Data folder; the preview reads them
            // from the data folder.
            string szDataFolder = clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Data";
            Directory.CreateDirectory(szDataFolder);
            foreach (string szFile in Directory.GetFiles(Path.Combine(Application.StartupPath, "Data")))
            {
                string szTarget = szDataFolder + "\\" + Path.GetFileName(szFile);
                if (!File.Exists(szTarget))
                    File.Copy(szFile, szTarget);
            }

            Application.Run(new frmOutputWatermarkMain());
        }
    }
}
