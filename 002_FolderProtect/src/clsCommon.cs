using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace FolderProtect.clsCommon
{
    /// <summary>
    /// Helpers the main window shares: message boxes, INI files, paths and shortcuts, and the
    /// look of its buttons, grids and menu marks.
    /// </summary>
    public class main
    {
        public enum MessageType { Notify, Warning, Error }
        public enum ActionType { allow, disallow }

        public const string g_DriverName_Normal = "MYDRIVER86";
        public const string g_DllNameForWatermark = "mywm";
        /// <summary>
        /// Processes the driver never marks, "|"-separated; user exclusions are appended.
        /// </summary>
        public const string g_ExcludeProcessForWatermark = "csrss.exe|smss.exe|wininit.exe|winlogon.exe|services.exe|lsass.exe|svchost.exe|dwm.exe|spoolsv.exe";
        /// <summary>
        /// Characters that a full path can't hold; ':' and '\' can, so they are not listed.
        /// </summary>
        public const string g_DisAllow_Characters_FullPath = "*?\"<>|";

        private const int MAX_PATH = 260;

        /// <summary>
        /// The dimmed overlay behind the open message box; null while none is shown.
        /// </summary>
        public static Form MessageBoxTransForm = null;

        private static ToolTip l_ToolTip = null;
        private static Control l_ToolTipControl = null;

        #region INI files

        /// <summary>
        /// Reads a key of a Windows INI file ([section], key=value; names ignore case). Copies the
        /// value, or szDefault when the file, section or key is missing, and returns its length.
        /// </summary>
        public static int GetPrivateProfileString(string szSection, string szKey, string szDefault, StringBuilder sbReturn, int dwSize, string szFile)
        {
            string szValue = szDefault ?? "";
            if (File.Exists(szFile))
            {
                string szCurSection = null;
                foreach (string szRaw in File.ReadAllLines(szFile))
                {
                    string szLine = szRaw.Trim();
                    if (szLine.StartsWith("[") && szLine.EndsWith("]"))
                    {
                        szCurSection = szLine.Substring(1, szLine.Length - 2).Trim();
                        continue;
                    }
                    int nPos = szLine.IndexOf('=');
                    if (nPos > 0 && string.Equals(szCurSection, szSection, StringComparison.OrdinalIgnoreCase) &&
                        string.Equals(szLine.Substring(0, nPos).Trim(), szKey, StringComparison.OrdinalIgnoreCase))
                    {
                        szValue = szLine.Substring(nPos + 1).Trim();
                        break;
                    }
                }
            }
            if (szValue.Length > dwSize - 1)
                szValue = szValue.Substring(0, Math.Max(0, dwSize - 1));
            sbReturn.Clear();
            sbReturn.Append(szValue);
            return szValue.Length;
        }

        /// <summary>
        /// Sets a key of a Windows INI file, adding the section, the key or the file as needed.
        /// Returns false when the file can't be written.
        /// </summary>
        public static bool WritePrivateProfileString(string szSection, string szKey, string szValue, string szFile)
        {
            try
            {
                List<string> lines = File.Exists(szFile) ? new List<string>(File.ReadAllLines(szFile)) : new List<string>();
                int nSection = -1, nInsert = -1;
                for (int i = 0; i < lines.Count; i++)
                {
                    string szLine = lines[i].Trim();
                    if (szLine.StartsWith("[") && szLine.EndsWith("]"))
                    {
                        if (nSection >= 0)
                            break;
                        if (string.Equals(szLine.Substring(1, szLine.Length - 2).Trim(), szSection, StringComparison.OrdinalIgnoreCase))
                            nSection = nInsert = i;
                        continue;
                    }
                    if (nSection < 0)
                        continue;
                    if (szLine.Length > 0)
                        nInsert = i;
                    int nPos = szLine.IndexOf('=');
                    if (nPos > 0 && string.Equals(szLine.Substring(0, nPos).Trim(), szKey, StringComparison.OrdinalIgnoreCase))
                    {
                        lines[i] = szKey + "=" + szValue;
                        File.WriteAllLines(szFile, lines);
                        return true;
                    }
                }
                if (nSection < 0)
                {
                    lines.Add("[" + szSection + "]");
                    nInsert = lines.Count - 1;
                }
                lines.Insert(nInsert + 1, szKey + "=" + szValue);
                File.WriteAllLines(szFile, lines);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Messages

        /// <summary>
        /// Shows a message box over the owner, which is dimmed until the box closes. A non-empty
        /// szDetail is shown below the message.
        /// </summary>
        public DialogResult ShowMyMessageBox(Form owner, string szMessage, MessageBoxButtons dwButtons, MessageType dwType, string szDetail = "")
        {
            MessageBoxIcon dwIcon = MessageBoxIcon.Information;
            if (dwType == MessageType.Warning)
                dwIcon = MessageBoxIcon.Warning;
            else if (dwType == MessageType.Error)
                dwIcon = MessageBoxIcon.Error;

            if (owner != null && owner.Visible)
            {
                MessageBoxTransForm = new Form();
                MessageBoxTransForm.StartPosition = FormStartPosition.Manual;
                MessageBoxTransForm.Location = owner.Location;
                MessageBoxTransForm.Size = owner.Size;
                MessageBoxTransForm.ShowInTaskbar = false;
                MessageBoxTransForm.FormBorderStyle = FormBorderStyle.None;
                MessageBoxTransForm.BackColor = Color.Black;
                MessageBoxTransForm.Opacity = 0.6d;
                MessageBoxTransForm.Show(owner);
            }

            if (!string.IsNullOrEmpty(szDetail))
                szMessage = szMessage + "\n\n" + szDetail;
            DialogResult dlgResult = MessageBox.Show(owner, szMessage, clsLang.clsLang.msg_product_outputwatermark, dwButtons, dwIcon);

            if (MessageBoxTransForm != null)
            {
                MessageBoxTransForm.Close();
                MessageBoxTransForm = null;
            }
            return dlgResult;
        }

        /// <summary>
        /// A key that a full path can't hold is refused (false), with a tip on the control when
        /// bShowToolTip is set. Keys in szAllowCharacters are always accepted.
        /// </summary>
        public bool CheckFileNameCharacter(Form owner, string szDisAllowCharacters, string szAllowCharacters, string szKeyChar, Control ctl, bool bShowToolTip)
        {
            if (szKeyChar.Length == 0 || szAllowCharacters.Contains(szKeyChar) || !szDisAllowCharacters.Contains(szKeyChar))
                return true;

            if (bShowToolTip && ctl != null)
            {
                HideToolTip();
                if (l_ToolTip == null)
                    l_ToolTip = new ToolTip();
                l_ToolTipControl = ctl;
                string szChars = string.Join(" ", szDisAllowCharacters.ToCharArray());
                l_ToolTip.Show(string.Format(clsLang.clsLang.msg_disallow_characters, szChars), ctl, 0, ctl.Height, 3000);
            }
            return false;
        }

        public void HideToolTip()
        {
            if (l_ToolTipControl != null)
            {
                l_ToolTip.Hide(l_ToolTipControl);
                l_ToolTipControl = null;
            }
        }

        #endregion

        #region Text, dates and files

        /// <summary>
        /// The text escaped for use inside a JSON string, without the surrounding quotes.
        /// </summary>
        public string ConvertToJSON(string szText)
        {
            string szQuoted = Newtonsoft.Json.JsonConvert.ToString(szText ?? "");
            return szQuoted.Substring(1, szQuoted.Length - 2);
        }

        public bool IsValidEmail(string szEMail)
        {
            return Regex.IsMatch(szEMail ?? "", @"^[^@\s]+@[^@\s]+\.[^@\s\.]+$");
        }

        public DateTime UnixTimeStampToDateTime(long dwUnixTimeStamp)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(dwUnixTimeStamp).ToLocalTime();
        }

        /// <summary>
        /// Deletes the file if it is there, read-only or not; a file in use is left.
        /// </summary>
        public void SafeDeleteFile(string szFile)
        {
            try
            {
                if (File.Exists(szFile))
                {
                    File.SetAttributes(szFile, FileAttributes.Normal);
                    File.Delete(szFile);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// False for a path too long for the watermark lists (MAX_PATH), with a warning when
        /// bShowMessage is set.
        /// </summary>
        public bool checkTooLongFile(Form owner, string szPath, bool bShowMessage)
        {
            if (szPath.Length < MAX_PATH)
                return true;
            if (bShowMessage)
                ShowMyMessageBox(owner, string.Format(clsLang.clsLang.msg_path_too_long, MAX_PATH - 1) + "\n\n" + szPath, MessageBoxButtons.OK, MessageType.Warning);
            return false;
        }

        /// <summary>
        /// Reads the target path of a Windows shortcut (.lnk, the Shell Link format): the link
        /// info's local base path. False when the file is no shortcut or holds no local path.
        /// </summary>
        public bool GetShortcutPath(string szLnkPath, ref string szTarget)
        {
            try
            {
                byte[] data = File.ReadAllBytes(szLnkPath);
                if (data.Length < 0x4C || BitConverter.ToInt32(data, 0) != 0x4C)
                    return false;
                int dwFlags = BitConverter.ToInt32(data, 0x14);
                int nPos = 0x4C;
                if ((dwFlags & 0x01) != 0)                  // HasLinkTargetIDList
                    nPos += 2 + BitConverter.ToUInt16(data, nPos);
                if ((dwFlags & 0x02) == 0)                  // HasLinkInfo
                    return false;
                int dwInfoFlags = BitConverter.ToInt32(data, nPos + 8);
                if ((dwInfoFlags & 0x01) == 0)              // VolumeIDAndLocalBasePath
                    return false;
                int nStart = nPos + BitConverter.ToInt32(data, nPos + 16);
                int nEnd = Array.IndexOf(data, (byte)0, nStart);
                string szPath = Encoding.Default.GetString(data, nStart, nEnd - nStart);
                if (szPath.Length == 0)
                    return false;
                szTarget = szPath;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr readlink(string szPath, byte[] buffer, IntPtr dwSize);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int GetFinalPathNameByHandle(Microsoft.Win32.SafeHandles.SafeFileHandle hFile, StringBuilder sbPath, int dwSize, int dwFlags);

        /// <summary>
        /// The target of a link: a shortcut, or a file that redirects to another (a symbolic link
        /// or other reparse point). "" when the path is no link.
        /// </summary>
        public string GetTargetPathName(string szPath)
        {
            string szTarget = "";
            try
            {
                if (Path.GetExtension(szPath).Equals(".lnk", StringComparison.OrdinalIgnoreCase))
                    return GetShortcutPath(szPath, ref szTarget) ? szTarget : "";
                if ((File.GetAttributes(szPath) & FileAttributes.ReparsePoint) == 0)
                    return "";

                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    using (FileStream fs = new FileStream(szPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        StringBuilder sb = new StringBuilder(1024);
                        if (GetFinalPathNameByHandle(fs.SafeFileHandle, sb, sb.Capacity, 0) > 0)
                            szTarget = sb.ToString().Replace("\\\\?\\", "");
                    }
                }
                else
                {
                    byte[] buffer = new byte[4096];
                    int nLength = (int)readlink(szPath, buffer, (IntPtr)buffer.Length);
                    if (nLength > 0)
                        szTarget = Path.Combine(Path.GetDirectoryName(szPath), Encoding.UTF8.GetString(buffer, 0, nLength));
                }
            }
            catch (Exception)
            {
            }
            return szTarget;
        }

        #endregion

        #region Forms and controls

        public Form GetFormWithTag(string szFormName, string szTag)
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Name == szFormName && (frm.Tag as string) == szTag)
                    return frm;
            }
            return null;
        }

        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("user32.dll")]
        private static extern bool EnableMenuItem(IntPtr hMenu, uint uIDEnableItem, uint uEnable);

        /// <summary>
        /// Greys or restores the Close item of the window's system menu. Only Windows has one.
        /// </summary>
        public void EnableDisableCloseMenuOnWinForm(IntPtr hWnd, bool bEnable)
        {
            const uint SC_CLOSE = 0xF060, MF_BYCOMMAND = 0x0, MF_GRAYED = 0x1;
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return;
            EnableMenuItem(GetSystemMenu(hWnd, false), SC_CLOSE, MF_BYCOMMAND | (bEnable ? 0 : MF_GRAYED));
        }

        /// <summary>
        /// Moves the menu mark beside the chosen step and shows that step's label as selected.
        /// </summary>
        public void SetMarkLocation(PictureBox picMark, RadLabel lblMenu)
        {
            picMark.Top = lblMenu.Top;
            picMark.Height = lblMenu.Height;
            lblMenu.ForeColor = Color.FromArgb(64, 64, 64);
        }

        /// <summary>
        /// Leaves only the current row selected, or the last row when none is current.
        /// </summary>
        public void SetSelectRow(RadGridView grid)
        {
            grid.ClearSelection();
            if (grid.Rows.Count == 0)
                return;
            if (grid.CurrentRow == null)
                grid.CurrentRow = grid.Rows[grid.Rows.Count - 1];
            grid.CurrentRow.IsSelected = true;
        }

        public void SetImageButton_Normal(RadButton cmd)
        {
            cmd.ButtonElement.ShowBorder = false;
            cmd.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
        }

        public void SetImageButton_MouseEnter(RadButton cmd)
        {
            cmd.BackColor = clsGlobal.clsGlobal.g_PanelColor_Hover;
        }

        public void SetImageButton_MouseDown(RadButton cmd)
        {
            cmd.BackColor = clsGlobal.clsGlobal.g_PanelColor_MouseDown;
        }

        public void SetImageButton_Disable(RadButton cmd)
        {
            cmd.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround_dark;
        }

        #endregion

        #region Servers, driver, autorun and web pages

        private const string c_RunKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";
        /// <summary>
        /// The argument the autorun entry starts the program with, so it starts hidden in the tray.
        /// </summary>
        public const string c_AutoRunArgument = "/autorun";
        private const string c_MainPage = "http://www.dalmeTix.example";
        private const string c_PurchasePage = "http://www.dalmeTix.example/purchase";

        /// <summary>
        /// Sends the new address to the account server; on success g_EMail holds it. The user is
        /// told the outcome when bShowMessage is set.
        /// </summary>
        public bool SaveEMailToServer(Form owner, string szEMail, bool bShowMessage)
        {
            bool bResult = Stubs.AccountServer.SaveEMail(clsGlobal.clsGlobal.g_SerialNo, szEMail);
            if (bResult)
                clsGlobal.clsGlobal.g_EMail = szEMail;
            if (bShowMessage)
                ShowMyMessageBox(owner, bResult ? clsLang.clsLang.msg_email_changed : clsLang.clsLang.msg_register_network_fail, MessageBoxButtons.OK, bResult ? MessageType.Notify : MessageType.Error);
            return bResult;
        }

        /// <summary>
        /// Changes the program's password: the current one must match the stored one, and the new
        /// one must not be empty and must equal its confirmation; each refusal tells the user why.
        /// A copy goes to the account server when bSaveToServer is set.
        /// </summary>
        public bool SavePasswordToServer(Form owner, string szCurPassword, string szPassword, string szConfirm, bool bSaveToServer)
        {
            clsSQLite.clsSQLite refSQLite = new clsSQLite.clsSQLite();
            string szRefusal = null;
            if (!refSQLite.IsPasswordMatch(szCurPassword))
                szRefusal = clsLang.clsLang.msg_password_wrong_current;
            else if (szPassword.Length == 0)
                szRefusal = clsLang.clsLang.msg_password_empty;
            else if (szPassword != szConfirm)
                szRefusal = clsLang.clsLang.msg_password_not_match;
            if (szRefusal != null)
            {
                ShowMyMessageBox(owner, szRefusal, MessageBoxButtons.OK, MessageType.Warning);
                return false;
            }

            if (!refSQLite.SavePassword(szPassword))
                return false;
            clsGlobal.clsGlobal.g_IsSavePasswordToServer = bSaveToServer && Stubs.AccountServer.SavePassword(clsGlobal.clsGlobal.g_SerialNo, szPassword);
            if (bSaveToServer && !clsGlobal.clsGlobal.g_IsSavePasswordToServer)
                ShowMyMessageBox(owner, clsLang.clsLang.msg_register_network_fail, MessageBoxButtons.OK, MessageType.Error);
            else
                ShowMyMessageBox(owner, clsLang.clsLang.msg_password_changed, MessageBoxButtons.OK, MessageType.Notify);
            return true;
        }

        public bool MyInjectDll(string szDriverName, string szDriverPathX86, string szDriverPath64, string szDllPathX64, string szDllPath86, string szIncludeProcess, string szExcludeProcess)
        {
            return Stubs.WatermarkDriver.Inject(szDriverName, szDriverPathX86, szDriverPath64, szDllPathX64, szDllPath86, szIncludeProcess, szExcludeProcess);
        }

        public bool MyIsInjectDriverRunning(string szDriverName)
        {
            return Stubs.WatermarkDriver.IsRunning(szDriverName);
        }

        public bool MyUninjectDriver(string szDriverName)
        {
            return Stubs.WatermarkDriver.Uninject(szDriverName);
        }

        /// <summary>
        /// Adds or removes the current user's Windows Run entry that starts the program with
        /// Windows, as an autorun start.
        /// </summary>
        public void AutoRunInstall(bool bAutoRun, string szProductName, string szExePath)
        {
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(c_RunKey))
            {
                if (bAutoRun)
                    key.SetValue(szProductName, "\"" + szExePath + "\" " + c_AutoRunArgument);
                else
                    key.DeleteValue(szProductName, false);
            }
        }

        public void LinkToMainPage()
        {
            OpenWebPage(c_MainPage);
        }

        public void LinkToPurchasePage()
        {
            OpenWebPage(c_PurchasePage);
        }

        private void OpenWebPage(string szUrl)
        {
            try
            {
                System.Diagnostics.Process.Start(szUrl);
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
