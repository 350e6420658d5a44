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

            frmOutputWatermarkMain frmMain = new frmOutputWatermarkMain();
            // Application.Run shows the window after its Load; the autorun start stays hidden in the tray.
            if (!clsGlobal.clsGlobal.g_IsMaster)
            {
                EventHandler evtHide = null;
                // Only after the first Load: Mono raises Load again when the window's handle is recreated.
                evtHide = (sender, e) =>
                {
                    frmMain.Load -= evtHide;
                    frmMain.BeginInvoke((MethodInvoker)frmMain.Hide);
                };
                frmMain.Load += evtHide;
            }
            Application.Run(frmMain);
        }
    }
}
