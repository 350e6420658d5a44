/*
 * Partial form class that declares the data shapes for output-watermark settings: a top-level
 * record with flags, four image slots, four text slots, one QR block, prompt strings and
 * include/exclude lists, plus enums whose values name the numbered choices. The records use
 * sequential Unicode layout packed to 4 bytes, so field order and fixed string sizes set the exact
 * binary size and offsets. No method is declared here; the types are private to the form, so only
 * its other partial parts can fill or marshal them.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Security.AccessControl;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Principal;
using Microsoft.VisualBasic;

namespace FolderProtect
{
    public partial class frmOutputWatermarkMain :Telerik.WinControls.UI. RadForm, IMyOutputWatermarkCloseInterface
    {
#region "구조체 선언"
        /// <summary>
        /// Holds a single start-up option flag for the form.
        /// </summary>
        private struct MainOptionType
        {
            public bool bAutoRun;
        };
		
	private enum Process_Idx
        {
            Name = 0,
          
        }

		/// <summary>
		/// Field order here is the marshalled order; adding, removing or reordering fields shifts
		/// every later offset and changes the struct size.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 4), Serializable()] 
		private struct TypeOutputWatermark
		{ 	
			public int wmType;
			public int wmPage;
			public int wmTwipOrRatio;
			public int wmHowTo;
			
			/// <summary>
			/// Nested structs are laid out inline, so each of the eight slots adds its full fixed
			/// size, including its fixed-length string buffers.
			/// </summary>
			public TypeWMImage wmImage_01;
			public TypeWMImage wmImage_02;
			public TypeWMImage wmImage_03;
			public TypeWMImage wmImage_04;
			public TypeWMText wmText_01;
			public TypeWMText wmText_02;
			public TypeWMText wmText_03;
			public TypeWMText wmText_04;

            public TypeWMInfo wmQRCode;

            public int wmProcessType;

            /// <summary>
            /// ByValTStr stores the string inline in a fixed buffer of SizeConst characters; longer
            /// text is cut to fit, leaving room for the terminating null.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)] public string wmAskString;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string wmAskCaption;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)] public string wmYesString;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)] public string wmNoString;

            /// <summary>
            /// The four list fields are each fixed at 1024 characters, which caps the total length
            /// of whatever list text they hold.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)] public string wmIncludeProcess;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)] public string wmExcludeProcess;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)] public string wmIncludeFile;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)] public string wmExcludeFile;
       };

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 4), Serializable()] 
        private struct TypeWMImage
		{ 
            /// <summary>
            /// isUsed is an int rather than a bool, which keeps it a plain 4-byte field in the
            /// packed layout.
            /// </summary>
            public int isUsed; 
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)] public string wmImage;
			public int wmImageRatio; 
			public int wmImagePosition;
			public int wmImagePosition_x;
			public int wmImagePosition_y;
			public int wmImageDensity; 
       };

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 4), Serializable()] 
        private struct TypeWMText
		{ 
            public int isUsed; 
            /// <summary>
            /// The text buffer takes 4096 UTF-16 characters, so each TypeWMText slot carries about
            /// 8 KB of string storage alone.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4096)] public string wmText;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)] public string wmTextFontName;
			public int wmTextFontSize;
			public int wmTextStyle; 
			public int wmTextColor;
			public int wmTextAngle;
			public int wmTextPosition;
			public int wmTextPosition_x;
			public int wmTextPosition_y;
			public int wmTextDensity;
			public int wmBorderWidth;
			public int wmBorderColor;
            public int wmBorderStyle;
            public int wmTextAlign;
        };

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 4), Serializable()]
        private struct TypeWMInfo
        {
            public int isUsed;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4096)] public string wmQRText;
            public int wmQRPosition;
            public int wmQRPosition_x;
            public int wmQRPosition_y;
            public int wmQRDensity;
            public int wmQRUnit;
            public int wmQRUnitSize;
            public int wmQRTwipSize;
        };


        private enum WMType
        {
            WM_Type_FirstDiff = 0,
            WM_Type_Normal = 1,
        };

        private enum WMPage
        {
            WM_Page_First = 0,
            WM_Page_Normal = 1,
            WM_Page_Even = 2,
            WM_Page_Odd = 3,
        };
        private enum WMDatumPoint
        {
            /// <summary>
            /// Values pair two units with two reference corners, 0 to 3, as separate enum members
            /// rather than bit flags.
            /// </summary>
            WM_Twip_LeftUpper = 0,
            WM_Ratio_LeftUpper = 1,
            WM_Twip_RightBotton = 2,
            WM_Ratio_RightBotton = 3,
        };
        private enum InjectOrUninject
        {
            Undefined = 0,
            Inject = 1,
            Uninject = 2,
        }

        private enum WatermarkFile
        {
            Printer = 1,
            Preview = 2,
        };

        private enum WMHowTo
        {
            WM_AlwaysAllow = 0,
            WM_Ask = 1,
            WM_Ignore = 2,
        };
        private enum WMPosition
        {
            /// <summary>
            /// Values run 1 to 15 with no zero member and then jump to 99, so a default-initialised
            /// int of 0 matches no named position.
            /// </summary>
            WM_Fit_Stretch = 1,
            WM_Fit_Width = 2,
            WM_Fit_Center = 3,
            WM_Fit_Tile = 4,
            WM_Left_Top = 5,
            WM_Left_Middle = 6,
            WM_Left_Bottom = 7,
            WM_Center_Top = 8,
            WM_Center_Middle = 9,
            WM_Center_Bottom = 10,
            WM_Right_Top = 11,
            WM_Right_Middle = 12,
            WM_Right_Bottom = 13,
            WM_Diagonal = 14,
            WM_Diagonal_Reverse = 15,
            WM_User_Defined = 99,
        };

        private enum WatermarkType
        {
            Text = 0,
            Image = 1,
            QRCode = 2,
        };
        private enum WatermarkProcessType
        {
            AllowProcess = 1,
            DisallowProcess = 2,
        };
        #endregion 


    }
}
