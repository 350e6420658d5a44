using System;
using System.Windows.Forms;

namespace FolderProtect.clsVersionUp
{
    public class clsVersionUp
    {
        /// <summary>
        /// Asks the update server for the newest version and tells the user only when it is newer
        /// than this one.
        /// </summary>
        public void CheckVersionUp()
        {
            string szLatest = Stubs.UpdateServer.GetLatestVersion(clsGlobal.clsGlobal.g_ProductName, clsGlobal.clsGlobal.g_VersionNo);
            Version verLatest, verCurrent;
            if (!Version.TryParse(szLatest, out verLatest) || !Version.TryParse(clsGlobal.clsGlobal.g_VersionNo, out verCurrent))
                return;
            if (verLatest > verCurrent)
            {
                clsCommon.main refCommon = new clsCommon.main();
                refCommon.ShowMyMessageBox(null, string.Format(clsLang.clsLang.msg_new_version, szLatest), MessageBoxButtons.OK, clsCommon.main.MessageType.Notify);
            }
        }
    }
}
