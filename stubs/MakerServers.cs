// Stand-ins for the maker's servers, which can't be reached from here: the licence server, the
// account server (e-mail, password copy) and the update server. They are plain in-process
// stand-ins that let the program's own side (clsRegister, clsCommon, clsVersionUp) run.
using System.Collections.Generic;

namespace Stubs
{
    /// <summary>
    /// Stand-in for the licence server. It always refuses: no key ever links, no key is sent
    /// again and no registration is confirmed, so the program stays an evaluation copy.
    /// </summary>
    public static class LicenseServer
    {
        /// <summary>
        /// The licence of a serial number: this stand-in knows only evaluation copies.
        /// </summary>
        public static bool GetLicense(string szSerialNo, out bool bIsGenuine, out bool bIsUnlimited, out long dwUnixExpireDate)
        {
            bIsGenuine = false;
            bIsUnlimited = false;
            dwUnixExpireDate = 0;
            return true;
        }

        /// <summary>
        /// Links a licence key to a serial number. The answer names the outcome: "Success",
        /// "AlreadyUsed:serial", "Error_WrongSerialNo", "Error_WrongLicenseKey" or "Error_DB";
        /// this stand-in always answers "Error_WrongLicenseKey".
        /// </summary>
        public static string LinkLicenseKey(string szSerialNo, string szLicenseKey)
        {
            return "Error_WrongLicenseKey";
        }

        /// <summary>
        /// Asks for the linked key to be sent to the owner's e-mail again: always refused here.
        /// </summary>
        public static bool SendLicenseKey(string szSerialNo)
        {
            return false;
        }

        /// <summary>
        /// Confirms that the serial number is registered: never here.
        /// </summary>
        public static bool CheckRegister(string szSerialNo)
        {
            return false;
        }
    }

    /// <summary>
    /// Stand-in for the account server: it keeps, in memory, the e-mail address and password copy
    /// that it is sent for each serial number.
    /// </summary>
    public static class AccountServer
    {
        private static readonly Dictionary<string, string> l_EMail = new Dictionary<string, string>();
        private static readonly Dictionary<string, string> l_Password = new Dictionary<string, string>();

        public static bool SaveEMail(string szSerialNo, string szEMail)
        {
            lock (l_EMail) l_EMail[szSerialNo ?? ""] = szEMail;
            return true;
        }

        public static bool SavePassword(string szSerialNo, string szPassword)
        {
            lock (l_Password) l_Password[szSerialNo ?? ""] = szPassword;
            return true;
        }
    }

    /// <summary>
    /// Stand-in for the update server: it answers LatestVersion, or the asking program's own
    /// version while none is configured.
    /// </summary>
    public static class UpdateServer
    {
        public static string LatestVersion = null;

        public static string GetLatestVersion(string szProductName, string szCurrentVersion)
        {
            return LatestVersion ?? szCurrentVersion;
        }
    }
}
