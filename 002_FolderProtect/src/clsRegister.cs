using System;
using System.Windows.Forms;

namespace FolderProtect.clsRegister
{
    /// <summary>
    /// The program's licence: what the licence server holds for this serial number (a stand-in
    /// here, see README), kept in clsGlobal's licence values.
    /// </summary>
    public class clsRegister
    {
        public enum LicenseType { Success, AlreadyUsed, Error_Network, Error_DB, Error_WrongSerialNo, Error_WrongLicenseKey }

        /// <summary>
        /// Refreshes g_IsGenuine, g_IsUnlimitedLicense and g_UnixExpireDate from the server; they
        /// stay as they were when it can't be reached.
        /// </summary>
        public void GetLicense()
        {
            bool bIsGenuine, bIsUnlimited;
            long dwUnixExpireDate;
            if (!Stubs.LicenseServer.GetLicense(clsGlobal.clsGlobal.g_SerialNo, out bIsGenuine, out bIsUnlimited, out dwUnixExpireDate))
                return;
            clsGlobal.clsGlobal.g_IsGenuine = bIsGenuine;
            clsGlobal.clsGlobal.g_IsUnlimitedLicense = bIsUnlimited;
            clsGlobal.clsGlobal.g_UnixExpireDate = dwUnixExpireDate;
        }

        /// <summary>
        /// Links the licence key to the serial number. On Success the licence values and the
        /// linked key are refreshed; on AlreadyUsed g_Link_SerialNo names the serial number that
        /// holds the key.
        /// </summary>
        public LicenseType SetLinkLicenseKey(string szSerialNo, string szLicenseKey)
        {
            if (string.IsNullOrEmpty(szSerialNo))
                return LicenseType.Error_WrongSerialNo;

            string szAnswer = Stubs.LicenseServer.LinkLicenseKey(szSerialNo, szLicenseKey);
            if (szAnswer == null)
                return LicenseType.Error_Network;

            string[] arrAnswer = szAnswer.Split(new char[] { ':' }, 2);
            LicenseType dwResult;
            if (!Enum.TryParse(arrAnswer[0], out dwResult))
                return LicenseType.Error_DB;

            if (dwResult == LicenseType.AlreadyUsed)
            {
                clsGlobal.clsGlobal.g_Link_SerialNo = arrAnswer.Length > 1 ? arrAnswer[1] : "";
            }
            else if (dwResult == LicenseType.Success)
            {
                clsGlobal.clsGlobal.g_Link_SerialNo = szSerialNo;
                clsGlobal.clsGlobal.g_Link_LicenseKey = szLicenseKey;
                clsGlobal.clsGlobal.g_Link_LinkDate = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                GetLicense();
            }
            return dwResult;
        }

        /// <summary>
        /// Asks the server to send the linked licence key to the owner's e-mail again and tells
        /// the user the outcome.
        /// </summary>
        public bool GetLicenseKey(Form owner)
        {
            bool bResult = Stubs.LicenseServer.SendLicenseKey(clsGlobal.clsGlobal.g_SerialNo);
            clsCommon.main refCommon = new clsCommon.main();
            if (bResult)
                refCommon.ShowMyMessageBox(owner, clsLang.clsLang.msg_licensekey_sent, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify);
            else
                refCommon.ShowMyMessageBox(owner, clsLang.clsLang.msg_register_network_fail, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
            return bResult;
        }

        /// <summary>
        /// Sets g_IsCheckedRegister once the server confirms this copy's registration.
        /// </summary>
        public void RetryCheckedRegisterUntilSuccess()
        {
            if (Stubs.LicenseServer.CheckRegister(clsGlobal.clsGlobal.g_SerialNo))
                clsGlobal.clsGlobal.g_IsCheckedRegister = true;
        }
    }
}
