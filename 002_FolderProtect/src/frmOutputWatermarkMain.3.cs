/*
 * Fills every visible caption on the main watermark form from the active language table, prepares
 * the temporary image folder, and handles files dropped onto the form through the elevated
 * drag-drop manager. On load, the pipe server starts, three control handles are registered for
 * elevated drops, a single dispatcher is subscribed, and the temporary image folder is created or
 * emptied. The dispatcher compares the target window handle of each drop and routes it to the
 * image text box handler, the allow grid handler or the disallow grid handler. The image handler
 * previews one dropped image file. The allow grid handler turns one dropped executable, folder or
 * drive into a process entry and selects it.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class frmOutputWatermarkMain : Telerik.WinControls.UI.RadForm, FolderProtect.IMyOutputWatermarkCloseInterface
    {
        /// <summary>
        /// Assigns localized text to the title, tray items, menu pages, wizard steps, position
        /// menus and account, option and purchase pages, then loads the intro PDF for the current
        /// language. The three position combos are set up with SetPositionMenu near the end of each
        /// group. That call gets the stored position both by reference and as a value, so it can
        /// write back to the field that the rest of the form reads.
        /// </summary>
        private void InitializeLanguage()
        {
            /* 기본 창 설정 */
            this.Text = clsLang.clsLang.msg_company_name + " : " + clsLang.clsLang.msg_product_outputwatermark + "     " + clsLang.clsLang.msg_version_no + ": " + clsGlobal.clsGlobal.g_VersionNo;
            linkMainPage.Text = clsLang.clsLang.msg_visit_page + ": www.dalmeTix.example";
            TraybarButton.Text = clsLang.clsLang.msg_movetotray;
            mnuExit.Text = clsLang.clsLang.msg_exit;
            mnuViewConsole.Text = clsLang.clsLang.msg_tray_viewconsole;
            MyNotify.Text = clsLang.clsLang.msg_product_outputwatermark;
            MyNotify.BalloonTipText = clsLang.clsLang.msg_product_outputwatermark;
            MyNotify.BalloonTipTitle = clsLang.clsLang.msg_product_outputwatermark;

            /* 메인 메뉴 */
            mainPage_Intro.Text = clsLang.clsLang.msg_introduce;
            mainPage_Create.Text = clsLang.clsLang.msg_watermark_policy;
            mainPage_ChangePassword.Text = clsLang.clsLang.msg_page_change_email_and_password;
            mainPage_Option.Text = clsLang.clsLang.msg_page_option;
            mainPage_Purchase.Text = clsLang.clsLang.msg_purchase;
            mainPage_Exit.Text = clsLang.clsLang.msg_exit;

            /* 데이터 만들기 */
            cmdCreate.Text = clsLang.clsLang.msg_watermark_policy;
            lblCreateMain.Text = clsLang.clsLang.msg_watermark_edit_policy;
            lblCreate.Text = clsLang.clsLang.msg_watermark_edit_policy;

            lblMenu00.Text = clsLang.clsLang.msg_watermark_text;
            lblMenu01.Text = clsLang.clsLang.msg_watermark_image;
            lblMenu02.Text = clsLang.clsLang.msg_watermark_qrcode;

            lblMenu03.Text = clsLang.clsLang.msg_watermark_howto_process;
            lblMenu04.Text = clsLang.clsLang.msg_watermark_specify_process;
            lblMenu05.Text = clsLang.clsLang.msg_watermark_preview;

            lblMenu06.Text = clsLang.clsLang.msg_watermark_howto_apply;
            lblMenu07.Text = clsLang.clsLang.msg_watermark_apply;

            // The localized template receives the slot number as its only format argument, so the
            // four text tabs share one string. A template such as "Text {0}" gives "Text 1"
            // through "Text 4".
            WM_Text_01.Text = string.Format(clsLang.clsLang.msg_watermark_text_no, 1);
            WM_Text_02.Text = string.Format(clsLang.clsLang.msg_watermark_text_no, 2);
            WM_Text_03.Text = string.Format(clsLang.clsLang.msg_watermark_text_no, 3);
            WM_Text_04.Text = string.Format(clsLang.clsLang.msg_watermark_text_no, 4);

            chkIsUseWM.Text = clsLang.clsLang.msg_doc_is_use_watermark;
            lblWMText.Text = clsLang.clsLang.msg_doc_wm_text;
            // The placeholder appears only while the watermark text box is empty. It is tinted
            // with the shared global null-text colour so it cannot be mistaken for entered text.
            txtWaterMark.NullText = clsLang.clsLang.msg_doc_wm_confidential;
            txtWaterMark.TextBoxElement.TextBoxItem.NullTextColor = clsGlobal.clsGlobal.g_NullTextColor;

            lblPosition.Text = clsLang.clsLang.msg_doc_wm_position;
            // Unit suffixes such as degrees and percent are appended here rather than stored in
            // the language table, so every language shows the same unit marks.
            lblAngle.Text = clsLang.clsLang.msg_watermark_angle + " (°)";
            lblFontName.Text = clsLang.clsLang.msg_doc_wm_fontname;
            lblFontSize.Text = clsLang.clsLang.msg_doc_wm_fontsize;

            chkBold.Text = clsLang.clsLang.msg_doc_wm_bold;
            chkItalic.Text = clsLang.clsLang.msg_doc_wm_italic;

            lblColor.Text = clsLang.clsLang.msg_doc_wm_color;
            lblTransparent.Text = clsLang.clsLang.msg_doc_wm_transparent + " (%)";
            // The text and RTF transparency labels share one localized caption. Each gets the same
            // percent suffix.
            lblTransparentRTF.Text = clsLang.clsLang.msg_doc_wm_transparent + " (%)";
            lblZoom.Text = clsLang.clsLang.msg_watermark_zoom + " (%)";
            lblAlign.Text = clsLang.clsLang.msg_watermark_align;
            optLeft.Text = clsLang.clsLang.msg_watermark_left;
            optCenter.Text = clsLang.clsLang.msg_watermark_middle;
            optRight.Text = clsLang.clsLang.msg_watermark_right;

            cmdMetaText.Text = clsLang.clsLang.msg_watermark_meta_text;
            lblMetaInfo.Text = clsLang.clsLang.msg_watermark_meta_desc;
            lblLeft.Text = clsLang.clsLang.msg_watermark_left;
            lblTop.Text = clsLang.clsLang.msg_watermark_top;

            /* - 이미지 */
            WM_Image_01.Text = string.Format(clsLang.clsLang.msg_watermark_image_no, 1);
            WM_Image_02.Text = string.Format(clsLang.clsLang.msg_watermark_image_no, 2);
            WM_Image_03.Text = string.Format(clsLang.clsLang.msg_watermark_image_no, 3);
            WM_Image_04.Text = string.Format(clsLang.clsLang.msg_watermark_image_no, 4);

            chkIsUseWM_Image.Text = clsLang.clsLang.msg_doc_is_use_watermark;
            lblImageFile.Text = clsLang.clsLang.msg_select_file;
            cmdSelectImageFile.Text = clsLang.clsLang.msg_select_file;
            lblPositionImage.Text = clsLang.clsLang.msg_doc_wm_position;
            lblRatio.Text = clsLang.clsLang.msg_watermark_ratio + " (%)";
            lblTransparentImage.Text = clsLang.clsLang.msg_doc_wm_transparent + " (%)";
            lblLeftImage.Text = clsLang.clsLang.msg_watermark_left;
            lblTopImage.Text = clsLang.clsLang.msg_watermark_top;

            /* - qr코드 */
            lblQRInfo.Text = clsLang.clsLang.msg_watermark_qrcontent;
            chkIsUseQRCode.Text = clsLang.clsLang.msg_doc_is_use_watermark;
            lblTextQR.Text = clsLang.clsLang.msg_doc_wm_text;
            cmdMetaQRCode.Text = clsLang.clsLang.msg_watermark_meta_text;
            lblPositionQR.Text = clsLang.clsLang.msg_doc_wm_position;
            lblQRSize.Text = clsLang.clsLang.msg_explorer_size;
            lblTransparentQR.Text = clsLang.clsLang.msg_doc_wm_transparent + " (%)";
            lblMetaInfoQR.Text = clsLang.clsLang.msg_watermark_meta_desc;
            lblLeftQR.Text = clsLang.clsLang.msg_watermark_left;
            lblTopQR.Text = clsLang.clsLang.msg_watermark_top;


            /* 지정 프로세스 */
            lblBasedOn.Text = clsLang.clsLang.msg_watermark_howto_process_desc;

            optBasedOnAllow.Text = clsLang.clsLang.msg_watermark_include_process;
            optBasedOnDisallow.Text = clsLang.clsLang.msg_watermark_exclude_process;

            cmdAddItems.Text = clsLang.clsLang.msg_short_additem;
            cmdDeleteItems.Text = clsLang.clsLang.msg_short_deleteitem;
            cmdSelectAll.Text = clsLang.clsLang.msg_short_selectallitem;

            // Only the first column header is localized. Each grid must already have at least one
            // column, or indexing column 0 throws.
            gridAllow.Columns[0].HeaderText = clsLang.clsLang.msg_explorer_name;
            gridDisallow.Columns[0].HeaderText = clsLang.clsLang.msg_explorer_name;
            // The two leading line breaks push the drop hint down inside the label area, so it
            // sits lower in the empty grid.
            lblDropAllow.Text = "\n\n" + clsLang.clsLang.msg_drop_process_control;
            lblDropDisallow.Text = "\n\n" + clsLang.clsLang.msg_drop_process_control;

            /* 미리보기 */
            lblPreviewInfo.Text = clsLang.clsLang.msg_watermark_preview_desc;
            lblPreviewLand.Text = clsLang.clsLang.msg_doc_paper_direction_landscape;
            lblPreviewPort.Text = clsLang.clsLang.msg_doc_paper_direction_portrate;

            /* 정책 적용하기 */
            optAlways.Text = clsLang.clsLang.msg_watermark_always;
            optAsk.Text = clsLang.clsLang.msg_watermark_ask;
            optIgnore.Text = clsLang.clsLang.msg_watermark_ignore;
            lblFinalInfo.Text = clsLang.clsLang.msg_watermark_applying_policy;

            /* 공통 */
            cmdPrev.Text = clsLang.clsLang.msg_prev;
            cmdNext.Text = clsLang.clsLang.msg_next;
            cmdCancel.Text = clsLang.clsLang.msg_cancel;
            cmdQuitCreate.Text = clsLang.clsLang.msg_vds_close;

            mnuWM_Fit_Stretch.Text = clsLang.clsLang.msg_watermark_fit_to_paper;
            mnuWM_Fit_Width.Text = clsLang.clsLang.msg_watermark_fit_to_width;
            mnuWM_Fit_Tile.Text = clsLang.clsLang.msg_watermark_fit_to_tile;

            mnuWM_Left_Top.Text = clsLang.clsLang.msg_doc_wm_left_top;
            mnuWM_Center_Top.Text = clsLang.clsLang.msg_doc_wm_center_top;
            mnuWM_Right_Top.Text = clsLang.clsLang.msg_doc_wm_right_top;

            mnuWM_Left_Middle.Text = clsLang.clsLang.msg_doc_wm_left_middle;
            mnuWM_Center_Middle.Text = clsLang.clsLang.msg_doc_wm_center_middle;
            mnuWM_Right_Mdiile.Text = clsLang.clsLang.msg_doc_wm_right_middle;

            mnuWM_Left_Bottom.Text = clsLang.clsLang.msg_doc_wm_left_bottom;
            mnuWM_Center_Bottom.Text = clsLang.clsLang.msg_doc_wm_center_bottom;
            mnuWM_Right_Bottom.Text = clsLang.clsLang.msg_doc_wm_right_bottom;

            mnuWM_Diagonal.Text = clsLang.clsLang.msg_doc_wm_diagonal;
            mnuWM_Diagonal_Reverse.Text = clsLang.clsLang.msg_watermark_reverse_diagonal;

            mnuWM_User_Defined.Text = clsLang.clsLang.msg_watermark_user_defined;

            // The position menu for text watermarks is refreshed after its item captions are set.
            // This lets the combo show the stored choice in the new language.
            SetPositionMenu(cboWMPosition, ref l_dwWMPosition, l_dwWMPosition);


            mnuWM_Fit_Stretch_Image.Text = clsLang.clsLang.msg_watermark_fit_to_paper;
            mnuWM_Fit_Width_Image.Text = clsLang.clsLang.msg_watermark_fit_to_width;
            mnuWM_Fit_Tile_Image.Text = clsLang.clsLang.msg_watermark_fit_to_tile;

            mnuWM_Left_Top_Image.Text = clsLang.clsLang.msg_doc_wm_left_top;
            mnuWM_Center_Top_Image.Text = clsLang.clsLang.msg_doc_wm_center_top;
            mnuWM_Right_Top_Image.Text = clsLang.clsLang.msg_doc_wm_right_top;

            mnuWM_Left_Middle_Image.Text = clsLang.clsLang.msg_doc_wm_left_middle;
            mnuWM_Center_Middle_Image.Text = clsLang.clsLang.msg_doc_wm_center_middle;
            mnuWM_Right_Mdiile_Image.Text = clsLang.clsLang.msg_doc_wm_right_middle;

            mnuWM_Left_Bottom_Image.Text = clsLang.clsLang.msg_doc_wm_left_bottom;
            mnuWM_Center_Bottom_Image.Text = clsLang.clsLang.msg_doc_wm_center_bottom;
            mnuWM_Right_Bottom_Image.Text = clsLang.clsLang.msg_doc_wm_right_bottom;

            mnuWM_User_Defined_Image.Text = clsLang.clsLang.msg_watermark_user_defined;

            // The image position menu gets the same treatment with its own stored position field,
            // kept separate from the text and QR positions.
            SetPositionMenu(cboWMPositionImage, ref l_dwWMPosition_Image, l_dwWMPosition_Image);



            mnuWM_Fit_Stretch_QR.Text = clsLang.clsLang.msg_watermark_fit_to_paper;
            mnuWM_Fit_Width_QR.Text = clsLang.clsLang.msg_watermark_fit_to_width;
            mnuWM_Fit_Tile_QR.Text = clsLang.clsLang.msg_watermark_fit_to_tile;

            mnuWM_Left_Top_QR.Text = clsLang.clsLang.msg_doc_wm_left_top;
            mnuWM_Center_Top_QR.Text = clsLang.clsLang.msg_doc_wm_center_top;
            mnuWM_Right_Top_QR.Text = clsLang.clsLang.msg_doc_wm_right_top;

            mnuWM_Left_Middle_QR.Text = clsLang.clsLang.msg_doc_wm_left_middle;
            mnuWM_Center_Middle_QR.Text = clsLang.clsLang.msg_doc_wm_center_middle;
            mnuWM_Right_Middle_QR.Text = clsLang.clsLang.msg_doc_wm_right_middle;

            mnuWM_Left_Bottom_QR.Text = clsLang.clsLang.msg_doc_wm_left_bottom;
            mnuWM_Center_Bottom_QR.Text = clsLang.clsLang.msg_doc_wm_center_bottom;
            mnuWM_Right_Bottom_QR.Text = clsLang.clsLang.msg_doc_wm_right_bottom;

            mnuWM_User_Defined_QR.Text = clsLang.clsLang.msg_watermark_user_defined;

            // The QR code position menu is refreshed last, using the QR position field.
            SetPositionMenu(cboWMPositionQRCode, ref l_dwWMPosition_QR, l_dwWMPosition_QR);

            /* 패스워드, 이메일주소 변경 페이지 */
            /* 패스워드 변경 / 이메일주소 변경 */
            grpEMail.Text = clsLang.clsLang.msg_email_update;
            lblChangeEMail.Text = clsLang.clsLang.msg_change_email_title;
            lblUpdateEMail.Text = clsLang.clsLang.msg_email;
            cmdUpdateEMail.Text = clsLang.clsLang.msg_email_update;

            grpPassword.Text = clsLang.clsLang.msg_password_update;
            lblChangePassword.Text = clsLang.clsLang.msg_change_password_title;
            lblCurPassword.Text = clsLang.clsLang.msg_change_cur_password;
            lblPassword.Text = clsLang.clsLang.msg_change_chg_password;
            lblConfirmPassword.Text = clsLang.clsLang.msg_confirmpassword;
            chkSavePassword.Text = clsLang.clsLang.msg_change_save_to_server;
            cmdChangePassword.Text = clsLang.clsLang.msg_password_update;

            /* 기타 설정 페이지 */
            cmdOptionApply.Text = clsLang.clsLang.msg_short_apply;
            cmdOptionCancel.Text = clsLang.clsLang.msg_short_cancel;

            chkAutoRun.Text = clsLang.clsLang.msg_restart_msg_01;
            lblAutoRun.Text = clsLang.clsLang.msg_restart_msg_02;

            lblQuitApplication.Text = clsLang.clsLang.msg_status_close;
            cmdClose.Text = clsLang.clsLang.msg_exit;

            /* 상품정보 페이지 */
            lblSerialNo_c.Text = clsLang.clsLang.msg_serialno;
            // The serial number is copied from the global settings, not from the language table.
            txtSerialNo.Text = clsGlobal.clsGlobal.g_SerialNo;
            lblProductType_c.Text = clsLang.clsLang.msg_product_type;
            lblExpireDate_c.Text = clsLang.clsLang.msg_expire_date;

            /* 상품구매 / 라이센스 키 등록 페이지 */
            lblPurchase.Text = clsLang.clsLang.msg_purchase_using;
            cmdPurchase.Text = clsLang.clsLang.msg_purchase;
            cmdLicense.Text = clsLang.clsLang.msg_register_licensekey;


            // The intro PDF is looked up as Language\OWIntro_<code>.pdf under the startup folder.
            // For the code "ko" that is Language\OWIntro_ko.pdf. If that file is absent, the
            // English file is tried instead.
            szIntroPDFFile = Application.StartupPath + "\\Language\\OWIntro_" + clsLang.clsLang.g_LanguageCode + ".pdf";
            if (System.IO.File.Exists(szIntroPDFFile) == false)
            {
                szIntroPDFFile = Application.StartupPath + "\\Language\\OWIntro_" + "en" + ".pdf";
            }
            // When neither the localized nor the English PDF exists, the viewer is simply left
            // empty and no error is raised.
            if (System.IO.File.Exists(szIntroPDFFile))
            {
                pdfIntro.LoadDocument(szIntroPDFFile);
                // Text selection mode is set only after a document has loaded, so it is applied
                // only when a PDF was found.
                pdfIntro.ViewerMode = Telerik.WinControls.UI.FixedDocumentViewerMode.TextSelection;
            }
        }

        /// <summary>
        /// Sets the captions on the license-key page and fills its serial number box from the
        /// global serial number. It is kept apart from InitializeLanguage, so these labels are set
        /// only when this method is called.
        /// </summary>
        private void InitializeLanguage_License()
        {
            lblLicMessage.Text = clsLang.clsLang.msg_register_licensekey_serialno;
            lblProductInformation.Text = clsLang.clsLang.msg_product_information;
            lblLicenseKeyInformation.Text = clsLang.clsLang.msg_licensekey_information;
            lblLicenseKeyInformation_2.Text = clsLang.clsLang.msg_licensekey_latest;

            lblLicSerialNo_c.Text = clsLang.clsLang.msg_serialno;
            txtLicSerialNo.Text = clsGlobal.clsGlobal.g_SerialNo;
            lblLicLicensekey_c.Text = clsLang.clsLang.msg_licensekey;
            lblLicLicensekey_c2.Text = clsLang.clsLang.msg_licensekey;
            lblLicProductType_c.Text = clsLang.clsLang.msg_product_type;
            linkGetLicenseKey.Text = clsLang.clsLang.msg_licensekey_forgot;
            lblLicPurchaseDate_c.Text = clsLang.clsLang.msg_purchase_date;
            lblLicLinkDate_c.Text = clsLang.clsLang.msg_register_date;
            lblLicPurchaseCount_c.Text = clsLang.clsLang.msg_purchase_period;
            lblLicExpireDate_c.Text = clsLang.clsLang.msg_expire_date;

            cmdLicenseOK.Text = clsLang.clsLang.msg_register;
            cmdLicenseCancel.Text = clsLang.clsLang.msg_cancel;
        }

        /// <summary>
        /// Makes sure Data and Data\Image exist under the product's program data folder. The image
        /// folder is created if missing. If it already existed, it is emptied instead.
        /// </summary>
        private void CreateWatermarkTempFolder()
        {
            // The Data folder is checked first so the parent exists before the image subfolder
            // under it is created.
            if (Directory.Exists(clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\" + "Data") == false)
            {
                Directory.CreateDirectory(clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\" + "Data");
            }
            if (Directory.Exists(clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\" + "Data" + "\\" + "Image") == false)
            {
                Directory.CreateDirectory(clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\" + "Data" + "\\" + "Image");
            }
            else
            {
                // 임시 폴더에 파일 삭제
                string[] arr_files = Directory.GetFiles(clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\" + "Data" + "\\" + "Image", "*");
                // Each listed file is removed through SafeDeleteFile one at a time. A newly
                // created folder takes the other branch because it has nothing to delete.
                for (int i = 0; i < arr_files.Count(); ++i)
                {
                    refCommon.SafeDeleteFile(arr_files[i]);
                }
            }
        }

        /// <summary>
        /// Runs when the form loads. It starts the pipe server, registers the drop targets,
        /// subscribes the dispatcher once, and finally resets the temporary image folder.
        /// </summary>
        private void frmOutputWatermarkMain_Load(object sender, EventArgs e)
        {
            refPipeServer.PipeServerStart();

            // Reading Handle creates the control's window if it does not exist yet. This
            // guarantees that the registered value is the same one the dispatcher later compares
            // against the drop target.
            ElevatedDrop.ElevatedDragDropManager.Instance.EnableDragDrop(this.txtImageSource.Handle);
            ElevatedDrop.ElevatedDragDropManager.Instance.EnableDragDrop(this.gridAllow.Handle);
            ElevatedDrop.ElevatedDragDropManager.Instance.EnableDragDrop(this.gridDisallow.Handle);

            // One handler serves all three registered windows. Routing is done by handle
            // comparison in the dispatcher rather than by separate subscriptions.
            ElevatedDrop.ElevatedDragDropManager.Instance.ElevatedDragDrop += frmOutputWatermarkMain_ElevatedDragDrop;

            CreateWatermarkTempFolder();
        }

        /// <summary>
        /// Picks the handler by comparing the drop target's window handle with the three registered
        /// controls. A drop whose handle matches none of them is ignored.
        /// </summary>
        private void frmOutputWatermarkMain_ElevatedDragDrop(object sender, ElevatedDrop.ElevatedDragDropArgs e)
        {
            if (e.HWnd == this.txtImageSource.Handle)
            {
                txtImageSource_ElevatedDragDrop(e);
            }
            else if (e.HWnd == this.gridAllow.Handle)
            {
                gridAllow_ElevatedDragDrop(e);
            }
            else if (e.HWnd == this.gridDisallow.Handle)
            {
                gridDisallow_ElevatedDragDrop(e);
            }
        }

        /// <summary>
        /// Accepts one dropped file for the image watermark. It resolves a shortcut to its target,
        /// shows the file in the path box and preview when it is an image, and updates the delete
        /// button.
        /// </summary>
        private void txtImageSource_ElevatedDragDrop(ElevatedDrop.ElevatedDragDropArgs e)
        {
            // More than one entry is rejected with a warning before anything is read. An empty
            // list falls through, and the loop below does nothing.
            if (e.Files.Count() > 1)
            {
                string sz_Message = clsLang.clsLang.msg_doc_drag_1_file;
                refCommon.ShowMyMessageBox(this, sz_Message,
                                            MessageBoxButtons.OK,
                                            clsCommon.main.MessageType.Warning);
                return;
            }

            string szPath;
            string szExtension;

            foreach (var filename in e.Files)
            {
                szPath = filename;
                // 최대 경로 점검
                if (refCommon.checkTooLongFile(this, szPath, true) == false) return;

                szExtension = System.IO.Path.GetExtension(szPath);
                // The extension is compared without regard to case, so both ".lnk" and ".LNK" are
                // treated as shortcuts. GetShortcutPath may change szPath through its ref argument
                // even when it fails, so the original name is restored in that case. A successful
                // call to logo.lnk replaces szPath with the shortcut's target.
                if (((szExtension.Equals(".lnk", StringComparison.InvariantCultureIgnoreCase)) == true) && (refCommon.GetShortcutPath(filename, ref szPath) == false))
                {
                    szPath = filename;
                }

                // Only a plain file can become an image source. Any other result from
                // IsFileOrFolder, such as a folder or drive, leads to the extension message.
                if (refComFile.IsFileOrFolder(szPath) == clsComFile.main.FileFolderType.File)
                {
                    // A file that is not an image is silently ignored here. The previous path and
                    // preview stay unchanged.
                    if (isImageFile(szPath) == true)
                    {
                        txtImageSource.Text = szPath;
                        SetPictureboxImage(picImage, szPath);
                    }

                    // 이미지
                    if (picImage.Image == null)
                    {
                        cmdDeleteImage.Visible = false;
                    }
                    else
                    {
                        cmdDeleteImage.Visible = true;
                    }
                }
                else
                {
                    DisplayExtensionMessage();
                }
                // Leaving after the first entry guarantees that one drop changes the image at most
                // once.
                break;
            }
        }

        /// <summary>
        /// Adds one dropped executable, folder or drive to the allow list as an allow-type process
        /// entry. It then scrolls to and selects the last row and refreshes the process controls.
        /// </summary>
        private void gridAllow_ElevatedDragDrop(ElevatedDrop.ElevatedDragDropArgs e)
        {
            // Multi-item drops are refused with the same single-item warning used below for
            // unsupported paths.
            if (e.Files.Count() > 1)
            {
                string sz_Message = clsLang.clsLang.msg_ransom_drag_1_file;
                refCommon.ShowMyMessageBox(this, sz_Message,
                                            MessageBoxButtons.OK,
                                            clsCommon.main.MessageType.Warning);
                return;
            }

            // The action type is fixed to allow here. It is passed to both AddProcessData and
            // EnableDisableControls_Process.
            clsCommon.main.ActionType actiontype = clsCommon.main.ActionType.allow;

            string szPath;
            string szExtension;
            string sz_fileFolder;

            foreach (var filename in e.Files)
            {
                szPath = filename;
                // 최대 경로 점검
                if (refCommon.checkTooLongFile(this, szPath, true) == false) return;

                szExtension = System.IO.Path.GetExtension(szPath);
                // Shortcut handling matches the image handler: a failed lookup restores the
                // dropped name, so an unresolved .lnk is then judged as a file in its own right.
                if (((szExtension.Equals(".lnk", StringComparison.InvariantCultureIgnoreCase)) == true) && (refCommon.GetShortcutPath(filename, ref szPath) == false))
                {
                    szPath = filename;
                }

                // 파일이고 실행파일인 경우
                if ((refComFile.IsFileOrFolder(szPath) == clsComFile.main.FileFolderType.File) && (refComFile.IsExecutableExtension(szPath) == false))
                {
                    string sz_Message = clsLang.clsLang.msg_ransom_select_executable;
                    refCommon.ShowMyMessageBox(this, sz_Message,
                                                MessageBoxButtons.OK,
                                                clsCommon.main.MessageType.Warning);
                    return;
                }

                // Files, folders and drives are all accepted. Anything else, such as a path that
                // does not resolve to one of these, gets the warning at the end.
                if ((refComFile.IsFileOrFolder(szPath) == clsComFile.main.FileFolderType.File) ||
                    (refComFile.IsFileOrFolder(szPath) == clsComFile.main.FileFolderType.Folder) ||
                    (refComFile.IsFileOrFolder(szPath) == clsComFile.main.FileFolderType.Drive))
                {
                    sz_fileFolder = "";

                    // The stored entry starts as the resolved path. Folders and drives are then
                    // turned into wildcard patterns so the entry covers their contents.
                    sz_fileFolder = szPath;
                    // A folder gets a backslash and an asterisk: C:\Tools becomes C:\Tools\*.
                    if (refComFile.IsFileOrFolder(szPath) == clsComFile.main.FileFolderType.Folder)
                    { sz_fileFolder = sz_fileFolder + "\\*"; }
                    // A drive gets only an asterisk, since its root path already ends in a
                    // backslash: D:\ becomes D:\*.
                    if (refComFile.IsFileOrFolder(szPath) == clsComFile.main.FileFolderType.Drive)
                    { sz_fileFolder = sz_fileFolder + "*"; }

                    // The true argument is passed through to AddProcessData unchanged. A false
                    // result, for example when the entry is refused, ends the drop without
                    // touching the grid selection.
                    if (AddProcessData(actiontype, sz_fileFolder, true) == true)
                    {
                        // The row count is checked because Last() throws on an empty collection
                        // and Count - 1 would give index -1.
                        if (gridAllow.Rows.Count > 0)
                        {
                            gridAllow.TableElement.ScrollToRow(gridAllow.Rows.Last());
                            gridAllow.CurrentRow = gridAllow.Rows[gridAllow.Rows.Count - 1];
                        }
                        // After the grid moves to the new last row, the selection and the
                        // dependent controls are refreshed for the allow list.
                        refCommon.SetSelectRow(gridAllow);
                        EnableDisableControls_Process(actiontype);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    string sz_Message = clsLang.clsLang.msg_ransom_drag_1_file;
                    refCommon.ShowMyMessageBox(this, sz_Message,
                                                MessageBoxButtons.OK,
                                                clsCommon.main.MessageType.Warning);
                    return;
                }
            }
        }
    }
}
