using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using Microsoft.VisualBasic.PowerPacks;

using Newtonsoft.Json;
using System.Web;
using Microsoft.Win32;
using Ionic.Zip;

namespace FolderProtect
{
    public partial class frmOutputWatermarkMain : Telerik.WinControls.UI.RadForm, IMyOutputWatermarkCloseInterface
    {
        #region :: Common Variables Part ::

        /// <summary>
        /// Text, image and QR marks each keep their own position, so changing one never moves the
        /// others.
        /// </summary>
        private WMPosition l_dwWMPosition;
        private WMPosition l_dwWMPosition_Image;
        private WMPosition l_dwWMPosition_QR;
        /// <summary>
        /// This stays null until a pipe server is assigned. Any use must check for null first.
        /// </summary>
        private clsPipeServer.main refPipeServer = null;

        private ContextMenu contextMenu1;
        private bool bIsIgnore = false;
        private bool bDisabledCloseMenu = false;
        private bool bCloseByUninstall = false;

        private int dwVersionCount = 0;
        private bool bIsMenuWaiting = false;

        // 디버그 모드 지정  ############################################################
        private bool l_isDebug = false;

        private TypeOutputWatermark wm_data = new TypeOutputWatermark();

        /// <summary>
        /// These are the lower bounds for the spin editors. Each bound is paired with the maximum
        /// and default of the same name further down. A default must stay inside its min and max
        /// pair, or the editor would start out of range.
        /// </summary>
        private int intTransparent_Minimum = 0;
        private int intAngle_Minimum = 0;
        private int intAngle_default = 0;
        private int intRatio_Minimum = 0;
        private int intTransparentImage_Minimum = 0;
        private int intQRTransparent_Minimum = 0;
        private int intLeft_Minimum = 0;
        private int intLeft_default = 0;
        private int intTop_Minimum = 0;
        private int intTop_default = 0;

        /// <summary>
        /// Font size runs from 6 to 256, with 80 as the starting value.
        /// </summary>
        private int intFontSize_Minimum = 6;
        private int intFontSize_Maximum = 256;
        private int intFontSize_default = 80;
        /// <summary>
        /// Text and image transparency use a 0 to 100 scale and both default to 70. QR transparency
        /// uses the same scale but defaults to 20.
        /// </summary>
        private int intTransparent_Maximum = 100;
        private int intTransparent_default = 70;
        /// <summary>
        /// Angle runs from 0 to 359 because 360 degrees is the same as 0. Keep the maximum below
        /// 360 so that value cannot be stored twice.
        /// </summary>
        private int intAngle_Maximum = 359;
        /// <summary>
        /// Ratio runs from 0 to 1000 and defaults to 50.
        /// </summary>
        private int intRatio_Maximum = 1000;
        private int intRatio_default = 50;
        /// <summary>
        /// Zoom runs from 30 to 150, with 100 as the neutral starting value.
        /// </summary>
        private int intZoom_Minimum = 30;
        private int intZoom_Maximum = 150;
        private int intZoom_default = 100;
        private int intTransparentImage_Maximum = 100;
        private int intTransparentImage_default = 70;
        /// <summary>
        /// QR size is decimal so it can step in tenths, for example from 0.1 up to 10.0, starting
        /// at 1.0.
        /// </summary>
        private decimal intQRSize_Minimum = 0.1m;
        private decimal intQRSize_Maximum = 10.0m;
        private decimal intQRSize_default = 1.0m;
        private int intQRTransparent_Maximum = 100;
        private int intQRTransparent_default = 20;
        /// <summary>
        /// Left and Top offsets share the range 0 to 100 for all three mark types, each with a
        /// minimum and default of 0.
        /// </summary>
        private int intLeft_Maximum = 100;
        private int intTop_Maximum = 100;

        // Injection 결과
        private bool bStartStopInject_Result = false;
        /// <summary>
        /// Pairs with the result flag above. It records which of inject or uninject the last call
        /// asked for.
        /// </summary>
        private InjectOrUninject dwInjectType;

        private MainOptionType mainOption = new MainOptionType();

        private int curPanelIndex;
        private int dwRetryCount;
        private frmFolderOrUser frmAddProcess;

