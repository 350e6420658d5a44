namespace FolderProtect {
    public partial class frmOutputWatermarkMain : Telerik.WinControls.UI.RadForm, IMyOutputWatermarkCloseInterface {
        private void InitializeComponentPart4() {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutputWatermarkMain));
			this.lblFontName.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.lblFontName.Location = new System.Drawing.Point(17, 65);
			this.lblFontName.Name = "lblFontName";
			this.lblFontName.Size = new System.Drawing.Size(162, 38);
			this.lblFontName.TabIndex = 147;
			this.lblFontName.Text = "FontName";
			this.lblFontName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// intFontSize
			// 
			this.intFontSize.Enabled = false;
			this.intFontSize.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.intFontSize.Location = new System.Drawing.Point(185, 114);
			this.intFontSize.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
			this.intFontSize.Name = "intFontSize";
			this.intFontSize.Size = new System.Drawing.Size(58, 26);
			this.intFontSize.TabIndex = 18;
			this.intFontSize.TabStop = false;
			this.intFontSize.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.intFontSize.ThemeName = "TelerikMetro";
			this.intFontSize.ThousandsSeparator = true;
			// 
			// lblFontSize
			// 
			this.lblFontSize.AutoSize = false;
			this.lblFontSize.Enabled = false;
			this.lblFontSize.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFontSize.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.lblFontSize.Location = new System.Drawing.Point(17, 108);
			this.lblFontSize.Name = "lblFontSize";
			this.lblFontSize.Size = new System.Drawing.Size(162, 38);
			this.lblFontSize.TabIndex = 143;
			this.lblFontSize.Text = "Font Size";
			this.lblFontSize.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkBold
			// 
			this.chkBold.Enabled = false;
			this.chkBold.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBold.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.chkBold.Location = new System.Drawing.Point(294, 117);
			this.chkBold.Name = "chkBold";
			this.chkBold.Size = new System.Drawing.Size(50, 21);
			this.chkBold.TabIndex = 19;
			this.chkBold.Text = "Bold";
			this.chkBold.ThemeName = "TelerikMetro";
			// 
			// chkItalic
			// 
			this.chkItalic.Enabled = false;
			this.chkItalic.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkItalic.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.chkItalic.Location = new System.Drawing.Point(394, 117);
			this.chkItalic.Name = "chkItalic";
			this.chkItalic.Size = new System.Drawing.Size(51, 21);
			this.chkItalic.TabIndex = 20;
			this.chkItalic.Text = "Italic";
			this.chkItalic.ThemeName = "TelerikMetro";
			// 
			// lblColor
			// 
			this.lblColor.AutoSize = false;
			this.lblColor.Enabled = false;
			this.lblColor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblColor.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.lblColor.Location = new System.Drawing.Point(17, 152);
			this.lblColor.Name = "lblColor";
			this.lblColor.Size = new System.Drawing.Size(162, 38);
			this.lblColor.TabIndex = 144;
			this.lblColor.Text = "Color";
			this.lblColor.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdWMColor
			// 
			this.cmdWMColor.Enabled = false;
			this.cmdWMColor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdWMColor.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.cmdWMColor.Location = new System.Drawing.Point(185, 157);
			this.cmdWMColor.Name = "cmdWMColor";
			this.cmdWMColor.Size = new System.Drawing.Size(289, 29);
			this.cmdWMColor.TabIndex = 21;
			this.cmdWMColor.TabStop = false;
			this.cmdWMColor.ThemeName = "TelerikMetro";
			this.cmdWMColor.Click += new System.EventHandler(this.cmdWMColor_Click);
			// 
			// panCenter
			// 
			this.panCenter.Controls.Add(this.optRight);
			this.panCenter.Controls.Add(this.optLeft);
			this.panCenter.Controls.Add(this.optCenter);
			this.panCenter.Location = new System.Drawing.Point(190, 251);
			this.panCenter.Name = "panCenter";
			this.panCenter.Size = new System.Drawing.Size(451, 32);
			this.panCenter.TabIndex = 24;
			// 
			// optRight
			// 
			this.optRight.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optRight.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.optRight.Location = new System.Drawing.Point(266, 5);
			this.optRight.Name = "optRight";
			this.optRight.Size = new System.Drawing.Size(54, 21);
			this.optRight.TabIndex = 27;
			this.optRight.Text = "Right";
			this.optRight.ThemeName = "TelerikMetro";
			// 
			// optLeft
			// 
			this.optLeft.CheckState = System.Windows.Forms.CheckState.Checked;
			this.optLeft.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optLeft.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.optLeft.Location = new System.Drawing.Point(3, 5);
			this.optLeft.Name = "optLeft";
			this.optLeft.Size = new System.Drawing.Size(45, 21);
			this.optLeft.TabIndex = 25;
			this.optLeft.Text = "Left";
			this.optLeft.ThemeName = "TelerikMetro";
			this.optLeft.ToggleState = ((Telerik.WinControls.Enumerations.ToggleState)(Telerik.WinControls.Enumerations.ToggleState.On));
			// 
			// optCenter
			// 
			this.optCenter.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optCenter.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.optCenter.Location = new System.Drawing.Point(125, 5);
			this.optCenter.Name = "optCenter";
			this.optCenter.Size = new System.Drawing.Size(62, 21);
			this.optCenter.TabIndex = 26;
			this.optCenter.Text = "Center";
			this.optCenter.ThemeName = "TelerikMetro";
			// 
			// cboFontList
			// 
			this.cboFontList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
			this.cboFontList.Enabled = false;
			this.cboFontList.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboFontList.Location = new System.Drawing.Point(185, 72);
			this.cboFontList.Name = "cboFontList";
			this.cboFontList.Size = new System.Drawing.Size(55, 24);
			this.cboFontList.TabIndex = 17;
			this.cboFontList.ThemeName = "TelerikMetro";
			// 
			// cmdColor
			// 
			this.cmdColor.Image = global::FolderProtect.Properties.Resources.color_pal;
			this.cmdColor.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdColor.Location = new System.Drawing.Point(478, 157);
			this.cmdColor.Name = "cmdColor";
			this.cmdColor.Size = new System.Drawing.Size(39, 29);
			this.cmdColor.TabIndex = 22;
			this.cmdColor.ThemeName = "TelerikMetro";
			this.cmdColor.Click += new System.EventHandler(this.cmdColor_Click);
			// 
			// lblAlign
			// 
			this.lblAlign.AutoSize = false;
			this.lblAlign.Enabled = false;
			this.lblAlign.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAlign.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.lblAlign.Location = new System.Drawing.Point(22, 246);
			this.lblAlign.Name = "lblAlign";
			this.lblAlign.Size = new System.Drawing.Size(162, 38);
			this.lblAlign.TabIndex = 148;
			this.lblAlign.Text = "Align";
			this.lblAlign.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTransparent
			// 
			this.lblTransparent.AutoSize = false;
			this.lblTransparent.Enabled = false;
			this.lblTransparent.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTransparent.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.lblTransparent.Location = new System.Drawing.Point(22, 199);
			this.lblTransparent.Name = "lblTransparent";
			this.lblTransparent.Size = new System.Drawing.Size(162, 38);
			this.lblTransparent.TabIndex = 145;
			this.lblTransparent.Text = "Transparent (%)";
			this.lblTransparent.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// intTransparent
			// 
			this.intTransparent.Enabled = false;
			this.intTransparent.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.intTransparent.Location = new System.Drawing.Point(190, 205);
			this.intTransparent.Name = "intTransparent";
			this.intTransparent.Size = new System.Drawing.Size(58, 26);
			this.intTransparent.TabIndex = 23;
			this.intTransparent.TabStop = false;
			this.intTransparent.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.intTransparent.ThemeName = "TelerikMetro";
			this.intTransparent.ThousandsSeparator = true;
			// 
			// rtfCmdFontColorDisplay
			// 
			this.rtfCmdFontColorDisplay.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.rtfCmdFontColorDisplay.Location = new System.Drawing.Point(424, 92);
			this.rtfCmdFontColorDisplay.Name = "rtfCmdFontColorDisplay";
			this.rtfCmdFontColorDisplay.Size = new System.Drawing.Size(33, 26);
			this.rtfCmdFontColorDisplay.TabIndex = 18;
			this.rtfCmdFontColorDisplay.ThemeName = "TelerikMetro";
			this.rtfCmdFontColorDisplay.Click += new System.EventHandler(this.rtfCmdFontColor_Click);
			// 
			// rtfCmdFontColor
			// 
			this.rtfCmdFontColor.BackColor = System.Drawing.Color.White;
			this.rtfCmdFontColor.Image = global::FolderProtect.Properties.Resources.color_pal;
			this.rtfCmdFontColor.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.rtfCmdFontColor.Location = new System.Drawing.Point(456, 92);
			this.rtfCmdFontColor.Name = "rtfCmdFontColor";
			this.rtfCmdFontColor.Size = new System.Drawing.Size(26, 26);
			this.rtfCmdFontColor.TabIndex = 19;
			this.rtfCmdFontColor.ThemeName = "TelerikMetro";
			this.rtfCmdFontColor.Click += new System.EventHandler(this.rtfCmdFontColor_Click);
			// 
			// rtfAlignCenter
			// 
			this.rtfAlignCenter.Image = global::FolderProtect.Properties.Resources.aligncenter161;
			this.rtfAlignCenter.Location = new System.Drawing.Point(367, 92);
			this.rtfAlignCenter.Name = "rtfAlignCenter";
			this.rtfAlignCenter.Size = new System.Drawing.Size(26, 26);
			this.rtfAlignCenter.TabIndex = 16;
			this.rtfAlignCenter.ThemeName = "TelerikMetro";
			this.rtfAlignCenter.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rtfAlignCenter_ToggleStateChanged);
			// 
			// rtfAlignLeft
			// 
			this.rtfAlignLeft.Image = global::FolderProtect.Properties.Resources.alignleft161;
			this.rtfAlignLeft.Location = new System.Drawing.Point(342, 92);
			this.rtfAlignLeft.Name = "rtfAlignLeft";
			this.rtfAlignLeft.Size = new System.Drawing.Size(26, 26);
			this.rtfAlignLeft.TabIndex = 15;
			this.rtfAlignLeft.ThemeName = "TelerikMetro";
			this.rtfAlignLeft.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rtfAlignLeft_ToggleStateChanged);
			// 
			// rtfToggleItalic
			// 
			this.rtfToggleItalic.Image = global::FolderProtect.Properties.Resources.italic161;
			this.rtfToggleItalic.Location = new System.Drawing.Point(309, 92);
			this.rtfToggleItalic.Name = "rtfToggleItalic";
			this.rtfToggleItalic.Size = new System.Drawing.Size(26, 26);
			this.rtfToggleItalic.TabIndex = 14;
			this.rtfToggleItalic.ThemeName = "TelerikMetro";
			this.rtfToggleItalic.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rtfToggleItalic_ToggleStateChanged);
			// 
			// rtfCboFontName
			// 
			this.rtfCboFontName.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
			this.rtfCboFontName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rtfCboFontName.Location = new System.Drawing.Point(25, 93);
			this.rtfCboFontName.Name = "rtfCboFontName";
			this.rtfCboFontName.Size = new System.Drawing.Size(186, 24);
			this.rtfCboFontName.TabIndex = 11;
			this.rtfCboFontName.ThemeName = "TelerikMetro";
			this.rtfCboFontName.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rtfCboFontName_SelectedIndexChanged);
			// 
			// rtfSpnFontSize
			// 
			this.rtfSpnFontSize.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rtfSpnFontSize.Location = new System.Drawing.Point(217, 92);
			this.rtfSpnFontSize.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
			this.rtfSpnFontSize.Name = "rtfSpnFontSize";
			this.rtfSpnFontSize.Size = new System.Drawing.Size(52, 26);
			this.rtfSpnFontSize.TabIndex = 12;
			this.rtfSpnFontSize.TabStop = false;
			this.rtfSpnFontSize.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.rtfSpnFontSize.ThemeName = "TelerikMetro";
			this.rtfSpnFontSize.ThousandsSeparator = true;
			this.rtfSpnFontSize.ValueChanged += new System.EventHandler(this.rtfSpnFontSize_ValueChanged);
			this.rtfSpnFontSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtfSpnFontSize_KeyDown);
			// 
			// rtfToggleBold
			// 
			this.rtfToggleBold.Image = global::FolderProtect.Properties.Resources.bold161;
			this.rtfToggleBold.Location = new System.Drawing.Point(284, 92);
			this.rtfToggleBold.Name = "rtfToggleBold";
			this.rtfToggleBold.Size = new System.Drawing.Size(26, 26);
			this.rtfToggleBold.TabIndex = 13;
			this.rtfToggleBold.ThemeName = "TelerikMetro";
			this.rtfToggleBold.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rtfToggleBold_ToggleStateChanged);
			// 
			// rtfMain
			// 
			this.rtfMain.BackColor = System.Drawing.SystemColors.Window;
			this.rtfMain.Location = new System.Drawing.Point(25, 153);
			this.rtfMain.Name = "rtfMain";
			this.rtfMain.Size = new System.Drawing.Size(675, 184);
			this.rtfMain.TabIndex = 24;
			// 
			// picCoordination
			// 
			this.picCoordination.Image = global::FolderProtect.Properties.Resources.coord_output;
			this.picCoordination.Location = new System.Drawing.Point(531, 421);
			this.picCoordination.Name = "picCoordination";
			this.picCoordination.Size = new System.Drawing.Size(164, 104);
			this.picCoordination.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picCoordination.TabIndex = 158;
			this.picCoordination.TabStop = false;
			// 
			// intTop
			// 
			this.intTop.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.intTop.Location = new System.Drawing.Point(637, 386);
			this.intTop.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
			this.intTop.Name = "intTop";
			this.intTop.Size = new System.Drawing.Size(58, 26);
			this.intTop.TabIndex = 27;
			this.intTop.TabStop = false;
			this.intTop.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.intTop.ThemeName = "TelerikMetro";
			this.intTop.ThousandsSeparator = true;
			// 
			// lblTop
			// 
			this.lblTop.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTop.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.lblTop.Location = new System.Drawing.Point(531, 389);
			this.lblTop.Name = "lblTop";
			this.lblTop.Size = new System.Drawing.Size(30, 21);
			this.lblTop.TabIndex = 157;
			this.lblTop.Text = "Top";
			this.lblTop.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// intLeft
			// 
			this.intLeft.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.intLeft.Location = new System.Drawing.Point(637, 354);
			this.intLeft.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
			this.intLeft.Name = "intLeft";
			this.intLeft.Size = new System.Drawing.Size(58, 26);
			this.intLeft.TabIndex = 26;
			this.intLeft.TabStop = false;
			this.intLeft.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.intLeft.ThemeName = "TelerikMetro";
			this.intLeft.ThousandsSeparator = true;
			// 
			// lblLeft
			// 
			this.lblLeft.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLeft.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.lblLeft.Location = new System.Drawing.Point(531, 357);
			this.lblLeft.Name = "lblLeft";
			this.lblLeft.Size = new System.Drawing.Size(29, 21);
			this.lblLeft.TabIndex = 155;
			this.lblLeft.Text = "Left";
			this.lblLeft.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMetaInfo
			// 
			this.lblMetaInfo.AutoSize = false;
			this.lblMetaInfo.Enabled = false;
			this.lblMetaInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMetaInfo.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.lblMetaInfo.Location = new System.Drawing.Point(150, 123);
			this.lblMetaInfo.Name = "lblMetaInfo";
			this.lblMetaInfo.Size = new System.Drawing.Size(369, 26);
			this.lblMetaInfo.TabIndex = 153;
			this.lblMetaInfo.Text = "Meta Info";
			this.lblMetaInfo.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// intAngle
			// 
			this.intAngle.Enabled = false;
			this.intAngle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.intAngle.Location = new System.Drawing.Point(193, 410);
			this.intAngle.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
			this.intAngle.Name = "intAngle";
			this.intAngle.Size = new System.Drawing.Size(58, 26);
			this.intAngle.TabIndex = 28;
			this.intAngle.TabStop = false;
			this.intAngle.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.intAngle.ThemeName = "TelerikMetro";
			this.intAngle.ThousandsSeparator = true;
			// 
			// cmdMetaText
			// 
			this.cmdMetaText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdMetaText.Location = new System.Drawing.Point(25, 123);
			this.cmdMetaText.Name = "cmdMetaText";
			this.cmdMetaText.Size = new System.Drawing.Size(117, 24);
			this.cmdMetaText.TabIndex = 23;
			this.cmdMetaText.Text = "MetaData";
			this.cmdMetaText.ThemeName = "TelerikMetro";
			this.cmdMetaText.Click += new System.EventHandler(this.cmdMetaText_Click);
			// 
			// lblAngle
			// 
			this.lblAngle.AutoSize = false;
			this.lblAngle.Enabled = false;
			this.lblAngle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAngle.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.lblAngle.Location = new System.Drawing.Point(25, 404);
			this.lblAngle.Name = "lblAngle";
			this.lblAngle.Size = new System.Drawing.Size(162, 38);
			this.lblAngle.TabIndex = 151;
			this.lblAngle.Text = "Angle (°)";
			this.lblAngle.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPosition
			// 
			this.lblPosition.AutoSize = false;
			this.lblPosition.Enabled = false;
			this.lblPosition.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPosition.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.lblPosition.Location = new System.Drawing.Point(25, 357);
			this.lblPosition.Name = "lblPosition";
			this.lblPosition.Size = new System.Drawing.Size(162, 38);
			this.lblPosition.TabIndex = 142;
			this.lblPosition.Text = "Position";
			this.lblPosition.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboWMPosition
			// 
			this.cboWMPosition.Enabled = false;
			this.cboWMPosition.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboWMPosition.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuWM_Left_Top,
            this.mnuWM_Center_Top,
            this.mnuWM_Right_Top,
            this.mnuWM_Left_Middle,
            this.mnuWM_Center_Middle,
            this.mnuWM_Right_Mdiile,
            this.mnuWM_Left_Bottom,
            this.mnuWM_Center_Bottom,
            this.mnuWM_Right_Bottom,
            this.mnuWM_Diagonal,
            this.mnuWM_Diagonal_Reverse,
            this.radMenuSeparatorItem1,
            this.mnuWM_Fit_Stretch,
            this.mnuWM_Fit_Width,
            this.mnuWM_Fit_Tile,
            this.mnuWM_User_Defined});
			this.cboWMPosition.Location = new System.Drawing.Point(193, 363);
			this.cboWMPosition.Name = "cboWMPosition";
			this.cboWMPosition.Size = new System.Drawing.Size(315, 26);
			this.cboWMPosition.TabIndex = 25;
			this.cboWMPosition.Text = "WMPosition";
			this.cboWMPosition.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboWMPosition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cboWMPosition.ThemeName = "TelerikMetro";
			// 
			// mnuWM_Left_Top
			// 
			this.mnuWM_Left_Top.Name = "mnuWM_Left_Top";
			this.mnuWM_Left_Top.Text = "WM_Left_Top";
			this.mnuWM_Left_Top.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.mnuWM_Left_Top.UseCompatibleTextRendering = false;
			this.mnuWM_Left_Top.Click += new System.EventHandler(this.mnuWM_Left_Top_Click);
			// 
			// mnuWM_Center_Top
			// 
			this.mnuWM_Center_Top.Name = "mnuWM_Center_Top";
			this.mnuWM_Center_Top.Text = "WM_Center_Top";
			this.mnuWM_Center_Top.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.mnuWM_Center_Top.UseCompatibleTextRendering = false;
			this.mnuWM_Center_Top.Click += new System.EventHandler(this.mnuWM_Center_Top_Click);
			// 
			// mnuWM_Right_Top
			// 
			this.mnuWM_Right_Top.Name = "mnuWM_Right_Top";
			this.mnuWM_Right_Top.Text = "WM_Right_Top";
			this.mnuWM_Right_Top.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.mnuWM_Right_Top.UseCompatibleTextRendering = false;
			this.mnuWM_Right_Top.Click += new System.EventHandler(this.mnuWM_Right_Top_Click);
			// 
			// mnuWM_Left_Middle
			// 
			this.mnuWM_Left_Middle.Name = "mnuWM_Left_Middle";
			this.mnuWM_Left_Middle.Text = "WM_Left_Middle";
			this.mnuWM_Left_Middle.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.mnuWM_Left_Middle.UseCompatibleTextRendering = false;
			this.mnuWM_Left_Middle.Click += new System.EventHandler(this.mnuWM_Left_Middle_Click);
			// 
			// mnuWM_Center_Middle
			// 
			this.mnuWM_Center_Middle.Name = "mnuWM_Center_Middle";
			this.mnuWM_Center_Middle.Text = "WM_Center_Middle";
			this.mnuWM_Center_Middle.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.mnuWM_Center_Middle.UseCompatibleTextRendering = false;
			this.mnuWM_Center_Middle.Click += new System.EventHandler(this.mnuWM_Center_Middle_Click);
			// 
			// mnuWM_Right_Mdiile
			// 
			this.mnuWM_Right_Mdiile.Name = "mnuWM_Right_Mdiile";
			this.mnuWM_Right_Mdiile.Text = "WM_Right_Mdiile";
			this.mnuWM_Right_Mdiile.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.mnuWM_Right_Mdiile.UseCompatibleTextRendering = false;
			this.mnuWM_Right_Mdiile.Click += new System.EventHandler(this.mnuWM_Right_Mdiile_Click);
			// 
			// mnuWM_Left_Bottom
			// 
			this.mnuWM_Left_Bottom.Name = "mnuWM_Left_Bottom";
			this.mnuWM_Left_Bottom.Text = "WM_Left_Bottom";
			this.mnuWM_Left_Bottom.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.mnuWM_Left_Bottom.UseCompatibleTextRendering = false;
			this.mnuWM_Left_Bottom.Click += new System.EventHandler(this.mnuWM_Left_Bottom_Click);
			// 
			// mnuWM_Center_Bottom
			// 
			this.mnuWM_Center_Bottom.Name = "mnuWM_Center_Bottom";
			this.mnuWM_Center_Bottom.Text = "WM_Center_Bottom";
			this.mnuWM_Center_Bottom.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.mnuWM_Center_Bottom.UseCompatibleTextRendering = false;
			this.mnuWM_Center_Bottom.Click += new System.EventHandler(this.mnuWM_Center_Bottom_Click);
			// 
			// mnuWM_Right_Bottom
			// 
			this.mnuWM_Right_Bottom.Name = "mnuWM_Right_Bottom";
			this.mnuWM_Right_Bottom.Text = "WM_Right_Bottom";
			this.mnuWM_Right_Bottom.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.mnuWM_Right_Bottom.UseCompatibleTextRendering = false;
			this.mnuWM_Right_Bottom.Click += new System.EventHandler(this.mnuWM_Right_Bottom_Click);
			// 
			// mnuWM_Diagonal
			// 
			this.mnuWM_Diagonal.Name = "mnuWM_Diagonal";
			this.mnuWM_Diagonal.Text = "WM_Diagonal";
			this.mnuWM_Diagonal.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.mnuWM_Diagonal.UseCompatibleTextRendering = false;
			this.mnuWM_Diagonal.Click += new System.EventHandler(this.mnuWM_Diagonal_Click);
			// 
			// mnuWM_Diagonal_Reverse
			// 
			this.mnuWM_Diagonal_Reverse.Name = "mnuWM_Diagonal_Reverse";
			this.mnuWM_Diagonal_Reverse.Text = "WM_Diagonal_Reverse";
			this.mnuWM_Diagonal_Reverse.UseCompatibleTextRendering = false;
			this.mnuWM_Diagonal_Reverse.Click += new System.EventHandler(this.mnuWM_Diagonal_Reverse_Click);
			// 
			// radMenuSeparatorItem1
			// 
			this.radMenuSeparatorItem1.Name = "radMenuSeparatorItem1";
			this.radMenuSeparatorItem1.Text = "radMenuSeparatorItem1";
			this.radMenuSeparatorItem1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.radMenuSeparatorItem1.UseCompatibleTextRendering = false;
			// 
			// mnuWM_Fit_Stretch
			// 
			this.mnuWM_Fit_Stretch.Name = "mnuWM_Fit_Stretch";
			this.mnuWM_Fit_Stretch.Text = "WM_Fit_Stretch";
			this.mnuWM_Fit_Stretch.UseCompatibleTextRendering = false;
			this.mnuWM_Fit_Stretch.Click += new System.EventHandler(this.mnuWM_Fit_Stretch_Click);
			// 
			// mnuWM_Fit_Width
			// 
			this.mnuWM_Fit_Width.Name = "mnuWM_Fit_Width";
			this.mnuWM_Fit_Width.Text = "WM_Fit_Width";
			this.mnuWM_Fit_Width.UseCompatibleTextRendering = false;
			this.mnuWM_Fit_Width.Click += new System.EventHandler(this.mnuWM_Fit_Width_Click);
			// 
			// mnuWM_Fit_Tile
			// 
			this.mnuWM_Fit_Tile.Name = "mnuWM_Fit_Tile";
			this.mnuWM_Fit_Tile.Text = "WM_Fit_Tile";
			this.mnuWM_Fit_Tile.UseCompatibleTextRendering = false;
			this.mnuWM_Fit_Tile.Click += new System.EventHandler(this.mnuWM_Fit_Tile_Click);
			// 
			// mnuWM_User_Defined
			// 
			this.mnuWM_User_Defined.Name = "mnuWM_User_Defined";
			this.mnuWM_User_Defined.Text = "WM_User_Defined";
			this.mnuWM_User_Defined.Click += new System.EventHandler(this.mnuWM_User_Defined_Click);
			// 
			// chkIsUseWM
			// 
			this.chkIsUseWM.AutoSize = false;
			this.chkIsUseWM.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIsUseWM.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.chkIsUseWM.Location = new System.Drawing.Point(13, 47);
			this.chkIsUseWM.Name = "chkIsUseWM";
			this.chkIsUseWM.Size = new System.Drawing.Size(690, 38);
			this.chkIsUseWM.TabIndex = 10;
			this.chkIsUseWM.Text = "do insert water mark?";
			this.chkIsUseWM.TextWrap = true;
			this.chkIsUseWM.ThemeName = "TelerikMetro";
			this.chkIsUseWM.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkIsUseWM_ToggleStateChanged);
			// 
			// pagText
			// 
			this.pagText.Controls.Add(this.WM_Text_01);
			this.pagText.Controls.Add(this.WM_Text_02);
			this.pagText.Controls.Add(this.WM_Text_03);
			this.pagText.Controls.Add(this.WM_Text_04);
			this.pagText.DefaultPage = this.WM_Text_01;
			this.pagText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pagText.Location = new System.Drawing.Point(9, 5);
			this.pagText.Name = "pagText";
			this.pagText.SelectedPage = this.WM_Text_01;
			this.pagText.Size = new System.Drawing.Size(822, 30);
			this.pagText.TabIndex = 36;
			this.pagText.Text = "radPageView1";
			this.pagText.ThemeName = "TelerikMetro";
			this.pagText.SelectedPageChanging += new System.EventHandler<Telerik.WinControls.UI.RadPageViewCancelEventArgs>(this.pagText_SelectedPageChanging);
			((Telerik.WinControls.UI.RadPageViewStripElement)(this.pagText.GetChildAt(0))).StripButtons = ~Telerik.WinControls.UI.StripViewButtons.None;
			((Telerik.WinControls.UI.RadPageViewStripElement)(this.pagText.GetChildAt(0))).ItemAlignment = ((Telerik.WinControls.UI.StripViewItemAlignment)(Telerik.WinControls.UI.StripViewItemAlignment.Near));
			((Telerik.WinControls.UI.RadPageViewStripElement)(this.pagText.GetChildAt(0))).ItemFitMode = ((Telerik.WinControls.UI.StripViewItemFitMode)(Telerik.WinControls.UI.StripViewItemFitMode.Shrink));
			((Telerik.WinControls.UI.RadPageViewStripElement)(this.pagText.GetChildAt(0))).ItemContentOrientation = ((Telerik.WinControls.UI.PageViewContentOrientation)(Telerik.WinControls.UI.PageViewContentOrientation.Auto));
			// 
			// WM_Text_01
			// 
			this.WM_Text_01.ItemSize = new System.Drawing.SizeF(205F, 27F);
			this.WM_Text_01.Location = new System.Drawing.Point(5, 33);
			this.WM_Text_01.Name = "WM_Text_01";
			this.WM_Text_01.Size = new System.Drawing.Size(812, 0);
			this.WM_Text_01.Text = "WM_Text-01";
			// 
			// WM_Text_02
			// 
			this.WM_Text_02.ItemSize = new System.Drawing.SizeF(205F, 27F);
			this.WM_Text_02.Location = new System.Drawing.Point(5, 33);
			this.WM_Text_02.Name = "WM_Text_02";
			this.WM_Text_02.Size = new System.Drawing.Size(812, 440);
			this.WM_Text_02.Text = "WM_Text-02";
			// 
			// WM_Text_03
			// 
			this.WM_Text_03.ItemSize = new System.Drawing.SizeF(205F, 27F);
			this.WM_Text_03.Location = new System.Drawing.Point(5, 33);
			this.WM_Text_03.Name = "WM_Text_03";
			this.WM_Text_03.Size = new System.Drawing.Size(812, 440);
			this.WM_Text_03.Text = "WM_Text-03";
			// 
			// WM_Text_04
			// 
			this.WM_Text_04.ItemSize = new System.Drawing.SizeF(206F, 27F);
			this.WM_Text_04.Location = new System.Drawing.Point(0, 0);
			this.WM_Text_04.Name = "WM_Text_04";
			this.WM_Text_04.Size = new System.Drawing.Size(200, 100);
			this.WM_Text_04.Text = "WM_Text_04";
			// 
			// panCreate_Menu
			// 
			this.panCreate_Menu.Controls.Add(this.lblMenu06);
			this.panCreate_Menu.Controls.Add(this.lblMenu04);
			this.panCreate_Menu.Controls.Add(this.lblMenu03);
			this.panCreate_Menu.Controls.Add(this.lblMenu07);
			this.panCreate_Menu.Controls.Add(this.lblMenu05);
			this.panCreate_Menu.Controls.Add(this.lblMenu02);
			this.panCreate_Menu.Controls.Add(this.lblMenu01);
			this.panCreate_Menu.Controls.Add(this.lblMenu00);
			this.panCreate_Menu.Controls.Add(this.picMenuMark);
			this.panCreate_Menu.Controls.Add(this.shapeContainer1);
			this.panCreate_Menu.Location = new System.Drawing.Point(11, 71);
			this.panCreate_Menu.Name = "panCreate_Menu";
			this.panCreate_Menu.Size = new System.Drawing.Size(250, 397);
			this.panCreate_Menu.TabIndex = 0;
			// 
			// lblMenu06
			// 
			this.lblMenu06.AutoSize = false;
			this.lblMenu06.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMenu06.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.lblMenu06.Location = new System.Drawing.Point(15, 284);
			this.lblMenu06.Name = "lblMenu06";
			this.lblMenu06.Size = new System.Drawing.Size(221, 41);
			this.lblMenu06.TabIndex = 27;
			this.lblMenu06.Text = "Preview";
			this.lblMenu06.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMenu04
			// 
			this.lblMenu04.AutoSize = false;
			this.lblMenu04.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMenu04.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.lblMenu04.Location = new System.Drawing.Point(15, 194);
			this.lblMenu04.Name = "lblMenu04";
			this.lblMenu04.Size = new System.Drawing.Size(221, 41);
			this.lblMenu04.TabIndex = 26;
			this.lblMenu04.Text = "Set Process";
			this.lblMenu04.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMenu03
			// 
			this.lblMenu03.AutoSize = false;
			this.lblMenu03.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMenu03.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.lblMenu03.Location = new System.Drawing.Point(15, 149);
			this.lblMenu03.Name = "lblMenu03";
			this.lblMenu03.Size = new System.Drawing.Size(221, 41);
			this.lblMenu03.TabIndex = 25;
			this.lblMenu03.Text = "How to Set Process";
			this.lblMenu03.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMenu07
			// 
			this.lblMenu07.AutoSize = false;
			this.lblMenu07.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMenu07.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.lblMenu07.Location = new System.Drawing.Point(15, 331);
			this.lblMenu07.Name = "lblMenu07";
			this.lblMenu07.Size = new System.Drawing.Size(221, 41);
			this.lblMenu07.TabIndex = 24;
			this.lblMenu07.Text = "Final";
			this.lblMenu07.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMenu05
			// 
			this.lblMenu05.AutoSize = false;
			this.lblMenu05.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMenu05.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.lblMenu05.Location = new System.Drawing.Point(15, 237);
			this.lblMenu05.Name = "lblMenu05";
			this.lblMenu05.Size = new System.Drawing.Size(221, 41);
			this.lblMenu05.TabIndex = 23;
			this.lblMenu05.Text = "Preview";
			this.lblMenu05.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMenu02
			// 
			this.lblMenu02.AutoSize = false;
			this.lblMenu02.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMenu02.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.lblMenu02.Location = new System.Drawing.Point(15, 105);
			this.lblMenu02.Name = "lblMenu02";
			this.lblMenu02.Size = new System.Drawing.Size(221, 41);
			this.lblMenu02.TabIndex = 22;
			this.lblMenu02.Text = "Set QR Code watermark";
			this.lblMenu02.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMenu01
			// 
			this.lblMenu01.AutoSize = false;
			this.lblMenu01.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMenu01.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.lblMenu01.Location = new System.Drawing.Point(15, 62);
			this.lblMenu01.Name = "lblMenu01";
			this.lblMenu01.Size = new System.Drawing.Size(221, 41);
			this.lblMenu01.TabIndex = 21;
			this.lblMenu01.Text = "Set Image Watermark";
			this.lblMenu01.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMenu00
			// 
			this.lblMenu00.AutoSize = false;
			this.lblMenu00.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMenu00.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.lblMenu00.Location = new System.Drawing.Point(15, 18);
			this.lblMenu00.Name = "lblMenu00";
			this.lblMenu00.Size = new System.Drawing.Size(221, 41);
			this.lblMenu00.TabIndex = 20;
			this.lblMenu00.Text = "Set Text Watermark";
			this.lblMenu00.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picMenuMark
			// 
			this.picMenuMark.Location = new System.Drawing.Point(0, 18);
			this.picMenuMark.Name = "picMenuMark";
			this.picMenuMark.Size = new System.Drawing.Size(5, 41);
			this.picMenuMark.TabIndex = 16;
			this.picMenuMark.TabStop = false;
			// 
			// shapeContainer1
			// 
			this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.shapeContainer1.Name = "shapeContainer1";
			this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
			this.shapeContainer1.Size = new System.Drawing.Size(250, 397);
			this.shapeContainer1.TabIndex = 18;
			this.shapeContainer1.TabStop = false;
			// 
			// lineShape1
			// 
			this.lineShape1.BorderColor = System.Drawing.Color.SeaGreen;
			this.lineShape1.BorderWidth = 2;
			this.lineShape1.Name = "lineShape1";
			this.lineShape1.X1 = 245;
			this.lineShape1.X2 = 245;
			this.lineShape1.Y1 = -17;
			this.lineShape1.Y2 = 2000;
			// 
			// panCreate_Bottom
			// 
			this.panCreate_Bottom.Controls.Add(this.cmdQuitCreate);
			this.panCreate_Bottom.Controls.Add(this.cmdNext);
			this.panCreate_Bottom.Controls.Add(this.cmdCancel);
			this.panCreate_Bottom.Controls.Add(this.cmdPrev);
			this.panCreate_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panCreate_Bottom.Location = new System.Drawing.Point(0, 42);
			this.panCreate_Bottom.Name = "panCreate_Bottom";
			this.panCreate_Bottom.Size = new System.Drawing.Size(93, 50);
			this.panCreate_Bottom.TabIndex = 25;
			this.panCreate_Bottom.TabStop = true;
			// 
			// cmdQuitCreate
			// 
			this.cmdQuitCreate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdQuitCreate.Location = new System.Drawing.Point(436, 9);
			this.cmdQuitCreate.Name = "cmdQuitCreate";
			this.cmdQuitCreate.Size = new System.Drawing.Size(120, 32);
			this.cmdQuitCreate.TabIndex = 87;
			this.cmdQuitCreate.Text = "Open";
			this.cmdQuitCreate.ThemeName = "TelerikMetro";
			this.cmdQuitCreate.Click += new System.EventHandler(this.cmdQuitCreate_Click);
			// 
			// cmdNext
			// 
			this.cmdNext.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdNext.Location = new System.Drawing.Point(714, 8);
			this.cmdNext.Name = "cmdNext";
			this.cmdNext.Size = new System.Drawing.Size(120, 32);
			this.cmdNext.TabIndex = 85;
			this.cmdNext.Text = "Next";
			this.cmdNext.ThemeName = "TelerikMetro";
			this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCancel.Location = new System.Drawing.Point(851, 8);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(120, 32);
			this.cmdCancel.TabIndex = 86;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.ThemeName = "TelerikMetro";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdPrev
			// 
			this.cmdPrev.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdPrev.Location = new System.Drawing.Point(579, 8);
			this.cmdPrev.Name = "cmdPrev";
			this.cmdPrev.Size = new System.Drawing.Size(120, 32);
			this.cmdPrev.TabIndex = 84;
			this.cmdPrev.Text = "Prev";
			this.cmdPrev.ThemeName = "TelerikMetro";
			this.cmdPrev.Click += new System.EventHandler(this.cmdPrev_Click);
			// 
			// panCreate_Top
			// 
			this.panCreate_Top.Controls.Add(this.cmdToHome05);
			this.panCreate_Top.Controls.Add(this.lblCreate);
			this.panCreate_Top.Location = new System.Drawing.Point(11, 5);
			this.panCreate_Top.Name = "panCreate_Top";
			this.panCreate_Top.Size = new System.Drawing.Size(992, 60);
			this.panCreate_Top.TabIndex = 35;
			// 
			// cmdToHome05
			// 
			this.cmdToHome05.AutoSize = true;
			this.cmdToHome05.Image = global::FolderProtect.Properties.Resources.back_click;
			this.cmdToHome05.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdToHome05.Location = new System.Drawing.Point(20, 8);
			this.cmdToHome05.Name = "cmdToHome05";
			this.cmdToHome05.Size = new System.Drawing.Size(64, 44);
			this.cmdToHome05.TabIndex = 101;
			this.cmdToHome05.ThemeName = "TelerikMetro";
			this.cmdToHome05.EnabledChanged += new System.EventHandler(this.cmdToHome01_EnabledChanged);
			this.cmdToHome05.Click += new System.EventHandler(this.cmdCancel_Click);
			this.cmdToHome05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdToHome01_MouseDown);
			this.cmdToHome05.MouseEnter += new System.EventHandler(this.cmdToHome01_MouseEnter);
			this.cmdToHome05.MouseLeave += new System.EventHandler(this.cmdToHome01_MouseLeave);
			// 
			// lblCreate
			// 
			this.lblCreate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCreate.ForeColor = System.Drawing.Color.FromArgb((int)(64), (int)(64), (int)(64));
			this.lblCreate.Location = new System.Drawing.Point(262, 20);
			this.lblCreate.Name = "lblCreate";
			this.lblCreate.Size = new System.Drawing.Size(45, 21);
			this.lblCreate.TabIndex = 100;
			this.lblCreate.Text = "Create";
			this.lblCreate.ThemeName = "ControlDefault";
			// 
			// lblDropShadow
			// 
			this.lblDropShadow.BackColor = System.Drawing.Color.White;
			this.lblDropShadow.Font = new System.Drawing.Font("Segoe UI", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDropShadow.ForeColor = System.Drawing.Color.Silver;
			this.lblDropShadow.Image = global::FolderProtect.Properties.Resources.DragDrop;
			this.lblDropShadow.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
			this.lblDropShadow.Location = new System.Drawing.Point(6, 377);
			this.lblDropShadow.Name = "lblDropShadow";
			this.lblDropShadow.Size = new System.Drawing.Size(485, 164);
			this.lblDropShadow.TabIndex = 54;
			this.lblDropShadow.Text = "\r\nPlease drop the folder or files to be controlled here.";
			this.lblDropShadow.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.lblDropShadow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.lblDropShadow.ThemeName = "ControlDefault";
			// 
			// radColorDlg
			// 
			this.radColorDlg.Icon = ((System.Drawing.Icon)(resources.GetObject("radColorDlg.Icon")));
			this.radColorDlg.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.radColorDlg.SelectedColor = System.Drawing.Color.Red;
			this.radColorDlg.SelectedHslColor = ((Telerik.WinControls.HslColor)(Telerik.WinControls.HslColor.FromAhsl(((double)(0d)), ((double)(1d)), ((double)(1d)))));
			this.tmrVersionUp.Enabled = true;

        }

    }
}
