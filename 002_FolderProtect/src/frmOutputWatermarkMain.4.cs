using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using FolderProtect.clsGlobal;
using FolderProtect.clsCommon;
using System.Threading;
using System.Security.Principal;
using Telerik.WinControls.UI.Data;
using WaitForms;



using FolderProtect.clsLog;
using FolderProtect.clsLang;

using System.Runtime.InteropServices.ComTypes;
using Microsoft.Win32;
using FolderProtect.clsSQLite;
using System.Runtime.CompilerServices;

namespace FolderProtect
{
    public partial class frmOutputWatermarkMain
    {
        private void gridDisallow_ElevatedDragDrop(ElevatedDrop.ElevatedDragDropArgs e)
        {
            string szMessage;
            // Only one dropped item is accepted, so the loop below runs at most once.
            if (e.Files.Count() > 1)
            {
                szMessage = clsLang.clsLang.msg_ransom_drag_1_file;
                refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return;
            }

            clsCommon.main.ActionType objActionType = clsCommon.main.ActionType.disallow;
            foreach (var szFile in e.Files)
            {
                string szItem;

                szItem = szFile;
                if (!refCommon.checkTooLongFile(this,szItem, true))
                    return;

                string szExt;
                szExt = Path.GetExtension(szFile);
                if (szExt.Equals(".lnk",StringComparison.InvariantCultureIgnoreCase))
                {
                    // A shortcut is replaced by its target. If the target cannot be read, the .lnk
                    // path itself is checked.
                    if (!refCommon.GetShortcutPath(szFile, ref szItem))
                        szItem = szFile;
                }

                //szItem 이 실행파일이 아니면 메시지 보내고 끝
                if (refComFile.IsFileOrFolder(szItem) == clsComFile.main.FileFolderType.File && !refComFile.IsExecutableExtension(szItem))
                {
                    szMessage = clsLang.clsLang.msg_ransom_select_executable;
                    refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                    return;
                }

                // Paths that are not an existing file, folder or drive are rejected with the
                // single-item message.
                if (refComFile.IsFileOrFolder(szItem) == clsComFile.main.FileFolderType.File || refComFile.IsFileOrFolder(szItem) == clsComFile.main.FileFolderType.Folder || refComFile.IsFileOrFolder(szItem) == clsComFile.main.FileFolderType.Drive)
                {
                    string szLine = "";
                    szLine = szItem;

                    // Folders and drives are stored as wildcard patterns. For example "C:\Tools"
                    // becomes "C:\Tools\*", and a drive "D:\" becomes "D:\*".
                    if (refComFile.IsFileOrFolder(szItem) == clsComFile.main.FileFolderType.Folder)
                        szLine = szLine + "\\*";
                    if (refComFile.IsFileOrFolder(szItem) == clsComFile.main.FileFolderType.Drive)
                        szLine = szLine + "*";

                    if (AddProcessData(objActionType, szLine, true))
                    {
                        // Selects and scrolls to the newly added last row.
                        if (gridDisallow.Rows.Count > 0)
                        {
                            gridDisallow.TableElement.ScrollToRow(gridDisallow.Rows.Last());
                            gridDisallow.CurrentRow = gridDisallow.Rows[gridDisallow.Rows.Count - 1];
                        }
                        refCommon.SetSelectRow(gridDisallow);
                        EnableDisableControls_Process(objActionType);
                    }
                    else
                        return;
                }
                else
                {
                    szMessage = clsLang.clsLang.msg_ransom_drag_1_file;
                    refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                    return;
                }
            }
        }

        private void DisplayExtensionMessage()
        {
            string szMessage = clsLang.clsLang.msg_watermark_select_image_file + "\n\n" + clsLang.clsLang.msg_doc_available_extension + "\n\n";
            // Turns the filter into a readable list. For a filter like "*.png;*.jpg;", the first
            // Replace gives "*.png, jpg;", the second gives "png, jpg;", and the last gives "png,
            // jpg".
            szMessage += c_Image_Filter.Replace(";*.", ", ").Replace("*.", "").Replace(";", "");
            refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
        }

