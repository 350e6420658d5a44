/*
 * Drives the main form's tab icons, the license details on the purchase tab, and the watermark
 * settings for text, image and QR code watermarks. A page change first resets every tab icon and
 * then swaps in the highlighted icon for the selected tab. Opening the purchase tab fetches the
 * license while a wait form is shown, then fills the product type and expiry labels from global
 * flags. Each placement menu item passes its dropdown button, the form field holding that
 * watermark's placement (by ref), and the chosen WMPosition to SetPositionMenu, which stores the
 * value and updates the button's caption, icon and coordinate or angle controls. The watermark
 * checkboxes enable or disable their groups of controls; the text checkbox then reruns
 * SetPositionMenu so angle and coordinate state match the stored placement again.
 */
#region Imports

using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using PictureBox = System.Windows.Forms.PictureBox;
using ThreadState = System.Threading.ThreadState;
using ToolTip = System.Windows.Forms.ToolTip;
using System.Security.Principal;

using System.Runtime.CompilerServices;

#endregion //Imports

namespace FolderProtect
{
    public partial class frmOutputWatermarkMain : RadForm, IMyOutputWatermarkCloseInterface
    {
        /// <summary>
        /// Runs on every tab change, so the icon reset and the license refresh below happen each
        /// time the user returns to a tab, not only the first time.
        /// </summary>
        private void mainPage_SelectedPageChanged(object sender, EventArgs e)
        {
            // All six tab icons go back to their plain images first, so the tab that was selected
            // before loses its highlight without the code needing to know which one it was.
            mainPage_Intro.Image = FolderProtect.Properties.Resources.pv_intro;
            mainPage_Create.Image = FolderProtect.Properties.Resources.pv_outputwatermark;
            mainPage_ChangePassword.Image = FolderProtect.Properties.Resources.pv_change_password;
            mainPage_Option.Image = FolderProtect.Properties.Resources.pv_option;
            mainPage_Purchase.Image = FolderProtect.Properties.Resources.pv_purchase;
            mainPage_Exit.Image = FolderProtect.Properties.Resources.pv_exit;

            // At most one branch matches, so exactly one tab gets its highlighted icon; if the
            // selected page is none of these six, every tab keeps its plain icon.
            if (this.mainPage.SelectedPage == mainPage_Intro)
            {
                mainPage_Intro.Image = FolderProtect.Properties.Resources.pv_intro_select;
            }
            else if (this.mainPage.SelectedPage == mainPage_Create)
            {
                mainPage_Create.Image = FolderProtect.Properties.Resources.pv_outputwatermark_select;
            }
            else if (this.mainPage.SelectedPage == mainPage_ChangePassword)
            {
                mainPage_ChangePassword.Image = FolderProtect.Properties.Resources.pv_change_password_select;
            }
            else if (this.mainPage.SelectedPage == mainPage_Option)
            {
                mainPage_Option.Image = FolderProtect.Properties.Resources.pv_option_select;
            }
            else if (this.mainPage.SelectedPage == mainPage_Purchase)
            {
                mainPage_Purchase.Image = FolderProtect.Properties.Resources.pv_purchase_select;
            }
            else if (this.mainPage.SelectedPage == mainPage_Exit)
            {
                mainPage_Exit.Image = FolderProtect.Properties.Resources.pv_exit_select;
            }

            // License details are reloaded each time the purchase tab is opened, so the labels
            // reflect the current license state rather than one cached when the form loaded.
            if (this.mainPage.SelectedPage == mainPage_Purchase)
            {
                // Both labels are hidden while the license is fetched, so stale values are not
                // shown; they are shown again only after both texts have been set below.
                this.lblProductType.Visible = false;
                this.lblExpireDate.Visible = false;

                // The wait form is shown with this form as its owner, and GetLicense runs
                // synchronously on the UI thread, so the form is busy until it returns and the
                // wait form is disposed.
                WaitForms.WaitForm ctrlWaitForm = new WaitForms.WaitForm();
                ctrlWaitForm.Show(this, null);
                var objRegister = new clsRegister.clsRegister();
                // GetLicense returns nothing that is used here; the branches below read its
                // outcome from the static clsGlobal fields g_IsGenuine, g_IsUnlimitedLicense and
                // g_UnixExpireDate.
                objRegister.GetLicense();
                ctrlWaitForm.Dispose();

                // The product type label shows one of two localized texts: genuine when
                // g_IsGenuine is true, evaluation in every other case.
                if (clsGlobal.clsGlobal.g_IsGenuine == true)
                {
                    this.lblProductType.Text = clsLang.clsLang.msg_product_type_genuine;
                }
                else
                {
                    this.lblProductType.Text = clsLang.clsLang.msg_product_type_evaluation;
                }

                // With an unlimited license there is no expiry date to show, so a fixed text
                // replaces it and the purchase and license buttons are disabled.
                if (clsGlobal.clsGlobal.g_IsUnlimitedLicense == true)
                {
                    this.lblExpireDate.Text = clsLang.clsLang.msg_unlimited_license;
                    this.cmdPurchase.Enabled = false;
                    this.cmdLicense.Enabled = false;
                }
                else
                {
                    // For a limited license the expiry is kept as a Unix timestamp; refCommon
                    // converts it to a DateTime, which is shown in the short date format of the
                    // current culture.
                    var expire_date_dt = refCommon.UnixTimeStampToDateTime(clsGlobal.clsGlobal.g_UnixExpireDate);
                    this.lblExpireDate.Text = expire_date_dt.ToShortDateString();
                }
                this.lblProductType.Visible = true;
                this.lblExpireDate.Visible = true;
            }
        }

