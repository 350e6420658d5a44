using System;

using System.Collections.Generic;
using System.Drawing;
using System.Security.Policy;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Persistence;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI.Export;


namespace FolderProtect
{
    public partial class frmOutputWatermarkMain : Telerik.WinControls.UI.RadForm, IMyOutputWatermarkCloseInterface
    {

        private void InitializeComponentPart2()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn GridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition TableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn GridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition TableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();

            this.txtPassword.ThemeName = "TelerikMetro";
            this.txtPassword.TextChanged += new EventHandler(this.txtCurPassword_TextChanged);
            this.mainPage_Option.Controls.Add(this.lblAutoRun);
            this.mainPage_Option.Controls.Add(this.panBackGround06);
            this.mainPage_Option.Controls.Add(this.chkAutoRun);
            this.mainPage_Option.Controls.Add(this.radLabel1);
            this.mainPage_Option.Controls.Add(this.cboLanguage);
            this.mainPage_Option.ItemSize = new SizeF(250, 50);
            this.mainPage_Option.Location = new Point(256, 5);
            this.mainPage_Option.Name = "mainPage_Option";
            this.mainPage_Option.Size = new Size(731, 655);
            this.mainPage_Option.Text = "Option";
            //lblAutoRun
            this.lblAutoRun.AutoSize = false;
            this.lblAutoRun.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblAutoRun.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblAutoRun.Location = new Point(49, 134);
            this.lblAutoRun.Name = "lblAutoRun";
            this.lblAutoRun.Size = new Size(664, 38);
            this.lblAutoRun.TabIndex = 97;
            this.lblAutoRun.Text = "Evenif application is not loaded, protection is worked well";
            this.lblAutoRun.ThemeName = "ControlDefault";
            //panBackGround06
            this.panBackGround06.Controls.Add(this.cmdOptionApply);
            this.panBackGround06.Controls.Add(this.cmdOptionCancel);
            this.panBackGround06.Dock = DockStyle.Top;
            this.panBackGround06.Location = new Point(0, 0);
            this.panBackGround06.Name = "panBackGround06";
            this.panBackGround06.Size = new Size(731, 85);
            this.panBackGround06.TabIndex = 96;
            //cmdOptionApply
            this.cmdOptionApply.ImageAlignment = ContentAlignment.TopCenter;
            this.cmdOptionApply.Location = new Point(560, 5);
            this.cmdOptionApply.Name = "cmdOptionApply";
            this.cmdOptionApply.Size = new Size(80, 77);
            this.cmdOptionApply.TabIndex = 63;
            this.cmdOptionApply.Text = "Apply";
            this.cmdOptionApply.TextAlignment = ContentAlignment.BottomCenter;
            this.cmdOptionApply.TextWrap = true;
            this.cmdOptionApply.ThemeName = "TelerikMetro";
            this.cmdOptionApply.EnabledChanged += new EventHandler(this.cmdOptionApply_EnabledChanged);
            this.cmdOptionApply.Click += new EventHandler(this.cmdOptionApply_Click);
            //cmdOptionCancel
            this.cmdOptionCancel.ImageAlignment = ContentAlignment.TopCenter;
            this.cmdOptionCancel.Location = new Point(640, 5);
            this.cmdOptionCancel.Name = "cmdOptionCancel";
            this.cmdOptionCancel.Size = new Size(80, 77);
            this.cmdOptionCancel.TabIndex = 64;
            this.cmdOptionCancel.Text = "Cancel";
            this.cmdOptionCancel.TextAlignment = ContentAlignment.BottomCenter;
            this.cmdOptionCancel.TextWrap = true;
            this.cmdOptionCancel.ThemeName = "TelerikMetro";
            this.cmdOptionCancel.EnabledChanged += new EventHandler(this.cmdOptionCancel_EnabledChanged);
            this.cmdOptionCancel.Click += new EventHandler(this.cmdOptionCancel_Click);
            //chkAutoRun
            this.chkAutoRun.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkAutoRun.ForeColor = Color.FromArgb(64, 64, 64);
            this.chkAutoRun.Location = new Point(29, 108);
            this.chkAutoRun.Name = "chkAutoRun";
            this.chkAutoRun.Size = new Size(284, 21);
            this.chkAutoRun.TabIndex = 95;
            this.chkAutoRun.Text = "After Reboot, start application automatically";
            this.chkAutoRun.ThemeName = "TelerikMetro";
            this.chkAutoRun.ToggleStateChanged += new StateChangedEventHandler(this.chkAutoRun_ToggleStateChanged);
            //radLabel1
            this.radLabel1.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.radLabel1.ForeColor = Color.FromArgb(64, 64, 64);
            this.radLabel1.Location = new Point(29, 197);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new Size(100, 21);
            this.radLabel1.TabIndex = 94;
            this.radLabel1.Text = "Select language";
            this.radLabel1.ThemeName = "ControlDefault";
            //cboLanguage
            this.cboLanguage.DropDownStyle = RadDropDownStyle.DropDownList;
            this.cboLanguage.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboLanguage.Location = new Point(221, 197);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new Size(213, 24);
            this.cboLanguage.TabIndex = 73;
            this.cboLanguage.ThemeName = "TelerikMetro";
            this.cboLanguage.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cboLanguage_SelectedIndexChanged);
            //mainPage_Purchase
            this.mainPage_Purchase.Controls.Add(this.txtSerialNo);
            this.mainPage_Purchase.Controls.Add(this.lblExpireDate);
            this.mainPage_Purchase.Controls.Add(this.lblExpireDate_c);
            this.mainPage_Purchase.Controls.Add(this.cmdLicense);
            this.mainPage_Purchase.Controls.Add(this.linkMainPage);
            this.mainPage_Purchase.Controls.Add(this.lblProductType);
            this.mainPage_Purchase.Controls.Add(this.lblProductType_c);
            this.mainPage_Purchase.Controls.Add(this.lblSerialNo_c);
            this.mainPage_Purchase.Controls.Add(this.cmdPurchase);
            this.mainPage_Purchase.Controls.Add(this.lblPurchase);
            this.mainPage_Purchase.ItemSize = new SizeF(250, 50);
            this.mainPage_Purchase.Location = new Point(256, 5);
            this.mainPage_Purchase.Name = "mainPage_Purchase";
            this.mainPage_Purchase.Size = new Size(731, 655);
            this.mainPage_Purchase.Text = "Purchase";
            //txtSerialNo
            this.txtSerialNo.BackColor = Color.Transparent;
            this.txtSerialNo.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtSerialNo.ImeMode = ImeMode.Disable;
            this.txtSerialNo.Location = new Point(323, 29);
            this.txtSerialNo.MaxLength = 64;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.ReadOnly = true;
            this.txtSerialNo.Size = new Size(284, 26);
            this.txtSerialNo.TabIndex = 115;
            this.txtSerialNo.TabStop = false;
            this.txtSerialNo.ThemeName = "TelerikMetro";
            //lblExpireDate
            this.lblExpireDate.AutoSize = false;
            this.lblExpireDate.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);;
            this.lblExpireDate.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblExpireDate.Location = new Point(323, 90);
            this.lblExpireDate.Name = "lblExpireDate";
            this.lblExpireDate.Size = new Size(389, 41);
            this.lblExpireDate.TabIndex = 114;
            this.lblExpireDate.Text = "0000-00-00";
            this.lblExpireDate.TextAlignment = ContentAlignment.MiddleLeft;
            this.lblExpireDate.ThemeName = "ControlDefault";
            //lblExpireDate_c
            this.lblExpireDate_c.AutoSize = false;
            this.lblExpireDate_c.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);;
            this.lblExpireDate_c.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblExpireDate_c.Location = new Point(30, 90);
            this.lblExpireDate_c.Name = "lblExpireDate_c";
            this.lblExpireDate_c.Size = new Size(275, 41);
            this.lblExpireDate_c.TabIndex = 113;
            this.lblExpireDate_c.Text = "Expired at";
            this.lblExpireDate_c.TextAlignment = ContentAlignment.MiddleLeft;
            this.lblExpireDate_c.ThemeName = "ControlDefault";
            //cmdLicense
            this.cmdLicense.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmdLicense.Location = new Point(30, 380);
            this.cmdLicense.Name = "cmdLicense";
            this.cmdLicense.Size = new Size(237, 32);
            this.cmdLicense.TabIndex = 112;
            this.cmdLicense.Text = "License";
            this.cmdLicense.ThemeName = "TelerikMetro";
            this.cmdLicense.Click += new EventHandler(this.cmdLicense_Click);
            //linkMainPage
            this.linkMainPage.Cursor = Cursors.Hand;
            this.linkMainPage.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Underline, GraphicsUnit.Point, 0);
            this.linkMainPage.ForeColor = Color.Blue;
            this.linkMainPage.Location = new Point(323, 316);
            this.linkMainPage.Name = "linkMainPage";
            this.linkMainPage.Size = new Size(191, 21);
            this.linkMainPage.TabIndex = 111;
            this.linkMainPage.Text = "Visit page: www.dalmeTix.com";
            this.linkMainPage.Click += new EventHandler(this.linkMainPage_Click);
            //lblProductType
            this.lblProductType.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProductType.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblProductType.Location = new Point(323, 65);
            this.lblProductType.Name = "lblProductType";
            this.lblProductType.Size = new Size(56, 21);
            this.lblProductType.TabIndex = 110;
            this.lblProductType.Text = "Genuine";
            this.lblProductType.ThemeName = "ControlDefault";
            //lblProductType_c
            this.lblProductType_c.AutoSize = false;
            this.lblProductType_c.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProductType_c.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblProductType_c.Location = new Point(30, 65);
            this.lblProductType_c.Name = "lblProductType_c";
            this.lblProductType_c.Size = new Size(270, 21);
            this.lblProductType_c.TabIndex = 109;
            this.lblProductType_c.Text = "Product type";
            this.lblProductType_c.ThemeName = "ControlDefault";
            //lblSerialNo_c
            this.lblSerialNo_c.AutoSize = false;
            this.lblSerialNo_c.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSerialNo_c.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblSerialNo_c.Location = new Point(30, 32);
            this.lblSerialNo_c.Name = "lblSerialNo_c";
            this.lblSerialNo_c.Size = new Size(270, 21);
            this.lblSerialNo_c.TabIndex = 105;
            this.lblSerialNo_c.Text = "Serial No";
            this.lblSerialNo_c.ThemeName = "ControlDefault";
            //cmdPurchase
            this.cmdPurchase.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmdPurchase.Location = new Point(30, 310);
            this.cmdPurchase.Name = "cmdPurchase";
            this.cmdPurchase.Size = new Size(237, 32);
            this.cmdPurchase.TabIndex = 104;
            this.cmdPurchase.Text = "Purchase";
            this.cmdPurchase.ThemeName = "TelerikMetro";
            this.cmdPurchase.Click += new EventHandler(this.cmdPurchase_Click);
            //lblPurchase
            this.lblPurchase.AutoSize = false;
            this.lblPurchase.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);;
            this.lblPurchase.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblPurchase.Location = new Point(30, 164);
            this.lblPurchase.Name = "lblPurchase";
            this.lblPurchase.Size = new Size(677, 113);
            this.lblPurchase.TabIndex = 103;
            this.lblPurchase.Text = "Do you want to extend your product life cycle?";
            this.lblPurchase.ThemeName = "ControlDefault";
            //mainPage_Exit
            this.mainPage_Exit.Controls.Add(this.lblQuitApplication);
            this.mainPage_Exit.Controls.Add(this.cmdClose);
            this.mainPage_Exit.ItemSize = new SizeF(250, 50);
            this.mainPage_Exit.Location = new Point(256, 5);
            this.mainPage_Exit.Name = "mainPage_Exit";
            this.mainPage_Exit.Size = new Size(731, 655);
            this.mainPage_Exit.Text = "Exit";
            //lblQuitApplication
            this.lblQuitApplication.AutoSize = false;
            this.lblQuitApplication.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);;
            this.lblQuitApplication.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblQuitApplication.Location = new Point(30, 124);
            this.lblQuitApplication.Name = "lblQuitApplication";
            this.lblQuitApplication.Size = new Size(670, 112);
            this.lblQuitApplication.TabIndex = 99;
            this.lblQuitApplication.Text = "Really close application ?";
            this.lblQuitApplication.TextAlignment = ContentAlignment.MiddleLeft;
            this.lblQuitApplication.ThemeName = "ControlDefault";
            //cmdClose
            this.cmdClose.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmdClose.Location = new Point(30, 257);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(200, 32);
            this.cmdClose.TabIndex = 48;
            this.cmdClose.Text = "OK";
            this.cmdClose.TextWrap = true;
            this.cmdClose.ThemeName = "TelerikMetro";
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            //panMain
            this.panMain.Controls.Add(this.mainPage);
            this.panMain.Location = new Point(61, 14);
            this.panMain.Name = "panMain";
            this.panMain.Size = new Size(81, 106);
            this.panMain.TabIndex = 29;
            //panCreate
            this.panCreate.Controls.Add(this.panFinal);
            this.panCreate.Controls.Add(this.pan06);
            this.panCreate.Controls.Add(this.pan05);
            this.panCreate.Controls.Add(this.pan04);
            this.panCreate.Controls.Add(this.pan03);
            this.panCreate.Controls.Add(this.pan02);
            this.panCreate.Controls.Add(this.pan01);
            this.panCreate.Controls.Add(this.pan00);
            this.panCreate.Controls.Add(this.panCreate_Menu);
            this.panCreate.Controls.Add(this.panCreate_Bottom);
            this.panCreate.Controls.Add(this.panCreate_Top);
            this.panCreate.Controls.Add(this.lblDropShadow);
            this.panCreate.Location = new Point(148, 14);
            this.panCreate.Name = "panCreate";
            this.panCreate.Size = new Size(93, 92);
            this.panCreate.TabIndex = 31;
            //panFinal
            this.panFinal.Controls.Add(this.lblFinalInfo);
            this.panFinal.Location = new Point(903, 82);
            this.panFinal.Name = "panFinal";
            this.panFinal.Size = new Size(61, 64);
            this.panFinal.TabIndex = 36;
            //lblFinalInfo
            this.lblFinalInfo.AutoSize = false;
            this.lblFinalInfo.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFinalInfo.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblFinalInfo.Location = new Point(33, 80);
            this.lblFinalInfo.Name = "lblFinalInfo";
            this.lblFinalInfo.Size = new Size(669, 136);
            this.lblFinalInfo.TabIndex = 24;
            this.lblFinalInfo.Text = "CREATING...";
            this.lblFinalInfo.TextAlignment = ContentAlignment.MiddleLeft;
            //pan06
            this.pan06.Controls.Add(this.optIgnore);
            this.pan06.Controls.Add(this.optAsk);
            this.pan06.Controls.Add(this.optAlways);
            this.pan06.Location = new Point(808, 81);
            this.pan06.Name = "pan06";
            this.pan06.Size = new Size(80, 74);
            this.pan06.TabIndex = 55;
            //optIgnore
            this.optIgnore.AutoSize = false;
            this.optIgnore.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.optIgnore.ForeColor = Color.FromArgb(64, 64, 64);
            this.optIgnore.Location = new Point(52, 190);
            this.optIgnore.Name = "optIgnore";
            this.optIgnore.Size = new Size(494, 51);
            this.optIgnore.TabIndex = 33;
            this.optIgnore.TabStop = false;
            this.optIgnore.Text = "Ignore print output watermark";
            this.optIgnore.ThemeName = "TelerikMetro";
            //optAsk
            this.optAsk.AutoSize = false;
            this.optAsk.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.optAsk.ForeColor = Color.FromArgb(64, 64, 64);
            this.optAsk.Location = new Point(52, 133);
            this.optAsk.Name = "optAsk";
            this.optAsk.Size = new Size(494, 51);
            this.optAsk.TabIndex = 32;
            this.optAsk.TabStop = false;
            this.optAsk.Text = "Ask print output watermark";
            this.optAsk.ThemeName = "TelerikMetro";
            //optAlways
            this.optAlways.AutoSize = false;
            this.optAlways.CheckState = CheckState.Checked;
            this.optAlways.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.optAlways.ForeColor = Color.FromArgb(64, 64, 64);
            this.optAlways.Location = new Point(52, 76);
            this.optAlways.Name = "optAlways";
            this.optAlways.Size = new Size(494, 51);
            this.optAlways.TabIndex = 31;
            this.optAlways.TabStop = false;
            this.optAlways.Text = "Always print output watermark";
            this.optAlways.ThemeName = "TelerikMetro";
            this.optAlways.ToggleState = ToggleState.On;
            //pan05
            this.pan05.Controls.Add(this.splitPreview);
            this.pan05.Controls.Add(this.pan05_Top);
            this.pan05.Location = new Point(734, 79);
            this.pan05.Name = "pan05";
            this.pan05.Size = new Size(68, 71);
            this.pan05.TabIndex = 14;
            //splitPreview
            this.splitPreview.Controls.Add(this.splitPanel1);
            this.splitPreview.Controls.Add(this.splitPanel2);
            this.splitPreview.Location = new Point(9, 146);
            this.splitPreview.Name = "splitPreview";
            this.splitPreview.RootElement.MinSize = new Size(25, 25);
            this.splitPreview.Size = new Size(501, 233);
            this.splitPreview.SplitterWidth = 10;
            this.splitPreview.TabIndex = 25;
            this.splitPreview.TabStop = false;
            this.splitPreview.Text = "radSplitContainer1";
            this.splitPreview.ThemeName = "TelerikMetro";
            //splitPanel1
            this.splitPanel1.BackColor = Color.Gainsboro;
            this.splitPanel1.Controls.Add(this.picLand);
            this.splitPanel1.Controls.Add(this.panel5);
            this.splitPanel1.Location = new Point(0, 0);
            this.splitPanel1.Name = "splitPanel1";
            this.splitPanel1.RootElement.MinSize = new Size(25, 25);
            this.splitPanel1.Size = new Size(246, 233);
            this.splitPanel1.SizeInfo.AutoSizeScale = new SizeF(0.001006007f, 0);
            this.splitPanel1.SizeInfo.SplitterCorrection = new Size(1, 0);
            this.splitPanel1.TabIndex = 0;
            this.splitPanel1.TabStop = false;
            this.splitPanel1.Text = "splitPanel1";
            this.splitPanel1.ThemeName = "TelerikMetro";
            //picLand
            this.picLand.Location = new Point(11, 39);
            this.picLand.Name = "picLand";
            this.picLand.Size = new Size(187, 102);
            this.picLand.SizeMode = PictureBoxSizeMode.Zoom;
            this.picLand.TabIndex = 138;
            this.picLand.TabStop = false;
            //panel5
            this.panel5.BackColor = Color.White;
            this.panel5.Controls.Add(this.lblPreviewLand);
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(246, 30);
            this.panel5.TabIndex = 96;
            //lblPreviewLand
            this.lblPreviewLand.AutoSize = false;
            this.lblPreviewLand.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPreviewLand.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblPreviewLand.Location = new Point(24, 3);
            this.lblPreviewLand.Name = "lblPreviewLand";
            this.lblPreviewLand.Size = new Size(188, 23);
            this.lblPreviewLand.TabIndex = 100;
            this.lblPreviewLand.Text = "lblPreviewLand";
            this.lblPreviewLand.TextAlignment = ContentAlignment.MiddleCenter;
            this.lblPreviewLand.ThemeName = "ControlDefault";
            //splitPanel2
            this.splitPanel2.BackColor = Color.Gainsboro;
            this.splitPanel2.Controls.Add(this.picPort);
            this.splitPanel2.Controls.Add(this.panel6);
            this.splitPanel2.Location = new Point(256, 0);
            this.splitPanel2.Name = "splitPanel2";
            this.splitPanel2.RootElement.MinSize = new Size(25, 25);
            this.splitPanel2.Size = new Size(245, 233);
            this.splitPanel2.SizeInfo.AutoSizeScale = new SizeF(-0.001006037f, 0);
            this.splitPanel2.SizeInfo.SplitterCorrection = new Size(-1, 0);
            this.splitPanel2.TabIndex = 1;
            this.splitPanel2.TabStop = false;
            this.splitPanel2.Text = "splitPanel2";
            this.splitPanel2.ThemeName = "TelerikMetro";
            //picPort
            this.picPort.Location = new Point(15, 39);
            this.picPort.Name = "picPort";
            this.picPort.Size = new Size(187, 102);
            this.picPort.SizeMode = PictureBoxSizeMode.Zoom;
            this.picPort.TabIndex = 138;
            this.picPort.TabStop = false;
            //panel6
            this.panel6.BackColor = Color.White;
            this.panel6.Controls.Add(this.lblPreviewPort);
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(245, 30);
            this.panel6.TabIndex = 97;
            //lblPreviewPort
            this.lblPreviewPort.AutoSize = false;
            this.lblPreviewPort.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPreviewPort.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblPreviewPort.Location = new Point(15, 4);
            this.lblPreviewPort.Name = "lblPreviewPort";
            this.lblPreviewPort.Size = new Size(200, 23);
            this.lblPreviewPort.TabIndex = 101;
            this.lblPreviewPort.Text = "Port";
            this.lblPreviewPort.TextAlignment = ContentAlignment.MiddleCenter;
            this.lblPreviewPort.ThemeName = "ControlDefault";
            //pan05_Top
            this.pan05_Top.Controls.Add(this.lblPreviewInfo);
            this.pan05_Top.Location = new Point(11, 7);
            this.pan05_Top.Name = "pan05_Top";
            this.pan05_Top.Size = new Size(701, 85);
            this.pan05_Top.TabIndex = 57;
            //lblPreviewInfo
            this.lblPreviewInfo.AutoSize = false;
            this.lblPreviewInfo.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPreviewInfo.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblPreviewInfo.Location = new Point(14, 10);
            this.lblPreviewInfo.Name = "lblPreviewInfo";
            this.lblPreviewInfo.Size = new Size(668, 65);
            this.lblPreviewInfo.TabIndex = 24;
            this.lblPreviewInfo.Text = "Preview";
            this.lblPreviewInfo.TextAlignment = ContentAlignment.MiddleLeft;
            //pan04
            this.pan04.Controls.Add(this.gridAllow);
            this.pan04.Controls.Add(this.gridDisallow);
            this.pan04.Controls.Add(this.pan04_Middle);
            this.pan04.Controls.Add(this.pan04_Button);
            this.pan04.Controls.Add(this.pan04_Top);
            this.pan04.Location = new Point(667, 76);
            this.pan04.Name = "pan04";
            this.pan04.Size = new Size(58, 89);
            this.pan04.TabIndex = 42;
            //gridAllow
            this.gridAllow.Controls.Add(this.lblDropAllow);
            this.gridAllow.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridAllow.Location = new Point(24, 143);
            this.gridAllow.MasterTemplate.AllowAddNewRow = false;
            this.gridAllow.MasterTemplate.AllowCellContextMenu = false;
            this.gridAllow.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridAllow.MasterTemplate.AllowDragToGroup = false;
            this.gridAllow.MasterTemplate.AllowRowHeaderContextMenu = false;
            GridViewTextBoxColumn1.HeaderText = "Name";
            GridViewTextBoxColumn1.MaxLength = 64;
            GridViewTextBoxColumn1.Multiline = true;
            GridViewTextBoxColumn1.Name = "Name";
            GridViewTextBoxColumn1.ReadOnly = true;
            GridViewTextBoxColumn1.Width = 200;
            GridViewTextBoxColumn1.WrapText = true;
            this.gridAllow.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] { GridViewTextBoxColumn1 });
            this.gridAllow.MasterTemplate.MultiSelect = true;
            this.gridAllow.MasterTemplate.ShowGroupedColumns = true;
            this.gridAllow.MasterTemplate.ViewDefinition = TableViewDefinition1;
            this.gridAllow.Name = "gridAllow";
            this.gridAllow.ShowGroupPanel = false;
            this.gridAllow.ShowNoDataText = false;
            this.gridAllow.Size = new Size(346, 163);
            this.gridAllow.TabIndex = 57;
            this.gridAllow.ThemeName = "TelerikMetro";
            this.gridAllow.SelectionChanged += new EventHandler(this.gridAllow_SelectionChanged);
            this.gridAllow.RowsChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.gridAllow_RowsChanged);
            this.gridAllow.Resize += new EventHandler(this.gridAllow_Resize);
            //lblDropAllow
            this.lblDropAllow.BackColor = Color.White;
            this.lblDropAllow.Font = new Font("Segoe UI", Convert.ToSingle(14.25), FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDropAllow.ForeColor = Color.Silver;
            this.lblDropAllow.Image = FolderProtect.Properties.Resources.DragDrop;
            this.lblDropAllow.ImageAlignment = ContentAlignment.TopCenter;
            this.lblDropAllow.Location = new Point(20, 63);
            this.lblDropAllow.Name = "lblDropAllow";
            this.lblDropAllow.Size = new Size(485, 164);
            this.lblDropAllow.TabIndex = 55;
            this.lblDropAllow.Text = "\r\nPlease drop the folder or files to be controlled here.";
            this.lblDropAllow.TextAlignment = ContentAlignment.BottomCenter;
            this.lblDropAllow.TextImageRelation = TextImageRelation.ImageAboveText;
            this.lblDropAllow.ThemeName = "ControlDefault";
            this.lblDropAllow.Visible = false;
            //gridDisallow
            this.gridDisallow.Controls.Add(this.lblDropDisallow);
            this.gridDisallow.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridDisallow.Location = new Point(63, 124);
            this.gridDisallow.MasterTemplate.AllowAddNewRow = false;
            this.gridDisallow.MasterTemplate.AllowCellContextMenu = false;
            this.gridDisallow.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridDisallow.MasterTemplate.AllowDragToGroup = false;
            this.gridDisallow.MasterTemplate.AllowRowHeaderContextMenu = false;
            GridViewTextBoxColumn2.HeaderText = "Name";
            GridViewTextBoxColumn2.MaxLength = 64;
            GridViewTextBoxColumn2.Multiline = true;
            GridViewTextBoxColumn2.Name = "Name";
            GridViewTextBoxColumn2.ReadOnly = true;
            GridViewTextBoxColumn2.Width = 200;
            GridViewTextBoxColumn2.WrapText = true;
            this.gridDisallow.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] { GridViewTextBoxColumn2 });
            this.gridDisallow.MasterTemplate.MultiSelect = true;
            this.gridDisallow.MasterTemplate.ShowGroupedColumns = true;
            this.gridDisallow.MasterTemplate.ViewDefinition = TableViewDefinition2;
            this.gridDisallow.Name = "gridDisallow";
            this.gridDisallow.ShowGroupPanel = false;
            this.gridDisallow.ShowNoDataText = false;
            this.gridDisallow.Size = new Size(346, 163);
            this.gridDisallow.TabIndex = 59;
            this.gridDisallow.ThemeName = "TelerikMetro";
            this.gridDisallow.SelectionChanged += new EventHandler(this.gridDisallow_SelectionChanged);
            this.gridDisallow.RowsChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.gridDisallow_RowsChanged);
            this.gridDisallow.Resize += new EventHandler(this.gridDisallow_Resize);
            //lblDropDisallow
            this.lblDropDisallow.BackColor = Color.White;
            this.lblDropDisallow.Font = new Font("Segoe UI", Convert.ToSingle(14.25), FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDropDisallow.ForeColor = Color.Silver;
            this.lblDropDisallow.Image = FolderProtect.Properties.Resources.DragDrop;
            this.lblDropDisallow.ImageAlignment = ContentAlignment.TopCenter;
            this.lblDropDisallow.Location = new Point(46, 51);
            this.lblDropDisallow.Name = "lblDropDisallow";
            this.lblDropDisallow.Size = new Size(485, 164);
            this.lblDropDisallow.TabIndex = 55;
            this.lblDropDisallow.Text = "\r\nPlease drop the folder or files to be controlled here.";
            this.lblDropDisallow.TextAlignment = ContentAlignment.BottomCenter;
            this.lblDropDisallow.TextImageRelation = TextImageRelation.ImageAboveText;
            this.lblDropDisallow.ThemeName = "ControlDefault";
            this.lblDropDisallow.Visible = false;
            //pan04_Middle
            this.pan04_Middle.Location = new Point(10, 103);
            this.pan04_Middle.Name = "pan04_Middle";
            this.pan04_Middle.Size = new Size(792, 10);
            this.pan04_Middle.TabIndex = 58;
            //pan04_Button
            this.pan04_Button.Controls.Add(this.cmdDeleteItems);
            this.pan04_Button.Controls.Add(this.cmdAddItems);
            this.pan04_Button.Controls.Add(this.cmdSelectAll);
            this.pan04_Button.Location = new Point(38, 16);
            this.pan04_Button.Name = "pan04_Button";
            this.pan04_Button.Size = new Size(358, 85);
            this.pan04_Button.TabIndex = 56;
            //cmdDeleteItems
            this.cmdDeleteItems.ImageAlignment = ContentAlignment.TopCenter;
            this.cmdDeleteItems.Location = new Point(90, 5);
            this.cmdDeleteItems.Name = "cmdDeleteItems";
            this.cmdDeleteItems.Size = new Size(80, 77);
            this.cmdDeleteItems.TabIndex = 24;
            this.cmdDeleteItems.Text = "Delete Item";
            this.cmdDeleteItems.TextAlignment = ContentAlignment.BottomCenter;
            this.cmdDeleteItems.TextWrap = true;
            this.cmdDeleteItems.ThemeName = "TelerikMetro";
            this.cmdDeleteItems.EnabledChanged += new EventHandler(this.cmdDeleteItems_EnabledChanged);
            this.cmdDeleteItems.Click += new EventHandler(this.cmdDeleteItems_Click);
            this.cmdDeleteItems.MouseDown += new MouseEventHandler(this.cmdAddItems_MouseDown);
            this.cmdDeleteItems.MouseHover += new EventHandler(this.cmdAddItems_MouseHover);
            //cmdAddItems
            this.cmdAddItems.BackgroundImageLayout = ImageLayout.None;
            this.cmdAddItems.ImageAlignment = ContentAlignment.TopCenter;
            this.cmdAddItems.Location = new Point(10, 5);
            this.cmdAddItems.Name = "cmdAddItems";
            this.cmdAddItems.Size = new Size(80, 77);
            this.cmdAddItems.TabIndex = 23;
            this.cmdAddItems.Text = "Add Item";
            this.cmdAddItems.TextAlignment = ContentAlignment.BottomCenter;
            this.cmdAddItems.TextWrap = true;
            this.cmdAddItems.ThemeName = "TelerikMetro";
            this.cmdAddItems.EnabledChanged += new EventHandler(this.cmdAddItems_EnabledChanged);
            this.cmdAddItems.Click += new EventHandler(this.cmdAddItems_Click);
            this.cmdAddItems.MouseDown += new MouseEventHandler(this.cmdAddItems_MouseDown);
            this.cmdAddItems.MouseHover += new EventHandler(this.cmdAddItems_MouseHover);
            //cmdSelectAll
            this.cmdSelectAll.ImageAlignment = ContentAlignment.TopCenter;
            this.cmdSelectAll.Location = new Point(170, 5);
            this.cmdSelectAll.Name = "cmdSelectAll";
            this.cmdSelectAll.Size = new Size(80, 77);
            this.cmdSelectAll.TabIndex = 25;
            this.cmdSelectAll.Text = "Select Item";
            this.cmdSelectAll.TextAlignment = ContentAlignment.BottomCenter;
            this.cmdSelectAll.TextWrap = true;
            this.cmdSelectAll.ThemeName = "TelerikMetro";
            this.cmdSelectAll.EnabledChanged += new EventHandler(this.cmdSelectAll_EnabledChanged);
            this.cmdSelectAll.Click += new EventHandler(this.cmdSelectAll_Click);
            this.cmdSelectAll.MouseDown += new MouseEventHandler(this.cmdAddItems_MouseDown);
            this.cmdSelectAll.MouseHover += new EventHandler(this.cmdAddItems_MouseHover);
            //pan04_Top
            this.pan04_Top.Location = new Point(8, 6);
            this.pan04_Top.Name = "pan04_Top";
            this.pan04_Top.Size = new Size(792, 12);
            this.pan04_Top.TabIndex = 60;
            //pan03
            this.pan03.Controls.Add(this.optBasedOnAllow);
            this.pan03.Controls.Add(this.optBasedOnDisallow);
            this.pan03.Controls.Add(this.lblBasedOn);
            this.pan03.Location = new Point(592, 74);
            this.pan03.Name = "pan03";
            this.pan03.Size = new Size(40, 41);
            this.pan03.TabIndex = 41;
            //optBasedOnAllow
            this.optBasedOnAllow.AutoSize = false;
            this.optBasedOnAllow.CheckState = CheckState.Checked;
            this.optBasedOnAllow.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.optBasedOnAllow.ForeColor = Color.FromArgb(64, 64, 64);
            this.optBasedOnAllow.Location = new Point(57, 154);
            this.optBasedOnAllow.Name = "optBasedOnAllow";
            this.optBasedOnAllow.Size = new Size(635, 52);
            this.optBasedOnAllow.TabIndex = 128;
            this.optBasedOnAllow.Text = "Based allowed extension";
            this.optBasedOnAllow.TextWrap = true;
            this.optBasedOnAllow.ThemeName = "TelerikMetro";
            this.optBasedOnAllow.ToggleState = ToggleState.On;
            //optBasedOnDisallow
            this.optBasedOnDisallow.AutoSize = false;
            this.optBasedOnDisallow.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.optBasedOnDisallow.ForeColor = Color.FromArgb(64, 64, 64);
            this.optBasedOnDisallow.Location = new Point(57, 215);
            this.optBasedOnDisallow.Name = "optBasedOnDisallow";
            this.optBasedOnDisallow.Size = new Size(635, 52);
            this.optBasedOnDisallow.TabIndex = 129;
            this.optBasedOnDisallow.TabStop = false;
            this.optBasedOnDisallow.Text = "Based disallowed extension";
            this.optBasedOnDisallow.TextWrap = true;
            this.optBasedOnDisallow.ThemeName = "TelerikMetro";
            //lblBasedOn
            this.lblBasedOn.AutoSize = false;
            this.lblBasedOn.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblBasedOn.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblBasedOn.Location = new Point(32, 38);
            this.lblBasedOn.Name = "lblBasedOn";
            this.lblBasedOn.Size = new Size(688, 90);
            this.lblBasedOn.TabIndex = 125;
            this.lblBasedOn.Text = "choose method";
            this.lblBasedOn.ThemeName = "ControlDefault";
            //pan02
            this.pan02.Controls.Add(this.picCoordinationQR);
            this.pan02.Controls.Add(this.intLeftQR);
            this.pan02.Controls.Add(this.picQR);
            this.pan02.Controls.Add(this.intTopQR);
            this.pan02.Controls.Add(this.lblTopQR);
            this.pan02.Controls.Add(this.lblLeftQR);
            this.pan02.Controls.Add(this.lblMetaInfoQR);
            this.pan02.Controls.Add(this.cmdMetaQRCode);
            this.pan02.Controls.Add(this.cboUnit);
            this.pan02.Controls.Add(this.lblTextQR);
            this.pan02.Controls.Add(this.lblTransparentQR);
            this.pan02.Controls.Add(this.lblQRSize);
            this.pan02.Controls.Add(this.intQRSize);
            this.pan02.Controls.Add(this.lblPositionQR);
            this.pan02.Controls.Add(this.txtQRCode);
            this.pan02.Controls.Add(this.intQRTransparent);
            this.pan02.Controls.Add(this.cboWMPositionQRCode);
            this.pan02.Controls.Add(this.chkIsUseQRCode);
            this.pan02.Controls.Add(this.lblQRInfo);
            this.pan02.Location = new Point(446, 74);
            this.pan02.Name = "pan02";
            this.pan02.Size = new Size(87, 84);
            this.pan02.TabIndex = 13;
            //picCoordinationQR
            this.picCoordinationQR.Image = FolderProtect.Properties.Resources.coord_output;
            this.picCoordinationQR.Location = new Point(540, 354);
            this.picCoordinationQR.Name = "picCoordinationQR";
            this.picCoordinationQR.Size = new Size(164, 104);
            this.picCoordinationQR.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picCoordinationQR.TabIndex = 162;
            this.picCoordinationQR.TabStop = false;
            //intLeftQR
            this.intLeftQR.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.intLeftQR.Location = new Point(628, 279);
            this.intLeftQR.Maximum = new decimal(new int[] { 128, 0, 0, 0 });
            this.intLeftQR.Name = "intLeftQR";
            this.intLeftQR.Size = new Size(58, 26);
            this.intLeftQR.TabIndex = 129;
            this.intLeftQR.TabStop = false;
            this.intLeftQR.TextAlignment = HorizontalAlignment.Right;
            this.intLeftQR.ThemeName = "TelerikMetro";
            this.intLeftQR.ThousandsSeparator = true;
            //picQR
            this.picQR.Image = FolderProtect.Properties.Resources.qr_dalmetix;
            this.picQR.Location = new Point(18, 22);
            this.picQR.Name = "picQR";
            this.picQR.Size = new Size(72, 67);
            this.picQR.SizeMode = PictureBoxSizeMode.Zoom;
            this.picQR.TabIndex = 154;
            this.picQR.TabStop = false;
            //intTopQR
            this.intTopQR.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.intTopQR.Location = new Point(628, 312);
            this.intTopQR.Maximum = new decimal(new int[] { 128, 0, 0, 0 });
            this.intTopQR.Name = "intTopQR";
            this.intTopQR.Size = new Size(58, 26);
            this.intTopQR.TabIndex = 130;
            this.intTopQR.TabStop = false;
            this.intTopQR.TextAlignment = HorizontalAlignment.Right;
            this.intTopQR.ThemeName = "TelerikMetro";
            this.intTopQR.ThousandsSeparator = true;
            //lblTopQR
            this.lblTopQR.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTopQR.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblTopQR.Location = new Point(540, 315);
            this.lblTopQR.Name = "lblTopQR";
            this.lblTopQR.Size = new Size(30, 21);
            this.lblTopQR.TabIndex = 161;
            this.lblTopQR.Text = "Top";
            this.lblTopQR.TextAlignment = ContentAlignment.MiddleLeft;
            //lblLeftQR
            this.lblLeftQR.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblLeftQR.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblLeftQR.Location = new Point(540, 282);
            this.lblLeftQR.Name = "lblLeftQR";
            this.lblLeftQR.Size = new Size(29, 21);
            this.lblLeftQR.TabIndex = 159;
            this.lblLeftQR.Text = "Left";
            this.lblLeftQR.TextAlignment = ContentAlignment.MiddleLeft;
            //lblMetaInfoQR
            this.lblMetaInfoQR.AutoSize = false;
            this.lblMetaInfoQR.Enabled = false;
            this.lblMetaInfoQR.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMetaInfoQR.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblMetaInfoQR.Location = new Point(324, 231);
            this.lblMetaInfoQR.Name = "lblMetaInfoQR";
            this.lblMetaInfoQR.Size = new Size(354, 42);
            this.lblMetaInfoQR.TabIndex = 155;
            this.lblMetaInfoQR.Text = "Meta Info";
            this.lblMetaInfoQR.TextAlignment = ContentAlignment.MiddleLeft;
            //cmdMetaQRCode
            this.cmdMetaQRCode.Font = new Font("Segoe UI", Convert.ToSingle(9.75), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmdMetaQRCode.Location = new Point(209, 240);
            this.cmdMetaQRCode.Name = "cmdMetaQRCode";
        }
    }
}