        /// <summary>
        /// Returns false for a missing or unlisted extension, or when any exception is thrown, and
        /// in every such case also shows the allowed-extension warning.
        /// </summary>
        private Boolean isImageFile(string szFileName)
        {
            try
            {
                string szExt = Path.GetExtension(szFileName).ToLower();
                if (szExt.Length > 0)
                {
                    // Wraps the extension as "*.ext;" so it matches only a whole filter entry. For
                    // example ".jpg" becomes "*.jpg;". This needs every entry in c_Image_Filter,
                    // including the last one, to end with ";".
                    szExt = "*" + szExt + ";";
                    if (c_Image_Filter.IndexOf(szExt, StringComparison.InvariantCultureIgnoreCase) >= 0)
                        return true;
                }
            }
            catch (Exception)
            {
            }

            DisplayExtensionMessage();
            return false;
        }

        private void cboLanguage_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            int nIndex;

            nIndex = cboLanguage.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected.
            if (nIndex < 0)
                return;
            string szDisplayValue = cboLanguage.Items[nIndex].Text;
            string szTagValue = (string)cboLanguage.Items[nIndex].Tag;

            // While bIsIgnore is set, selection changes are ignored and the language is left as
            // is.
            if (!bIsIgnore)
            {
                clsLang.clsLang objLang = new clsLang.clsLang();
                if (objLang.SetLanguage(szDisplayValue, szTagValue))
                {
                    InitializeLanguage();

                    InitializeLanguage_License();


                    InitializeWatermark();
                    LoadJSONFileForWatermark(clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Data\\outputwm.json");
                    // After the language changes, the saved settings are reloaded. The printer
                    // data file is rebuilt only when wmHowTo is 1 and some mark still needs
                    // injection.
                    if (wm_data.wmHowTo == 1 && isNeededWatermarkInjection())
                    {
                        CreateOutputWatermarkData(WatermarkFile.Printer, clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Data\\outputwm.dat");
                    }
                }
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tmrCloseMain_Tick(object sender, EventArgs e)
        {
            tmrCloseMain.Enabled = false;

            // Must be set before Close so FormClosing skips the confirmation prompt and the cancel
            // rules.
            bCloseByUninstall = true;
            Close();
        }

        public void CloseByUninstall()
        {
            // May be called from another thread. Invoke moves the work onto the UI thread, and
            // enabling the timer lets the close happen on a later tick instead of inside this
            // call.
            this.Invoke((System.Windows.Forms.MethodInvoker)(() =>
            {
                tmrCloseMain.Enabled = true;
            }));
        }

        private void RestoreWindow(bool isRestore)
        {
            if (isRestore)
            {
                Show();
                this.WindowState = FormWindowState.Normal;
                this.ShowInTaskbar = true;
                this.Text = clsLang.clsLang.msg_company_name + " : " + clsLang.clsLang.msg_product_outputwatermark + "     " + clsLang.clsLang.msg_version_no + ": " + clsGlobal.clsGlobal.g_VersionNo;
                MyNotify.Visible = false;
            }
            else
            {
                // The overlay and message-box forms are closed before hiding, so none is left open
                // while only the tray icon is shown.
                if (ShadowTransForm != null)
                {
                    ShadowTransForm.Close();
                    ShadowTransForm = null;
                }

                if (clsCommon.main.MessageBoxTransForm != null)
                {
                    clsCommon.main.MessageBoxTransForm.Close();
                    clsCommon.main.MessageBoxTransForm = null;
                }

                this.ShowInTaskbar = false;
                this.WindowState = FormWindowState.Minimized;
                this.Text = "";
                Hide();
                MyNotify.Visible = true;
            }
        }

        private void MyNotify_MouseDown(object sender, MouseEventArgs e)
        {
            // While bIsMenuWaiting is set, the tray menu cannot restore or exit.
            if (bIsMenuWaiting)
            {
                mnuViewConsole.Enabled = false;
                mnuExit.Enabled = false;
            }
            else
            {
                mnuViewConsole.Enabled = true;
                mnuExit.Enabled = true;

            }

            // The View Console item is offered only while the window is minimized, that is, hidden
            // to the tray.
            if (this.WindowState == FormWindowState.Minimized)     //최소화된상태라면
            {
                mnuViewConsole.Visible = true;
            }
            else
            {
                mnuViewConsole.Visible = false;
            }
        }

        private void TraybarButton_Click(object sender, EventArgs e)
        {
            RestoreWindow(false);           //숨기기
        }

        private bool BeforeQuit()
        {
            string szMessage = "";

            szMessage = clsLang.clsLang.msg_status_close;



            DialogResult dlgResult = refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.YesNo, clsCommon.main.MessageType.Notify);

            if (dlgResult != DialogResult.Yes)
                return false;

            return true;
        }

        private void FinalizeStep()
        {
            clsPIPE.Main clsPipeMain = new clsPIPE.Main();
            clsPipeMain.CloseLocalPipeServer(clsGlobal.clsGlobal.g_PipeNameOfMainApp);

            refCommon.MyUninjectDriver(clsCommon.main.g_DriverName_Normal);
        }

        private void frmOutputWatermarkMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Shutdown and uninstall close without any prompt and always release the pipe and
            // driver. They are checked first so the cancel rules below cannot block them.
            if (e.CloseReason == CloseReason.WindowsShutDown)
            {
                FinalizeStep();
                return;
            }


            if (bCloseByUninstall == true)        // setup 에 의해 종료되는 것
            {
                FinalizeStep();
                return;
            }

            // While bDisabledCloseMenu is set, closing a visible window (for example with Alt+F4)
            // is refused. A hidden window falls through to the checks below.
            if (bDisabledCloseMenu && this.Visible == true)        //Alt + F4 close
            {
                e.Cancel = true;
                return;
            }

            // Closing from Task Manager is always cancelled.
            if (e.CloseReason == CloseReason.TaskManagerClosing)    //Task Manager 를 통한 종료  
            {
                e.Cancel = true;
                return;
            }

            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (!BeforeQuit())
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Any reason not handled above, and a confirmed user close, end here and release the
            // pipe server and driver.
            FinalizeStep();
        }

        private void cmdCreate_Click(object sender, EventArgs e)
        {
            InitializeCreatePanel();

            curPanelIndex = 0;
            ShowPanel(curPanelIndex);

            pagText.SelectedPage = WM_Text_01;
            pagImage.SelectedPage = WM_Image_01;

            InitializeWatermark();
            LoadJSONFileForWatermark(clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Data\\outputwm.json");        //Preview 에 표시할 기초자료

            ShowFromTemporaryWMText("WM_Text_01");
            ShowFromTemporaryWMImage("WM_Image_01");
            ShowFromTemporaryWMQRCode();
            ShowFromTemporaryWMProcess();
            ShowFromTemporaryWMHowTo();

            panMain.Visible = false;
            panCreate.Visible = true;

            System.Windows.Forms.Application.DoEvents();

            // Repeated once panCreate is visible and pending messages have been processed. The
            // first call runs while the panel is still hidden.
            ShowFromTemporaryWMText("WM_Text_01");
            
            EnableCloseButton(panMain.Visible);
        }

        private void InitializeCreatePanel()
        {
            cmdQuitCreate.Visible = false;
            cmdNext.Visible = true;

            cmdQuitCreate.Left = cmdNext.Left;
            cmdQuitCreate.Top = cmdNext.Top;

            cmdPrev.Enabled = false;
            cmdNext.Enabled = true;
            cmdCancel.Enabled = true;
            cmdToHome05.Enabled = true;
        }

        private void ShowPanel(int index)
        {
            pan00.Visible = false;
            pan01.Visible = false;
            pan02.Visible = false;
            pan03.Visible = false;
            pan04.Visible = false;
            pan05.Visible = false;
            pan06.Visible = false;
            panFinal.Visible = false;

            lblMenu00.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
            lblMenu01.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
            lblMenu02.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
            lblMenu03.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
            lblMenu04.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
            lblMenu05.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
            lblMenu06.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
            lblMenu07.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;


            // Valid indexes are 0 to 7. Any other value leaves every panel hidden. Only index 0
            // disables Prev and only index 1 re-enables it, so Prev keeps its state on the other
            // steps.
            switch (index)
            {
                case 0: cmdNext.Text = clsLang.clsLang.msg_next;
                    pan00.Visible = true;
                    cmdPrev.Enabled = false;
                    rtfMain.Focus();

                    refCommon.SetMarkLocation(picMenuMark, lblMenu00);
                    break;

                case 1:
                    pan01.Visible = true;
                    cmdPrev.Enabled = true;

                    refCommon.SetMarkLocation(picMenuMark, lblMenu01);
                    break;

                case 2:
                    pan02.Visible = true;

                    refCommon.SetMarkLocation(picMenuMark, lblMenu02);
                    break;

                case 3:
                    pan03.Visible = true;

                    refCommon.SetMarkLocation(picMenuMark, lblMenu03);
                    break;

                case 4:
                    pan04.Visible = true;

                    refCommon.SetMarkLocation(picMenuMark, lblMenu04);
                    break;

                case 5:
                    pan05.Visible = true;

                    refCommon.SetMarkLocation(picMenuMark, lblMenu05);
                    break;

                case 6:
                    pan06.Visible = true;

                    refCommon.SetMarkLocation(picMenuMark, lblMenu06);
                    break;

                case 7:
                    panFinal.Visible = true;

                    refCommon.SetMarkLocation(picMenuMark, lblMenu07);
                    break;
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            string szMessage;

            szMessage = clsLang.clsLang.msg_watermark_cancel_setting;
            DialogResult dlgResult = refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.YesNo, clsCommon.main.MessageType.Notify);
            if (dlgResult != DialogResult.Yes)
                return;

            panMain.Visible = true;
            panCreate.Visible = false;

            EnableCloseButton(panMain.Visible);
        }

        private void cmdPrev_Click(object sender, EventArgs e)
        {
            // No lower bound check is made. This relies on ShowPanel disabling Prev at index 0.
            curPanelIndex--;
            ShowPanel(curPanelIndex);
        }

        private void cmdNext_Click(object sender, EventArgs e)
        {
            string szMessage, szKind;

            szMessage = "";
            szKind = "";

            switch (curPanelIndex)
            {
                case 0:  SaveToTemporaryWMText(pagText.SelectedPage.Name.ToString());
                    break;
                case 1:  SaveToTemporaryWMImage(pagImage.SelectedPage.Name.ToString());
                    break;
                case 2: SaveToTemporaryWMQRCode();  break;
                case 3:
                    if (optBasedOnAllow.IsChecked)
                    {
                        gridAllow.Visible = true;
                        gridDisallow.Visible = false;
                        EnableDisableControls_Process(clsCommon.main.ActionType.allow);
                    }
                    else
                    {
                        gridAllow.Visible = false;
                        gridDisallow.Visible = true;
                        EnableDisableControls_Process(clsCommon.main.ActionType.disallow);
                    }
                    break;
                case 4:
                    // Each of the four texts is limited to 3800 characters after trimming. The
                    // first one over the limit stops the step, and the message names it by number
                    // 1 to 4.
                    if (wm_data.wmText_01.wmText.Trim().Length > 3800)
                    {
                        szKind = string.Format(clsLang.clsLang.msg_watermark_text_no, 1);
                        szMessage = string.Format(clsLang.clsLang.msg_watermark_exceed_char, szKind);
                        refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                        return;
                    }
                    if (wm_data.wmText_02.wmText.Trim().Length > 3800)
                    {
                        szKind = string.Format(clsLang.clsLang.msg_watermark_text_no, 2);
                        szMessage = string.Format(clsLang.clsLang.msg_watermark_exceed_char, szKind);
                        refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                        return;
                    }
                    if (wm_data.wmText_03.wmText.Trim().Length > 3800)
                    {
                        szKind = string.Format(clsLang.clsLang.msg_watermark_text_no, 3);
                        szMessage = string.Format(clsLang.clsLang.msg_watermark_exceed_char, szKind);
                        refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                        return;
                    }
                    if (wm_data.wmText_04.wmText.Trim().Length > 3800)
                    {
                        szKind = string.Format(clsLang.clsLang.msg_watermark_text_no, 4);
                        szMessage = string.Format(clsLang.clsLang.msg_watermark_exceed_char, szKind);
                        refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                        return;
                    }

                    curPanelIndex++;
                    ShowPanel(curPanelIndex);
                    //pan05_Top, split Visible 은 preview파일 생성전(창이 생성되는 과정)에 해제할 거야
                    pan05_Top.Visible = false;
                    splitPreview.Visible = false;

                    bool isPrevPrev, isPrevNext, isPrevCancel;
                    // The button states are saved so they can be restored after the preview is
                    // built, rather than forced on.
                    isPrevPrev = cmdPrev.Enabled;
                    isPrevNext = cmdNext.Enabled;
                    isPrevCancel = cmdCancel.Enabled;

                    cmdPrev.Enabled = false;
                    cmdNext.Enabled = false;
                    cmdCancel.Enabled = false;

                    System.Windows.Forms.Application.DoEvents();

                    WaitForms.WaitForm wait = new WaitForms.WaitForm();
                    wait.Show(this);

                    SaveToTemporaryWMProcess();
                    CreateOutputWatermarkData(WatermarkFile.Preview, clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Data\\previewwm.dat");               //wmHowTo 에 의해 만들어지지 않으면 png 파일도 안만들어
                    string szOrgFile, szDestFile;

                    szOrgFile = "";
                    szDestFile = "";

                    szOrgFile = clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Data\\land.png";
                    szDestFile = clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Data\\land_output.png";
                    // Removes the output left by the previous run before it is regenerated.
                    refCommon.SafeDeleteFile(szDestFile);           //이전 Copy 파일 제거
                    WatermarkPreview(szOrgFile, szDestFile);

                    szOrgFile = clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Data\\port.png";
                    szDestFile = clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Data\\port_output.png";
                    refCommon.SafeDeleteFile(szDestFile);           //이전 Copy 파일 제거
                    WatermarkPreview(szOrgFile, szDestFile);

                    SetPictureboxImage(picLand, clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Data\\land_output.png");
                    SetPictureboxImage(picPort, clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Data\\port_output.png");
                    wait.Dispose();

                    //preview 표시를 다시 함
                    cmdPrev.Enabled = isPrevPrev;
                    cmdNext.Enabled = isPrevNext;
                    cmdCancel.Enabled = isPrevCancel;

                    pan05_Top.Visible = true;
                    splitPreview.Visible = true;
                    System.Windows.Forms.Application.DoEvents();
                    return;
                case 6:
                    curPanelIndex++;
                    ShowPanel(curPanelIndex);

                    // At the final step every navigation button stays disabled. Only
                    // cmdQuitCreate, shown below, leaves the wizard.
                    cmdPrev.Enabled = false;
                    cmdNext.Enabled = false;
                    cmdCancel.Enabled = false;
                    cmdToHome05.Enabled = false;

                    System.Windows.Forms.Application.DoEvents();

                    WaitForms.WaitForm wait2 = new WaitForms.WaitForm();
                    wait2.Show(this);

                    SaveToTemporaryWMHowTo();
                    CreateOutputWatermarkData(WatermarkFile.Printer, clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Data\\outputwm.dat");
                    CreateJSONFileForWatermark(clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Data\\outputwm.json");        //Preview 에 표시할 기초자료

                    // Cleared before the thread starts so the result checks below never read
                    // values left over from an earlier run.
                    bStartStopInject_Result = false;
                    dwInjectType = InjectOrUninject.Undefined;

                    System.Threading.ThreadStart mainThreadStartStopInject = null;
                    if (mainThreadStartStopInject == null)
                        mainThreadStartStopInject = new System.Threading.ThreadStart(() => StartStopInject());
                    var t2 = new System.Threading.Thread(mainThreadStartStopInject);
                    t2.IsBackground = true;
                    t2.Start();

                    // Spins until the worker thread has actually started, so the IsAlive check
                    // below cannot see a not-yet-started thread and stop waiting at once.
                    do
                    {

                    } while (t2.IsAlive == false);
                    System.Threading.Thread.Sleep(1);

                    // Pumps UI messages until StartStopInject finishes so the wait form keeps
                    // painting. Prev, Next, Cancel and cmdToHome05 were disabled first so these
                    // DoEvents calls cannot start the wizard step again.
                    while (true)
                    {
                        if (t2.IsAlive == false)
                            break;      //output watermark 생성이 끝나면 빠져나와
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(1);
                    }

                    wait2.Dispose();

                    if (bStartStopInject_Result == true)
                    {
                        if (dwInjectType == InjectOrUninject.Inject)
                            lblFinalInfo.Text = clsLang.clsLang.msg_watermark_inject_success;       // "Success output watermark injection.";
                        else
                            lblFinalInfo.Text = clsLang.clsLang.msg_watermark_uninject_success;     // "Success output watermark uninjection.";
                    }
                    else
                    {
                        if (dwInjectType == InjectOrUninject.Inject)
                            lblFinalInfo.Text = clsLang.clsLang.msg_watermark_inject_fail;          //"Watermark injection fail. Please check installation or restart the PC.";
                        else
                            lblFinalInfo.Text = clsLang.clsLang.msg_watermark_uninject_fail;        //"Watermark uninjection fail. Please check installation or restart the PC.";
                    }
                    System.Windows.Forms.Application.DoEvents();

                    // cmdQuitCreate takes the place of Next. InitializeCreatePanel moved it to
                    // Next's position for this swap.
                    cmdQuitCreate.Visible = true;
                    cmdNext.Visible = false;
                    return;
            }

            // Steps 0 to 3 and step 5 save their page and then advance here. Steps 4 and 6 return
            // early after advancing on their own.
            curPanelIndex++;
            ShowPanel(curPanelIndex);
        }

        private void StartStopInject()
        {
            System.Threading.Thread.Sleep(10);
            bStartStopInject_Result = false;
            dwInjectType = InjectOrUninject.Undefined;

            string szDriverPathX86, szDriverPath64, szDllPathX64, szDllPath86;
            szDriverPathX86 = clsGlobal.clsGlobal.g_SystemX86Folder + "\\" + clsCommon.main.g_DriverName_Normal + ".sys";
            szDriverPath64 = clsGlobal.clsGlobal.g_System32Folder + "\\" + clsCommon.main.g_DriverName_Normal + ".sys";
            szDllPathX64 = clsGlobal.clsGlobal.g_SystemX86Folder + "\\" + clsCommon.main.g_DllNameForWatermark + ".dll";
            szDllPath86 = clsGlobal.clsGlobal.g_System32Folder + "\\" + clsCommon.main.g_DllNameForWatermark + ".dll";

            string szIncProcess, szExcProcess;
            // Defaults are "*" (every process) for the include list and "|" for the exclude list.
            // They are replaced below according to wmProcessType.
            szIncProcess = "*";
            szExcProcess = "|";

            bool bNeedInject = false;
            bNeedInject = isNeededWatermarkInjection();


            bool result = false;
            if (bNeedInject)
            {
                // Finish selecting watermark, and go on applying
                dwInjectType = InjectOrUninject.Inject;
                // When wmProcessType is 1 an explicit include list is used. An empty include list
                // falls back to all processes minus the built-in exclude list.
                if (wm_data.wmProcessType == 1)
                {
                    if (wm_data.wmIncludeProcess.Length > 0 )           //chk on, Options then btnIncludeSave, Inc/Exc Process 가 저장되어 있어.
                    {                        
                        if (wm_data.wmIncludeProcess.IndexOf("AcroBat.exe", StringComparison.OrdinalIgnoreCase) >= 0 ||
                            wm_data.wmIncludeProcess.IndexOf("AcroRD32.exe", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            // Adds AcroDist.exe whenever an Acrobat process is in the include
                            // list, inserting the "|" separator only if the list does not already
                            // end with one. For example "AcroRd32.exe" becomes
                            // "AcroRd32.exe|AcroDist.exe", and "AcroBat.exe|" becomes
                            // "AcroBat.exe|AcroDist.exe". The Substring call needs a non-empty
                            // list, which the check above guarantees.
                            if (wm_data.wmIncludeProcess.Substring(wm_data.wmIncludeProcess.Length - 1) != "|")     //AcroDist.exe 도 추가
                                szIncProcess = wm_data.wmIncludeProcess + "|AcroDist.exe";
                            else
                                szIncProcess = wm_data.wmIncludeProcess + "AcroDist.exe";
                        }
                        else
                        {
                            szIncProcess = wm_data.wmIncludeProcess;
                        }
                       
                        szExcProcess = "|";
                    }   
                    else
                    {
                        szIncProcess = "*";
                        szExcProcess = clsCommon.main.g_ExcludeProcessForWatermark;         //MYDRIVER86.sys 에 정의된 exclude process
                    }
                }
                else
                {
                    szIncProcess = "*";
                    szExcProcess = clsCommon.main.g_ExcludeProcessForWatermark;         //MYDRIVER86.sys 에 정의된 exclude process

                    if (wm_data.wmExcludeProcess.Length > 0)            //chk off, Options then btnExcludeSave, Inc/Exc Process 가 저장되어 있어.
                    {
                        // User-chosen exclusions are appended after the built-in list with a "|"
                        // separator. The built-in entries are always kept.
                        szExcProcess = szExcProcess + "|" + wm_data.wmExcludeProcess;
                    }
                }

                bool bAlreadyInjected = refCommon.MyIsInjectDriverRunning(clsCommon.main.g_DriverName_Normal);

                if (bAlreadyInjected)
                {
                    refLog.WriteLogFile("Already Watermark Dll injected", clsLog.main.LogType.Information);
                    // A running driver is reused only if it was started with the same include and
                    // exclude strings as this instance last passed. Otherwise it is uninjected and
                    // injected again with the new lists.
                    if (szIncProcess != l_szPrevIncludeProcess    || szExcProcess != l_szPrevExcludeProcess)
                    {
                        bAlreadyInjected = false;
                        refLog.WriteLogFile("Inc/Exc Process is changed. so need reinject", clsLog.main.LogType.Information);
                        refCommon.MyUninjectDriver(clsCommon.main.g_DriverName_Normal);
                        refLog.WriteLogFile("At first, Uninjection watermark dll", clsLog.main.LogType.Information);
                    }
                }
                if (bAlreadyInjected == false)
                {
                    // Records the lists used for this injection so the next run can tell whether
                    // they changed.
                    l_szPrevIncludeProcess = szIncProcess;
                    l_szPrevExcludeProcess = szExcProcess;

                    bAlreadyInjected = refCommon.MyInjectDll(clsCommon.main.g_DriverName_Normal, szDriverPathX86, szDriverPath64, szDllPathX64, szDllPath86, szIncProcess, szExcProcess);
                    if (bAlreadyInjected)
                        refLog.WriteLogFile("Success watermark dll injection", clsLog.main.LogType.Information);
                    else
                        refLog.WriteLogFile("Fail watermark dll injection", clsLog.main.LogType.Error);
                }
                // True when the driver was already running with unchanged lists, or when this
                // injection succeeded.
                result = bAlreadyInjected;
            }
            else
            {
                //Wathermark uninjection
                dwInjectType = InjectOrUninject.Uninject;
                refLog.WriteLogFile("Uninjection watermark dll", clsLog.main.LogType.Information);
                // Reached when no used mark has content, or when wmHowTo is 2. In that case the
                // driver is removed instead of injected.
                result = refCommon.MyUninjectDriver(clsCommon.main.g_DriverName_Normal);
            }

            bStartStopInject_Result = result;
        }

        //Watermark dll injection 이 필요한지.
        private Boolean isNeededWatermarkInjection()
        {
            // With wmHowTo set to 2, no injection is ever needed, whatever marks are configured.
            if (wm_data.wmHowTo == 2)
                return false;

            // A mark counts only if it is enabled and its content is not blank. Whitespace-only
            // text or paths do not trigger injection.
            if (wm_data.wmImage_01.isUsed == 1 && wm_data.wmImage_01.wmImage.Trim().Length > 0)
                return true;
            if (wm_data.wmImage_02.isUsed == 1 && wm_data.wmImage_02.wmImage.Trim().Length > 0)
                return true;
            if (wm_data.wmImage_03.isUsed == 1 && wm_data.wmImage_03.wmImage.Trim().Length > 0)
                return true;
            if (wm_data.wmImage_04.isUsed == 1 && wm_data.wmImage_04.wmImage.Trim().Length > 0)
                return true;

            if (wm_data.wmText_01.isUsed == 1 && wm_data.wmText_01.wmText.Trim().Length > 0)
                return true;
            if (wm_data.wmText_02.isUsed == 1 && wm_data.wmText_02.wmText.Trim().Length > 0)
                return true;
            if (wm_data.wmText_03.isUsed == 1 && wm_data.wmText_03.wmText.Trim().Length > 0)
                return true;
            if (wm_data.wmText_04.isUsed == 1 && wm_data.wmText_04.wmText.Trim().Length > 0)
                return true;

            if (wm_data.wmQRCode.isUsed == 1 && wm_data.wmQRCode.wmQRText.Trim().Length > 0)
                return true;

            return false;
        }


        #region 입력정보 쌓기

        private void mainPage_SelectedPageChanging(object sender, RadPageViewCancelEventArgs e)
        {
            e.Page.Item.BackColor = clsGlobal.clsGlobal.g_PageView_BackColor_Green;
            e.Page.Item.DrawFill = true;
            e.Page.Item.GradientStyle = GradientStyles.Solid;

            // Clears the highlight that was set locally on the outgoing page, so only the page
            // being entered stays green.
            mainPage.SelectedPage.Item.ResetValue(LightVisualElement.BackColorProperty, ValueResetFlags.Local);
            mainPage.SelectedPage.Item.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
            mainPage.SelectedPage.Item.ResetValue(LightVisualElement.GradientStyleProperty, ValueResetFlags.Local);

            // Entering the password page always clears the password fields. The update and change
            // buttons stay disabled until input changes.
            if (e.Page == mainPage_ChangePassword)
            {
                txtUpdateEMail.Text = clsGlobal.clsGlobal.g_EMail;
                cmdUpdateEMail.Enabled = false;

                txtCurPassword.Text = "";
                txtPassword.Text = "";
                txtPasswordConfirm.Text = "";
                chkSavePassword.Checked = clsGlobal.clsGlobal.g_IsSavePasswordToServer;
                cmdChangePassword.Enabled = false;
            }
        }

        #endregion

    }
}
