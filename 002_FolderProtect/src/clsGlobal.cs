using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace FolderProtect.clsGlobal
{
    /// <summary>
    /// Values the whole program shares: colours and sizes of the window, notice tags, folders,
    /// version, and the licence and account state. The licence and account values start empty
    /// (an evaluation copy); only the installer or the maker's servers fill them.
    /// </summary>
    public static class clsGlobal
    {
        public static Color g_PanelColor_BackGround = Color.FromArgb(242, 242, 242);
        public static Color g_PanelColor_BackGround_dark = Color.FromArgb(224, 224, 224);
        public static Color g_PanelColor_Hover = Color.FromArgb(210, 230, 250);
        public static Color g_PanelColor_MouseDown = Color.FromArgb(170, 205, 240);
        public static Color g_Unselect_TextColor = Color.FromArgb(128, 128, 128);
        public static Color g_PageView_BackColor_Green = Color.FromArgb(190, 230, 190);
        public static Color g_NullTextColor = Color.FromArgb(160, 160, 160);
        public static Color g_BorderColor = Color.FromArgb(200, 200, 200);

        public static int g_RowHeaderHeight_medium = 30;
        public static int g_RowHeight_medium = 28;

        // Tags of frmModelessNotify: each decides which choice its "not shown again" box keeps.
        public static string tag_Notify_BR_DisplayFreeSpace = "Notify_BR_DisplayFreeSpace";
        public static string tag_Notify_BR_RunWith_LogOff = "Notify_BR_RunWith_LogOff";
        public static string tag_Notify_WM_RunWith_LogOff = "Notify_WM_RunWith_LogOff";
        public static string tag_Notify_FP_IdleTime_LogOff = "Notify_FP_IdleTime_LogOff";
        public static string tag_Notify_FP_RunWith_LogOff = "Notify_FP_RunWith_LogOff";
        public static string tag_Notify_OW_RunWith_LogOff = "Notify_OW_RunWith_LogOff";

        /// <summary>
        /// The program's data folder under the common application data folder, with no trailing
        /// separator.
        /// </summary>
        public static string g_ProgramDataProdFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "FolderProtect");
        public static string g_System32Folder = Environment.SystemDirectory;
        public static string g_SystemX86Folder = Environment.GetFolderPath(Environment.SpecialFolder.SystemX86);

        public static string g_VersionNo = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        public static string g_ProductName = "OutputWatermark";
        public static string g_StartupProcessName = Path.GetFileName(Assembly.GetExecutingAssembly().Location);
        public static string g_PipeNameOfMainApp = "FolderProtect_OutputWatermark";

        /// <summary>
        /// False when the program was started by its autorun entry: it then starts hidden in the
        /// tray, with no splash.
        /// </summary>
        public static bool g_IsMaster = true;
        public static Form SplashForm = null;
        public static bool g_DoNotShowToday_Backup_Space = false;

        public static string g_SerialNo = "";
        public static string g_EMail = "";
        public static bool g_IsSavePasswordToServer = false;
        public static bool g_IsGenuine = false;
        public static bool g_IsUnlimitedLicense = false;
        public static bool g_IsCheckedRegister = false;
        public static long g_UnixExpireDate = 0;
        public static string g_Link_SerialNo = "";
        public static string g_Link_LicenseKey = "";
        public static long g_Link_PurchaseDate = 0;
        public static long g_Link_LinkDate = 0;
        public static int g_Link_YearCount = 0;
    }
}
