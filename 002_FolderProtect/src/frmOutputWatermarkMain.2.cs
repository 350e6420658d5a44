/*
 * Prepares the watermark form's controls in code: docking and colors for the panels, grid
 * settings, a tray button in the title bar, a context menu for the tray icon, fixed tab sizes,
 * position menus for the text, image and QR code watermarks, numeric limits, font, unit and
 * language lists, and the option values read from storage. InitializeStep does most of this and
 * also sets shared fields: the debug flag, the default font name, the three current watermark
 * positions and the host IP address. It raises bIsIgnore only while the language list is filled.
 * SetToolbarFrame gives the toolbar and option buttons a flat, borderless look. SetImageToControls
 * puts icons on the tabs and marks the intro tab as the selected one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;

using System.Net;
using System.IO;
using System.Collections.Generic;
using System.Data.SQLite;

using Microsoft.VisualBasic.PowerPacks;


using WaitForms;


using Newtonsoft.Json.Linq;




namespace FolderProtect
{
    public partial class frmOutputWatermarkMain : Telerik.WinControls.UI.RadForm, IMyOutputWatermarkCloseInterface
    {
        /// <summary>
        /// Sets the form's starting state: only the pan00 step panel and panMain are visible, and
        /// the tray icon is hidden until something shows it.
        /// </summary>
        private void InitializeStep()
        {
            // The pipe server object is given this form as its constructor argument.
            this.refPipeServer = new clsPipeServer.main(this);

            this.Text = "Output Watermark";

            // Debug mode depends only on whether Debug.Dat exists next to the executable; the file
            // is never read here.
            if (File.Exists(Application.StartupPath + "\\Debug.Dat"))
                l_isDebug = true;

            // Stores the family name of the system's default font.
            szDefaultFont = SystemFonts.DefaultFont.Name.ToString();

            // Column 0 of each grid is read-only, 50 px wide and wraps its text, and users cannot
            // reorder columns.
            gridAllow.Columns[0].ReadOnly = true;
            gridAllow.Columns[0].Width = 50;
            gridAllow.Columns[0].WrapText = true;
            gridAllow.TableElement.TableHeaderHeight = clsGlobal.clsGlobal.g_RowHeaderHeight_medium;
            gridAllow.TableElement.RowHeight = clsGlobal.clsGlobal.g_RowHeight_medium;
            gridAllow.AllowColumnReorder = false;

            gridDisallow.Columns[0].ReadOnly = true;
            gridDisallow.Columns[0].Width = 50;
            gridDisallow.Columns[0].WrapText = true;
            gridDisallow.TableElement.TableHeaderHeight = clsGlobal.clsGlobal.g_RowHeaderHeight_medium;
            gridDisallow.TableElement.RowHeight = clsGlobal.clsGlobal.g_RowHeight_medium;
            gridDisallow.AllowColumnReorder = false;

            // Placing lblDropShadow at (-30000, -30000) keeps it out of view without hiding it;
            // the two drop labels are hidden instead.
            lblDropShadow.Location = new System.Drawing.Point(-30000, -30000);
            lblDropAllow.Visible = false;
            lblDropDisallow.Visible = false;

            // Panels docked Top or Bottom stack by their z-order in the parent, not by the order
            // of these lines, so reordering these lines does not change the layout.
            mainPage.Dock = DockStyle.Fill;

            panMain.Dock = DockStyle.Fill;
            panCreate.Dock = DockStyle.Fill;
            panCreate_Top.Dock = DockStyle.Top;
            pagText.Dock = DockStyle.Top;
            pagImage.Dock = DockStyle.Top;
            panCreate_Bottom.Dock = DockStyle.Bottom;
            panCreate_Menu.Dock = DockStyle.Left;

            panLicense.Dock = DockStyle.Fill;
            panLicense_Title.Dock = DockStyle.Top;
            panLicense_Middle.Dock = DockStyle.Top;
            panLicense_Middle_2.Dock = DockStyle.Top;
            panLicense_Middle_3.Dock = DockStyle.Top;
            panLicense_Info.Dock = DockStyle.Top;
            panLicense_Action.Dock = DockStyle.Top;
            panLicense_Current.Dock = DockStyle.Top;
            panLicense_Bottom.Dock = DockStyle.Bottom;

            panLicense_Title.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            panLicense_Action.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround_dark;
            panLicense_Info.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            panLicense_Current.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            panLicense_Bottom.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;

            txtLicSerialNo.TextBoxElement.Border.Visibility = ElementVisibility.Collapsed;
            txtLicSerialNo.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;

            txtLatestLicenseKey.TextBoxElement.Border.Visibility = ElementVisibility.Collapsed;
            txtLatestLicenseKey.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;

            txtSerialNo.TextBoxElement.Border.Visibility = ElementVisibility.Collapsed;

            // All step panels fill the same area, so their Visible flags decide which step is
            // shown.
            pan00.Dock = DockStyle.Fill;
            pan01.Dock = DockStyle.Fill;
            pan02.Dock = DockStyle.Fill;
            pan03.Dock = DockStyle.Fill;
            pan04.Dock = DockStyle.Fill;
            pan05.Dock = DockStyle.Fill;
            pan06.Dock = DockStyle.Fill;
            panFinal.Dock = DockStyle.Fill;

            pan04_Top.Dock = DockStyle.Top;
            pan04_Button.Dock = DockStyle.Top;
            pan04_Middle.Dock = DockStyle.Top;

            gridAllow.Dock = DockStyle.Fill;
            gridDisallow.Dock = DockStyle.Fill;

            pan04_Button.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;

            pan05_Top.Dock = DockStyle.Top;
            splitPreview.Dock = DockStyle.Fill;

            picLand.Dock = DockStyle.Fill;
            picPort.Dock = DockStyle.Fill;

            lblPreviewLand.Dock = DockStyle.Fill;
            lblPreviewPort.Dock = DockStyle.Fill;

            // Exactly one step panel, pan00, starts visible; code that moves between steps has to
            // keep only one visible at a time.
            pan00.Visible = true;
            pan01.Visible = false;
            pan02.Visible = false;
            pan03.Visible = false;
            pan04.Visible = false;
            pan05.Visible = false;
            pan06.Visible = false;
            panFinal.Visible = false;


            panMain.Visible = true;
            panCreate.Visible = false;


            // The tray button is 220 px wide and as tall as the minimize button.
            this.TraybarButton.Text = "Move to TrayBar";
            this.TraybarButton.AutoSize = false;
            this.TraybarButton.Size = new Size(220, this.FormElement.TitleBar.MinimizeButton.Size.Height);

            this.TraybarButton.Click += new EventHandler(TraybarButton_Click);

            // Inserting the tray button at index 0 places it before the existing system buttons.
            this.FormElement.TitleBar.SystemButtons.Children.Insert(0, this.TraybarButton);

            // Top offset = title bar height minus minimize button height minus twice the top
            // border; for example, 30 − 22 − 2×2 = 4 px. X matches the minimize button's current
            // X.
            int y = this.FormElement.TitleBar.Size.Height;
            int border = this.FormElement.BorderThickness.Top;

            this.TraybarButton.Location = new Point(this.FormElement.TitleBar.MinimizeButton.Location.X, y - this.FormElement.TitleBar.MinimizeButton.Size.Height - border * 2);

            // The tray icon's context menu holds the console and exit items, and their click
            // handlers are attached here.
            this.contextMenu1 = new ContextMenu();

            contextMenu1.MenuItems.AddRange(new MenuItem[] { mnuViewConsole, mnuExit });

            mnuExit.Click += new System.EventHandler(mnuExit_Click);

            mnuViewConsole.Click += new System.EventHandler(this.mnuViewConsole_Click);

            this.MyNotify.ContextMenu = this.contextMenu1;

            this.MyNotify.Visible = false;


            this.mainPage_Intro.Item.TextWrap = true;
            this.mainPage_Create.Item.TextWrap = true;
            this.mainPage_ChangePassword.Item.TextWrap = true;
            this.mainPage_Option.Item.TextWrap = true;
            this.mainPage_Purchase.Item.TextWrap = true;
            this.mainPage_Exit.Item.TextWrap = true;

            // Tab dragging is off, and every tab item gets the same minimum and maximum size,
            // which fixes it at 250×50. The "as" cast yields null if the view element is not a
            // strip element, and the foreach loop would then throw.
            this.mainPage.ViewElement.ItemDragMode = PageViewItemDragMode.None;
            RadPageViewStripElement pagViewElement = mainPage.ViewElement as RadPageViewStripElement;
            foreach (RadPageViewItem itemPageViewItem in pagViewElement.Items)
            {
                itemPageViewItem.MinSize = new Size(250, 50);
                itemPageViewItem.MaxSize = new Size(250, 50);
            }
            this.mainPage.ItemSizeMode = PageViewItemSizeMode.EqualHeight;


            // Each text watermark position item gets its icon. The default is diagonal, and the
            // combo image and l_dwWMPosition are set together so the shown choice and the stored
            // value agree.
            cboWMPosition.TextImageRelation = TextImageRelation.ImageBeforeText;
            mnuWM_Fit_Stretch.Image = FolderProtect.Properties.Resources.wm_fit_stretch;
            mnuWM_Fit_Width.Image = FolderProtect.Properties.Resources.wm_fit_width;
            mnuWM_Fit_Tile.Image = FolderProtect.Properties.Resources.wm_fit_tile;
            mnuWM_Left_Top.Image = FolderProtect.Properties.Resources.wm_left_top;
            mnuWM_Center_Top.Image = FolderProtect.Properties.Resources.wm_center_top;
            mnuWM_Right_Top.Image = FolderProtect.Properties.Resources.wm_right_top;
            mnuWM_Left_Middle.Image = FolderProtect.Properties.Resources.wm_left_middle;
            mnuWM_Center_Middle.Image = FolderProtect.Properties.Resources.wm_center_middle;
            // The item name is used as it stands; it shows the right-middle icon.
            mnuWM_Right_Mdiile.Image = FolderProtect.Properties.Resources.wm_right_middle;
            mnuWM_Left_Bottom.Image = FolderProtect.Properties.Resources.wm_left_bottom;
            mnuWM_Center_Bottom.Image = FolderProtect.Properties.Resources.wm_center_bottom;
            mnuWM_Right_Bottom.Image = FolderProtect.Properties.Resources.wm_right_bottom;
            mnuWM_Diagonal.Image = FolderProtect.Properties.Resources.wm_diagonal;
            mnuWM_Diagonal_Reverse.Image = FolderProtect.Properties.Resources.wm_diagonal_reverse;
            mnuWM_User_Defined.Image = FolderProtect.Properties.Resources.wm_user_defined;
            cboWMPosition.Image = FolderProtect.Properties.Resources.wm_diagonal;
            l_dwWMPosition = WMPosition.WM_Diagonal;


            // The image watermark menu has the same items except the two diagonal ones. Its
            // default is center-middle, stored in l_dwWMPosition_Image.
            cboWMPositionImage.TextImageRelation = TextImageRelation.ImageBeforeText;
            mnuWM_Fit_Stretch_Image.Image = FolderProtect.Properties.Resources.wm_fit_stretch;
            mnuWM_Fit_Width_Image.Image = FolderProtect.Properties.Resources.wm_fit_width;
            mnuWM_Fit_Tile_Image.Image = FolderProtect.Properties.Resources.wm_fit_tile;
            mnuWM_Left_Top_Image.Image = FolderProtect.Properties.Resources.wm_left_top;
            mnuWM_Center_Top_Image.Image = FolderProtect.Properties.Resources.wm_center_top;
            mnuWM_Right_Top_Image.Image = FolderProtect.Properties.Resources.wm_right_top;
            mnuWM_Left_Middle_Image.Image = FolderProtect.Properties.Resources.wm_left_middle;
            mnuWM_Center_Middle_Image.Image = FolderProtect.Properties.Resources.wm_center_middle;
            mnuWM_Right_Mdiile_Image.Image = FolderProtect.Properties.Resources.wm_right_middle;
            mnuWM_Left_Bottom_Image.Image = FolderProtect.Properties.Resources.wm_left_bottom;
            mnuWM_Center_Bottom_Image.Image = FolderProtect.Properties.Resources.wm_center_bottom;
            mnuWM_Right_Bottom_Image.Image = FolderProtect.Properties.Resources.wm_right_bottom;
            mnuWM_User_Defined_Image.Image = FolderProtect.Properties.Resources.wm_user_defined;
            cboWMPositionImage.Image = FolderProtect.Properties.Resources.wm_center_middle;
            l_dwWMPosition_Image = WMPosition.WM_Center_Middle;



            // The QR code position menu follows the same pattern, with right-bottom as the default
            // in l_dwWMPosition_QR.
            cboWMPositionQRCode.TextImageRelation = TextImageRelation.ImageBeforeText;
            mnuWM_Fit_Stretch_QR.Image = FolderProtect.Properties.Resources.wm_fit_stretch;
            mnuWM_Fit_Width_QR.Image = FolderProtect.Properties.Resources.wm_fit_width;
            mnuWM_Fit_Tile_QR.Image = FolderProtect.Properties.Resources.wm_fit_tile;
            mnuWM_Left_Top_QR.Image = FolderProtect.Properties.Resources.wm_left_top;
            mnuWM_Center_Top_QR.Image = FolderProtect.Properties.Resources.wm_center_top;
            mnuWM_Right_Top_QR.Image = FolderProtect.Properties.Resources.wm_right_top;
            mnuWM_Left_Middle_QR.Image = FolderProtect.Properties.Resources.wm_left_middle;
            mnuWM_Center_Middle_QR.Image = FolderProtect.Properties.Resources.wm_center_middle;
            mnuWM_Right_Middle_QR.Image = FolderProtect.Properties.Resources.wm_right_middle;
            mnuWM_Left_Bottom_QR.Image = FolderProtect.Properties.Resources.wm_left_bottom;
            mnuWM_Center_Bottom_QR.Image = FolderProtect.Properties.Resources.wm_center_bottom;
            mnuWM_Right_Bottom_QR.Image = FolderProtect.Properties.Resources.wm_right_bottom;
            mnuWM_User_Defined_QR.Image = FolderProtect.Properties.Resources.wm_user_defined;
            cboWMPositionQRCode.Image = FolderProtect.Properties.Resources.wm_right_bottom;
            l_dwWMPosition_QR = WMPosition.WM_Right_Bottom;




            // Every installed font family name is added to the list in the order
            // FontFamily.Families returns them.
            foreach (FontFamily font in System.Drawing.FontFamily.Families)
            {
                cboFontList.Items.Add(font.Name);
            }

            // Index 0 selects "Inch" as the default unit.
            cboUnit.Items.Add("Inch");
            cboUnit.Items.Add("cm");
            cboUnit.SelectedIndex = 0;

            // bIsIgnore is true only while makeLanguageCode fills cboLanguage, and it is cleared
            // right after.
            bIsIgnore = true;

            clsLang.clsLang objLang = new clsLang.clsLang();
            objLang.makeLanguageCode(cboLanguage);

            bIsIgnore = false;

            // The second assignment is the one that stays, so the label ends up top-left aligned.
            lblAutoRun.TextAlignment = ContentAlignment.TopCenter;
            lblAutoRun.TextAlignment = ContentAlignment.TopLeft;

            // The stored options are loaded into the controls first. Apply and Cancel are disabled
            // afterwards, so both start off whatever the load did to them.
            ReadDataToOptionControl(true);

            cmdOptionApply.Enabled = false;
            cmdOptionCancel.Enabled = false;

            panCreate_Top.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            panCreate_Bottom.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;

            refCommon.SetImageButton_Normal(cmdToHomeLicense);



            // Every spinner range comes from a named limit. The text, image and QR left spinners
            // share intLeft_Minimum/Maximum, and the three top spinners share
            // intTop_Minimum/Maximum, so changing one limit affects all three watermark kinds.
            intFontSize.Minimum = intFontSize_Minimum;
            intFontSize.Maximum = intFontSize_Maximum;

            intTransparent.Minimum = intTransparent_Minimum;
            intTransparent.Maximum = intTransparent_Maximum;

            intAngle.Minimum = intAngle_Minimum;
            intAngle.Maximum = intAngle_Maximum;

            intRatio.Minimum = intRatio_Minimum;
            intRatio.Maximum = intRatio_Maximum;

            intTransparentImage.Minimum = intTransparentImage_Minimum;
            intTransparentImage.Maximum = intTransparentImage_Maximum;

            intQRSize.Minimum = intQRSize_Minimum;
            intQRSize.Maximum = intQRSize_Maximum;

            intLeft.Minimum = intLeft_Minimum;
            intLeft.Maximum = intLeft_Maximum;
            intLeftImage.Minimum = intLeft_Minimum;
            intLeftImage.Maximum = intLeft_Maximum;
            intLeftQR.Minimum = intLeft_Minimum;
            intLeftQR.Maximum = intLeft_Maximum;


            intTop.Minimum = intTop_Minimum;
            intTop.Maximum = intTop_Maximum;
            intTopImage.Minimum = intTop_Minimum;
            intTopImage.Maximum = intTop_Maximum;
            intTopQR.Minimum = intTop_Minimum;
            intTopQR.Maximum = intTop_Maximum;


            // The clear button appears on the password, e-mail and watermark text boxes.
            txtCurPassword.ShowClearButton = true;
            txtPassword.ShowClearButton = true;
            txtPasswordConfirm.ShowClearButton = true;
            txtUpdateEMail.ShowClearButton = true;
            txtWaterMark.ShowClearButton = true;


            // Keyboard shortcuts such as copy and paste are turned off only in the three password
            // boxes.
            txtCurPassword.ShortcutsEnabled = false;
            txtPassword.ShortcutsEnabled = false;
            txtPasswordConfirm.ShortcutsEnabled = false;

            lineShape1.BorderColor = clsGlobal.clsGlobal.g_BorderColor;

            cmdDeleteImage.ButtonElement.ShowBorder = false;

            // The IP address is the first entry that name resolution returns for the local host
            // name. Any error, including an empty address list, is caught and ignored, and
            // g_szIPAddress then keeps its earlier value.
            try
            {
                string strHostName = System.Net.Dns.GetHostName();

                g_szIPAddress = System.Net.Dns.GetHostByName(strHostName).AddressList[0].ToString();
            }
            catch (Exception e0)
            {

            }
        }

        /// <summary>
        /// Gives the add, delete and select-all toolbar buttons, and the option Apply and Cancel
        /// buttons, the panel background color with no border so they look flat. It also docks
        /// panBackGround06 at the top with the same color.
        /// </summary>
        private void SetToolbarFrame()
        {
            cmdAddItems.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdDeleteItems.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdSelectAll.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdAddItems.ButtonElement.ShowBorder = false;
            cmdDeleteItems.ButtonElement.ShowBorder = false;
            cmdSelectAll.ButtonElement.ShowBorder = false;

            panBackGround06.Dock = DockStyle.Top;
            panBackGround06.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;

            cmdOptionApply.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdOptionCancel.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdOptionApply.ButtonElement.ShowBorder = false;
            cmdOptionCancel.ButtonElement.ShowBorder = false;
        }

        /// <summary>
        /// Puts each main tab's icon in place. Only the intro tab gets the "select" icon and a
        /// solid green fill, which needs DrawFill set to true before its BackColor is drawn. The
        /// add-items toolbar button gets its enabled icon here.
        /// </summary>
        private void SetImageToControls()
        {
            mainPage_Intro.Image = FolderProtect.Properties.Resources.pv_intro_select;
            mainPage_Create.Image = FolderProtect.Properties.Resources.pv_outputwatermark;
            mainPage_ChangePassword.Image = FolderProtect.Properties.Resources.pv_change_password;
            mainPage_Option.Image = FolderProtect.Properties.Resources.pv_option;
            mainPage_Purchase.Image = FolderProtect.Properties.Resources.pv_purchase;
            mainPage_Exit.Image = FolderProtect.Properties.Resources.pv_exit;

            mainPage_Intro.Item.BackColor = clsGlobal.clsGlobal.g_PageView_BackColor_Green;
            mainPage_Intro.Item.DrawFill = true;
            mainPage_Intro.Item.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
            cmdAddItems.Image = FolderProtect.Properties.Resources.tb_add_item_enable;
        }
    }
}