        /// <summary>
        /// These strings match the page fields WM_Text_01 and WM_Image_01. If either page is
        /// renamed, the matching string must change with it.
        /// </summary>
        private string l_WM_Text_Name = "WM_Text_01";
        private string l_WM_Image_Name = "WM_Image_01";

        private clsComFile.main refComFile = new clsComFile.main();
        private clsCommon.main refCommon = new clsCommon.main();
        private clsComTelerik.clsComTelerik refComTelerik = new clsComTelerik.clsComTelerik();
        private clsLog.main refLog = new clsLog.main();
        private clsSQLite.clsSQLite refSQLite = new clsSQLite.clsSQLite();

        /// <summary>
        /// These menu items are created with the form but do nothing until they are attached to a
        /// menu and handlers are wired up.
        /// </summary>
        private MenuItem mnuExit = new MenuItem("Exit");
        private MenuItem mnuViewConsole = new MenuItem("View Screen");

        private string szIntroPDFFile = "";
        /// <summary>
        /// These hold the previous include and exclude process lists. They start empty, so the
        /// first comparison always sees a change against any non-empty list.
        /// </summary>
        private string l_szPrevIncludeProcess = "";
        private string l_szPrevExcludeProcess = "";
        private string g_szIPAddress = "";

        private RadButtonElement TraybarButton = new RadButtonElement();

        /// <summary>
        /// These are semicolon-separated patterns of the kind placed after the "|" in a file dialog
        /// filter. Adding an extension here only widens what the dialog lists.
        /// </summary>
        private string c_Image_Filter = "*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.tif;*.tiff;*.dib;*.jfif;*.jpe;*.ico;";