        /// <summary>
        /// The text watermark handlers below all update cboWMPosition and l_dwWMPosition; they
        /// differ only in the WMPosition constant passed.
        /// </summary>
        private void mnuWM_Fit_Stretch_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPosition, ref l_dwWMPosition, frmOutputWatermarkMain.WMPosition.WM_Fit_Stretch);
        }

        private void mnuWM_Fit_Width_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPosition, ref l_dwWMPosition, frmOutputWatermarkMain.WMPosition.WM_Fit_Width);
        }

        private void mnuWM_Fit_Tile_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPosition, ref l_dwWMPosition, frmOutputWatermarkMain.WMPosition.WM_Fit_Tile);
        }

        private void mnuWM_Center_Bottom_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPosition, ref l_dwWMPosition, frmOutputWatermarkMain.WMPosition.WM_Center_Bottom);
        }

        private void mnuWM_Center_Middle_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPosition, ref l_dwWMPosition, frmOutputWatermarkMain.WMPosition.WM_Center_Middle);
        }

        private void mnuWM_Center_Top_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPosition, ref l_dwWMPosition, frmOutputWatermarkMain.WMPosition.WM_Center_Top);
        }

        /// <summary>
        /// Diagonal and reverse diagonal items exist only for the text watermark here, and choosing
        /// them also disables the angle controls inside SetPositionMenu.
        /// </summary>
        private void mnuWM_Diagonal_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPosition, ref l_dwWMPosition, frmOutputWatermarkMain.WMPosition.WM_Diagonal);
        }

        private void mnuWM_Diagonal_Reverse_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPosition, ref l_dwWMPosition, frmOutputWatermarkMain.WMPosition.WM_Diagonal_Reverse);
        }

        private void mnuWM_Left_Bottom_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPosition, ref l_dwWMPosition, frmOutputWatermarkMain.WMPosition.WM_Left_Bottom);
        }

        private void mnuWM_Left_Middle_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPosition, ref l_dwWMPosition, frmOutputWatermarkMain.WMPosition.WM_Left_Middle);
        }

        private void mnuWM_Left_Top_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPosition, ref l_dwWMPosition, frmOutputWatermarkMain.WMPosition.WM_Left_Top);
        }

        private void mnuWM_Right_Bottom_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPosition, ref l_dwWMPosition, frmOutputWatermarkMain.WMPosition.WM_Right_Bottom);
        }

        /// <summary>
        /// Despite the spelling in the handler name, this item selects WM_Right_Middle.
        /// </summary>
        private void mnuWM_Right_Mdiile_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPosition, ref l_dwWMPosition, frmOutputWatermarkMain.WMPosition.WM_Right_Middle);
        }

        private void mnuWM_Right_Top_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPosition, ref l_dwWMPosition, frmOutputWatermarkMain.WMPosition.WM_Right_Top);
        }

        /// <summary>
        /// Choosing user defined is what makes the text watermark's Left/Top inputs and the
        /// coordinate picture visible.
        /// </summary>
        private void mnuWM_User_Defined_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPosition, ref l_dwWMPosition, frmOutputWatermarkMain.WMPosition.WM_User_Defined);
        }

        /// <summary>
        /// The image watermark handlers route to cboWMPositionImage and l_dwWMPosition_Image, so
        /// the image placement is stored separately from the text placement.
        /// </summary>
        private void mnuWM_Fit_Stretch_Image_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionImage, ref l_dwWMPosition_Image, frmOutputWatermarkMain.WMPosition.WM_Fit_Stretch);
        }

        private void mnuWM_Fit_Width_Image_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionImage, ref l_dwWMPosition_Image, frmOutputWatermarkMain.WMPosition.WM_Fit_Width);
        }

        private void mnuWM_Fit_Tile_Image_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionImage, ref l_dwWMPosition_Image, frmOutputWatermarkMain.WMPosition.WM_Fit_Tile);
        }

        private void mnuWM_Center_Bottom_Image_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionImage, ref l_dwWMPosition_Image, frmOutputWatermarkMain.WMPosition.WM_Center_Bottom);
        }

        private void mnuWM_Center_Middle_Image_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionImage, ref l_dwWMPosition_Image, frmOutputWatermarkMain.WMPosition.WM_Center_Middle);
        }

        private void mnuWM_Center_Top_Image_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionImage, ref l_dwWMPosition_Image, frmOutputWatermarkMain.WMPosition.WM_Center_Top);
        }

        private void mnuWM_Left_Bottom_Image_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionImage, ref l_dwWMPosition_Image, frmOutputWatermarkMain.WMPosition.WM_Left_Bottom);
        }

        private void mnuWM_Left_Middle_Image_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionImage, ref l_dwWMPosition_Image, frmOutputWatermarkMain.WMPosition.WM_Left_Middle);
        }

        private void mnuWM_Left_Top_Image_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionImage, ref l_dwWMPosition_Image, frmOutputWatermarkMain.WMPosition.WM_Left_Top);
        }

        private void mnuWM_Right_Bottom_Image_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionImage, ref l_dwWMPosition_Image, frmOutputWatermarkMain.WMPosition.WM_Right_Bottom);
        }

        /// <summary>
        /// Like its text counterpart, this item maps to WM_Right_Middle.
        /// </summary>
        private void mnuWM_Right_Mdiile_Image_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionImage, ref l_dwWMPosition_Image, frmOutputWatermarkMain.WMPosition.WM_Right_Middle);
        }

        private void mnuWM_Right_Top_Image_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionImage, ref l_dwWMPosition_Image, frmOutputWatermarkMain.WMPosition.WM_Right_Top);
        }

        private void mnuWM_User_Defined_Image_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionImage, ref l_dwWMPosition_Image, frmOutputWatermarkMain.WMPosition.WM_User_Defined);
        }

        /// <summary>
        /// The QR code handlers route to cboWMPositionQRCode and l_dwWMPosition_QR, the third
        /// independent placement field.
        /// </summary>
        private void mnuWM_Fit_Stretch_QR_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionQRCode, ref l_dwWMPosition_QR, frmOutputWatermarkMain.WMPosition.WM_Fit_Stretch);
        }

        private void mnuWM_Fit_Width_QR_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionQRCode, ref l_dwWMPosition_QR, frmOutputWatermarkMain.WMPosition.WM_Fit_Width);
        }

        private void mnuWM_Fit_Tile_QR_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionQRCode, ref l_dwWMPosition_QR, frmOutputWatermarkMain.WMPosition.WM_Fit_Tile);
        }

        private void mnuWM_Center_Bottom_QR_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionQRCode, ref l_dwWMPosition_QR, frmOutputWatermarkMain.WMPosition.WM_Center_Bottom);
        }

        private void mnuWM_Center_Middle_QR_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionQRCode, ref l_dwWMPosition_QR, frmOutputWatermarkMain.WMPosition.WM_Center_Middle);
        }

        private void mnuWM_Center_Top_QR_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionQRCode, ref l_dwWMPosition_QR, frmOutputWatermarkMain.WMPosition.WM_Center_Top);
        }

        private void mnuWM_Left_Bottom_QR_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionQRCode, ref l_dwWMPosition_QR, frmOutputWatermarkMain.WMPosition.WM_Left_Bottom);
        }

        private void mnuWM_Left_Middle_QR_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionQRCode, ref l_dwWMPosition_QR, frmOutputWatermarkMain.WMPosition.WM_Left_Middle);
        }

        private void mnuWM_Left_Top_QR_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionQRCode, ref l_dwWMPosition_QR, frmOutputWatermarkMain.WMPosition.WM_Left_Top);
        }

        private void mnuWM_Right_Bottom_QR_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionQRCode, ref l_dwWMPosition_QR, frmOutputWatermarkMain.WMPosition.WM_Right_Bottom);
        }

        private void mnuWM_Right_Mdiile_QR_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionQRCode, ref l_dwWMPosition_QR, frmOutputWatermarkMain.WMPosition.WM_Right_Middle);
        }

        private void mnuWM_Right_Top_QR_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionQRCode, ref l_dwWMPosition_QR, frmOutputWatermarkMain.WMPosition.WM_Right_Top);
        }

        private void mnuWM_User_Defined_QR_Click(object sender, EventArgs e)
        {
            this.SetPositionMenu(cboWMPositionQRCode, ref l_dwWMPosition_QR, frmOutputWatermarkMain.WMPosition.WM_User_Defined);
        }

        /// <summary>
        /// Applies a placement choice to one of the three dropdown buttons. The ref parameter is
        /// the caller's form field, so the assignment below updates the stored placement directly.
        /// Visible state is first reset to the default (coordinates hidden, text angle enabled),
        /// then the switch sets caption and icon and changes only what the chosen placement needs.
        /// </summary>
        private void SetPositionMenu(RadDropDownButton ctrlButton, ref WMPosition dwPosition, WMPosition constPosition)
        {
            // The button reference decides which set of coordinate controls belongs to it; a
            // button that is none of the three skips the reset but still gets the caption and icon
            // below.
            if (ctrlButton == this.cboWMPosition)
            {
                this.lblLeft.Visible = false;
                this.lblTop.Visible = false;
                this.intLeft.Visible = false;
                this.intTop.Visible = false;
                // Coordinates are hidden for every placement first, so only the user defined case
                // has to show them again. Example: going from user defined to left top hides
                // Left/Top and the picture and never shows them again.
                this.picCoordination.Visible = false;

                // The angle is re-enabled here for every text placement, because the diagonal
                // cases below turn it off; without this step the angle would stay disabled after
                // moving from diagonal to any other placement.
                lblAngle.Enabled = true;
                intAngle.Enabled = true;
            }
            else if (ctrlButton == this.cboWMPositionImage)
            {
                this.lblLeftImage.Visible = false;
                this.lblTopImage.Visible = false;
                this.intLeftImage.Visible = false;
                this.intTopImage.Visible = false;
                this.picCoordinationImage.Visible = false;
            }
            else if (ctrlButton == this.cboWMPositionQRCode)
            {
                this.lblLeftQR.Visible = false;
                this.lblTopQR.Visible = false;
                this.intLeftQR.Visible = false;
                this.intTopQR.Visible = false;
                this.picCoordinationQR.Visible = false;
            }

            // The field is written before the switch, so it holds the new value even if no case
            // matches; in that case the caption and icon keep their previous values.
            dwPosition = constPosition;
            switch (dwPosition)
            {
                case frmOutputWatermarkMain.WMPosition.WM_Fit_Stretch:
                    ctrlButton.Text = clsLang.clsLang.msg_watermark_fit_to_paper;
                    ctrlButton.Image = FolderProtect.Properties.Resources.wm_fit_stretch;
                    break;
                case frmOutputWatermarkMain.WMPosition.WM_Fit_Width:
                    ctrlButton.Text = clsLang.clsLang.msg_watermark_fit_to_width;
                    ctrlButton.Image = FolderProtect.Properties.Resources.wm_fit_width;
                    break;
                // WM_Fit_Center uses the same caption and icon as WM_Center_Middle, so the two
                // cannot be told apart on the button even though the stored values differ.
                case frmOutputWatermarkMain.WMPosition.WM_Fit_Center:
                    ctrlButton.Text = clsLang.clsLang.msg_doc_wm_center_middle;
                    ctrlButton.Image = FolderProtect.Properties.Resources.wm_center_middle;
                    break;
                case frmOutputWatermarkMain.WMPosition.WM_Fit_Tile:
                    ctrlButton.Text = clsLang.clsLang.msg_watermark_fit_to_tile;
                    ctrlButton.Image = FolderProtect.Properties.Resources.wm_fit_tile;
                    break;
                case frmOutputWatermarkMain.WMPosition.WM_Left_Top:
                    ctrlButton.Text = clsLang.clsLang.msg_doc_wm_left_top;
                    ctrlButton.Image = FolderProtect.Properties.Resources.wm_left_top;
                    break;
                case frmOutputWatermarkMain.WMPosition.WM_Center_Top:
                    ctrlButton.Text = clsLang.clsLang.msg_doc_wm_center_top;
                    ctrlButton.Image = FolderProtect.Properties.Resources.wm_center_top;
                    break;
                case frmOutputWatermarkMain.WMPosition.WM_Right_Top:
                    ctrlButton.Text = clsLang.clsLang.msg_doc_wm_right_top;
                    ctrlButton.Image = FolderProtect.Properties.Resources.wm_right_top;
                    break;

                case frmOutputWatermarkMain.WMPosition.WM_Left_Middle:
                    ctrlButton.Text = clsLang.clsLang.msg_doc_wm_left_middle;
                    ctrlButton.Image = FolderProtect.Properties.Resources.wm_left_middle;
                    break;
                case frmOutputWatermarkMain.WMPosition.WM_Center_Middle:
                    ctrlButton.Text = clsLang.clsLang.msg_doc_wm_center_middle;
                    ctrlButton.Image = FolderProtect.Properties.Resources.wm_center_middle;
                    break;
                case frmOutputWatermarkMain.WMPosition.WM_Right_Middle:
                    ctrlButton.Text = clsLang.clsLang.msg_doc_wm_right_middle;
                    ctrlButton.Image = FolderProtect.Properties.Resources.wm_right_middle;
                    break;

                case frmOutputWatermarkMain.WMPosition.WM_Left_Bottom:
                    ctrlButton.Text = clsLang.clsLang.msg_doc_wm_left_bottom;
                    ctrlButton.Image = FolderProtect.Properties.Resources.wm_left_bottom;
                    break;
                case frmOutputWatermarkMain.WMPosition.WM_Center_Bottom:
                    ctrlButton.Text = clsLang.clsLang.msg_doc_wm_center_bottom;
                    ctrlButton.Image = FolderProtect.Properties.Resources.wm_center_bottom;
                    break;
                case frmOutputWatermarkMain.WMPosition.WM_Right_Bottom:
                    ctrlButton.Text = clsLang.clsLang.msg_doc_wm_right_bottom;
                    ctrlButton.Image = FolderProtect.Properties.Resources.wm_right_bottom;
                    break;
                // Diagonal placement disables the angle only for the text button, since the angle
                // controls here belong only to the text watermark.
                case frmOutputWatermarkMain.WMPosition.WM_Diagonal:
                    ctrlButton.Text = clsLang.clsLang.msg_doc_wm_diagonal;
                    ctrlButton.Image = FolderProtect.Properties.Resources.wm_diagonal;
                    if (ctrlButton == this.cboWMPosition)
                    {
                        lblAngle.Enabled = false;
                        intAngle.Enabled = false;
                    }
                    break;
                case frmOutputWatermarkMain.WMPosition.WM_Diagonal_Reverse:
                    ctrlButton.Text = clsLang.clsLang.msg_watermark_reverse_diagonal;
                    ctrlButton.Image = FolderProtect.Properties.Resources.wm_diagonal_reverse;
                    if (ctrlButton == this.cboWMPosition)
                    {
                        lblAngle.Enabled = false;
                        intAngle.Enabled = false;
                    }
                    break;
                // User defined is the only case that shows coordinate inputs, and only the set
                // that belongs to the button passed in.
                case frmOutputWatermarkMain.WMPosition.WM_User_Defined:
                    ctrlButton.Text = clsLang.clsLang.msg_watermark_user_defined;
                    ctrlButton.Image = FolderProtect.Properties.Resources.wm_user_defined;
                    if (ctrlButton == this.cboWMPosition)
                    {
                        this.lblLeft.Visible = true;
                        this.lblTop.Visible = true;
                        this.intLeft.Visible = true;
                        this.intTop.Visible = true;
                        this.picCoordination.Visible = true;
                    }
                    else if (ctrlButton == this.cboWMPositionImage)
                    {
                        this.lblLeftImage.Visible = true;
                        this.lblTopImage.Visible = true;
                        this.intLeftImage.Visible = true;
                        this.intTopImage.Visible = true;
                        this.picCoordinationImage.Visible = true;
                    }
                    else if (ctrlButton == this.cboWMPositionQRCode)
                    {
                        this.lblLeftQR.Visible = true;
                        this.lblTopQR.Visible = true;
                        this.intLeftQR.Visible = true;
                        this.intTopQR.Visible = true;
                        this.picCoordinationQR.Visible = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Forwards to the watermark color button with PerformClick, so both buttons open the same
        /// dialog and store the result in the same place.
        /// </summary>
        private void cmdColor_Click(object sender, EventArgs e)
        {
            this.cmdWMColor.PerformClick();
        }

        private void cmdWMColor_Click(object sender, EventArgs e)
        {
            // The dialog's options are set again before every showing, so they do not depend on
            // any earlier state of radColorDlg. Everything except the basic color tab is turned
            // off.
            radColorDlg.ColorDialogForm.ShowCustomColors = false;
            radColorDlg.ColorDialogForm.ShowHEXColorValue = false;

            radColorDlg.ColorDialogForm.ShowProfessionalColors = false;
            radColorDlg.ColorDialogForm.ShowSystemColors = false;
            radColorDlg.ColorDialogForm.ShowWebColors = false;
            radColorDlg.ColorDialogForm.AllowColorPickFromScreen = false;
            radColorDlg.ColorDialogForm.AllowEditHEXValue = false;
            radColorDlg.ColorDialogForm.BasicTabHeading = clsLang.clsLang.msg_doc_wm_color;
            // These two headings get fixed literal strings, unlike the basic tab heading above,
            // which comes from clsLang.
            radColorDlg.ColorDialogForm.OldColorLabelHeading = "OldColorLabelHeading";
            radColorDlg.ColorDialogForm.SelectedColorLabelHeading = "SelectedColorLabelHeading";
            // Only OK changes anything; cancelling leaves the previous color in place.
            if (radColorDlg.ShowDialog() == DialogResult.OK)
            {
                Color setColor = radColorDlg.SelectedColor;
                // In this code the chosen color is stored only as the BackColor of cmdWMColor;
                // nothing else is updated here.
                this.cmdWMColor.BackColor = setColor;

            }
        }

        /// <summary>
        /// Enables or disables every text watermark control, including the rich text editor's
        /// toolbar, to match the checkbox state.
        /// </summary>
        private void chkIsUseWM_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.txtWaterMark.Enabled = chkIsUseWM.Checked;
            this.cmdMetaText.Enabled = chkIsUseWM.Checked;
            this.cboWMPosition.Enabled = chkIsUseWM.Checked;
            // The angle is enabled here whatever the placement is; the SetPositionMenu call at the
            // end disables it again for diagonal placements, so that call must stay after this
            // block.
            this.intAngle.Enabled = chkIsUseWM.Checked;
            this.cboFontList.Enabled = chkIsUseWM.Checked;
            this.intFontSize.Enabled = chkIsUseWM.Checked;
            this.chkBold.Enabled = chkIsUseWM.Checked;
            this.chkItalic.Enabled = chkIsUseWM.Checked;
            this.cmdWMColor.Enabled = chkIsUseWM.Checked;
            this.cmdColor.Enabled = chkIsUseWM.Checked;
            this.intTransparent.Enabled = chkIsUseWM.Checked;
            this.optLeft.Enabled = chkIsUseWM.Checked;
            this.optCenter.Enabled = chkIsUseWM.Checked;
            this.optRight.Enabled = chkIsUseWM.Checked;
            // This sets only Enabled. Whether Left/Top are visible is still decided by
            // SetPositionMenu, which shows them only for the user defined placement.
            this.intLeft.Enabled = chkIsUseWM.Checked;
            this.intTop.Enabled = chkIsUseWM.Checked;
            this.lblWMText.Enabled = chkIsUseWM.Checked;
            this.lblMetaInfo.Enabled = chkIsUseWM.Checked;
            this.lblPosition.Enabled = chkIsUseWM.Checked;
            this.lblAngle.Enabled = chkIsUseWM.Checked;
            this.lblFontName.Enabled = chkIsUseWM.Checked;
            this.lblFontSize.Enabled = chkIsUseWM.Checked;
            this.lblColor.Enabled = chkIsUseWM.Checked;
            this.lblTransparent.Enabled = chkIsUseWM.Checked;
            this.lblAlign.Enabled = chkIsUseWM.Checked;
            this.lblLeft.Enabled = chkIsUseWM.Checked;
            this.lblTop.Enabled = chkIsUseWM.Checked;
            this.lblTransparentRTF.Enabled = chkIsUseWM.Checked;
            this.lblZoom.Enabled = chkIsUseWM.Checked;

            this.rtfCboFontName.Enabled = chkIsUseWM.Checked;
            this.rtfSpnFontSize.Enabled = chkIsUseWM.Checked;
            this.rtfToggleBold.Enabled = chkIsUseWM.Checked;
            this.rtfToggleItalic.Enabled = chkIsUseWM.Checked;

            this.rtfAlignLeft.Enabled = chkIsUseWM.Checked;
            this.rtfAlignCenter.Enabled = chkIsUseWM.Checked;
            this.rtfAlignRight.Enabled = chkIsUseWM.Checked;

            this.rtfCmdFontColorDisplay.Enabled = chkIsUseWM.Checked;
            this.rtfCmdFontColor.Enabled = chkIsUseWM.Checked;
            this.rtfCmdClear.Enabled = chkIsUseWM.Checked;
            this.rtfSpnTransparent.Enabled = chkIsUseWM.Checked;
            this.rtfSpnZoom.Enabled = chkIsUseWM.Checked;
            // The rich text editor is switched through its View.IsEnabled property instead of its
            // own Enabled property.
            this.rtfMain.View.IsEnabled = chkIsUseWM.Checked;
            // When the checkbox is cleared, nothing else is done, so coordinate visibility stays
            // as it was; the controls are only disabled.
            if (chkIsUseWM.Checked)
            {
                // The current placement is passed both as the ref field and as the new value, so
                // the stored value does not change; the call only reapplies the caption, icon,
                // angle and coordinate state for it. Example: with WM_Diagonal stored, checking
                // the box enables intAngle above and this call disables it again.
                SetPositionMenu(cboWMPosition, ref l_dwWMPosition, l_dwWMPosition);
                // The text changed handler is called by hand with EventArgs.Empty, so whatever it
                // does with the current text runs again now that the controls are enabled.
                this.txtWaterMark_TextChanged(this.txtWaterMark, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Enables or disables the image watermark controls. Unlike the text handler, it does not
        /// call SetPositionMenu, so coordinate visibility is left as it is.
        /// </summary>
        private void chkIsUseWM_Image_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.txtImageSource.Enabled = chkIsUseWM_Image.Checked;
            this.cmdDeleteImage.Enabled = chkIsUseWM_Image.Checked;
            // The delete button's icon is switched along with its Enabled state, so the icon
            // matches whether the button can be used.
            if (chkIsUseWM_Image.Checked)
            {
                this.cmdDeleteImage.Image = FolderProtect.Properties.Resources.tb_cancel_enable;
            }
            else
            {
                this.cmdDeleteImage.Image = FolderProtect.Properties.Resources.tb_cancel_disable;
            }
            this.cmdSelectImageFile.Enabled = chkIsUseWM_Image.Checked;
            this.cboWMPositionImage.Enabled = chkIsUseWM_Image.Checked;
            this.intRatio.Enabled = chkIsUseWM_Image.Checked;

            this.intTransparentImage.Enabled = chkIsUseWM_Image.Checked;
            // The image preview is disabled along with the inputs, but its content is not cleared.
            this.picImage.Enabled = chkIsUseWM_Image.Checked;
            this.intLeftImage.Enabled = chkIsUseWM_Image.Checked;
            this.intTopImage.Enabled = chkIsUseWM_Image.Checked;
            this.lblImageFile.Enabled = chkIsUseWM_Image.Checked;
            this.lblPositionImage.Enabled = chkIsUseWM_Image.Checked;
            this.lblRatio.Enabled = chkIsUseWM_Image.Checked;
            this.lblTransparentImage.Enabled = chkIsUseWM_Image.Checked;
            this.lblLeftImage.Enabled = chkIsUseWM_Image.Checked;
            this.lblTopImage.Enabled = chkIsUseWM_Image.Checked;
        }
    }
}
