/*
 * Lays out the form's six-page main view and its intro, create and password pages, then continues
 * setup in four further methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.VisualBasic.PowerPacks;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class frmOutputWatermarkMain : Telerik.WinControls.UI.RadForm, IMyOutputWatermarkCloseInterface
    {
        /// <summary>
        /// Every control is created and suspended before properties are set, so the continuation
        /// calls must run in this order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainPage = new Telerik.WinControls.UI.RadPageView();
            this.mainPage_Intro = new Telerik.WinControls.UI.RadPageViewPage();
            this.panInfoTop = new System.Windows.Forms.Panel();
            this.pdfIntro = new Telerik.WinControls.UI.RadPdfViewer();
            this.mainPage_Create = new Telerik.WinControls.UI.RadPageViewPage();
            this.lblCreateMain = new Telerik.WinControls.UI.RadLabel();
            this.cmdCreate = new Telerik.WinControls.UI.RadButton();
            this.mainPage_ChangePassword = new Telerik.WinControls.UI.RadPageViewPage();
            this.grpEMail = new Telerik.WinControls.UI.RadGroupBox();
            this.lblUpdateEMail = new Telerik.WinControls.UI.RadLabel();
            this.lblChangeEMail = new Telerik.WinControls.UI.RadLabel();
            this.txtUpdateEMail = new Telerik.WinControls.UI.RadTextBox();
            this.cmdUpdateEMail = new Telerik.WinControls.UI.RadButton();
            this.grpPassword = new Telerik.WinControls.UI.RadGroupBox();
            this.txtPasswordConfirm = new Telerik.WinControls.UI.RadTextBox();
            this.lblConfirmPassword = new Telerik.WinControls.UI.RadLabel();
            this.lblPassword = new Telerik.WinControls.UI.RadLabel();
            this.lblCurPassword = new Telerik.WinControls.UI.RadLabel();
            this.lblChangePassword = new Telerik.WinControls.UI.RadLabel();
            this.chkSavePassword = new Telerik.WinControls.UI.RadCheckBox();
            this.cmdChangePassword = new Telerik.WinControls.UI.RadButton();
            this.txtCurPassword = new Telerik.WinControls.UI.RadTextBox();
            this.txtPassword = new Telerik.WinControls.UI.RadTextBox();
            this.mainPage_Option = new Telerik.WinControls.UI.RadPageViewPage();
            this.lblAutoRun = new Telerik.WinControls.UI.RadLabel();
            this.panBackGround06 = new System.Windows.Forms.Panel();
            this.cmdOptionApply = new Telerik.WinControls.UI.RadButton();
            this.cmdOptionCancel = new Telerik.WinControls.UI.RadButton();
            this.chkAutoRun = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.cboLanguage = new Telerik.WinControls.UI.RadDropDownList();
            this.mainPage_Purchase = new Telerik.WinControls.UI.RadPageViewPage();
            this.txtSerialNo = new Telerik.WinControls.UI.RadTextBox();
            this.lblExpireDate = new Telerik.WinControls.UI.RadLabel();
            this.lblExpireDate_c = new Telerik.WinControls.UI.RadLabel();
            this.cmdLicense = new Telerik.WinControls.UI.RadButton();
            this.linkMainPage = new Telerik.WinControls.UI.RadLabel();
            this.lblProductType = new Telerik.WinControls.UI.RadLabel();
            this.lblProductType_c = new Telerik.WinControls.UI.RadLabel();
            this.lblSerialNo_c = new Telerik.WinControls.UI.RadLabel();
            this.cmdPurchase = new Telerik.WinControls.UI.RadButton();
            this.lblPurchase = new Telerik.WinControls.UI.RadLabel();
            this.mainPage_Exit = new Telerik.WinControls.UI.RadPageViewPage();
            this.lblQuitApplication = new Telerik.WinControls.UI.RadLabel();
            this.cmdClose = new Telerik.WinControls.UI.RadButton();
            this.panMain = new System.Windows.Forms.Panel();
            this.panCreate = new System.Windows.Forms.Panel();
            this.panFinal = new System.Windows.Forms.Panel();
            this.lblFinalInfo = new Telerik.WinControls.UI.RadLabel();
            this.pan06 = new System.Windows.Forms.Panel();
            this.optIgnore = new Telerik.WinControls.UI.RadRadioButton();
            this.optAsk = new Telerik.WinControls.UI.RadRadioButton();
            this.optAlways = new Telerik.WinControls.UI.RadRadioButton();
            this.pan05 = new System.Windows.Forms.Panel();
            this.splitPreview = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.picLand = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblPreviewLand = new Telerik.WinControls.UI.RadLabel();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.picPort = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblPreviewPort = new Telerik.WinControls.UI.RadLabel();
            this.pan05_Top = new System.Windows.Forms.Panel();
            this.lblPreviewInfo = new Telerik.WinControls.UI.RadLabel();
            this.pan04 = new System.Windows.Forms.Panel();
            this.gridAllow = new Telerik.WinControls.UI.RadGridView();
            this.lblDropAllow = new Telerik.WinControls.UI.RadLabel();
            this.gridDisallow = new Telerik.WinControls.UI.RadGridView();
            this.lblDropDisallow = new Telerik.WinControls.UI.RadLabel();
            this.pan04_Middle = new System.Windows.Forms.Panel();
            this.pan04_Button = new System.Windows.Forms.Panel();
            this.cmdDeleteItems = new Telerik.WinControls.UI.RadButton();
            this.cmdAddItems = new Telerik.WinControls.UI.RadButton();
            this.cmdSelectAll = new Telerik.WinControls.UI.RadButton();
            this.pan04_Top = new System.Windows.Forms.Panel();
            this.pan03 = new System.Windows.Forms.Panel();
            this.optBasedOnAllow = new Telerik.WinControls.UI.RadRadioButton();
            this.optBasedOnDisallow = new Telerik.WinControls.UI.RadRadioButton();
            this.lblBasedOn = new Telerik.WinControls.UI.RadLabel();
            this.pan02 = new System.Windows.Forms.Panel();
            this.picCoordinationQR = new System.Windows.Forms.PictureBox();
            this.intLeftQR = new Telerik.WinControls.UI.RadSpinEditor();
            this.picQR = new System.Windows.Forms.PictureBox();
            this.intTopQR = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblTopQR = new Telerik.WinControls.UI.RadLabel();
            this.lblLeftQR = new Telerik.WinControls.UI.RadLabel();
            this.lblMetaInfoQR = new Telerik.WinControls.UI.RadLabel();
            this.cmdMetaQRCode = new Telerik.WinControls.UI.RadButton();
            this.cboUnit = new Telerik.WinControls.UI.RadDropDownList();
            this.lblTextQR = new Telerik.WinControls.UI.RadLabel();
            this.lblTransparentQR = new Telerik.WinControls.UI.RadLabel();
            this.lblQRSize = new Telerik.WinControls.UI.RadLabel();
            this.intQRSize = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPositionQR = new Telerik.WinControls.UI.RadLabel();
            this.txtQRCode = new Telerik.WinControls.UI.RadTextBox();
            this.intQRTransparent = new Telerik.WinControls.UI.RadSpinEditor();
            this.cboWMPositionQRCode = new Telerik.WinControls.UI.RadDropDownButton();
            this.mnuWM_Left_Top_QR = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Center_Top_QR = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Right_Top_QR = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Left_Middle_QR = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Center_Middle_QR = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Right_Middle_QR = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Left_Bottom_QR = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Center_Bottom_QR = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Right_Bottom_QR = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuSeparatorItem3 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.mnuWM_Fit_Stretch_QR = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Fit_Width_QR = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Fit_Tile_QR = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_User_Defined_QR = new Telerik.WinControls.UI.RadMenuItem();
            this.chkIsUseQRCode = new Telerik.WinControls.UI.RadCheckBox();
            this.lblQRInfo = new Telerik.WinControls.UI.RadLabel();
            this.pan01 = new System.Windows.Forms.Panel();
            this.cmdDeleteImage = new Telerik.WinControls.UI.RadButton();
            this.picCoordinationImage = new System.Windows.Forms.PictureBox();
            this.intTopImage = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblTopImage = new Telerik.WinControls.UI.RadLabel();
            this.intLeftImage = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblLeftImage = new Telerik.WinControls.UI.RadLabel();
            this.picImage = new System.Windows.Forms.PictureBox();
            this.cmdSelectImageFile = new Telerik.WinControls.UI.RadButton();
            this.lblImageFile = new Telerik.WinControls.UI.RadLabel();
            this.lblTransparentImage = new Telerik.WinControls.UI.RadLabel();
            this.lblRatio = new Telerik.WinControls.UI.RadLabel();
            this.intRatio = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPositionImage = new Telerik.WinControls.UI.RadLabel();
            this.txtImageSource = new Telerik.WinControls.UI.RadTextBox();
            this.intTransparentImage = new Telerik.WinControls.UI.RadSpinEditor();
            this.cboWMPositionImage = new Telerik.WinControls.UI.RadDropDownButton();
            this.mnuWM_Left_Top_Image = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Center_Top_Image = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Right_Top_Image = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Left_Middle_Image = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Center_Middle_Image = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Right_Mdiile_Image = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Left_Bottom_Image = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Center_Bottom_Image = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Right_Bottom_Image = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuSeparatorItem2 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.mnuWM_Fit_Stretch_Image = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Fit_Width_Image = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Fit_Tile_Image = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_User_Defined_Image = new Telerik.WinControls.UI.RadMenuItem();
            this.chkIsUseWM_Image = new Telerik.WinControls.UI.RadCheckBox();
            this.pagImage = new Telerik.WinControls.UI.RadPageView();
            this.WM_Image_01 = new Telerik.WinControls.UI.RadPageViewPage();
            this.WM_Image_02 = new Telerik.WinControls.UI.RadPageViewPage();
            this.WM_Image_03 = new Telerik.WinControls.UI.RadPageViewPage();
            this.WM_Image_04 = new Telerik.WinControls.UI.RadPageViewPage();
            this.pan00 = new System.Windows.Forms.Panel();
            this.rtfAlignRight = new Telerik.WinControls.UI.RadToggleButton();
            this.lblTransparentRTF = new Telerik.WinControls.UI.RadLabel();
            this.rtfSpnZoom = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblZoom = new Telerik.WinControls.UI.RadLabel();
            this.rtfCmdClear = new Telerik.WinControls.UI.RadButton();
            this.rtfSpnTransparent = new Telerik.WinControls.UI.RadSpinEditor();
            this.panHidden = new System.Windows.Forms.Panel();
            this.lblWMText = new Telerik.WinControls.UI.RadLabel();
            this.txtWaterMark = new Telerik.WinControls.UI.RadTextBox();
            this.lblFontName = new Telerik.WinControls.UI.RadLabel();
            this.intFontSize = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblFontSize = new Telerik.WinControls.UI.RadLabel();
            this.chkBold = new Telerik.WinControls.UI.RadCheckBox();
            this.chkItalic = new Telerik.WinControls.UI.RadCheckBox();
            this.lblColor = new Telerik.WinControls.UI.RadLabel();
            this.cmdWMColor = new Telerik.WinControls.UI.RadButton();
            this.panCenter = new System.Windows.Forms.Panel();
            this.optRight = new Telerik.WinControls.UI.RadRadioButton();
            this.optLeft = new Telerik.WinControls.UI.RadRadioButton();
            this.optCenter = new Telerik.WinControls.UI.RadRadioButton();
            this.cboFontList = new Telerik.WinControls.UI.RadDropDownList();
            this.cmdColor = new Telerik.WinControls.UI.RadButton();
            this.lblAlign = new Telerik.WinControls.UI.RadLabel();
            this.lblTransparent = new Telerik.WinControls.UI.RadLabel();
            this.intTransparent = new Telerik.WinControls.UI.RadSpinEditor();
            this.rtfCmdFontColorDisplay = new Telerik.WinControls.UI.RadButton();
            this.rtfCmdFontColor = new Telerik.WinControls.UI.RadButton();
            this.rtfAlignCenter = new Telerik.WinControls.UI.RadToggleButton();
            this.rtfAlignLeft = new Telerik.WinControls.UI.RadToggleButton();
            this.rtfToggleItalic = new Telerik.WinControls.UI.RadToggleButton();
            this.rtfCboFontName = new Telerik.WinControls.UI.RadDropDownList();
            this.rtfSpnFontSize = new Telerik.WinControls.UI.RadSpinEditor();
            this.rtfToggleBold = new Telerik.WinControls.UI.RadToggleButton();
            this.rtfMain = new BannerDesigner.Core.Views.BannerDesignerControl();
            this.picCoordination = new System.Windows.Forms.PictureBox();
            this.intTop = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblTop = new Telerik.WinControls.UI.RadLabel();
            this.intLeft = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblLeft = new Telerik.WinControls.UI.RadLabel();
            this.lblMetaInfo = new Telerik.WinControls.UI.RadLabel();
            this.intAngle = new Telerik.WinControls.UI.RadSpinEditor();
            this.cmdMetaText = new Telerik.WinControls.UI.RadButton();
            this.lblAngle = new Telerik.WinControls.UI.RadLabel();
            this.lblPosition = new Telerik.WinControls.UI.RadLabel();
            this.cboWMPosition = new Telerik.WinControls.UI.RadDropDownButton();
            this.mnuWM_Left_Top = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Center_Top = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Right_Top = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Left_Middle = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Center_Middle = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Right_Mdiile = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Left_Bottom = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Center_Bottom = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Right_Bottom = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Diagonal = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Diagonal_Reverse = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuSeparatorItem1 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.mnuWM_Fit_Stretch = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Fit_Width = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_Fit_Tile = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuWM_User_Defined = new Telerik.WinControls.UI.RadMenuItem();
            this.chkIsUseWM = new Telerik.WinControls.UI.RadCheckBox();
            this.pagText = new Telerik.WinControls.UI.RadPageView();
            this.WM_Text_01 = new Telerik.WinControls.UI.RadPageViewPage();
            this.WM_Text_02 = new Telerik.WinControls.UI.RadPageViewPage();
            this.WM_Text_03 = new Telerik.WinControls.UI.RadPageViewPage();
            this.WM_Text_04 = new Telerik.WinControls.UI.RadPageViewPage();
            this.panCreate_Menu = new System.Windows.Forms.Panel();
            this.lblMenu06 = new Telerik.WinControls.UI.RadLabel();
            this.lblMenu04 = new Telerik.WinControls.UI.RadLabel();
            this.lblMenu03 = new Telerik.WinControls.UI.RadLabel();
            this.lblMenu07 = new Telerik.WinControls.UI.RadLabel();
            this.lblMenu05 = new Telerik.WinControls.UI.RadLabel();
            this.lblMenu02 = new Telerik.WinControls.UI.RadLabel();
            this.lblMenu01 = new Telerik.WinControls.UI.RadLabel();
            this.lblMenu00 = new Telerik.WinControls.UI.RadLabel();
            this.picMenuMark = new System.Windows.Forms.PictureBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.panCreate_Bottom = new System.Windows.Forms.Panel();
            this.cmdQuitCreate = new Telerik.WinControls.UI.RadButton();
            this.cmdNext = new Telerik.WinControls.UI.RadButton();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.cmdPrev = new Telerik.WinControls.UI.RadButton();
            this.panCreate_Top = new System.Windows.Forms.Panel();
            this.cmdToHome05 = new Telerik.WinControls.UI.RadButton();
            this.lblCreate = new Telerik.WinControls.UI.RadLabel();
            this.lblDropShadow = new Telerik.WinControls.UI.RadLabel();
            this.radColorDlg = new Telerik.WinControls.RadColorDialog();
            this.telerikMetroTheme1 = new Telerik.WinControls.Themes.TelerikMetroTheme();
            this.tmrVersionUp = new System.Windows.Forms.Timer(this.components);
            this.tmrCheckRegisterUntilSuccess = new System.Windows.Forms.Timer(this.components);
            this.tmrCloseMain = new System.Windows.Forms.Timer(this.components);
            this.panLicense = new System.Windows.Forms.Panel();
            this.panLicense_Bottom = new System.Windows.Forms.Panel();
            this.cmdLicenseCancel = new Telerik.WinControls.UI.RadButton();
            this.panLicense_Info = new System.Windows.Forms.Panel();
            this.lblLicenseKeyInformation_2 = new Telerik.WinControls.UI.RadLabel();
            this.txtLatestLicenseKey = new Telerik.WinControls.UI.RadTextBox();
            this.lblLicLinkDate_c = new Telerik.WinControls.UI.RadLabel();
            this.lblLicLicensekey_c2 = new Telerik.WinControls.UI.RadLabel();
            this.lblLicPurchaseCount = new Telerik.WinControls.UI.RadLabel();
            this.lblLicLinkDate = new Telerik.WinControls.UI.RadLabel();
            this.lblLicPurchaseCount_c = new Telerik.WinControls.UI.RadLabel();
            this.lblLicPurchaseDate = new Telerik.WinControls.UI.RadLabel();
            this.lblLicPurchaseDate_c = new Telerik.WinControls.UI.RadLabel();
            this.panLicense_Middle_3 = new System.Windows.Forms.Panel();
            this.panLicense_Action = new System.Windows.Forms.Panel();
            this.lblLicenseKeyInformation = new Telerik.WinControls.UI.RadLabel();
            this.cmdLicenseOK = new Telerik.WinControls.UI.RadButton();
            this.txtLicenseKey = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.lblLicLicensekey_c = new Telerik.WinControls.UI.RadLabel();
            this.linkGetLicenseKey = new Telerik.WinControls.UI.RadLabel();
            this.panLicense_Middle_2 = new System.Windows.Forms.Panel();
            this.panLicense_Current = new System.Windows.Forms.Panel();
            this.lblProductInformation = new Telerik.WinControls.UI.RadLabel();
            this.txtLicSerialNo = new Telerik.WinControls.UI.RadTextBox();
            this.lblLicSerialNo_c = new Telerik.WinControls.UI.RadLabel();
            this.lblLicProductType_c = new Telerik.WinControls.UI.RadLabel();
            this.lblLicProductType = new Telerik.WinControls.UI.RadLabel();
            this.lblLicExpireDate_c = new Telerik.WinControls.UI.RadLabel();
            this.lblLicExpireDate = new Telerik.WinControls.UI.RadLabel();
            this.panLicense_Middle = new System.Windows.Forms.Panel();
            this.panLicense_Title = new System.Windows.Forms.Panel();
            this.cmdToHomeLicense = new Telerik.WinControls.UI.RadButton();
            this.lblLicMessage = new Telerik.WinControls.UI.RadLabel();
            this.MyNotify = new System.Windows.Forms.NotifyIcon(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mainPage)).BeginInit();
            this.mainPage.SuspendLayout();
            this.mainPage_Intro.SuspendLayout();
            this.panInfoTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pdfIntro)).BeginInit();
            this.mainPage_Create.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblCreateMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCreate)).BeginInit();
            this.mainPage_ChangePassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEMail)).BeginInit();
            this.grpEMail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblUpdateEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChangeEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdateEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdUpdateEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPassword)).BeginInit();
            this.grpPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblConfirmPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChangePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSavePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdChangePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            this.mainPage_Option.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblAutoRun)).BeginInit();
            this.panBackGround06.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOptionApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOptionCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLanguage)).BeginInit();
            this.mainPage_Purchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExpireDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExpireDate_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkMainPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductType_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSerialNo_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchase)).BeginInit();
            this.mainPage_Exit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblQuitApplication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdClose)).BeginInit();
            this.panMain.SuspendLayout();
            this.panCreate.SuspendLayout();
            this.panFinal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblFinalInfo)).BeginInit();
            this.pan06.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optIgnore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optAsk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optAlways)).BeginInit();
            this.pan05.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPreview)).BeginInit();
            this.splitPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLand)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreviewLand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPort)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreviewPort)).BeginInit();
            this.pan05_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreviewInfo)).BeginInit();
            this.pan04.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAllow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAllow.MasterTemplate)).BeginInit();
            this.gridAllow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblDropAllow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDisallow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDisallow.MasterTemplate)).BeginInit();
            this.gridDisallow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblDropDisallow)).BeginInit();
            this.pan04_Button.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdDeleteItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAddItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSelectAll)).BeginInit();
            this.pan03.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optBasedOnAllow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optBasedOnDisallow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBasedOn)).BeginInit();
            this.pan02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCoordinationQR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intLeftQR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intTopQR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTopQR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLeftQR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMetaInfoQR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdMetaQRCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTextQR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTransparentQR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQRSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intQRSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPositionQR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQRCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intQRTransparent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWMPositionQRCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUseQRCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQRInfo)).BeginInit();
            this.pan01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdDeleteImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCoordinationImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intTopImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTopImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intLeftImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLeftImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSelectImageFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblImageFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTransparentImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPositionImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intTransparentImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWMPositionImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUseWM_Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagImage)).BeginInit();
            this.pagImage.SuspendLayout();
            this.pan00.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtfAlignRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTransparentRTF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtfSpnZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtfCmdClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtfSpnTransparent)).BeginInit();
            this.panHidden.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblWMText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFontName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItalic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdWMColor)).BeginInit();
            this.panCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFontList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAlign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTransparent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intTransparent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtfCmdFontColorDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtfCmdFontColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtfAlignCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtfAlignLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtfToggleItalic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtfCboFontName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtfSpnFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtfToggleBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCoordination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMetaInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdMetaText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWMPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUseWM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagText)).BeginInit();
            this.pagText.SuspendLayout();
            this.panCreate_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuMark)).BeginInit();
            this.panCreate_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdQuitCreate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPrev)).BeginInit();
            this.panCreate_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdToHome05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCreate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDropShadow)).BeginInit();
            this.panLicense.SuspendLayout();
            this.panLicense_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdLicenseCancel)).BeginInit();
            this.panLicense_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicenseKeyInformation_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatestLicenseKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicLinkDate_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicLicensekey_c2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicPurchaseCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicLinkDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicPurchaseCount_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicPurchaseDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicPurchaseDate_c)).BeginInit();
            this.panLicense_Action.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicenseKeyInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdLicenseOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicLicensekey_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkGetLicenseKey)).BeginInit();
            this.panLicense_Current.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicSerialNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicSerialNo_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicProductType_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicExpireDate_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicExpireDate)).BeginInit();
            this.panLicense_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdToHomeLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPage
            // 
            this.mainPage.Controls.Add(this.mainPage_Intro);
            this.mainPage.Controls.Add(this.mainPage_Create);
            this.mainPage.Controls.Add(this.mainPage_ChangePassword);
            this.mainPage.Controls.Add(this.mainPage_Option);
            this.mainPage.Controls.Add(this.mainPage_Purchase);
            this.mainPage.Controls.Add(this.mainPage_Exit);
            this.mainPage.DefaultPage = this.mainPage_Intro;
            this.mainPage.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.mainPage.ItemSize = new System.Drawing.Size(250, 50);
            this.mainPage.ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualSize;
            this.mainPage.Location = new System.Drawing.Point(15, 16);
            this.mainPage.MinimumSize = new System.Drawing.Size(210, 50);
            this.mainPage.Name = "mainPage";
            // 
            // mainPage.RootElement
            // 
            this.mainPage.RootElement.MinSize = new System.Drawing.Size(210, 50);
            this.mainPage.SelectedPage = this.mainPage_Intro;
            this.mainPage.Size = new System.Drawing.Size(992, 665);
            this.mainPage.TabIndex = 28;
            this.mainPage.Text = "radPageView1";
            this.mainPage.ThemeName = "TelerikMetro";
            this.mainPage.SelectedPageChanging += new EventHandler<RadPageViewCancelEventArgs>(this.mainPage_SelectedPageChanging);
            this.mainPage.SelectedPageChanged += new System.EventHandler(this.mainPage_SelectedPageChanged);
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.mainPage.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.All;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.mainPage.GetChildAt(0))).StripAlignment = Telerik.WinControls.UI.StripViewAlignment.Left;
            ((Telerik.WinControls.UI.RadPageViewElement)(((Telerik.WinControls.UI.RadPageViewStripElement)(this.mainPage.GetChildAt(0))))).ItemDragMode = Telerik.WinControls.UI.PageViewItemDragMode.Preview;
            ((Telerik.WinControls.UI.RadPageViewElement)(((Telerik.WinControls.UI.RadPageViewStripElement)(this.mainPage.GetChildAt(0))))).ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualSize;
            ((Telerik.WinControls.UI.RadPageViewElement)(((Telerik.WinControls.UI.RadPageViewStripElement)(this.mainPage.GetChildAt(0))))).ItemContentOrientation = Telerik.WinControls.UI.PageViewContentOrientation.Horizontal;
            // 
            // mainPage_Intro
            // 
            this.mainPage_Intro.Controls.Add(this.panInfoTop);
            this.mainPage_Intro.ItemSize = new System.Drawing.SizeF(250F, 50F);
            this.mainPage_Intro.Location = new System.Drawing.Point(256, 5);
            this.mainPage_Intro.Name = "mainPage_Intro";
            this.mainPage_Intro.Size = new System.Drawing.Size(731, 655);
            this.mainPage_Intro.Text = "Intro";
            // 
            // panInfoTop
            // 
            this.panInfoTop.Controls.Add(this.pdfIntro);
            this.panInfoTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panInfoTop.Location = new System.Drawing.Point(0, 0);
            this.panInfoTop.Name = "panInfoTop";
            this.panInfoTop.Size = new System.Drawing.Size(731, 655);
            this.panInfoTop.TabIndex = 110;
            // 
            // pdfIntro
            // 
            this.pdfIntro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfIntro.EnableKeyMap = true;
            this.pdfIntro.EnableThumbnails = false;
            this.pdfIntro.Location = new System.Drawing.Point(0, 0);
            this.pdfIntro.Name = "pdfIntro";
            this.pdfIntro.Size = new System.Drawing.Size(731, 655);
            this.pdfIntro.TabIndex = 37;
            this.pdfIntro.Text = "radPdfViewer1";
            this.pdfIntro.ThemeName = "TelerikMetro";
            this.pdfIntro.ThumbnailsScaleFactor = 0.15F;
            // 
            // mainPage_Create
            // 
            this.mainPage_Create.Controls.Add(this.lblCreateMain);
            this.mainPage_Create.Controls.Add(this.cmdCreate);
            this.mainPage_Create.ItemSize = new System.Drawing.SizeF(250F, 50F);
            this.mainPage_Create.Location = new System.Drawing.Point(256, 5);
            this.mainPage_Create.Name = "mainPage_Create";
            this.mainPage_Create.Size = new System.Drawing.Size(731, 655);
            this.mainPage_Create.Text = "Create";
            // 
            // lblCreateMain
            // 
            this.lblCreateMain.AutoSize = false;
            this.lblCreateMain.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblCreateMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCreateMain.Location = new System.Drawing.Point(31, 125);
            this.lblCreateMain.Name = "lblCreateMain";
            this.lblCreateMain.Size = new System.Drawing.Size(590, 83);
            this.lblCreateMain.TabIndex = 101;
            this.lblCreateMain.Text = "Edit or delete watermark policies";
            this.lblCreateMain.ThemeName = "ControlDefault";
            // 
            // cmdCreate
            // 
            this.cmdCreate.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cmdCreate.Location = new System.Drawing.Point(31, 231);
            this.cmdCreate.Name = "cmdCreate";
            this.cmdCreate.Size = new System.Drawing.Size(241, 32);
            this.cmdCreate.TabIndex = 35;
            this.cmdCreate.Text = "Create";
            this.cmdCreate.ThemeName = "TelerikMetro";
            this.cmdCreate.Click += new System.EventHandler(this.cmdCreate_Click);
            // 
            // mainPage_ChangePassword
            // 
            this.mainPage_ChangePassword.Controls.Add(this.grpEMail);
            this.mainPage_ChangePassword.Controls.Add(this.grpPassword);
            this.mainPage_ChangePassword.ItemSize = new System.Drawing.SizeF(250F, 50F);
            this.mainPage_ChangePassword.Location = new System.Drawing.Point(256, 5);
            this.mainPage_ChangePassword.Name = "mainPage_ChangePassword";
            this.mainPage_ChangePassword.Size = new System.Drawing.Size(731, 655);
            this.mainPage_ChangePassword.Text = "Change Password";
            // 
            // grpEMail
            // 
            this.grpEMail.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpEMail.Controls.Add(this.lblUpdateEMail);
            this.grpEMail.Controls.Add(this.lblChangeEMail);
            this.grpEMail.Controls.Add(this.txtUpdateEMail);
            this.grpEMail.Controls.Add(this.cmdUpdateEMail);
            this.grpEMail.HeaderText = "update email";
            this.grpEMail.Location = new System.Drawing.Point(30, 34);
            this.grpEMail.Name = "grpEMail";
            this.grpEMail.Size = new System.Drawing.Size(677, 194);
            this.grpEMail.TabIndex = 77;
            this.grpEMail.Text = "update email";
            this.grpEMail.ThemeName = "TelerikMetro";
            // 
            // lblUpdateEMail
            // 
            this.lblUpdateEMail.AutoSize = false;
            this.lblUpdateEMail.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblUpdateEMail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblUpdateEMail.Location = new System.Drawing.Point(44, 78);
            this.lblUpdateEMail.Name = "lblUpdateEMail";
            this.lblUpdateEMail.Size = new System.Drawing.Size(202, 38);
            this.lblUpdateEMail.TabIndex = 95;
            this.lblUpdateEMail.Text = "EMail";
            this.lblUpdateEMail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUpdateEMail.ThemeName = "ControlDefault";
            // 
            // lblChangeEMail
            // 
            this.lblChangeEMail.AutoSize = false;
            this.lblChangeEMail.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblChangeEMail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblChangeEMail.Location = new System.Drawing.Point(35, 37);
            this.lblChangeEMail.Name = "lblChangeEMail";
            this.lblChangeEMail.Size = new System.Drawing.Size(602, 38);
            this.lblChangeEMail.TabIndex = 94;
            this.lblChangeEMail.Text = "Do you want to change Email on Server?";
            this.lblChangeEMail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChangeEMail.ThemeName = "ControlDefault";
            // 
            // txtUpdateEMail
            // 
            this.txtUpdateEMail.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtUpdateEMail.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtUpdateEMail.Location = new System.Drawing.Point(259, 84);
            this.txtUpdateEMail.MaxLength = 64;
            this.txtUpdateEMail.Name = "txtUpdateEMail";
            this.txtUpdateEMail.Size = new System.Drawing.Size(378, 26);
            this.txtUpdateEMail.TabIndex = 78;
            this.txtUpdateEMail.ThemeName = "TelerikMetro";
            this.txtUpdateEMail.TextChanged += new System.EventHandler(this.txtUpdateEMail_TextChanged);
            // 
            // cmdUpdateEMail
            // 
            this.cmdUpdateEMail.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cmdUpdateEMail.Location = new System.Drawing.Point(268, 134);
            this.cmdUpdateEMail.Name = "cmdUpdateEMail";
            this.cmdUpdateEMail.Size = new System.Drawing.Size(200, 32);
            this.cmdUpdateEMail.TabIndex = 79;
            this.cmdUpdateEMail.Text = "Update EMail";
            this.cmdUpdateEMail.ThemeName = "TelerikMetro";
            this.cmdUpdateEMail.Click += new System.EventHandler(this.cmdUpdateEMail_Click);
            // 
            // grpPassword
            // 
            this.grpPassword.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpPassword.Controls.Add(this.txtPasswordConfirm);
            this.grpPassword.Controls.Add(this.lblConfirmPassword);
            this.grpPassword.Controls.Add(this.lblPassword);
            this.grpPassword.Controls.Add(this.lblCurPassword);
            this.grpPassword.Controls.Add(this.lblChangePassword);
            this.grpPassword.Controls.Add(this.chkSavePassword);
            this.grpPassword.Controls.Add(this.cmdChangePassword);
            this.grpPassword.Controls.Add(this.txtCurPassword);
            this.grpPassword.Controls.Add(this.txtPassword);
            this.grpPassword.HeaderText = "update password";
            this.grpPassword.Location = new System.Drawing.Point(30, 261);
            this.grpPassword.Name = "grpPassword";
            this.grpPassword.Size = new System.Drawing.Size(677, 365);
            this.grpPassword.TabIndex = 80;
            this.grpPassword.Text = "update password";
            this.grpPassword.ThemeName = "TelerikMetro";
            // 
            // txtPasswordConfirm
            // 
            this.txtPasswordConfirm.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtPasswordConfirm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPasswordConfirm.Location = new System.Drawing.Point(259, 189);
            this.txtPasswordConfirm.MaxLength = 64;
            this.txtPasswordConfirm.Name = "txtPasswordConfirm";
            this.txtPasswordConfirm.PasswordChar = '*';
            this.txtPasswordConfirm.Size = new System.Drawing.Size(378, 26);
            this.txtPasswordConfirm.TabIndex = 83;
            this.txtPasswordConfirm.ThemeName = "TelerikMetro";
            this.txtPasswordConfirm.TextChanged += new System.EventHandler(this.txtCurPassword_TextChanged);
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.AutoSize = false;
            this.lblConfirmPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblConfirmPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblConfirmPassword.Location = new System.Drawing.Point(44, 183);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Size = new System.Drawing.Size(202, 38);
            this.lblConfirmPassword.TabIndex = 105;
            this.lblConfirmPassword.Text = "Password Confirm";
            this.lblConfirmPassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblConfirmPassword.ThemeName = "ControlDefault";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = false;
            this.lblPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPassword.Location = new System.Drawing.Point(44, 142);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(202, 38);
            this.lblPassword.TabIndex = 104;
            this.lblPassword.Text = "Change Password";
            this.lblPassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPassword.ThemeName = "ControlDefault";
            // 
            // lblCurPassword
            // 
            this.lblCurPassword.AutoSize = false;
            this.lblCurPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblCurPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCurPassword.Location = new System.Drawing.Point(44, 102);
            this.lblCurPassword.Name = "lblCurPassword";
            this.lblCurPassword.Size = new System.Drawing.Size(202, 38);
            this.lblCurPassword.TabIndex = 103;
            this.lblCurPassword.Text = "Current Password";
            this.lblCurPassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurPassword.ThemeName = "ControlDefault";
            // 
            // lblChangePassword
            // 
            this.lblChangePassword.AutoSize = false;
            this.lblChangePassword.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblChangePassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblChangePassword.Location = new System.Drawing.Point(35, 43);
            this.lblChangePassword.Name = "lblChangePassword";
            this.lblChangePassword.Size = new System.Drawing.Size(602, 38);
            this.lblChangePassword.TabIndex = 102;
            this.lblChangePassword.Text = "Do you want to change password ?";
            this.lblChangePassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChangePassword.ThemeName = "ControlDefault";
            // 
            // chkSavePassword
            // 
            this.chkSavePassword.AutoSize = false;
            this.chkSavePassword.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.chkSavePassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkSavePassword.Location = new System.Drawing.Point(44, 230);
            this.chkSavePassword.Name = "chkSavePassword";
            this.chkSavePassword.Size = new System.Drawing.Size(594, 54);
            this.chkSavePassword.TabIndex = 84;
            this.chkSavePassword.Text = "Would you want to save password to server ?";
            this.chkSavePassword.TextWrap = true;
            this.chkSavePassword.ThemeName = "TelerikMetro";
            // 
            // cmdChangePassword
            // 
            this.cmdChangePassword.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cmdChangePassword.Location = new System.Drawing.Point(268, 301);
            this.cmdChangePassword.Name = "cmdChangePassword";
            this.cmdChangePassword.Size = new System.Drawing.Size(200, 32);
            this.cmdChangePassword.TabIndex = 85;
            this.cmdChangePassword.Text = "Change";
            this.cmdChangePassword.TextWrap = true;
            this.cmdChangePassword.ThemeName = "TelerikMetro";
            this.cmdChangePassword.Click += new System.EventHandler(this.cmdChangePassword_Click);
            // 
            // txtCurPassword
            // 
            this.txtCurPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtCurPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCurPassword.Location = new System.Drawing.Point(259, 108);
            this.txtCurPassword.MaxLength = 64;
            this.txtCurPassword.Name = "txtCurPassword";
            this.txtCurPassword.PasswordChar = '*';
            this.txtCurPassword.Size = new System.Drawing.Size(378, 26);
            this.txtCurPassword.TabIndex = 81;
            this.txtCurPassword.ThemeName = "TelerikMetro";
            this.txtCurPassword.TextChanged += new System.EventHandler(this.txtCurPassword_TextChanged);
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPassword.Location = new System.Drawing.Point(259, 148);
            this.txtPassword.MaxLength = 64;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(378, 26);
            this.txtPassword.TabIndex = 82;
            this.txtPassword.ThemeName = "TelerikMetro";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
