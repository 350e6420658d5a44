namespace FolderProtect
{
    public partial class frmOutputWatermarkMain : Telerik.WinControls.UI.RadForm, IMyOutputWatermarkCloseInterface
    {
        #region  Windows 窗体设计器生成的代码 

        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutputWatermarkMain));
            this.cmdMetaQRCode.Size = new System.Drawing.Size(106, 24);
            this.cmdMetaQRCode.TabIndex = 127;
            this.cmdMetaQRCode.Text = "MetaData";
            this.cmdMetaQRCode.ThemeName = "TelerikMetro";
            this.cmdMetaQRCode.Click += new System.EventHandler(this.cmdMetaQRCode_Click);
            //
            //cboUnit
            //
            this.cboUnit.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cboUnit.Enabled = false;
            this.cboUnit.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboUnit.Location = new System.Drawing.Point(273, 338);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(104, 24);
            this.cboUnit.TabIndex = 132;
            this.cboUnit.ThemeName = "TelerikMetro";
            //
            //lblTextQR
            //
            this.lblTextQR.AutoSize = false;
            this.lblTextQR.Enabled = false;
            this.lblTextQR.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTextQR.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblTextQR.Location = new System.Drawing.Point(40, 165);
            this.lblTextQR.Name = "lblTextQR";
            this.lblTextQR.Size = new System.Drawing.Size(162, 38);
            this.lblTextQR.TabIndex = 133;
            this.lblTextQR.Text = "Text";
            this.lblTextQR.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblTransparentQR
            //
            this.lblTransparentQR.AutoSize = false;
            this.lblTransparentQR.Enabled = false;
            this.lblTransparentQR.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTransparentQR.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblTransparentQR.Location = new System.Drawing.Point(40, 373);
            this.lblTransparentQR.Name = "lblTransparentQR";
            this.lblTransparentQR.Size = new System.Drawing.Size(162, 38);
            this.lblTransparentQR.TabIndex = 132;
            this.lblTransparentQR.Text = "Transparent (%)";
            this.lblTransparentQR.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblQRSize
            //
            this.lblQRSize.AutoSize = false;
            this.lblQRSize.Enabled = false;
            this.lblQRSize.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblQRSize.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblQRSize.Location = new System.Drawing.Point(40, 331);
            this.lblQRSize.Name = "lblQRSize";
            this.lblQRSize.Size = new System.Drawing.Size(162, 38);
            this.lblQRSize.TabIndex = 131;
            this.lblQRSize.Text = "Size";
            this.lblQRSize.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //intQRSize
            //
            this.intQRSize.DecimalPlaces = 1;
            this.intQRSize.Enabled = false;
            this.intQRSize.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.intQRSize.Location = new System.Drawing.Point(209, 337);
            this.intQRSize.Maximum = 128;
            this.intQRSize.Name = "intQRSize";
            this.intQRSize.NullableValue = 0.1m;
            this.intQRSize.Size = new System.Drawing.Size(58, 26);
            this.intQRSize.TabIndex = 131;
            this.intQRSize.TabStop = false;
            this.intQRSize.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.intQRSize.ThemeName = "TelerikMetro";
            this.intQRSize.ThousandsSeparator = true;
            this.intQRSize.Value = 0.1m;
            //
            //lblPositionQR
            //
            this.lblPositionQR.AutoSize = false;
            this.lblPositionQR.Enabled = false;
            this.lblPositionQR.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPositionQR.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblPositionQR.Location = new System.Drawing.Point(40, 287);
            this.lblPositionQR.Name = "lblPositionQR";
            this.lblPositionQR.Size = new System.Drawing.Size(162, 38);
            this.lblPositionQR.TabIndex = 130;
            this.lblPositionQR.Text = "Position";
            this.lblPositionQR.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //txtQRCode
            //
            this.txtQRCode.AcceptsReturn = true;
            this.txtQRCode.AllowDrop = true;
            this.txtQRCode.AutoSize = false;
            this.txtQRCode.Enabled = false;
            this.txtQRCode.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtQRCode.Location = new System.Drawing.Point(209, 157);
            this.txtQRCode.MaxLength = 2048;
            this.txtQRCode.Multiline = true;
            this.txtQRCode.Name = "txtQRCode";
            this.txtQRCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQRCode.Size = new System.Drawing.Size(477, 74);
            this.txtQRCode.TabIndex = 126;
            this.txtQRCode.ThemeName = "TelerikMetro";
            //
            //intQRTransparent
            //
            this.intQRTransparent.Enabled = false;
            this.intQRTransparent.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.intQRTransparent.Location = new System.Drawing.Point(209, 379);
            this.intQRTransparent.Name = "intQRTransparent";
            this.intQRTransparent.Size = new System.Drawing.Size(58, 26);
            this.intQRTransparent.TabIndex = 133;
            this.intQRTransparent.TabStop = false;
            this.intQRTransparent.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.intQRTransparent.ThemeName = "TelerikMetro";
            this.intQRTransparent.ThousandsSeparator = true;
            //
            //cboWMPositionQRCode
            //
            this.cboWMPositionQRCode.Enabled = false;
            this.cboWMPositionQRCode.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboWMPositionQRCode.Items.AddRange(new Telerik.WinControls.RadItem[] { this.mnuWM_Left_Top_QR, this.mnuWM_Center_Top_QR, this.mnuWM_Right_Top_QR, this.mnuWM_Left_Middle_QR, this.mnuWM_Center_Middle_QR, this.mnuWM_Right_Middle_QR, this.mnuWM_Left_Bottom_QR, this.mnuWM_Center_Bottom_QR, this.mnuWM_Right_Bottom_QR, this.radMenuSeparatorItem3, this.mnuWM_Fit_Stretch_QR, this.mnuWM_Fit_Width_QR, this.mnuWM_Fit_Tile_QR, this.mnuWM_User_Defined_QR });
            this.cboWMPositionQRCode.Location = new System.Drawing.Point(209, 293);
            this.cboWMPositionQRCode.Name = "cboWMPositionQRCode";
            this.cboWMPositionQRCode.Size = new System.Drawing.Size(289, 26);
            this.cboWMPositionQRCode.TabIndex = 128;
            this.cboWMPositionQRCode.Text = "WMPosition";
            this.cboWMPositionQRCode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboWMPositionQRCode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cboWMPositionQRCode.ThemeName = "TelerikMetro";
            //
            //mnuWM_Left_Top_QR
            //
            this.mnuWM_Left_Top_QR.Name = "mnuWM_Left_Top_QR";
            this.mnuWM_Left_Top_QR.Text = "WM_Left_Top";
            this.mnuWM_Left_Top_QR.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuWM_Left_Top_QR.UseCompatibleTextRendering = false;
            this.mnuWM_Left_Top_QR.Click += new System.EventHandler(this.mnuWM_Left_Top_QR_Click);
            //
            //mnuWM_Center_Top_QR
            //
            this.mnuWM_Center_Top_QR.Name = "mnuWM_Center_Top_QR";
            this.mnuWM_Center_Top_QR.Text = "WM_Center_Top";
            this.mnuWM_Center_Top_QR.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuWM_Center_Top_QR.UseCompatibleTextRendering = false;
            this.mnuWM_Center_Top_QR.Click += new System.EventHandler(this.mnuWM_Center_Top_QR_Click);
            //
            //mnuWM_Right_Top_QR
            //
            this.mnuWM_Right_Top_QR.Name = "mnuWM_Right_Top_QR";
            this.mnuWM_Right_Top_QR.Text = "WM_Right_Top";
            this.mnuWM_Right_Top_QR.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuWM_Right_Top_QR.UseCompatibleTextRendering = false;
            this.mnuWM_Right_Top_QR.Click += new System.EventHandler(this.mnuWM_Right_Top_QR_Click);
            //
            //mnuWM_Left_Middle_QR
            //
            this.mnuWM_Left_Middle_QR.Name = "mnuWM_Left_Middle_QR";
            this.mnuWM_Left_Middle_QR.Text = "WM_Left_Middle";
            this.mnuWM_Left_Middle_QR.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuWM_Left_Middle_QR.UseCompatibleTextRendering = false;
            this.mnuWM_Left_Middle_QR.Click += new System.EventHandler(this.mnuWM_Left_Middle_QR_Click);
            //
            //mnuWM_Center_Middle_QR
            //
            this.mnuWM_Center_Middle_QR.Name = "mnuWM_Center_Middle_QR";
            this.mnuWM_Center_Middle_QR.Text = "WM_Center_Middle";
            this.mnuWM_Center_Middle_QR.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuWM_Center_Middle_QR.UseCompatibleTextRendering = false;
            this.mnuWM_Center_Middle_QR.Click += new System.EventHandler(this.mnuWM_Center_Middle_QR_Click);
            //
            //mnuWM_Right_Middle_QR
            //
            this.mnuWM_Right_Middle_QR.Name = "mnuWM_Right_Middle_QR";
            this.mnuWM_Right_Middle_QR.Text = "WM_Right_Middle";
            this.mnuWM_Right_Middle_QR.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuWM_Right_Middle_QR.UseCompatibleTextRendering = false;
            this.mnuWM_Right_Middle_QR.Click += new System.EventHandler(this.mnuWM_Right_Mdiile_QR_Click);
            //
            //mnuWM_Left_Bottom_QR
            //
            this.mnuWM_Left_Bottom_QR.Name = "mnuWM_Left_Bottom_QR";
            this.mnuWM_Left_Bottom_QR.Text = "WM_Left_Bottom";
            this.mnuWM_Left_Bottom_QR.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuWM_Left_Bottom_QR.UseCompatibleTextRendering = false;
            this.mnuWM_Left_Bottom_QR.Click += new System.EventHandler(this.mnuWM_Left_Bottom_QR_Click);
            //
            //mnuWM_Center_Bottom_QR
            //
            this.mnuWM_Center_Bottom_QR.Name = "mnuWM_Center_Bottom_QR";
            this.mnuWM_Center_Bottom_QR.Text = "WM_Center_Bottom";
            this.mnuWM_Center_Bottom_QR.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuWM_Center_Bottom_QR.UseCompatibleTextRendering = false;
            this.mnuWM_Center_Bottom_QR.Click += new System.EventHandler(this.mnuWM_Center_Bottom_QR_Click);
            //
            //mnuWM_Right_Bottom_QR
            //
            this.mnuWM_Right_Bottom_QR.Name = "mnuWM_Right_Bottom_QR";
            this.mnuWM_Right_Bottom_QR.Text = "WM_Right_Bottom";
            this.mnuWM_Right_Bottom_QR.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuWM_Right_Bottom_QR.UseCompatibleTextRendering = false;
            this.mnuWM_Right_Bottom_QR.Click += new System.EventHandler(this.mnuWM_Right_Bottom_QR_Click);
            //
            //radMenuSeparatorItem3
            //
            this.radMenuSeparatorItem3.Name = "radMenuSeparatorItem3";
            this.radMenuSeparatorItem3.Text = "radMenuSeparatorItem1";
            this.radMenuSeparatorItem3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radMenuSeparatorItem3.UseCompatibleTextRendering = false;
            //
            //mnuWM_Fit_Stretch_QR
            //
            this.mnuWM_Fit_Stretch_QR.Name = "mnuWM_Fit_Stretch_QR";
            this.mnuWM_Fit_Stretch_QR.Text = "WM_Fit_Stretch";
            this.mnuWM_Fit_Stretch_QR.UseCompatibleTextRendering = false;
            this.mnuWM_Fit_Stretch_QR.Click += new System.EventHandler(this.mnuWM_Fit_Stretch_QR_Click);
            //
            //mnuWM_Fit_Width_QR
            //
            this.mnuWM_Fit_Width_QR.Name = "mnuWM_Fit_Width_QR";
            this.mnuWM_Fit_Width_QR.Text = "WM_Fit_Width";
            this.mnuWM_Fit_Width_QR.UseCompatibleTextRendering = false;
            this.mnuWM_Fit_Width_QR.Click += new System.EventHandler(this.mnuWM_Fit_Width_QR_Click);
            //
            //mnuWM_Fit_Tile_QR
            //
            this.mnuWM_Fit_Tile_QR.Name = "mnuWM_Fit_Tile_QR";
            this.mnuWM_Fit_Tile_QR.Text = "WM_Fit_Tile";
            this.mnuWM_Fit_Tile_QR.UseCompatibleTextRendering = false;
            this.mnuWM_Fit_Tile_QR.Click += new System.EventHandler(this.mnuWM_Fit_Tile_QR_Click);
            //
            //mnuWM_User_Defined_QR
            //
            this.mnuWM_User_Defined_QR.Name = "mnuWM_User_Defined_QR";
            this.mnuWM_User_Defined_QR.Text = "WM_User_Defined";
            this.mnuWM_User_Defined_QR.Click += new System.EventHandler(this.mnuWM_User_Defined_QR_Click);
            //
            //chkIsUseQRCode
            //
            this.chkIsUseQRCode.AutoSize = false;
            this.chkIsUseQRCode.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkIsUseQRCode.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chkIsUseQRCode.Location = new System.Drawing.Point(15, 100);
            this.chkIsUseQRCode.Name = "chkIsUseQRCode";
            this.chkIsUseQRCode.Size = new System.Drawing.Size(667, 38);
            this.chkIsUseQRCode.TabIndex = 125;
            this.chkIsUseQRCode.Text = "do insert water mark?";
            this.chkIsUseQRCode.TextWrap = true;
            this.chkIsUseQRCode.ThemeName = "TelerikMetro";
            this.chkIsUseQRCode.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkIsUseQRCode_ToggleStateChanged);
            //
            //lblQRInfo
            //
            this.lblQRInfo.AutoSize = false;
            this.lblQRInfo.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblQRInfo.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblQRInfo.Location = new System.Drawing.Point(106, 27);
            this.lblQRInfo.Name = "lblQRInfo";
            this.lblQRInfo.Size = new System.Drawing.Size(602, 54);
            this.lblQRInfo.TabIndex = 23;
            this.lblQRInfo.Text = "Set QR Code watermark";
            this.lblQRInfo.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //pan01
            //
            this.pan01.Controls.Add(this.cmdDeleteImage);
            this.pan01.Controls.Add(this.picCoordinationImage);
            this.pan01.Controls.Add(this.intTopImage);
            this.pan01.Controls.Add(this.lblTopImage);
            this.pan01.Controls.Add(this.intLeftImage);
            this.pan01.Controls.Add(this.lblLeftImage);
            this.pan01.Controls.Add(this.picImage);
            this.pan01.Controls.Add(this.cmdSelectImageFile);
            this.pan01.Controls.Add(this.lblImageFile);
            this.pan01.Controls.Add(this.lblTransparentImage);
            this.pan01.Controls.Add(this.lblRatio);
            this.pan01.Controls.Add(this.intRatio);
            this.pan01.Controls.Add(this.lblPositionImage);
            this.pan01.Controls.Add(this.txtImageSource);
            this.pan01.Controls.Add(this.intTransparentImage);
            this.pan01.Controls.Add(this.cboWMPositionImage);
            this.pan01.Controls.Add(this.chkIsUseWM_Image);
            this.pan01.Controls.Add(this.pagImage);
            this.pan01.Location = new System.Drawing.Point(351, 72);
            this.pan01.Name = "pan01";
            this.pan01.Size = new System.Drawing.Size(89, 78);
            this.pan01.TabIndex = 12;
            //
            //cmdDeleteImage
            //
            this.cmdDeleteImage.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.cmdDeleteImage.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdDeleteImage.Image = global::FolderProtect.Properties.Resources.tb_cancel_enable;
            this.cmdDeleteImage.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdDeleteImage.Location = new System.Drawing.Point(401, 156);
            this.cmdDeleteImage.Name = "cmdDeleteImage";
            this.cmdDeleteImage.Size = new System.Drawing.Size(19, 21);
            this.cmdDeleteImage.TabIndex = 163;
            this.cmdDeleteImage.ThemeName = "TelerikMetro";
            this.cmdDeleteImage.Click += new System.EventHandler(this.cmdDeleteImage_Click);
            //
            //picCoordinationImage
            //
            this.picCoordinationImage.Image = (global::System.Drawing.Image)(global::FolderProtect.Properties.Resources.coord_output);
            this.picCoordinationImage.Location = new System.Drawing.Point(520, 325);
            this.picCoordinationImage.Name = "picCoordinationImage";
            this.picCoordinationImage.Size = new System.Drawing.Size(164, 104);
            this.picCoordinationImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCoordinationImage.TabIndex = 162;
            this.picCoordinationImage.TabStop = false;
            //
            //intTopImage
            //
            this.intTopImage.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.intTopImage.Location = new System.Drawing.Point(626, 289);
            this.intTopImage.Maximum = 128;
            this.intTopImage.Name = "intTopImage";
            this.intTopImage.Size = new System.Drawing.Size(58, 26);
            this.intTopImage.TabIndex = 106;
            this.intTopImage.TabStop = false;
            this.intTopImage.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.intTopImage.ThemeName = "TelerikMetro";
            this.intTopImage.ThousandsSeparator = true;
            //
            //lblTopImage
            //
            this.lblTopImage.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTopImage.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblTopImage.Location = new System.Drawing.Point(520, 292);
            this.lblTopImage.Name = "lblTopImage";
            this.lblTopImage.Size = new System.Drawing.Size(30, 21);
            this.lblTopImage.TabIndex = 161;
            this.lblTopImage.Text = "Top";
            this.lblTopImage.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //intLeftImage
            //
            this.intLeftImage.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.intLeftImage.Location = new System.Drawing.Point(626, 257);
            this.intLeftImage.Maximum = 128;
            this.intLeftImage.Name = "intLeftImage";
            this.intLeftImage.Size = new System.Drawing.Size(58, 26);
            this.intLeftImage.TabIndex = 105;
            this.intLeftImage.TabStop = false;
            this.intLeftImage.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.intLeftImage.ThemeName = "TelerikMetro";
            this.intLeftImage.ThousandsSeparator = true;
            //
            //lblLeftImage
            //
            this.lblLeftImage.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblLeftImage.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblLeftImage.Location = new System.Drawing.Point(520, 260);
            this.lblLeftImage.Name = "lblLeftImage";
            this.lblLeftImage.Size = new System.Drawing.Size(29, 21);
            this.lblLeftImage.TabIndex = 159;
            this.lblLeftImage.Text = "Left";
            this.lblLeftImage.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //picImage
            //
            this.picImage.Image = (global::System.Drawing.Image)resources.GetObject("picImage.Image");
            this.picImage.Location = new System.Drawing.Point(208, 156);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(187, 102);
            this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImage.TabIndex = 137;
            this.picImage.TabStop = false;
            //
            //cmdSelectImageFile
            //
            this.cmdSelectImageFile.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdSelectImageFile.Location = new System.Drawing.Point(598, 118);
            this.cmdSelectImageFile.Name = "cmdSelectImageFile";
            this.cmdSelectImageFile.Size = new System.Drawing.Size(120, 32);
            this.cmdSelectImageFile.TabIndex = 103;
            this.cmdSelectImageFile.Text = "Select File";
            this.cmdSelectImageFile.ThemeName = "TelerikMetro";
            this.cmdSelectImageFile.Click += new System.EventHandler(this.cmdSelectImageFile_Click);
            //
            //lblImageFile
            //
            this.lblImageFile.AutoSize = false;
            this.lblImageFile.Enabled = false;
            this.lblImageFile.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblImageFile.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblImageFile.Location = new System.Drawing.Point(40, 115);
            this.lblImageFile.Name = "lblImageFile";
            this.lblImageFile.Size = new System.Drawing.Size(162, 38);
            this.lblImageFile.TabIndex = 135;
            this.lblImageFile.Text = "File";
            this.lblImageFile.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblTransparentImage
            //
            this.lblTransparentImage.AutoSize = false;
            this.lblTransparentImage.Enabled = false;
            this.lblTransparentImage.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTransparentImage.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblTransparentImage.Location = new System.Drawing.Point(40, 357);
            this.lblTransparentImage.Name = "lblTransparentImage";
            this.lblTransparentImage.Size = new System.Drawing.Size(162, 38);
            this.lblTransparentImage.TabIndex = 134;
            this.lblTransparentImage.Text = "Transparent (%)";
            this.lblTransparentImage.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblRatio
            //
            this.lblRatio.AutoSize = false;
            this.lblRatio.Enabled = false;
            this.lblRatio.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblRatio.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblRatio.Location = new System.Drawing.Point(40, 310);
            this.lblRatio.Name = "lblRatio";
            this.lblRatio.Size = new System.Drawing.Size(162, 38);
            this.lblRatio.TabIndex = 133;
            this.lblRatio.Text = "Ratio (%)";
            this.lblRatio.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //intRatio
            //
            this.intRatio.Enabled = false;
            this.intRatio.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.intRatio.Location = new System.Drawing.Point(208, 316);
            this.intRatio.Maximum = 128;
            this.intRatio.Name = "intRatio";
            this.intRatio.Size = new System.Drawing.Size(58, 26);
            this.intRatio.TabIndex = 107;
            this.intRatio.TabStop = false;
            this.intRatio.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.intRatio.ThemeName = "TelerikMetro";
            this.intRatio.ThousandsSeparator = true;
            //
            //lblPositionImage
            //
            this.lblPositionImage.AutoSize = false;
            this.lblPositionImage.Enabled = false;
            this.lblPositionImage.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPositionImage.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblPositionImage.Location = new System.Drawing.Point(40, 261);
            this.lblPositionImage.Name = "lblPositionImage";
            this.lblPositionImage.Size = new System.Drawing.Size(162, 38);
            this.lblPositionImage.TabIndex = 132;
            this.lblPositionImage.Text = "Position";
            this.lblPositionImage.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //txtImageSource
            //
            this.txtImageSource.AllowDrop = true;
            this.txtImageSource.Enabled = false;
            this.txtImageSource.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtImageSource.Location = new System.Drawing.Point(208, 121);
            this.txtImageSource.MaxLength = 1024;
            this.txtImageSource.Name = "txtImageSource";
            this.txtImageSource.Size = new System.Drawing.Size(369, 26);
            this.txtImageSource.TabIndex = 102;
            this.txtImageSource.ThemeName = "TelerikMetro";
            this.txtImageSource.TextChanged += new System.EventHandler(this.txtImageSource_TextChanged);
            this.txtImageSource.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtImageSource_KeyPress);
            //
            //intTransparentImage
            //
            this.intTransparentImage.Enabled = false;
            this.intTransparentImage.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.intTransparentImage.Location = new System.Drawing.Point(208, 363);
            this.intTransparentImage.Name = "intTransparentImage";
            this.intTransparentImage.Size = new System.Drawing.Size(58, 26);
            this.intTransparentImage.TabIndex = 131;
            this.intTransparentImage.TabStop = false;
            this.intTransparentImage.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.intTransparentImage.ThemeName = "TelerikMetro";
            this.intTransparentImage.ThousandsSeparator = true;
            //
            //cboWMPositionImage
            //
            this.cboWMPositionImage.Enabled = false;
            this.cboWMPositionImage.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboWMPositionImage.Items.AddRange(new Telerik.WinControls.RadItem[] { this.mnuWM_Left_Top_Image, this.mnuWM_Center_Top_Image, this.mnuWM_Right_Top_Image, this.mnuWM_Left_Middle_Image, this.mnuWM_Center_Middle_Image, this.mnuWM_Right_Mdiile_Image, this.mnuWM_Left_Bottom_Image, this.mnuWM_Center_Bottom_Image, this.mnuWM_Right_Bottom_Image, this.radMenuSeparatorItem2, this.mnuWM_Fit_Stretch_Image, this.mnuWM_Fit_Width_Image, this.mnuWM_Fit_Tile_Image, this.mnuWM_User_Defined_Image });
            this.cboWMPositionImage.Location = new System.Drawing.Point(208, 272);
            this.cboWMPositionImage.Name = "cboWMPositionImage";
            this.cboWMPositionImage.Size = new System.Drawing.Size(289, 26);
            this.cboWMPositionImage.TabIndex = 104;
            this.cboWMPositionImage.Text = "WMPosition";
            this.cboWMPositionImage.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboWMPositionImage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cboWMPositionImage.ThemeName = "TelerikMetro";
            //
            //mnuWM_Left_Top_Image
            //
            this.mnuWM_Left_Top_Image.Name = "mnuWM_Left_Top_Image";
            this.mnuWM_Left_Top_Image.Text = "WM_Left_Top";
            this.mnuWM_Left_Top_Image.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuWM_Left_Top_Image.UseCompatibleTextRendering = false;
            this.mnuWM_Left_Top_Image.Click += new System.EventHandler(this.mnuWM_Left_Top_Image_Click);
            //
            //mnuWM_Center_Top_Image
            //
            this.mnuWM_Center_Top_Image.Name = "mnuWM_Center_Top_Image";
            this.mnuWM_Center_Top_Image.Text = "WM_Center_Top";
            this.mnuWM_Center_Top_Image.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuWM_Center_Top_Image.UseCompatibleTextRendering = false;
            this.mnuWM_Center_Top_Image.Click += new System.EventHandler(this.mnuWM_Center_Top_Image_Click);
            //
            //mnuWM_Right_Top_Image
            //
            this.mnuWM_Right_Top_Image.Name = "mnuWM_Right_Top_Image";
            this.mnuWM_Right_Top_Image.Text = "WM_Right_Top";
            this.mnuWM_Right_Top_Image.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuWM_Right_Top_Image.UseCompatibleTextRendering = false;
            this.mnuWM_Right_Top_Image.Click += new System.EventHandler(this.mnuWM_Right_Top_Image_Click);
            //
            //mnuWM_Left_Middle_Image
            //
            this.mnuWM_Left_Middle_Image.Name = "mnuWM_Left_Middle_Image";
            this.mnuWM_Left_Middle_Image.Text = "WM_Left_Middle";
            this.mnuWM_Left_Middle_Image.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuWM_Left_Middle_Image.UseCompatibleTextRendering = false;
            this.mnuWM_Left_Middle_Image.Click += new System.EventHandler(this.mnuWM_Left_Middle_Image_Click);
            //
            //mnuWM_Center_Middle_Image
            //
            this.mnuWM_Center_Middle_Image.Name = "mnuWM_Center_Middle_Image";
            this.mnuWM_Center_Middle_Image.Text = "WM_Center_Middle";
            this.mnuWM_Center_Middle_Image.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuWM_Center_Middle_Image.UseCompatibleTextRendering = false;
            this.mnuWM_Center_Middle_Image.Click += new System.EventHandler(this.mnuWM_Center_Middle_Image_Click);
            //
            //mnuWM_Right_Mdiile_Image
            //
            this.mnuWM_Right_Mdiile_Image.Name = "mnuWM_Right_Mdiile_Image";
            this.mnuWM_Right_Mdiile_Image.Text = "WM_Right_Mdiile";
            this.mnuWM_Right_Mdiile_Image.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuWM_Right_Mdiile_Image.UseCompatibleTextRendering = false;
            this.mnuWM_Right_Mdiile_Image.Click += new System.EventHandler(this.mnuWM_Right_Mdiile_Image_Click);
            //
            //mnuWM_Left_Bottom_Image
            //
            this.mnuWM_Left_Bottom_Image.Name = "mnuWM_Left_Bottom_Image";
            this.mnuWM_Left_Bottom_Image.Text = "WM_Left_Bottom";
            this.mnuWM_Left_Bottom_Image.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuWM_Left_Bottom_Image.UseCompatibleTextRendering = false;
            this.mnuWM_Left_Bottom_Image.Click += new System.EventHandler(this.mnuWM_Left_Bottom_Image_Click);
            //
            //mnuWM_Center_Bottom_Image
            //
            this.mnuWM_Center_Bottom_Image.Name = "mnuWM_Center_Bottom_Image";
            this.mnuWM_Center_Bottom_Image.Text = "WM_Center_Bottom";
            this.mnuWM_Center_Bottom_Image.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuWM_Center_Bottom_Image.UseCompatibleTextRendering = false;
            this.mnuWM_Center_Bottom_Image.Click += new System.EventHandler(this.mnuWM_Center_Bottom_Image_Click);
            //
            //mnuWM_Right_Bottom_Image
            //
            this.mnuWM_Right_Bottom_Image.Name = "mnuWM_Right_Bottom_Image";
            this.mnuWM_Right_Bottom_Image.Text = "WM_Right_Bottom";
            this.mnuWM_Right_Bottom_Image.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuWM_Right_Bottom_Image.UseCompatibleTextRendering = false;
            this.mnuWM_Right_Bottom_Image.Click += new System.EventHandler(this.mnuWM_Right_Bottom_Image_Click);
            //
            //radMenuSeparatorItem2
            //
            this.radMenuSeparatorItem2.Name = "radMenuSeparatorItem2";
            this.radMenuSeparatorItem2.Text = "radMenuSeparatorItem1";
            this.radMenuSeparatorItem2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radMenuSeparatorItem2.UseCompatibleTextRendering = false;
            //
            //mnuWM_Fit_Stretch_Image
            //
            this.mnuWM_Fit_Stretch_Image.Name = "mnuWM_Fit_Stretch_Image";
            this.mnuWM_Fit_Stretch_Image.Text = "WM_Fit_Stretch";
            this.mnuWM_Fit_Stretch_Image.UseCompatibleTextRendering = false;
            this.mnuWM_Fit_Stretch_Image.Click += new System.EventHandler(this.mnuWM_Fit_Stretch_Image_Click);
            //
            //mnuWM_Fit_Width_Image
            //
            this.mnuWM_Fit_Width_Image.Name = "mnuWM_Fit_Width_Image";
            this.mnuWM_Fit_Width_Image.Text = "WM_Fit_Width";
            this.mnuWM_Fit_Width_Image.UseCompatibleTextRendering = false;
            this.mnuWM_Fit_Width_Image.Click += new System.EventHandler(this.mnuWM_Fit_Width_Image_Click);
            //
            //mnuWM_Fit_Tile_Image
            //
            this.mnuWM_Fit_Tile_Image.Name = "mnuWM_Fit_Tile_Image";
            this.mnuWM_Fit_Tile_Image.Text = "WM_Fit_Tile";
            this.mnuWM_Fit_Tile_Image.UseCompatibleTextRendering = false;
            this.mnuWM_Fit_Tile_Image.Click += new System.EventHandler(this.mnuWM_Fit_Tile_Image_Click);
            //
            //mnuWM_User_Defined_Image
            //
            this.mnuWM_User_Defined_Image.Name = "mnuWM_User_Defined_Image";
            this.mnuWM_User_Defined_Image.Text = "radMenuItem1";
            this.mnuWM_User_Defined_Image.Click += new System.EventHandler(this.mnuWM_User_Defined_Image_Click);
            //
            //chkIsUseWM_Image
            //
            this.chkIsUseWM_Image.AutoSize = false;
            this.chkIsUseWM_Image.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkIsUseWM_Image.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chkIsUseWM_Image.Location = new System.Drawing.Point(15, 50);
            this.chkIsUseWM_Image.Name = "chkIsUseWM_Image";
            this.chkIsUseWM_Image.Size = new System.Drawing.Size(667, 38);
            this.chkIsUseWM_Image.TabIndex = 101;
            this.chkIsUseWM_Image.Text = "do insert water mark?";
            this.chkIsUseWM_Image.TextWrap = true;
            this.chkIsUseWM_Image.ThemeName = "TelerikMetro";
            this.chkIsUseWM_Image.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkIsUseWM_Image_ToggleStateChanged);
            //
            //pagImage
            //
            this.pagImage.Controls.Add(this.WM_Image_01);
            this.pagImage.Controls.Add(this.WM_Image_02);
            this.pagImage.Controls.Add(this.WM_Image_03);
            this.pagImage.Controls.Add(this.WM_Image_04);
            this.pagImage.DefaultPage = this.WM_Image_01;
            this.pagImage.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.pagImage.Location = new System.Drawing.Point(12, 12);
            this.pagImage.Name = "pagImage";
            this.pagImage.SelectedPage = this.WM_Image_01;
            this.pagImage.Size = new System.Drawing.Size(748, 30);
            this.pagImage.TabIndex = 37;
            this.pagImage.Text = "radPageView1";
            this.pagImage.ThemeName = "TelerikMetro";
            this.pagImage.SelectedPageChanging += new System.EventHandler<Telerik.WinControls.UI.RadPageViewCancelEventArgs>(this.pagImage_SelectedPageChanging);
            ((Telerik.WinControls.UI.RadPageViewStripElement)this.pagImage.GetChildAt(0)).StripButtons = Telerik.WinControls.UI.StripViewButtons.All;
            ((Telerik.WinControls.UI.RadPageViewStripElement)this.pagImage.GetChildAt(0)).ItemAlignment = Telerik.WinControls.UI.StripViewItemAlignment.Near;
            ((Telerik.WinControls.UI.RadPageViewStripElement)this.pagImage.GetChildAt(0)).ItemFitMode = Telerik.WinControls.UI.StripViewItemFitMode.Fill;
            ((Telerik.WinControls.UI.RadPageViewStripElement)this.pagImage.GetChildAt(0)).ItemContentOrientation = Telerik.WinControls.UI.PageViewContentOrientation.Auto;
            //
            //WM_Image_01
            //
            this.WM_Image_01.ItemSize = new System.Drawing.SizeF(183, 27);
            this.WM_Image_01.Location = new System.Drawing.Point(5, 33);
            this.WM_Image_01.Name = "WM_Image_01";
            this.WM_Image_01.Size = new System.Drawing.Size(738, 0);
            this.WM_Image_01.Text = "WM_Image_1";
            //
            //WM_Image_02
            //
            this.WM_Image_02.ItemSize = new System.Drawing.SizeF(183, 27);
            this.WM_Image_02.Location = new System.Drawing.Point(5, 33);
            this.WM_Image_02.Name = "WM_Image_02";
            this.WM_Image_02.Size = new System.Drawing.Size(738, 397);
            this.WM_Image_02.Text = "WM_Image_2";
            //
            //WM_Image_03
            //
            this.WM_Image_03.ItemSize = new System.Drawing.SizeF(191, 27);
            this.WM_Image_03.Location = new System.Drawing.Point(0, 0);
            this.WM_Image_03.Name = "WM_Image_03";
            this.WM_Image_03.Size = new System.Drawing.Size(200, 100);
            this.WM_Image_03.Text = "WM_Image_03";
            //
            //WM_Image_04
            //
            this.WM_Image_04.ItemSize = new System.Drawing.SizeF(191, 27);
            this.WM_Image_04.Location = new System.Drawing.Point(0, 0);
            this.WM_Image_04.Name = "WM_Image_04";
            this.WM_Image_04.Size = new System.Drawing.Size(200, 100);
            this.WM_Image_04.Text = "WM_Image_04";
            //
            //pan00
            //
            this.pan00.Controls.Add(this.rtfAlignRight);
            this.pan00.Controls.Add(this.lblTransparentRTF);
            this.pan00.Controls.Add(this.rtfSpnZoom);
            this.pan00.Controls.Add(this.lblZoom);
            this.pan00.Controls.Add(this.rtfCmdClear);
            this.pan00.Controls.Add(this.rtfSpnTransparent);
            this.pan00.Controls.Add(this.panHidden);
            this.pan00.Controls.Add(this.rtfCmdFontColorDisplay);
            this.pan00.Controls.Add(this.rtfCmdFontColor);
            this.pan00.Controls.Add(this.rtfAlignCenter);
            this.pan00.Controls.Add(this.rtfAlignLeft);
            this.pan00.Controls.Add(this.rtfToggleItalic);
            this.pan00.Controls.Add(this.rtfCboFontName);
            this.pan00.Controls.Add(this.rtfSpnFontSize);
            this.pan00.Controls.Add(this.rtfToggleBold);
            this.pan00.Controls.Add(this.rtfMain);
            this.pan00.Controls.Add(this.picCoordination);
            this.pan00.Controls.Add(this.intTop);
            this.pan00.Controls.Add(this.lblTop);
            this.pan00.Controls.Add(this.intLeft);
            this.pan00.Controls.Add(this.lblLeft);
            this.pan00.Controls.Add(this.lblMetaInfo);
            this.pan00.Controls.Add(this.intAngle);
            this.pan00.Controls.Add(this.cmdMetaText);
            this.pan00.Controls.Add(this.lblAngle);
            this.pan00.Controls.Add(this.lblPosition);
            this.pan00.Controls.Add(this.cboWMPosition);
            this.pan00.Controls.Add(this.chkIsUseWM);
            this.pan00.Controls.Add(this.pagText);
            this.pan00.Location = new System.Drawing.Point(264, 71);
            this.pan00.Name = "pan00";
            this.pan00.Size = new System.Drawing.Size(81, 90);
            this.pan00.TabIndex = 15;
            //
            //rtfAlignRight
            //
            this.rtfAlignRight.Image = (global::System.Drawing.Image)(global::FolderProtect.Properties.Resources.alignright161);
            this.rtfAlignRight.Location = new System.Drawing.Point(392, 92);
            this.rtfAlignRight.Name = "rtfAlignRight";
            this.rtfAlignRight.Size = new System.Drawing.Size(26, 26);
            this.rtfAlignRight.TabIndex = 17;
            this.rtfAlignRight.ThemeName = "TelerikMetro";
            this.rtfAlignRight.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rtfAlignRight_ToggleStateChanged);
            //
            //lblTransparentRTF
            //
            this.lblTransparentRTF.AutoSize = false;
            this.lblTransparentRTF.Enabled = false;
            this.lblTransparentRTF.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTransparentRTF.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblTransparentRTF.Location = new System.Drawing.Point(528, 86);
            this.lblTransparentRTF.Name = "lblTransparentRTF";
            this.lblTransparentRTF.Size = new System.Drawing.Size(114, 33);
            this.lblTransparentRTF.TabIndex = 173;
            this.lblTransparentRTF.Text = "Transparent (%)";
            this.lblTransparentRTF.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //rtfSpnZoom
            //
            this.rtfSpnZoom.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rtfSpnZoom.Location = new System.Drawing.Point(648, 122);
            this.rtfSpnZoom.Maximum = 128;
            this.rtfSpnZoom.Name = "rtfSpnZoom";
            this.rtfSpnZoom.Size = new System.Drawing.Size(52, 26);
            this.rtfSpnZoom.TabIndex = 22;
            this.rtfSpnZoom.TabStop = false;
            this.rtfSpnZoom.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.rtfSpnZoom.ThemeName = "TelerikMetro";
            this.rtfSpnZoom.ThousandsSeparator = true;
            this.rtfSpnZoom.ValueChanged += new System.EventHandler(this.rtfSpnZoom_ValueChanged);
            this.rtfSpnZoom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtfSpnZoom_KeyDown);
            //
            //lblZoom
            //
            this.lblZoom.AutoSize = false;
            this.lblZoom.Enabled = false;
            this.lblZoom.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblZoom.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblZoom.Location = new System.Drawing.Point(528, 119);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(114, 33);
            this.lblZoom.TabIndex = 172;
            this.lblZoom.Text = "Zoom (%)";
            this.lblZoom.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //rtfCmdClear
            //
            this.rtfCmdClear.BackColor = System.Drawing.Color.White;
            this.rtfCmdClear.Image = (global::System.Drawing.Image)(global::FolderProtect.Properties.Resources.clear161);
            this.rtfCmdClear.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rtfCmdClear.Location = new System.Drawing.Point(493, 92);
            this.rtfCmdClear.Name = "rtfCmdClear";
            this.rtfCmdClear.Size = new System.Drawing.Size(26, 26);
            this.rtfCmdClear.TabIndex = 20;
            this.rtfCmdClear.ThemeName = "TelerikMetro";
            this.rtfCmdClear.Click += new System.EventHandler(this.rtfCmdClear_Click);
            //
            //rtfSpnTransparent
            //
            this.rtfSpnTransparent.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rtfSpnTransparent.Location = new System.Drawing.Point(648, 86);
            this.rtfSpnTransparent.Maximum = 128;
            this.rtfSpnTransparent.Name = "rtfSpnTransparent";
            this.rtfSpnTransparent.Size = new System.Drawing.Size(52, 26);
            this.rtfSpnTransparent.TabIndex = 21;
            this.rtfSpnTransparent.TabStop = false;
            this.rtfSpnTransparent.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.rtfSpnTransparent.ThemeName = "TelerikMetro";
            this.rtfSpnTransparent.ThousandsSeparator = true;
            this.rtfSpnTransparent.ValueChanged += new System.EventHandler(this.rtfSpnTransparent_ValueChanged);
            this.rtfSpnTransparent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtfSpnTransparent_KeyDown);
            //
            //panHidden
            //
            this.panHidden.Controls.Add(this.lblWMText);
            this.panHidden.Controls.Add(this.txtWaterMark);
            this.panHidden.Controls.Add(this.lblFontName);
            this.panHidden.Controls.Add(this.intFontSize);
            this.panHidden.Controls.Add(this.lblFontSize);
            this.panHidden.Controls.Add(this.chkBold);
            this.panHidden.Controls.Add(this.chkItalic);
            this.panHidden.Controls.Add(this.lblColor);
            this.panHidden.Controls.Add(this.cmdWMColor);
            this.panHidden.Controls.Add(this.panCenter);
            this.panHidden.Controls.Add(this.cboFontList);
            this.panHidden.Controls.Add(this.cmdColor);
            this.panHidden.Controls.Add(this.lblAlign);
            this.panHidden.Controls.Add(this.lblTransparent);
            this.panHidden.Controls.Add(this.intTransparent);
            this.panHidden.Location = new System.Drawing.Point(200, 38);
            this.panHidden.Name = "panHidden";
            this.panHidden.Size = new System.Drawing.Size(51, 44);
            this.panHidden.TabIndex = 159;
            this.panHidden.Visible = false;
            //
            //lblWMText
            //
            this.lblWMText.AutoSize = false;
            this.lblWMText.Enabled = false;
            this.lblWMText.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblWMText.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblWMText.Location = new System.Drawing.Point(22, 8);
            this.lblWMText.Name = "lblWMText";
            this.lblWMText.Size = new System.Drawing.Size(162, 38);
            this.lblWMText.TabIndex = 146;
            this.lblWMText.Text = "Text";
            this.lblWMText.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //txtWaterMark
            //
            this.txtWaterMark.AcceptsReturn = true;
            this.txtWaterMark.AllowDrop = true;
            this.txtWaterMark.AutoSize = false;
            this.txtWaterMark.Enabled = false;
            this.txtWaterMark.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtWaterMark.Location = new System.Drawing.Point(190, -10);
            this.txtWaterMark.MaxLength = 1500;
            this.txtWaterMark.Multiline = true;
            this.txtWaterMark.Name = "txtWaterMark";
            this.txtWaterMark.Size = new System.Drawing.Size(28, 31);
            this.txtWaterMark.TabIndex = 11;
            this.txtWaterMark.ThemeName = "TelerikMetro";
            this.txtWaterMark.TextChanged += new System.EventHandler(this.txtWaterMark_TextChanged);
            //
            //lblFontName
            //
            this.lblFontName.AutoSize = false;
            this.lblFontName.Enabled = false;
            this.lblFontName.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        }

        #endregion
    }
}