        /// <summary>
        /// The strings are marshalled as UTF-16 because CharSet is Unicode. SetLastError makes
        /// Marshal.GetLastWin32Error meaningful straight after the call. The function returns
        /// nothing, so that value is the only failure signal available here.
        /// </summary>
        [DllImport("Prevmywm.dll", EntryPoint = "WatermarkPreview", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern void WatermarkPreview(string szSource, string szDestination);

        #endregion

        #region :: Controls ::

        private System.ComponentModel.IContainer components;
        private RadPageView mainPage;
        private RadPageViewPage mainPage_Create;
        private RadPageViewPage mainPage_Exit;
        private RadButton cmdClose;
        private Panel panMain;
        private Panel panCreate;
        private Panel panCreate_Menu;
        private PictureBox picMenuMark;
        private LineShape lineShape1;
        private Panel panCreate_Bottom;
        private RadButton cmdNext;
        private RadButton cmdCancel;
        private RadButton cmdPrev;
        private Panel pan00;
        private Panel pan05;
        private Panel pan02;
        private Panel pan01;
        private RadButton cmdCreate;
        private RadColorDialog radColorDlg;
        private Panel panCreate_Top;
        private RadPageViewPage mainPage_ChangePassword;
        private RadButton cmdChangePassword;
        private RadTextBox txtCurPassword;
        private RadTextBox txtPassword;
        private RadTextBox txtPasswordConfirm;
        private RadCheckBox chkSavePassword;
        private Telerik.WinControls.Themes.TelerikMetroTheme telerikMetroTheme1;
        private RadTextBox txtUpdateEMail;
        private RadButton cmdUpdateEMail;
        private RadGroupBox grpEMail;
        private RadGroupBox grpPassword;
        private RadLabel lblMenu00;
        private RadLabel lblMenu05;
        private RadLabel lblMenu02;
        private RadLabel lblMenu01;
        private RadLabel lblUpdateEMail;
        private RadLabel lblChangeEMail;
        private RadLabel lblConfirmPassword;
        private RadLabel lblPassword;
        private RadLabel lblCurPassword;
        private RadLabel lblChangePassword;
        private RadPageViewPage mainPage_Option;
        private RadLabel radLabel1;
        private RadDropDownList cboLanguage;
        private RadLabel lblQuitApplication;
        private RadLabel lblCreate;
        private RadButton cmdToHome05;
        private System.Windows.Forms.Timer tmrVersionUp;
        private RadPageViewPage mainPage_Purchase;
        private RadLabel lblProductType;
        private RadLabel lblProductType_c;
        private RadLabel lblSerialNo_c;
        private RadButton cmdPurchase;
        private RadLabel lblPurchase;
        private RadPageViewPage mainPage_Intro;
        private RadPdfViewer pdfIntro;
        private System.Windows.Forms.Timer tmrCheckRegisterUntilSuccess;
        private System.Windows.Forms.Timer tmrCloseMain;
        private Panel panInfoTop;
        private ShapeContainer shapeContainer1;
        private RadLabel linkMainPage;
        private RadButton cmdQuitCreate;
        private RadButton cmdLicense;
        private Panel panLicense;
        private Panel panLicense_Bottom;
        private RadButton cmdLicenseOK;
        private RadButton cmdLicenseCancel;
        private Panel panLicense_Title;
        private RadLabel lblLicMessage;
        private RadButton cmdToHomeLicense;
        private RadLabel lblLicSerialNo_c;
        private Panel panLicense_Action;
        private RadMaskedEditBox txtLicenseKey;
        private RadLabel lblLicLicensekey_c;
        private RadLabel lblLicLinkDate;
        private RadLabel lblLicLinkDate_c;
        private RadLabel lblLicPurchaseCount;
        private RadLabel lblLicPurchaseCount_c;
        private RadLabel lblLicPurchaseDate;
        private RadLabel lblLicPurchaseDate_c;
        private RadLabel lblLicProductType;
        private RadLabel lblLicProductType_c;
        private RadLabel lblLicExpireDate;
        private RadLabel lblLicExpireDate_c;
        private Panel panLicense_Middle;
        private RadLabel linkGetLicenseKey;
        private RadLabel lblExpireDate;
        private RadLabel lblExpireDate_c;
        private Panel panLicense_Current;
        private RadLabel lblProductInformation;
        private RadLabel lblLicenseKeyInformation;
        private Panel panLicense_Middle_2;
        private RadTextBox txtSerialNo;
        private RadTextBox txtLicSerialNo;
        private RadLabel lblLicenseKeyInformation_2;
        private RadTextBox txtLatestLicenseKey;
        private RadLabel lblLicLicensekey_c2;
        private Panel panLicense_Middle_3;
        private Panel panLicense_Info;
        private RadPageView pagText;
        private RadPageViewPage WM_Text_01;
        private RadPageViewPage WM_Text_02;
        private RadPageViewPage WM_Text_03;
        private RadLabel lblPreviewInfo;
        private RadLabel lblQRInfo;
        private Panel panFinal;
        private RadLabel lblFinalInfo;
        private RadLabel lblMenu07;
        private RadPageView pagImage;
        private RadPageViewPage WM_Image_01;
        private RadPageViewPage WM_Image_02;
        private RadLabel lblTextQR;
        private RadLabel lblTransparentQR;
        private RadLabel lblQRSize;
        private RadSpinEditor intQRSize;
        private RadLabel lblPositionQR;
        private RadTextBox txtQRCode;
        private RadSpinEditor intQRTransparent;
        private RadDropDownButton cboWMPositionQRCode;
        private RadMenuItem mnuWM_Left_Top_QR;
        private RadMenuItem mnuWM_Center_Top_QR;
        private RadMenuItem mnuWM_Right_Top_QR;
        private RadMenuItem mnuWM_Left_Middle_QR;
        private RadMenuItem mnuWM_Center_Middle_QR;
        private RadMenuItem mnuWM_Right_Middle_QR;
        private RadMenuItem mnuWM_Left_Bottom_QR;
        private RadMenuItem mnuWM_Center_Bottom_QR;
        private RadMenuItem mnuWM_Right_Bottom_QR;
        private RadMenuSeparatorItem radMenuSeparatorItem3;
        private RadMenuItem mnuWM_Fit_Stretch_QR;
        private RadMenuItem mnuWM_Fit_Width_QR;
        private RadMenuItem mnuWM_Fit_Tile_QR;
        private RadCheckBox chkIsUseQRCode;
        private RadDropDownList cboUnit;
        private PictureBox picImage;
        private RadButton cmdSelectImageFile;
        private RadLabel lblImageFile;
        private RadLabel lblTransparentImage;
        private RadLabel lblRatio;
        private RadSpinEditor intRatio;
        private RadLabel lblPositionImage;
        private RadTextBox txtImageSource;
        private RadSpinEditor intTransparentImage;
        private RadDropDownButton cboWMPositionImage;
        private RadMenuItem mnuWM_Left_Top_Image;
        private RadMenuItem mnuWM_Center_Top_Image;
        private RadMenuItem mnuWM_Right_Top_Image;
        private RadMenuItem mnuWM_Left_Middle_Image;
        private RadMenuItem mnuWM_Center_Middle_Image;
        private RadMenuItem mnuWM_Right_Mdiile_Image;
        private RadMenuItem mnuWM_Left_Bottom_Image;
        private RadMenuItem mnuWM_Center_Bottom_Image;
        private RadMenuItem mnuWM_Right_Bottom_Image;
        private RadMenuSeparatorItem radMenuSeparatorItem2;
        private RadMenuItem mnuWM_Fit_Stretch_Image;
        private RadMenuItem mnuWM_Fit_Width_Image;
        private RadMenuItem mnuWM_Fit_Tile_Image;
        private RadCheckBox chkIsUseWM_Image;
        private Panel panCenter;
        private RadRadioButton optRight;
        private RadRadioButton optLeft;
        private RadRadioButton optCenter;
        private RadLabel lblAngle;
        private RadSpinEditor intAngle;
        private RadLabel lblAlign;
        private RadButton cmdColor;
        private RadLabel lblFontName;
        private RadDropDownList cboFontList;
        private RadLabel lblWMText;
        private RadButton cmdWMColor;
        private RadLabel lblTransparent;
        private RadLabel lblColor;
        private RadCheckBox chkItalic;
        private RadCheckBox chkBold;
        private RadLabel lblFontSize;
        private RadSpinEditor intFontSize;
        private RadLabel lblPosition;
        private RadTextBox txtWaterMark;
        private RadSpinEditor intTransparent;
        private RadDropDownButton cboWMPosition;
        private RadMenuItem mnuWM_Left_Top;
        private RadMenuItem mnuWM_Center_Top;
        private RadMenuItem mnuWM_Right_Top;
        private RadMenuItem mnuWM_Left_Middle;
        private RadMenuItem mnuWM_Center_Middle;
        private RadMenuItem mnuWM_Right_Mdiile;
        private RadMenuItem mnuWM_Left_Bottom;
        private RadMenuItem mnuWM_Center_Bottom;
        private RadMenuItem mnuWM_Right_Bottom;
        private RadMenuSeparatorItem radMenuSeparatorItem1;
        private RadMenuItem mnuWM_Diagonal;
        private RadMenuItem mnuWM_Diagonal_Reverse;
        private RadMenuItem mnuWM_Fit_Stretch;
        private RadMenuItem mnuWM_Fit_Width;
        private RadMenuItem mnuWM_Fit_Tile;
        private RadCheckBox chkIsUseWM;
        private RadLabel lblMenu04;
        private RadLabel lblMenu03;
        private Panel pan03;
        private RadRadioButton optBasedOnAllow;
        private RadRadioButton optBasedOnDisallow;
        private RadLabel lblBasedOn;
        private Panel pan04;
        private RadGridView gridAllow;
        private Panel pan04_Middle;
        private Panel pan04_Button;
        private RadButton cmdDeleteItems;
        private RadButton cmdAddItems;
        private RadButton cmdSelectAll;
        private RadGridView gridDisallow;
        private RadLabel lblDropDisallow;
        private RadLabel lblDropAllow;
        private RadLabel lblDropShadow;
        private Panel pan05_Top;
        private RadSplitContainer splitPreview;
        private SplitPanel splitPanel1;
        private PictureBox picLand;
        private Panel panel5;
        private RadLabel lblPreviewLand;
        private SplitPanel splitPanel2;
        private PictureBox picPort;
        private Panel panel6;
        private RadLabel lblPreviewPort;
        private RadButton cmdMetaText;
        private RadButton cmdMetaQRCode;
        private Panel pan04_Top;
        private PictureBox picQR;
        private RadLabel lblMetaInfoQR;
        private RadLabel lblMetaInfo;
        private RadLabel lblAutoRun;
        private Panel panBackGround06;
        private RadButton cmdOptionApply;
        private RadButton cmdOptionCancel;
        private RadCheckBox chkAutoRun;
        private NotifyIcon MyNotify;
        private RadLabel lblMenu06;
        private Panel pan06;
        private RadRadioButton optIgnore;
        private RadRadioButton optAsk;
        private RadRadioButton optAlways;
        private RadSpinEditor intTop;
        private RadLabel lblTop;
        private RadSpinEditor intLeft;
        private RadLabel lblLeft;
        private RadMenuItem mnuWM_User_Defined;
        private RadSpinEditor intTopImage;
        private RadLabel lblTopImage;
        private RadSpinEditor intLeftImage;
        private RadLabel lblLeftImage;
        private RadMenuItem mnuWM_User_Defined_Image;
        private RadSpinEditor intTopQR;
        private RadLabel lblTopQR;
        private RadSpinEditor intLeftQR;
        private RadLabel lblLeftQR;
        private RadMenuItem mnuWM_User_Defined_QR;
        private RadLabel lblCreateMain;
        private RadPageViewPage WM_Text_04;
        private RadPageViewPage WM_Image_03;
        private RadPageViewPage WM_Image_04;
        private PictureBox picCoordinationQR;
        private PictureBox picCoordinationImage;
        private PictureBox picCoordination;
        private Panel panHidden;
        private BannerDesigner.Core.Views.BannerDesignerControl rtfMain;
        private RadButton rtfCmdFontColorDisplay;
        private RadToggleButton rtfAlignCenter;
        private RadToggleButton rtfAlignLeft;
        private RadToggleButton rtfToggleItalic;
        private RadDropDownList rtfCboFontName;
        private RadSpinEditor rtfSpnFontSize;
        private RadToggleButton rtfToggleBold;
        private RadSpinEditor rtfSpnZoom;
        private RadSpinEditor rtfSpnTransparent;
        private RadButton rtfCmdClear;
        private RadButton rtfCmdFontColor;
        private RadLabel lblZoom;
        private RadLabel lblTransparentRTF;
        private RadToggleButton rtfAlignRight;
        private RadButton cmdDeleteImage;

        #endregion

        #region :: Shadow Form ::

        /// <summary>
        /// This stays null until a shadow form is created. Test for null before showing or closing
        /// it.
        /// </summary>
        private Form ShadowTransForm = null;

        #endregion

        #region :: Main - 생성자 ::

        private string szDefaultFont;
        /// <summary>
        /// 생성자...
        /// </summary>
        public frmOutputWatermarkMain()
        {
            // Only a non-master instance starts minimized, with a blank title and hidden, so it
            // stays out of sight. This runs before InitializeComponent, so any property the
            // designer code sets afterwards overrides these values.
            if(!clsGlobal.clsGlobal.g_IsMaster)
            {
                this.WindowState = FormWindowState.Minimized;
                this.Text = "";
                this.Hide();
            }

            // The splash runs on its own thread with its own message loop from Application.Run,
            // started before InitializeComponent so it can show while the controls are built. The
            // thread is a foreground thread, so the process stays alive until the splash form
            // closes. Any code that closes or updates it must marshal onto that thread with
            // Invoke.
            Thread thSplash = new Thread(new ThreadStart(() => { ShowSplash(); }));
            thSplash.Start();

            // All control fields are null until InitializeComponent runs. Every Initialize and Set
            // call below touches controls, so none of them may move above this line.
            InitializeComponent();

            // 스텝 초기화
            InitializeStep();

            //컨트롤 DesignerControl 컨트롤..
            InitializeRTFDesigner(rtfMain);

            // 언어 초기화
            InitializeLanguage();
            // This runs after the general language setup, so it sees whatever that setup has
            // already applied.
            InitializeLanguage_License();

            // 툴바 프레임워크 설정...
            SetToolbarFrame();

            // 이미지 설정...
            SetImageToControls();

        }

        private void ShowSplash()
        {
            // This short pause does not synchronise the splash with the main thread. Nothing here
            // waits for the splash to appear.
            Thread.Sleep(10);

            // A non-master instance gets no splash. Its thread simply returns and ends.
            if(clsGlobal.clsGlobal.g_IsMaster)
            {
                // SplashForm is assigned on the splash thread, so the constructor and anything
                // called from it can still see it as null. Check for null before using it from the
                // UI thread.
                clsGlobal.clsGlobal.SplashForm = new frmSplash();
                System.Windows.Forms.Application.Run(clsGlobal.clsGlobal.SplashForm);
            }
        }


        #endregion

    }
}
