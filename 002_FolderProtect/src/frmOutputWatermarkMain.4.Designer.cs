namespace FolderProtect {
    
    
    /// <summary>
    /// frmOutputWatermarkMain 的 Telerik 标记窗体
    /// </summary>
    
    public partial class frmOutputWatermarkMain : Telerik.WinControls.UI.RadForm, IMyOutputWatermarkCloseInterface {

        #region 窗体创建代码

        private void InitializeComponentPart5() {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolderProtect.frmOutputWatermarkMain));
            // 
            // tmrVersionUp
            // 
            this.tmrVersionUp.Interval = 60000;
            this.tmrVersionUp.Tick += new System.EventHandler(this.tmrVersionUp_Tick);
            // 
            // tmrCheckRegisterUntilSuccess
            // 
            this.tmrCheckRegisterUntilSuccess.Enabled = true;
            this.tmrCheckRegisterUntilSuccess.Interval = 60000;
            this.tmrCheckRegisterUntilSuccess.Tick += new System.EventHandler(this.tmrCheckRegisterUntilSuccess_Tick);
            //
            // tmrCloseMain
            //
            this.tmrCloseMain.Tick += new System.EventHandler(this.tmrCloseMain_Tick);
            // 
            // panLicense
            // 
    this.panLicense.Controls.Add(this.panLicense_Bottom);
    this.panLicense.Controls.Add(this.panLicense_Info);
    this.panLicense.Controls.Add(this.panLicense_Middle_3);
    this.panLicense.Controls.Add(this.panLicense_Action);
    this.panLicense.Controls.Add(this.panLicense_Middle_2);
    this.panLicense.Controls.Add(this.panLicense_Current);
    this.panLicense.Controls.Add(this.panLicense_Middle);
    this.panLicense.Controls.Add(this.panLicense_Title);
    this.panLicense.Location = new System.Drawing.Point(619, 16);
    this.panLicense.Name = "panLicense";
    this.panLicense.Size = new System.Drawing.Size(110, 93);
    this.panLicense.TabIndex = 36;
    this.panLicense.Visible = false;
    // 
            // panLicense_Bottom
            // 
    this.panLicense_Bottom.Controls.Add(this.cmdLicenseCancel);
    this.panLicense_Bottom.Location = new System.Drawing.Point(16, 612);
    this.panLicense_Bottom.Name = "panLicense_Bottom";
    this.panLicense_Bottom.Size = new System.Drawing.Size(979, 50);
    this.panLicense_Bottom.TabIndex = 13;
    // 
            // cmdLicenseCancel
            // 
    this.cmdLicenseCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.cmdLicenseCancel.Location = new System.Drawing.Point(851, 8);
    this.cmdLicenseCancel.Name = "cmdLicenseCancel";
    this.cmdLicenseCancel.Size = new System.Drawing.Size(120, 32);
    this.cmdLicenseCancel.TabIndex = 14;
    this.cmdLicenseCancel.Text = "Cancel";
    this.cmdLicenseCancel.ThemeName = "TelerikMetro";
    this.cmdLicenseCancel.Click += new System.EventHandler(this.cmdLicenseCancel_Click);
    // 
            // panLicense_Info
            // 
    this.panLicense_Info.Controls.Add(this.lblLicenseKeyInformation_2);
    this.panLicense_Info.Controls.Add(this.txtLatestLicenseKey);
    this.panLicense_Info.Controls.Add(this.lblLicLinkDate_c);
    this.panLicense_Info.Controls.Add(this.lblLicLicensekey_c2);
    this.panLicense_Info.Controls.Add(this.lblLicPurchaseCount);
    this.panLicense_Info.Controls.Add(this.lblLicLinkDate);
    this.panLicense_Info.Controls.Add(this.lblLicPurchaseCount_c);
    this.panLicense_Info.Controls.Add(this.lblLicPurchaseDate);
    this.panLicense_Info.Controls.Add(this.lblLicPurchaseDate_c);
    this.panLicense_Info.Location = new System.Drawing.Point(93, 464);
    this.panLicense_Info.Name = "panLicense_Info";
    this.panLicense_Info.Size = new System.Drawing.Size(790, 158);
    this.panLicense_Info.TabIndex = 120;
    // 
            // lblLicenseKeyInformation_2
            // 
    this.lblLicenseKeyInformation_2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.lblLicenseKeyInformation_2.ForeColor = System.Drawing.Color.FromArgb(((int) (64)), ((int) (64)), ((int) (64)));
    this.lblLicenseKeyInformation_2.Location = new System.Drawing.Point(55, 16);
    this.lblLicenseKeyInformation_2.Name = "lblLicenseKeyInformation_2";
    this.lblLicenseKeyInformation_2.Size = new System.Drawing.Size(206, 21);
    this.lblLicenseKeyInformation_2.TabIndex = 117;
    this.lblLicenseKeyInformation_2.Text = "Latest used License information";
    this.lblLicenseKeyInformation_2.ThemeName = "ControlDefault";
    // 
            // txtLatestLicenseKey
            // 
    this.txtLatestLicenseKey.BackColor = System.Drawing.Color.Transparent;
    this.txtLatestLicenseKey.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.txtLatestLicenseKey.ImeMode = System.Windows.Forms.ImeMode.Disable;
    this.txtLatestLicenseKey.Location = new System.Drawing.Point(362, 38);
    this.txtLatestLicenseKey.MaxLength = 64;
    this.txtLatestLicenseKey.Name = "txtLatestLicenseKey";
    this.txtLatestLicenseKey.ReadOnly = true;
    this.txtLatestLicenseKey.Size = new System.Drawing.Size(194, 26);
    this.txtLatestLicenseKey.TabIndex = 116;
    this.txtLatestLicenseKey.TabStop = false;
    this.txtLatestLicenseKey.ThemeName = "TelerikMetro";
    // 
            // lblLicLinkDate_c
            // 
    this.lblLicLinkDate_c.AutoSize = false;
    this.lblLicLinkDate_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.lblLicLinkDate_c.ForeColor = System.Drawing.Color.FromArgb(((int) (64)), ((int) (64)), ((int) (64)));
    this.lblLicLinkDate_c.Location = new System.Drawing.Point(55, 131);
    this.lblLicLinkDate_c.Name = "lblLicLinkDate_c";
    this.lblLicLinkDate_c.Size = new System.Drawing.Size(270, 21);
    this.lblLicLinkDate_c.TabIndex = 112;
    this.lblLicLinkDate_c.Text = "Link Date";
    this.lblLicLinkDate_c.ThemeName = "ControlDefault";
    // 
            // lblLicLicensekey_c2
            // 
    this.lblLicLicensekey_c2.AutoSize = false;
    this.lblLicLicensekey_c2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.lblLicLicensekey_c2.ForeColor = System.Drawing.Color.FromArgb(((int) (64)), ((int) (64)), ((int) (64)));
    this.lblLicLicensekey_c2.Location = new System.Drawing.Point(55, 41);
    this.lblLicLicensekey_c2.Name = "lblLicLicensekey_c2";
    this.lblLicLicensekey_c2.Size = new System.Drawing.Size(270, 21);
    this.lblLicLicensekey_c2.TabIndex = 115;
    this.lblLicLicensekey_c2.Text = "License key";
    this.lblLicLicensekey_c2.ThemeName = "ControlDefault";
    // 
            // lblLicPurchaseCount
            // 
    this.lblLicPurchaseCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.lblLicPurchaseCount.ForeColor = System.Drawing.Color.FromArgb(((int) (64)), ((int) (64)), ((int) (64)));
    this.lblLicPurchaseCount.Location = new System.Drawing.Point(362, 101);
    this.lblLicPurchaseCount.Name = "lblLicPurchaseCount";
    this.lblLicPurchaseCount.Size = new System.Drawing.Size(43, 21);
    this.lblLicPurchaseCount.TabIndex = 111;
    this.lblLicPurchaseCount.Text = "1 year";
    this.lblLicPurchaseCount.ThemeName = "ControlDefault";
    // 
            // lblLicLinkDate
            // 
    this.lblLicLinkDate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.lblLicLinkDate.ForeColor = System.Drawing.Color.FromArgb(((int) (64)), ((int) (64)), ((int) (64)));
    this.lblLicLinkDate.Location = new System.Drawing.Point(362, 131);
    this.lblLicLinkDate.Name = "lblLicLinkDate";
    this.lblLicLinkDate.Size = new System.Drawing.Size(75, 21);
    this.lblLicLinkDate.TabIndex = 113;
    this.lblLicLinkDate.Text = "2018-01-01";
    this.lblLicLinkDate.ThemeName = "ControlDefault";
    // 
            // lblLicPurchaseCount_c
            // 
    this.lblLicPurchaseCount_c.AutoSize = false;
    this.lblLicPurchaseCount_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.lblLicPurchaseCount_c.ForeColor = System.Drawing.Color.FromArgb(((int) (64)), ((int) (64)), ((int) (64)));
    this.lblLicPurchaseCount_c.Location = new System.Drawing.Point(55, 101);
    this.lblLicPurchaseCount_c.Name = "lblLicPurchaseCount_c";
    this.lblLicPurchaseCount_c.Size = new System.Drawing.Size(270, 21);
    this.lblLicPurchaseCount_c.TabIndex = 110;
    this.lblLicPurchaseCount_c.Text = "Purchase Count";
    this.lblLicPurchaseCount_c.ThemeName = "ControlDefault";
    // 
            // lblLicPurchaseDate
            // 
    this.lblLicPurchaseDate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.lblLicPurchaseDate.ForeColor = System.Drawing.Color.FromArgb(((int) (64)), ((int) (64)), ((int) (64)));
    this.lblLicPurchaseDate.Location = new System.Drawing.Point(362, 71);
    this.lblLicPurchaseDate.Name = "lblLicPurchaseDate";
    this.lblLicPurchaseDate.Size = new System.Drawing.Size(75, 21);
    this.lblLicPurchaseDate.TabIndex = 109;
    this.lblLicPurchaseDate.Text = "2018-01-01";
    this.lblLicPurchaseDate.ThemeName = "ControlDefault";
    // 
            // lblLicPurchaseDate_c
            // 
    this.lblLicPurchaseDate_c.AutoSize = false;
    this.lblLicPurchaseDate_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.lblLicPurchaseDate_c.ForeColor = System.Drawing.Color.FromArgb(((int) (64)), ((int) (64)), ((int) (64)));
    this.lblLicPurchaseDate_c.Location = new System.Drawing.Point(55, 71);
    this.lblLicPurchaseDate_c.Name = "lblLicPurchaseDate_c";
    this.lblLicPurchaseDate_c.Size = new System.Drawing.Size(270, 21);
    this.lblLicPurchaseDate_c.TabIndex = 108;
    this.lblLicPurchaseDate_c.Text = "Purchase Date";
    this.lblLicPurchaseDate_c.ThemeName = "ControlDefault";
    // 
            // panLicense_Middle_3
            // 
    this.panLicense_Middle_3.Location = new System.Drawing.Point(21, 442);
    this.panLicense_Middle_3.Name = "panLicense_Middle_3";
    this.panLicense_Middle_3.Size = new System.Drawing.Size(790, 19);
    this.panLicense_Middle_3.TabIndex = 121;
    // 
            // panLicense_Action
            // 
    this.panLicense_Action.Controls.Add(this.lblLicenseKeyInformation);
    this.panLicense_Action.Controls.Add(this.cmdLicenseOK);
    this.panLicense_Action.Controls.Add(this.txtLicenseKey);
    this.panLicense_Action.Controls.Add(this.lblLicLicensekey_c);
    this.panLicense_Action.Controls.Add(this.linkGetLicenseKey);
    this.panLicense_Action.Location = new System.Drawing.Point(32, 281);
    this.panLicense_Action.Name = "panLicense_Action";
    this.panLicense_Action.Size = new System.Drawing.Size(989, 158);
    this.panLicense_Action.TabIndex = 10;
    // 
            // lblLicenseKeyInformation
            // 
    this.lblLicenseKeyInformation.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.lblLicenseKeyInformation.ForeColor = System.Drawing.Color.FromArgb(((int) (64)), ((int) (64)), ((int) (64)));
    this.lblLicenseKeyInformation.Location = new System.Drawing.Point(55, 12);
    this.lblLicenseKeyInformation.Name = "lblLicenseKeyInformation";
    this.lblLicenseKeyInformation.Size = new System.Drawing.Size(131, 21);
    this.lblLicenseKeyInformation.TabIndex = 114;
    this.lblLicenseKeyInformation.Text = "License information";
    this.lblLicenseKeyInformation.ThemeName = "ControlDefault";
    // 
            // cmdLicenseOK
            // 
    this.cmdLicenseOK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.cmdLicenseOK.Location = new System.Drawing.Point(557, 44);
    this.cmdLicenseOK.Name = "cmdLicenseOK";
    this.cmdLicenseOK.Size = new System.Drawing.Size(120, 32);
    this.cmdLicenseOK.TabIndex = 12;
    this.cmdLicenseOK.Text = "OK";
    this.cmdLicenseOK.ThemeName = "TelerikMetro";
    this.cmdLicenseOK.Click += new System.EventHandler(this.cmdLicenseOK_Click);
    // 
            // txtLicenseKey
            // 
    this.txtLicenseKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
    this.txtLicenseKey.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.txtLicenseKey.ImeMode = System.Windows.Forms.ImeMode.Disable;
    this.txtLicenseKey.Location = new System.Drawing.Point(362, 48);
    this.txtLicenseKey.Mask = "AAAAA-AAAAA";
    this.txtLicenseKey.MaskType = Telerik.WinControls.UI.MaskType.Standard;
    this.txtLicenseKey.Name = "txtLicenseKey";
    this.txtLicenseKey.Size = new System.Drawing.Size(99, 24);
    this.txtLicenseKey.TabIndex = 11;
    this.txtLicenseKey.TabStop = false;
    this.txtLicenseKey.Text = "_____-_____";
    this.txtLicenseKey.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
    this.txtLicenseKey.ThemeName = "TelerikMetro";
    this.txtLicenseKey.UseGenericBorderPaint = true;
    // 
            // lblLicLicensekey_c
            // 
    this.lblLicLicensekey_c.AutoSize = false;
    this.lblLicLicensekey_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.lblLicLicensekey_c.ForeColor = System.Drawing.Color.FromArgb(((int) (64)), ((int) (64)), ((int) (64)));
    this.lblLicLicensekey_c.Location = new System.Drawing.Point(55, 50);
    this.lblLicLicensekey_c.Name = "lblLicLicensekey_c";
    this.lblLicLicensekey_c.Size = new System.Drawing.Size(270, 21);
    this.lblLicLicensekey_c.TabIndex = 50;
    this.lblLicLicensekey_c.Text = "License key";
    this.lblLicLicensekey_c.ThemeName = "ControlDefault";
    // 
            // linkGetLicenseKey
            // 
    this.linkGetLicenseKey.AutoSize = false;
    this.linkGetLicenseKey.Cursor = System.Windows.Forms.Cursors.Hand;
    this.linkGetLicenseKey.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.linkGetLicenseKey.ForeColor = System.Drawing.Color.Blue;
    this.linkGetLicenseKey.Location = new System.Drawing.Point(55, 87);
    this.linkGetLicenseKey.Name = "linkGetLicenseKey";
    this.linkGetLicenseKey.Size = new System.Drawing.Size(890, 57);
    this.linkGetLicenseKey.TabIndex = 117;
    this.linkGetLicenseKey.Text = "Forgottn license Key ? Click here to get your license key via pre registered emai" +
        "l";
    this.linkGetLicenseKey.Click += new System.EventHandler(this.linkGetLicenseKey_Click);
    // 
            // panLicense_Middle_2
            // 
    this.panLicense_Middle_2.Location = new System.Drawing.Point(15, 259);
    this.panLicense_Middle_2.Name = "panLicense_Middle_2";
    this.panLicense_Middle_2.Size = new System.Drawing.Size(790, 19);
    this.panLicense_Middle_2.TabIndex = 119;
    // 
            // panLicense_Current
            // 
    this.panLicense_Current.Controls.Add(this.lblProductInformation);
    this.panLicense_Current.Controls.Add(this.txtLicSerialNo);
    this.panLicense_Current.Controls.Add(this.lblLicSerialNo_c);
    this.panLicense_Current.Controls.Add(this.lblLicProductType_c);
    this.panLicense_Current.Controls.Add(this.lblLicProductType);
    this.panLicense_Current.Controls.Add(this.lblLicExpireDate_c);
    this.panLicense_Current.Controls.Add(this.lblLicExpireDate);
    this.panLicense_Current.Location = new System.Drawing.Point(28, 99);
    this.panLicense_Current.Name = "panLicense_Current";
    this.panLicense_Current.Size = new System.Drawing.Size(989, 160);
    this.panLicense_Current.TabIndex = 118;
    // 
            // lblProductInformation
            // 
    this.lblProductInformation.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.lblProductInformation.ForeColor = System.Drawing.Color.FromArgb(((int) (64)), ((int) (64)), ((int) (64)));
    this.lblProductInformation.Location = new System.Drawing.Point(55, 12);
    this.lblProductInformation.Name = "lblProductInformation";
    this.lblProductInformation.Size = new System.Drawing.Size(136, 21);
    this.lblProductInformation.TabIndex = 108;
    this.lblProductInformation.Text = "Product information";
    this.lblProductInformation.ThemeName = "ControlDefault";
    // 
            // txtLicSerialNo
            // 
    this.txtLicSerialNo.BackColor = System.Drawing.Color.Transparent;
    this.txtLicSerialNo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.txtLicSerialNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
    this.txtLicSerialNo.Location = new System.Drawing.Point(362, 45);
    this.txtLicSerialNo.MaxLength = 64;
    this.txtLicSerialNo.Name = "txtLicSerialNo";
    this.txtLicSerialNo.ReadOnly = true;
    this.txtLicSerialNo.Size = new System.Drawing.Size(284, 26);
    this.txtLicSerialNo.TabIndex = 109;
    this.txtLicSerialNo.TabStop = false;
    this.txtLicSerialNo.ThemeName = "TelerikMetro";
    // 
            // lblLicSerialNo_c
            // 
    this.lblLicSerialNo_c.AutoSize = false;
    this.lblLicSerialNo_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.lblLicSerialNo_c.ForeColor = System.Drawing.Color.FromArgb(((int) (64)), ((int) (64)), ((int) (64)));
    this.lblLicSerialNo_c.Location = new System.Drawing.Point(55, 48);
    this.lblLicSerialNo_c.Name = "lblLicSerialNo_c";
    this.lblLicSerialNo_c.Size = new System.Drawing.Size(270, 21);
    this.lblLicSerialNo_c.TabIndex = 37;
    this.lblLicSerialNo_c.Text = "Serial No";
    this.lblLicSerialNo_c.ThemeName = "ControlDefault";
    // 
            // lblLicProductType_c
            // 
    this.lblLicProductType_c.AutoSize = false;
    this.lblLicProductType_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.lblLicProductType_c.ForeColor = System.Drawing.Color.FromArgb(((int) (64)), ((int) (64)), ((int) (64)));
    this.lblLicProductType_c.Location = new System.Drawing.Point(55, 80);
    this.lblLicProductType_c.Name = "lblLicProductType_c";
    this.lblLicProductType_c.Size = new System.Drawing.Size(270, 21);
    this.lblLicProductType_c.TabIndex = 106;
    this.lblLicProductType_c.Text = "Product type";
    this.lblLicProductType_c.ThemeName = "ControlDefault";
    // 
            // lblLicProductType
            // 
    this.lblLicProductType.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.lblLicProductType.ForeColor = System.Drawing.Color.FromArgb(((int) (64)), ((int) (64)), ((int) (64)));
    this.lblLicProductType.Location = new System.Drawing.Point(362, 80);
    this.lblLicProductType.Name = "lblLicProductType";
    this.lblLicProductType.Size = new System.Drawing.Size(56, 21);
    this.lblLicProductType.TabIndex = 107;
    this.lblLicProductType.Text = "Genuine";
    this.lblLicProductType.ThemeName = "ControlDefault";
    // 
            // lblLicExpireDate_c
            // 
    this.lblLicExpireDate_c.AutoSize = false;
    this.lblLicExpireDate_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.lblLicExpireDate_c.ForeColor = System.Drawing.Color.FromArgb(((int) (64)), ((int) (64)), ((int) (64)));
    this.lblLicExpireDate_c.Location = new System.Drawing.Point(55, 113);
    this.lblLicExpireDate_c.Name = "lblLicExpireDate_c";
    this.lblLicExpireDate_c.Size = new System.Drawing.Size(270, 38);
    this.lblLicExpireDate_c.TabIndex = 104;
    this.lblLicExpireDate_c.Text = "Expired at";
    this.lblLicExpireDate_c.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
    this.lblLicExpireDate_c.ThemeName = "ControlDefault";
    // 
            // lblLicExpireDate
            // 
    this.lblLicExpireDate.AutoSize = false;
    this.lblLicExpireDate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.lblLicExpireDate.ForeColor = System.Drawing.Color.FromArgb(((int) (64)), ((int) (64)), ((int) (64)));
    this.lblLicExpireDate.Location = new System.Drawing.Point(362, 113);
    this.lblLicExpireDate.Name = "lblLicExpireDate";
    this.lblLicExpireDate.Size = new System.Drawing.Size(599, 38);
    this.lblLicExpireDate.TabIndex = 105;
    this.lblLicExpireDate.Text = "0000-00-00";
    this.lblLicExpireDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
    this.lblLicExpireDate.ThemeName = "ControlDefault";
    // 
            // panLicense_Middle
            // 
    this.panLicense_Middle.Location = new System.Drawing.Point(18, 85);
    this.panLicense_Middle.Name = "panLicense_Middle";
    this.panLicense_Middle.Size = new System.Drawing.Size(790, 10);
    this.panLicense_Middle.TabIndex = 115;
    // 
            // panLicense_Title
            // 
    this.panLicense_Title.Controls.Add(this.cmdToHomeLicense);
    this.panLicense_Title.Controls.Add(this.lblLicMessage);
    this.panLicense_Title.Location = new System.Drawing.Point(28, 7);
    this.panLicense_Title.Name = "panLicense_Title";
    this.panLicense_Title.Size = new System.Drawing.Size(986, 75);
    this.panLicense_Title.TabIndex = 15;
    // 
            // cmdToHomeLicense
            // 
    this.cmdToHomeLicense.AutoSize = true;
    this.cmdToHomeLicense.Image = global::FolderProtect.Properties.Resources.back_click;
    this.cmdToHomeLicense.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
    this.cmdToHomeLicense.Location = new System.Drawing.Point(20, 15);
    this.cmdToHomeLicense.Name = "cmdToHomeLicense";
    this.cmdToHomeLicense.Size = new System.Drawing.Size(64, 44);
    this.cmdToHomeLicense.TabIndex = 16;
    this.cmdToHomeLicense.ThemeName = "TelerikMetro";
    this.cmdToHomeLicense.EnabledChanged += new System.EventHandler(this.cmdToHome01_EnabledChanged);
    this.cmdToHomeLicense.Click += new System.EventHandler(this.cmdLicenseCancel_Click);
    this.cmdToHomeLicense.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdToHome01_MouseDown);
    this.cmdToHomeLicense.MouseEnter += new System.EventHandler(this.cmdToHome01_MouseEnter);
    this.cmdToHomeLicense.MouseLeave += new System.EventHandler(this.cmdToHome01_MouseLeave);
    // lblLicMessage
    // 
    this.lblLicMessage.AutoSize = false;
    this.lblLicMessage.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.lblLicMessage.ForeColor = System.Drawing.Color.FromArgb(((int) (64)), ((int) (64)), ((int) (64)));
    this.lblLicMessage.Location = new System.Drawing.Point(94, 5);
    this.lblLicMessage.Name = "lblLicMessage";
    this.lblLicMessage.Size = new System.Drawing.Size(883, 66);
    this.lblLicMessage.TabIndex = 103;
    this.lblLicMessage.Text = "If you have purchased a license key, please include it in your serial number.\\n" +
    "\\nIf you purchased from a program, the license is already included in the serial " +
    "number.";
    this.lblLicMessage.ThemeName = "ControlDefault";
    // 
    // MyNotify
    // 
    this.MyNotify.Icon = ((System.Drawing.Icon)(resources.GetObject("MyNotify.Icon")));
    this.MyNotify.Text = "MyNotify";
    this.MyNotify.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MyNotify_MouseDown);
            // 
            // frmOutputWatermarkMain
            // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(992, 665);
    this.Controls.Add(this.panCreate);
    this.Controls.Add(this.panMain);
    this.Controls.Add(this.panLicense);
    this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
    this.KeyPreview = true;
    this.Name = "frmOutputWatermarkMain";
    this.RootElement.ApplyShapeToControl = true;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    this.Text = "frmOutputWatermarkMain";
    this.ThemeName = "TelerikMetro";
    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOutputWatermarkMain_FormClosing);
    this.Load += new System.EventHandler(this.frmOutputWatermarkMain_Load);
    this.Shown += new System.EventHandler(this.frmOutputWatermarkMain_Shown);
    this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOutputWatermarkMain_KeyDown);
    ((System.ComponentModel.ISupportInitialize)(this.mainPage)).EndInit();
    this.mainPage.ResumeLayout(false);
    this.mainPage_Intro.ResumeLayout(false);
    this.panInfoTop.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.pdfIntro)).EndInit();
    this.mainPage_Create.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.lblCreateMain)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cmdCreate)).EndInit();
    this.mainPage_ChangePassword.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.grpEMail)).EndInit();
    this.grpEMail.ResumeLayout(false);
    this.grpEMail.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.lblUpdateEMail)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblChangeEMail)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtUpdateEMail)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cmdUpdateEMail)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.grpPassword)).EndInit();
    this.grpPassword.ResumeLayout(false);
    this.grpPassword.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.txtPasswordConfirm)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblConfirmPassword)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblPassword)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblCurPassword)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblChangePassword)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.chkSavePassword)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cmdChangePassword)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtCurPassword)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
    this.mainPage_Option.ResumeLayout(false);
    this.mainPage_Option.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.lblAutoRun)).EndInit();
    this.panBackGround06.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.cmdOptionApply)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cmdOptionCancel)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.chkAutoRun)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cboLanguage)).EndInit();
    this.mainPage_Purchase.ResumeLayout(false);
    this.mainPage_Purchase.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.txtSerialNo)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblExpireDate)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblExpireDate_c)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cmdLicense)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.linkMainPage)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblProductType)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblProductType_c)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblSerialNo_c)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cmdPurchase)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblPurchase)).EndInit();
    this.mainPage_Exit.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.lblQuitApplication)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cmdClose)).EndInit();
    this.panMain.ResumeLayout(false);
    this.panCreate.ResumeLayout(false);
    this.panCreate.PerformLayout();
    this.panFinal.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.lblFinalInfo)).EndInit();
    this.pan06.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.optIgnore)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.optAsk)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.optAlways)).EndInit();
    this.pan05.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.splitPreview)).EndInit();
    this.splitPreview.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
    this.splitPanel1.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.picLand)).EndInit();
    this.panel5.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.lblPreviewLand)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
    this.splitPanel2.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.picPort)).EndInit();
    this.panel6.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.lblPreviewPort)).EndInit();
    this.pan05_Top.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.lblPreviewInfo)).EndInit();
    this.pan04.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.gridAllow.MasterTemplate)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.gridAllow)).EndInit();
    this.gridAllow.ResumeLayout(false);
    this.gridAllow.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.lblDropAllow)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.gridDisallow.MasterTemplate)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.gridDisallow)).EndInit();
    this.gridDisallow.ResumeLayout(false);
    this.gridDisallow.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.lblDropDisallow)).EndInit();
    this.pan04_Button.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.cmdDeleteItems)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cmdAddItems)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cmdSelectAll)).EndInit();
    this.pan03.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.optBasedOnAllow)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.optBasedOnDisallow)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblBasedOn)).EndInit();
    this.pan02.ResumeLayout(false);
    this.pan02.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.picCoordinationQR)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.intLeftQR)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.picQR)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.intTopQR)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblTopQR)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblLeftQR)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblMetaInfoQR)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cmdMetaQRCode)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cboUnit)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblTextQR)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblTransparentQR)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblQRSize)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.intQRSize)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblPositionQR)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtQRCode)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.intQRTransparent)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cboWMPositionQRCode)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.chkIsUseQRCode)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblQRInfo)).EndInit();
    this.pan01.ResumeLayout(false);
    this.pan01.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.cmdDeleteImage)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.picCoordinationImage)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.intTopImage)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblTopImage)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.intLeftImage)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblLeftImage)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cmdSelectImageFile)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblImageFile)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblTransparentImage)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblRatio)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.intRatio)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblPositionImage)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtImageSource)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.intTransparentImage)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cboWMPositionImage)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.chkIsUseWM_Image)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pagImage)).EndInit();
    this.pagImage.ResumeLayout(false);
    this.pan00.ResumeLayout(false);
    this.pan00.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.rtfAlignRight)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblTransparentRTF)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.rtfSpnZoom)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblZoom)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.rtfCmdClear)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.rtfSpnTransparent)).EndInit();
    this.panHidden.ResumeLayout(false);
    this.panHidden.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.lblWMText)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtWaterMark)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblFontName)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.intFontSize)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblFontSize)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.chkBold)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.chkItalic)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblColor)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cmdWMColor)).EndInit();
    this.panCenter.ResumeLayout(false);
    this.panCenter.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.optRight)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.optLeft)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.optCenter)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cboFontList)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cmdColor)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblAlign)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblTransparent)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.intTransparent)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.rtfCmdFontColorDisplay)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.rtfCmdFontColor)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.rtfAlignCenter)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.rtfAlignLeft)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.rtfToggleItalic)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.rtfCboFontName)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.rtfSpnFontSize)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.rtfToggleBold)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.picCoordination)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.intTop)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblTop)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.intLeft)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblLeft)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblMetaInfo)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.intAngle)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cmdMetaText)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblAngle)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblPosition)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cboWMPosition)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.chkIsUseWM)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pagText)).EndInit();
    this.pagText.ResumeLayout(false);
    this.panCreate_Menu.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.lblMenu06)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblMenu04)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblMenu03)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblMenu07)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblMenu05)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblMenu02)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblMenu01)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblMenu00)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.picMenuMark)).EndInit();
    this.panCreate_Bottom.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.cmdQuitCreate)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cmdNext)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cmdPrev)).EndInit();
    this.panCreate_Top.ResumeLayout(false);
    this.panCreate_Top.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.cmdToHome05)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblCreate)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblDropShadow)).EndInit();
    this.panLicense.ResumeLayout(false);
    this.panLicense_Bottom.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.cmdLicenseCancel)).EndInit();
    this.panLicense_Info.ResumeLayout(false);
    this.panLicense_Info.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.lblLicenseKeyInformation_2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtLatestLicenseKey)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblLicLinkDate_c)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblLicLicensekey_c2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblLicPurchaseCount)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblLicLinkDate)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblLicPurchaseCount_c)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblLicPurchaseDate)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblLicPurchaseDate_c)).EndInit();
    this.panLicense_Action.ResumeLayout(false);
    this.panLicense_Action.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.lblLicenseKeyInformation)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cmdLicenseOK)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtLicenseKey)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblLicLicensekey_c)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.linkGetLicenseKey)).EndInit();
    this.panLicense_Current.ResumeLayout(false);
    this.panLicense_Current.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.lblProductInformation)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtLicSerialNo)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblLicSerialNo_c)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblLicProductType_c)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblLicProductType)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblLicExpireDate_c)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblLicExpireDate)).EndInit();
    this.panLicense_Title.ResumeLayout(false);
    this.panLicense_Title.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.cmdToHomeLicense)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblLicMessage)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    this.ResumeLayout(false);

        }

#endregion
    }
}
