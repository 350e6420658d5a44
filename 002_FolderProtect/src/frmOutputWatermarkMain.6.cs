/*
 * Partial main form that handles start-up, the tray menu, the account, license and create pages,
 * and writes the output watermark settings to a binary file. On the Shown event it initialises the
 * watermark state, loads outputwm.json and writes outputwm.dat, all before it starts the
 * StartStopInject worker thread, so that work sees the saved data. The pages share one window:
 * panMain, panCreate and panLicense are shown and hidden in turn, and EnableCloseButton allows
 * closing only while panMain is visible. Timer handlers count ticks in form fields to space out
 * the version check and the registration retries. The form is the main UI for configuring and
 * applying a print/output watermark and managing its license.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.Threading;
using WaitForms;

namespace FolderProtect
{
    public partial class frmOutputWatermarkMain : Telerik.WinControls.UI.RadForm, IMyOutputWatermarkCloseInterface  
    {

#region "News And Events"

        /// <summary>
        /// Runs before base.OnLoad, so when g_IsMaster is false the taskbar entry is hidden and
        /// RestoreWindow(false) runs before any Load event handler sees the form.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (!clsGlobal.clsGlobal.g_IsMaster) //Run with Windows Startup
            {
                refLog.WriteLogFile("Exec Application with guest mode", clsLog.main.LogType.Information);
                this.ShowInTaskbar = false;
                RestoreWindow(false);
            }
            else
            {
                refLog.WriteLogFile("Exec Application with master mode", clsLog.main.LogType.Information);
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Start-up sequence after the form first appears. It closes the splash, may show a
        /// reminder, prepares the watermark data, then keeps the UI thread pumping messages until
        /// the injection thread ends.
        /// </summary>
        private void frmOutputWatermarkMain_Shown(object sender, EventArgs e)
        {
            string szNotifyOption;

            // The splash form is closed only in master mode; no other branch here touches it.
            if (clsGlobal.clsGlobal.g_IsMaster)
            {
                clsGlobal.clsGlobal.SplashForm.Close();
            }

            // Processes pending window messages so the splash closes and the form paints before
            // the slower steps below.
            Application.DoEvents();
            
            if (!clsGlobal.clsGlobal.g_IsMaster) //Run with Windows Startup
            {
                szNotifyOption = clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Option.ini";
                StringBuilder sb = new StringBuilder(1024);
                // Reads NotShownAgain from the [Option] section of Option.ini, with "0" as the
                // default when the key or file is missing.
                clsCommon.main.GetPrivateProfileString("Option", "NotShownAgain", "0", sb, sb.Capacity, szNotifyOption);

                // The reminder is skipped when the user chose not to see it again ("1"), or when a
                // frmModelessNotify with the same tag is already open, so repeated calls never
                // stack two copies.
                if (sb.ToString() != "1" && refCommon.GetFormWithTag("frmModelessNotify", clsGlobal.clsGlobal.tag_Notify_OW_RunWith_LogOff) == null)
                {
                    frmModelessNotify frmMLN = new frmModelessNotify(clsLang.clsLang.msg_product_outputwatermark, clsLang.clsLang.msg_folder_start_minimized, clsLang.clsLang.msg_not_shown_again, clsGlobal.clsGlobal.tag_Notify_OW_RunWith_LogOff);
                    frmMLN.Show();
                }
            }

            // Order matters: the JSON load fills the watermark settings, and
            // CreateOutputWatermarkData then serialises them into the Printer .dat file.
            InitializeWatermark();
            LoadJSONFileForWatermark(clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Data\\outputwm.json");
            CreateOutputWatermarkData(frmOutputWatermarkMain.WatermarkFile.Printer, clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Data\\outputwm.dat");

            WaitForm frmWait = new WaitForm();
            frmWait.Show(this, null);

            // Both fields are reset before the thread starts, so anything StartStopInject reports
            // starts from a known state.
            bStartStopInject_Result = false;
            this.dwInjectType = InjectOrUninject.Undefined;
            Thread thr = new Thread(() => StartStopInject());
            thr.IsBackground = true;
            // The thread is a background thread, so it does not keep the process alive if the
            // application exits while it runs.
            thr.Start();

            //Block until Thread starts
            do
            {
            } while (thr.IsAlive == false);

            Thread.Sleep(1);
            // Waits for the worker while still calling DoEvents every millisecond. This keeps the
            // wait form and the window responsive, because the Shown handler does not return until
            // StartStopInject finishes.
            while (true)
            {
                if (!thr.IsAlive)
                {
                    break;
                }
                Application.DoEvents();
                Thread.Sleep(1);
            }

            frmWait.Dispose();
        }

        /// <summary>
        /// bIsMenuWaiting is true for as long as the logon dialog is open, and it is cleared on
        /// both the cancel and the success path.
        /// </summary>
        private void mnuExit_Click(Object Sender, EventArgs e)
        {
            bIsMenuWaiting = true;
            frmLogon frmL = new frmLogon(clsLang.clsLang.msg_exit);
            if (frmL.ShowDialog() != DialogResult.OK)
            {
                bIsMenuWaiting = false;
                return;
            }
            // Close runs only after a successful logon. The flag is cleared after Close returns.
            this.Close();
            bIsMenuWaiting = false;
        }

        private void mnuViewConsole_Click(Object Sender, EventArgs e)
        {
            // Unlike the exit handler, the flag is cleared right after the dialog, whatever the
            // result. Only an OK result goes on to RestoreWindow(true).
            bIsMenuWaiting = true;
            frmLogon frmL = new frmLogon(clsLang.clsLang.msg_tray_viewconsole);
            DialogResult dlgResult = frmL.ShowDialog();
            bIsMenuWaiting = false;
            if (dlgResult != DialogResult.OK)
            {
                return;
            }
            RestoreWindow(true);

        }
        #endregion

        #region "Pages Event"

        #region "Create Page"

        #region "NotifiedArea"

        /// <summary>
        /// Every QR code input and its label follows the check box, so QR settings can be edited
        /// only while a QR code is in use.
        /// </summary>
        private void chkIsUseQRCode_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            txtQRCode.Enabled = this.chkIsUseQRCode.Checked;
            cmdMetaQRCode.Enabled = this.chkIsUseQRCode.Checked;

            cboWMPositionQRCode.Enabled = this.chkIsUseQRCode.Checked;

            intQRSize.Enabled = this.chkIsUseQRCode.Checked;
            cboUnit.Enabled = this.chkIsUseQRCode.Checked;
            intQRTransparent.Enabled = this.chkIsUseQRCode.Checked;
            intLeftQR.Enabled = this.chkIsUseQRCode.Checked;
            intTopQR.Enabled = this.chkIsUseQRCode.Checked;

            lblTextQR.Enabled = this.chkIsUseQRCode.Checked;
            lblMetaInfoQR.Enabled = this.chkIsUseQRCode.Checked;
            lblPositionQR.Enabled = this.chkIsUseQRCode.Checked;
            lblQRSize.Enabled = this.chkIsUseQRCode.Checked;
            lblTransparentQR.Enabled = this.chkIsUseQRCode.Checked;
            lblLeftQR.Enabled = this.chkIsUseQRCode.Checked;
            lblTopQR.Enabled = this.chkIsUseQRCode.Checked;

        }

        /// <summary>
        /// The four cmdToHome01 handlers can be shared by several image buttons because they act on
        /// sender. Sender must be a RadButton, or the cast throws InvalidCastException.
        /// </summary>
        private void cmdToHome01_MouseDown(object sender, MouseEventArgs e)
        {
            RadButton target = (RadButton)sender;
            refCommon.SetImageButton_MouseDown(target);
        }

        private void cmdToHome01_MouseEnter(object sender, EventArgs e)
        {
            RadButton target = (RadButton)sender;
            refCommon.SetImageButton_MouseEnter(target);
        }

        private void cmdToHome01_MouseLeave(object sender, EventArgs e)
        {
            RadButton target = (RadButton)sender;
            refCommon.SetImageButton_Normal(target);
        }

        /// <summary>
        /// Keeps the button image in step with its state, switching to the disabled image or back
        /// to the normal one.
        /// </summary>
        private void cmdToHome01_EnabledChanged(object sender, EventArgs e)
        {
            RadButton target = (RadButton)sender;
            if (target.Enabled)
            {
                refCommon.SetImageButton_Normal(target);
            }
            else
            {
                refCommon.SetImageButton_Disable(target);
            }
        }
        #endregion

        /// <summary>
        /// Values are trimmed before they are passed on. The SavePassword check box only decides
        /// whether the change is also sent to the server.
        /// </summary>
        private void cmdChangePassword_Click(object sender, EventArgs e)
        {
            bool bSaveToServer = false;

            string szCurPassword = this.txtCurPassword.Text.Trim();
            string szPassword = this.txtPassword.Text.Trim();
            string szConfirm = this.txtPasswordConfirm.Text.Trim();

            if (this.chkSavePassword.Checked)
            {
                bSaveToServer = true;
            }

            bool bSaveResult = refCommon.SavePasswordToServer(this, szCurPassword, szPassword, szConfirm, bSaveToServer);

            if (bSaveResult)
            {
                // Clearing txtCurPassword raises its TextChanged, which enables the button again.
                // The button must therefore be disabled after the fields are cleared, or it would
                // stay enabled.
                this.txtCurPassword.Text = "";
                this.txtPassword.Text = "";
                this.txtPasswordConfirm.Text = "";
                this.cmdChangePassword.Enabled = false;
            }
            else
            {
                this.txtCurPassword.Focus();
            }
        }

        private void cmdUpdateEMail_Click(object sender, EventArgs e)
        {
            string szMsg;
            string szEMail = this.txtUpdateEMail.Text.Trim();

            // An empty address and a badly formed address both get the same warning and stop
            // before any server call.
            if (szEMail.Length == 0)
            {
                szMsg = clsLang.clsLang.msg_input_email_correctly;
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return;
            }
            bool bIsEmail = refCommon.IsValidEmail(szEMail);
            if (bIsEmail == false)
            {
                szMsg = clsLang.clsLang.msg_input_email_correctly;
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return;
            }
            bool bResult = refCommon.SaveEMailToServer(this, szEMail, true);
            if (bResult)
            {
                // The box is refilled with the stored g_EMail. That assignment can raise
                // TextChanged and re-enable the button, which is why the disable comes after it.
                this.txtUpdateEMail.Text = clsGlobal.clsGlobal.g_EMail;
                this.cmdUpdateEMail.Enabled = false;
            }
            else
            {
                this.txtUpdateEMail.Focus();
            }
        }

        /// <summary>
        /// Any edit to the address makes the update button available again, after a successful save
        /// disabled it.
        /// </summary>
        private void txtUpdateEMail_TextChanged(object sender, EventArgs e)
        {
            this.cmdUpdateEMail.Enabled = true;
        }

        /// <summary>
        /// Only a change to the current-password box re-enables the button. Edits to the new or
        /// confirm boxes alone do not.
        /// </summary>
        private void txtCurPassword_TextChanged(object sender, EventArgs e)
        {
            this.cmdChangePassword.Enabled = true;
        }
        #endregion


        #region "Etc Event"

        /// <summary>
        /// Escape acts as Cancel on whichever page is visible, but only while that page's cancel
        /// button is enabled and visible. Both handlers get null EventArgs, so they must not read
        /// e.
        /// </summary>
        private void frmOutputWatermarkMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (this.panCreate.Visible && this.cmdCancel.Enabled && this.cmdCancel.Visible)
                {
                    this.cmdCancel_Click(sender, null);
                }

                if (this.panLicense.Visible && this.cmdLicenseCancel.Enabled && this.cmdLicenseCancel.Visible)
                {
                    this.cmdLicenseCancel_Click(sender, null);
                }
            }
        }
        #endregion

        #region "Check Version Up"

        /// <summary>
        /// The version check runs once, on the 15th tick. The timer is disabled first, so the check
        /// is not started again while it runs.
        /// </summary>
        private void tmrVersionUp_Tick(object sender, EventArgs e)
        {
            dwVersionCount++;
            if (dwVersionCount >= 15)
            {
                tmrVersionUp.Enabled = false;

                clsVersionUp.clsVersionUp cvup = new clsVersionUp.clsVersionUp();
                cvup.CheckVersionUp();

            }
        }
        #endregion

        #region "Main Page: Top Menu & Hidden Button"

        #region "Top Menu"

        /// <summary>
        /// Keeps three things in step: the bDisabledCloseMenu flag, the title bar close button, and
        /// the Close item of the window's system menu (through the native handle). Callers pass
        /// panMain.Visible, so closing is possible only from the main page.
        /// </summary>
        private void EnableCloseButton(bool bEnable)
        {
            if (!bEnable)
            {
                this.bDisabledCloseMenu = true;
            }
            else
            {
                this.bDisabledCloseMenu = false;
            }
            this.FormElement.TitleBar.CloseButton.Enabled = bEnable;
            refCommon.EnableDisableCloseMenuOnWinForm(this.Handle, bEnable);
        }

        private void cmdPurchase_Click(object sender, EventArgs e)
        {

            refCommon.LinkToPurchasePage();

        }

        private void linkMainPage_Click(object sender, EventArgs e)
        {

            // Gives the link a visited colour before the page is opened.
            linkMainPage.ForeColor = Color.FromArgb(128, 96, 204);
            refCommon.LinkToMainPage();

        }
        #endregion


        /// <summary>
        /// Once g_IsCheckedRegister is true, the timer turns itself off. Until then only every 60th
        /// tick retries. For example, ticks 1 to 59 return early, tick 60 resets the count to 0 and
        /// calls RetryCheckedRegisterUntilSuccess, and the cycle repeats.
        /// </summary>
        private void tmrCheckRegisterUntilSuccess_Tick(object sender, EventArgs e)
        {
            if (clsGlobal.clsGlobal.g_IsCheckedRegister)
            {
                tmrCheckRegisterUntilSuccess.Enabled = false;
                return;
            }
            this.dwRetryCount++;
            if (this.dwRetryCount < 60)
            {
                return;
            }
            this.dwRetryCount = 0;
            clsRegister.clsRegister reg = new clsRegister.clsRegister();
            reg.RetryCheckedRegisterUntilSuccess();
        }
        #endregion

        #region "Create Page"

        /// <summary>
        /// Returns from the create page to the main page and, since panMain is now visible, enables
        /// the close button again.
        /// </summary>
        private void cmdQuitCreate_Click(object sender, EventArgs e)
        {
            this.panMain.Visible = true;
            this.panCreate.Visible = false;

            this.EnableCloseButton(panMain.Visible);

        }

        #endregion Create Page

        #region "License Page"

        /// <summary>
        /// Fills the license page from the global license state. With no linked license key, it
        /// shows "none" and blanks the purchase and link details.
        /// </summary>
        private void WriteLicenseData()
        {
            if (clsGlobal.clsGlobal.g_IsGenuine)
            {
                this.lblLicProductType.Text = clsLang.clsLang.msg_product_type_genuine; //정품
            }
            else
            {
                this.lblLicProductType.Text = clsLang.clsLang.msg_product_type_evaluation; //평가판
            }

            // An unlimited license has no expiry date to show, so the key entry controls are
            // disabled. The expiry date is otherwise stored as a Unix timestamp.
            if (clsGlobal.clsGlobal.g_IsUnlimitedLicense == true)
            {
                this.lblLicExpireDate.Text = clsLang.clsLang.msg_unlimited_license;
                this.cmdLicenseOK.Enabled = false;
                this.txtLicenseKey.Enabled = false;
                this.linkGetLicenseKey.Enabled = false;
            }
            else
            {
                DateTime dtExpireDate = refCommon.UnixTimeStampToDateTime(clsGlobal.clsGlobal.g_UnixExpireDate);
                this.lblLicExpireDate.Text = dtExpireDate.ToShortDateString();
            }

            if (clsGlobal.clsGlobal.g_Link_LicenseKey.Length == 0)
            {
                this.txtLatestLicenseKey.Text = clsLang.clsLang.msg_none;
                this.lblLicPurchaseDate.Text = "";
                this.lblLicPurchaseCount.Text = "";
                this.lblLicLinkDate.Text = "";
                return;
            }
            else
            {
                this.txtLatestLicenseKey.Text = clsGlobal.clsGlobal.g_Link_LicenseKey;
            }

            // The timestamp is converted in any case, but it is shown only when it is non-zero.
            // Zero means the date is unknown, and the label is blanked.
            DateTime dtPurchaseDate = refCommon.UnixTimeStampToDateTime(clsGlobal.clsGlobal.g_Link_PurchaseDate);
            if (clsGlobal.clsGlobal.g_Link_PurchaseDate != 0)
            {
                this.lblLicPurchaseDate.Text = dtPurchaseDate.ToShortDateString();
            }
            else
            {
                this.lblLicPurchaseDate.Text = "";
            }
            DateTime dtLinkDate = refCommon.UnixTimeStampToDateTime(clsGlobal.clsGlobal.g_Link_LinkDate);
            if (clsGlobal.clsGlobal.g_Link_LinkDate != 0)
            {
                this.lblLicLinkDate.Text = dtLinkDate.ToShortDateString();
            }
            else
            {
                this.lblLicLinkDate.Text = "";
            }
            // The purchase count shows the unlimited text when that flag is set. Otherwise it
            // shows the year count with its unit, for example 2 gives "2 " followed by msg_year,
            // and it is blank when the count is 0.
            if (clsGlobal.clsGlobal.g_IsUnlimitedLicense == true)
            {
                this.lblLicPurchaseCount.Text = clsLang.clsLang.msg_unlimited_license; //무제한
                return;
            }

            if (clsGlobal.clsGlobal.g_Link_YearCount != 0)
            {
                this.lblLicPurchaseCount.Text = clsGlobal.clsGlobal.g_Link_YearCount.ToString() + " " + clsLang.clsLang.msg_year;
                return;
            }
            this.lblLicPurchaseCount.Text = "";
        }

        /// <summary>
        /// WriteLicenseData runs first to fill the page. The Enabled assignments below follow it,
        /// so they decide the final state of the controls it may have disabled.
        /// </summary>
        private void cmdLicense_Click(object sender, EventArgs e)
        {
            WriteLicenseData();

            panLicense.Visible = true;
            panMain.Visible = false;
            this.txtLicenseKey.Value = "";
            this.txtLicenseKey.Focus();

            // Puts the caret at the start of the cleared key box with nothing selected.
            this.txtLicenseKey.SelectionLength = 0;
            this.txtLicenseKey.SelectionStart = 0;

            this.cmdLicenseOK.Enabled = true;
            this.cmdToHomeLicense.Enabled = true;
            this.txtLicenseKey.Enabled = true;
            this.linkGetLicenseKey.Enabled = true;
            this.cmdLicenseCancel.Enabled = true;
            this.cmdLicenseCancel.Text = clsLang.clsLang.msg_cancel;

            EnableCloseButton(panMain.Visible);
        }

        //Check distinguished from other PCs and serial number error
        private void SetLinkSerialNo()
        {
            string szMsg;
            string szParamSerialNo = this.txtLicenseKey.Text.ToUpper();
            // The length check uses the control's Value, upper-cased. The key sent to the server
            // is the control's Text, also upper-cased, together with this PC's g_SerialNo.
            string szLicenseKey = this.txtLicenseKey.Value.ToString().ToUpper();

            // The key must be exactly 10 characters. Any other length shows a warning and makes no
            // server call.
            if (szLicenseKey.Length != 10)
            {
                szMsg = clsLang.clsLang.msg_register_input_licensekey;
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return;
            }

            clsRegister.clsRegister reg = new clsRegister.clsRegister();
            clsRegister.clsRegister.LicenseType lpResult = reg.SetLinkLicenseKey(clsGlobal.clsGlobal.g_SerialNo, szParamSerialNo);
            // Each error result is logged and shown with its own message. Any LicenseType not
            // listed falls to default and is reported as an internal error.
            switch (lpResult)
            {
                case clsRegister.clsRegister.LicenseType.Error_Network:
                    refLog.WriteLogFile("License Check . Error_NetWork", clsLog.main.LogType.Error);
                    szMsg = clsLang.clsLang.msg_register_network_fail;
                    refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    break;
                case clsRegister.clsRegister.LicenseType.Error_DB:
                    refLog.WriteLogFile("License Check . Error_DB", clsLog.main.LogType.Error);
                    szMsg = clsLang.clsLang.msg_register_internal_error;
                    refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    break;

                case clsRegister.clsRegister.LicenseType.Error_WrongSerialNo:
                    refLog.WriteLogFile("License Check . Error_WrongSerialNo", clsLog.main.LogType.Error);
                    szMsg = clsLang.clsLang.msg_register_wrong_serialno;
                    refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    break;
                case clsRegister.clsRegister.LicenseType.Error_WrongLicenseKey:
                    refLog.WriteLogFile("License Check . Error_WrongLicenseKey", clsLog.main.LogType.Error);
                    szMsg = clsLang.clsLang.msg_register_wrong_licensekey;
                    refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    break;
                // On success the license page is refreshed, and so are the product type and expiry
                // labels on the main page, because both pages show the same global state.
                case clsRegister.clsRegister.LicenseType.Success:

                    this.WriteLicenseData();

                    if (clsGlobal.clsGlobal.g_IsGenuine)
                    {
                        this.lblProductType.Text = clsLang.clsLang.msg_product_type_genuine; //정품
                    }
                    else
                    {
                        this.lblProductType.Text = clsLang.clsLang.msg_product_type_evaluation; //평가판
                    }

                    if (clsGlobal.clsGlobal.g_IsUnlimitedLicense == true)
                    {
                        this.lblExpireDate.Text = clsLang.clsLang.msg_unlimited_license;
                        this.cmdPurchase.Enabled = false;
                        this.cmdLicense.Enabled = false;
                        this.cmdLicenseOK.Enabled = false;
                        this.txtLicenseKey.Enabled = false;
                        this.txtLicenseKey.Enabled = false;
                    }
                    else
                    {
                        DateTime dtExpireDate = refCommon.UnixTimeStampToDateTime(clsGlobal.clsGlobal.g_UnixExpireDate);
                        this.lblExpireDate.Text = dtExpireDate.ToShortDateString();
                    }

                    // After a successful link the OK button stays disabled, and Cancel is
                    // relabelled Close because there is nothing left to cancel.
                    this.cmdLicenseOK.Enabled = false;
                    this.cmdLicenseCancel.Text = clsLang.clsLang.msg_close;

                    refLog.WriteLogFile("License Check . Success", clsLog.main.LogType.Error);
                    szMsg = string.Format(clsLang.clsLang.msg_register_success_licensekey, clsGlobal.clsGlobal.g_SerialNo);
                    refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify);
                    break;
                case clsRegister.clsRegister.LicenseType.AlreadyUsed:
                    refLog.WriteLogFile("License Check . AlreadyUsed", clsLog.main.LogType.Error);
                    // Tells the two cases apart: the key is already linked to this same PC
                    // (g_Link_SerialNo equals g_SerialNo), or to another serial number, which is
                    // then named in the message.
                    if (clsGlobal.clsGlobal.g_Link_SerialNo == clsGlobal.clsGlobal.g_SerialNo)
                    {
                        szMsg = clsLang.clsLang.msg_register_already_same_used_licensekey;
                    }
                    else
                    {
                        szMsg = string.Format(clsLang.clsLang.msg_register_already_used_licensekey, clsGlobal.clsGlobal.g_Link_SerialNo);
                    }
                    refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    break;
                default:
                    refLog.WriteLogFile("License Check . Dont know", clsLog.main.LogType.Error);
                    szMsg = clsLang.clsLang.msg_register_internal_error;
                    refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    break;
            }
        }

        /// <summary>
        /// The wait form is shown and painted with DoEvents before SetLinkSerialNo, which runs on
        /// the UI thread and blocks it until the server answers.
        /// </summary>
        private void cmdLicenseOK_Click(object sender, EventArgs e)
        {
            WaitForm frmWait = new WaitForm();
            frmWait.Show(this, null);
            Application.DoEvents();
            SetLinkSerialNo();
            frmWait.Dispose();
        }

        /// <summary>
        /// Leaves the license page for the main page and enables the close button again.
        /// </summary>
        private void cmdLicenseCancel_Click(object sender, EventArgs e)
        {
            panLicense.Visible = false;
            panMain.Visible = true;

            this.EnableCloseButton(panMain.Visible);
        }

        /// <summary>
        /// While GetLicenseKey runs, the five license page controls are disabled so they cannot be
        /// used. Their earlier Enabled values are saved first and put back afterwards, whatever the
        /// result.
        /// </summary>
        private void linkGetLicenseKey_Click(object sender, EventArgs e)
        {
            WaitForm frmWait = new WaitForm();
            frmWait.Show(this, null);

            bool bOldEnableLinkGetLicenseKey;
            bool bOldEnableGotoHomeLicense;
            bool bOldEnabletxtLicenseKey;
            bool bOldEnablecmdLicenseOK;
            bool bOldEnablecmdLicenseCancel;

            bOldEnableLinkGetLicenseKey = this.linkGetLicenseKey.Enabled;
            bOldEnableGotoHomeLicense = this.cmdToHomeLicense.Enabled;
            bOldEnabletxtLicenseKey = this.txtLicenseKey.Enabled;
            bOldEnablecmdLicenseOK = this.cmdLicenseOK.Enabled;
            bOldEnablecmdLicenseCancel = this.cmdLicenseCancel.Enabled;

            this.linkGetLicenseKey.Enabled = false;
            this.cmdToHomeLicense.Enabled = false;
            this.txtLicenseKey.Enabled = false;
            this.cmdLicenseOK.Enabled = false;
            this.cmdLicenseCancel.Enabled = false;

            Application.DoEvents();

            linkGetLicenseKey.ForeColor = Color.FromArgb(128, 96, 204);
            clsRegister.clsRegister reg = new clsRegister.clsRegister();
            bool bResult = reg.GetLicenseKey(this);
            if (bResult)
            {
                this.linkGetLicenseKey.Enabled = bOldEnableLinkGetLicenseKey;
                this.cmdToHomeLicense.Enabled = bOldEnableGotoHomeLicense;
                this.txtLicenseKey.Enabled = bOldEnabletxtLicenseKey;
                this.cmdLicenseOK.Enabled = bOldEnablecmdLicenseOK;
                this.cmdLicenseCancel.Enabled = bOldEnablecmdLicenseCancel;
            }
            else
            {
                this.linkGetLicenseKey.Enabled = bOldEnableLinkGetLicenseKey;
                this.cmdToHomeLicense.Enabled = bOldEnableGotoHomeLicense;
                this.txtLicenseKey.Enabled = bOldEnabletxtLicenseKey;
                this.cmdLicenseOK.Enabled = bOldEnablecmdLicenseOK;
                this.cmdLicenseCancel.Enabled = bOldEnablecmdLicenseCancel;
            }

            frmWait.Dispose();
        }

        #endregion

        #region "Others"

        /// <summary>
        /// Encodes the font style as 0 for regular, 1 for bold, 2 for italic and 3 for both. This
        /// is the same as bold plus twice italic; for example bold and italic gives 1 + 2 = 3.
        /// </summary>
        private int GetStyleValue(bool isBold, bool isItalic)
        {
            if (isBold == false && isItalic == false)
            {
                return 0;
            }
            if (isBold == true && isItalic == false)
            {
                return 1;
            }
            if (isBold == false && isItalic == true)
            {
                return 2;
            }
            if (isBold == true && isItalic == true)
            {
                return 3;
            }

            return 0;
        }

        /// <summary>
        /// The first true flag wins, in the order left, center, right. For example, center and
        /// right both true give 1. All false gives 0, the same as left.
        /// </summary>
        private int GetAlignValue(bool isLeft, bool isCenter, bool isRight)
        {
            if (isLeft == true)
            {
                return 0;
            }

            if (isCenter == true)
            {
                return 1;
            }

            if (isRight == true)
            {
                return 2;
            }

            return 0;
        }

        /// <summary>
        /// Builds the watermark record from the current settings and writes it as one raw memory
        /// block. The file is as long as Marshal.SizeOf(TypeOutputWatermark). It returns false,
        /// after showing an error message, if marshalling or writing fails.
        /// </summary>
        private bool CreateOutputWatermarkData(WatermarkFile dwWatermarkFile, string szFile)
        {
            // For the Printer file the old file is deleted before it is rewritten. FileMode.Create
            // below truncates an existing file in both cases.
            if (dwWatermarkFile == WatermarkFile.Printer)
            {
                refCommon.SafeDeleteFile(szFile);
            }

            TypeOutputWatermark wm = new TypeOutputWatermark();

            // The prompt and Yes/No strings come from the current language, so the record carries
            // the texts in the UI's language.
            wm_data.wmAskString = clsLang.clsLang.msg_watermark_ask_content;
            wm_data.wmAskCaption = clsLang.clsLang.msg_watermark_ask_caption;
            wm_data.wmYesString = clsLang.clsLang.msg_yes;
            wm_data.wmNoString = clsLang.clsLang.msg_no;
            
            wm = wm_data;

            // The {IPAddress} placeholder is replaced in all four text slots and in the QR text
            // with g_szIPAddress.
            wm.wmText_01.wmText = wm.wmText_01.wmText.Replace("{IPAddress}", g_szIPAddress);
            wm.wmText_02.wmText = wm.wmText_02.wmText.Replace("{IPAddress}", g_szIPAddress);
            wm.wmText_03.wmText = wm.wmText_03.wmText.Replace("{IPAddress}", g_szIPAddress);
            wm.wmText_04.wmText = wm.wmText_04.wmText.Replace("{IPAddress}", g_szIPAddress);

            wm.wmQRCode.wmQRText = wm.wmQRCode.wmQRText.Replace("{IPAddress}", g_szIPAddress);

            // Only the preview file gets {PrinterName} filled in. A new PrinterSettings names the
            // default printer. The printer file keeps the placeholder as written.
            if (dwWatermarkFile == WatermarkFile.Preview)
            { 
                System.Drawing.Printing.PrinterSettings pSettings = new System.Drawing.Printing.PrinterSettings();
                wm.wmText_01.wmText = wm.wmText_01.wmText.Replace("{PrinterName}", pSettings.PrinterName);
                wm.wmText_02.wmText = wm.wmText_02.wmText.Replace("{PrinterName}", pSettings.PrinterName);
                wm.wmText_03.wmText = wm.wmText_03.wmText.Replace("{PrinterName}", pSettings.PrinterName);
                wm.wmText_04.wmText = wm.wmText_04.wmText.Replace("{PrinterName}", pSettings.PrinterName);

                wm.wmQRCode.wmQRText = wm.wmQRCode.wmQRText.Replace("{PrinterName}", pSettings.PrinterName);
            }

            try
            {
                byte[] buffer = null;
                // The buffer is sized to the unmanaged layout of the struct. The record is copied
                // into unmanaged memory, then into the byte array, and the unmanaged block is
                // freed before any file access.
                buffer = new byte[Marshal.SizeOf(typeof(TypeOutputWatermark))];
                IntPtr pnt = Marshal.AllocHGlobal(buffer.Length);
                Marshal.StructureToPtr(wm, pnt, true);
                Marshal.Copy(pnt, buffer, 0, buffer.Length);
                Marshal.FreeHGlobal(pnt);

                FileStream f = new FileStream(szFile, FileMode.Create, FileAccess.Write, FileShare.None);
                f.Write(buffer, 0, buffer.Length);
                f.Close();
                return true;
            }
            catch (Exception ex)
            {
                string szErrMsg = string.Format("Create Output watermark data. error={0}", ex.Message);
                refCommon.ShowMyMessageBox(this, szErrMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                return false;
            }
        }

#endregion

        #region "Select Image file"

        /// <summary>
        /// Lets the user pick one image file. The filter pairs the localized description with
        /// c_Image_Filter, and DereferenceLinks makes choosing a shortcut return its target path.
        /// </summary>
        private void cmdSelectImageFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog lObjFileDialog = new System.Windows.Forms.OpenFileDialog())
            {
                lObjFileDialog.Filter = clsLang.clsLang.msg_watermark_image_file + "|" + this.c_Image_Filter;
                lObjFileDialog.Title = clsLang.clsLang.msg_select_file;
                lObjFileDialog.DereferenceLinks = true;
                lObjFileDialog.FileName = null;
                lObjFileDialog.Multiselect = false;
                if (lObjFileDialog.ShowDialog() == DialogResult.OK)
                {
                    txtImageSource.Text = lObjFileDialog.FileName;
                    SetPictureboxImage(picImage, this.txtImageSource.Text);
                    // The delete button is shown only when the chosen file loaded into the picture
                    // box.
                    if (this.picImage.Image == null)
                    {
                        this.cmdDeleteImage.Visible = false;
                        return;
                    }
                    this.cmdDeleteImage.Visible = true;
                }
            }
        }

        private void txtImageSource_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks characters not allowed in a full path by marking the key as handled. A key
            // that is allowed hides any tooltip left from an earlier rejection.
            if (!refCommon.CheckFileNameCharacter(null, clsCommon.main.g_DisAllow_Characters_FullPath, "", e.KeyChar.ToString(), (Control)sender, true))
            {
                e.Handled = true;
                return;
            }
            refCommon.HideToolTip();
        }

        /// <summary>
        /// Reloads the preview on every edit, whether typed or set by the file dialog. The delete
        /// button is visible only while the path gives an image.
        /// </summary>
        private void txtImageSource_TextChanged(object sender, EventArgs e)
        {
            SetPictureboxImage(picImage, this.txtImageSource.Text.Trim());
            if (this.picImage.Image == null)
            {
                this.cmdDeleteImage.Visible = false;
                return;
            }
            this.cmdDeleteImage.Visible = true;
        }

        #endregion

        #region "Text"

        /// <summary>
        /// Order matters: edits are saved under the name of the page being left before
        /// l_WM_Text_Name changes, and only then are the new page's values loaded. If the order
        /// were changed, one page's values would be stored under another page's name.
        /// </summary>
        private void pagText_SelectedPageChanging(object sender, RadPageViewCancelEventArgs e)
        {
            SaveToTemporaryWMText(this.l_WM_Text_Name);
            this.l_WM_Text_Name = e.Page.Name.ToString();
            ShowFromTemporaryWMText(this.l_WM_Text_Name);
        }

        #endregion

#endregion
    }
}
