/*
 * Notice dialog that shows a caller-supplied title and message, with an optional checkbox. The OK
 * button is wired as both the Accept and Cancel button, so Enter, Esc and a click all run the same
 * handler. If the box is ticked, that handler compares the form's Tag with global tag constants to
 * decide what to store: a flag that lasts only for this session, or a key written to Option.ini.
 * It then closes the form. While the form is open, ReplaceData swaps the message text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public class frmModelessNotify : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Designer container disposed in Dispose; it stays null unless the designer adds
        /// components that need it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panBottom;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadCheckBox chkNotify;
        private Telerik.WinControls.UI.RadLabel lblNotify;
        private Telerik.WinControls.Themes.TelerikMetroTheme telerikMetroTheme1;

        /// <summary>
        /// These fields are set before InitializeComponent runs and are read later by
        /// InitializeLanguage.
        /// </summary>
        string szTitle = "";
        string szMessge = "";
        string szCheckBoxMessage = "";
        /// <summary>
        /// Tag must be a string: cmdOK_Click casts it to string, so any other type would throw
        /// there.
        /// </summary>
        public frmModelessNotify(string szTitle, string szMessge,string szCheckBoxMessage, string szFormTag)
        {
            this.szTitle = szTitle;
            this.szMessge = szMessge;
            this.szCheckBoxMessage = szCheckBoxMessage;
            this.Tag = szFormTag;
            InitializeComponent();
            InitializeStep();
            // InitializeLanguage must run after InitializeComponent, because it writes to controls
            // that InitializeComponent creates.
            InitializeLanguage();
        }

        private void InitializeStep()
        {
            this.Icon = FolderProtect.Properties.Resources.OutputWatermark;
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdOK;
            panBottom.Dock = DockStyle.Bottom;
            panBottom.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
        }

        private void InitializeLanguage()
        {
            this.Text = szTitle;
            this.lblNotify.Text = szMessge;
            // szCheckBoxMessage must not be null, since Length is read directly. An empty string
            // hides the checkbox, so it stays unchecked and OK only closes the form.
            if (szCheckBoxMessage.Length > 0)
            {
                this.chkNotify.Visible = true;
                this.chkNotify.Text = szCheckBoxMessage;
            }
            else
            {
                this.chkNotify.Visible = false;
            }
            this.cmdOK.Text = clsLang.clsLang.msg_ok;
        }
        /// <summary>
        /// TopMost keeps the form above other windows, and selecting OK gives it the initial focus.
        /// </summary>
        private void frmModelessNotify_Load(object sender, EventArgs e)
        {
            this.TopMost = true;
            cmdOK.Select();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // If no tag below matches, nothing is stored and the form just closes.
            if (this.chkNotify.Checked == true)
            {
                if ((string) this.Tag == clsGlobal.clsGlobal.tag_Notify_BR_DisplayFreeSpace)
                {
                    // This sets only an in-memory global, so the choice is lost when the process
                    // ends.
                    clsGlobal.clsGlobal.g_DoNotShowToday_Backup_Space = true;
                }
                else if ((string)this.Tag == clsGlobal.clsGlobal.tag_Notify_BR_RunWith_LogOff)
                {
                    // Three different tags all write the same NotShownAgain key, so dismissing one
                    // of those notices also sets the shared value that the others write.
                    string INIFile = clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Option.ini";
                    clsCommon.main.WritePrivateProfileString("Option", "NotShownAgain", "1", INIFile);
                }
                else if ((string)this.Tag == clsGlobal.clsGlobal.tag_Notify_WM_RunWith_LogOff)
                {
                    string INIFile = clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Option.ini";
                    clsCommon.main.WritePrivateProfileString("Option", "NotShownAgain", "1", INIFile);
                }
                else if ((string)this.Tag == clsGlobal.clsGlobal.tag_Notify_FP_IdleTime_LogOff)
                {
                    string INIFile = clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Option.ini";
                    clsCommon.main.WritePrivateProfileString("Option", "NotShownAgain_IdleTime", "1", INIFile);
                }
                else if ((string)this.Tag == clsGlobal.clsGlobal.tag_Notify_FP_RunWith_LogOff)
                {
                    string INIFile = clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Option.ini";
                    clsCommon.main.WritePrivateProfileString("Option", "NotShownAgain_LogOffStart", "1", INIFile);
                }
                else if ((string)this.Tag == clsGlobal.clsGlobal.tag_Notify_OW_RunWith_LogOff)
                {
                    string INIFile = clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Option.ini";
                    clsCommon.main.WritePrivateProfileString("Option", "NotShownAgain", "1", INIFile);
                }
            }

            this.Close();
        }

        /// <summary>
        /// The label text can be replaced while the form is open, for example to refresh a message
        /// that is already on screen.
        /// </summary>
        public void ReplaceData(string szRepMessage)
        {
            this.lblNotify.Text= szRepMessage;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: ControlBox is false, so the title bar has no close box, and
        /// Enter, Esc and OK (all routed to cmdOK_Click) are the ways to close the dialog shown
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModelessNotify));
            this.panBottom = new System.Windows.Forms.Panel();
            this.chkNotify = new Telerik.WinControls.UI.RadCheckBox();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.lblNotify = new Telerik.WinControls.UI.RadLabel();
            this.telerikMetroTheme1 = new Telerik.WinControls.Themes.TelerikMetroTheme();
            this.panBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNotify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add(this.chkNotify);
            this.panBottom.Controls.Add(this.cmdOK);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 265);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(492, 50);
            this.panBottom.TabIndex = 36;
            // 
            // chkNotify
            // 
            this.chkNotify.AutoSize = false;
            this.chkNotify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNotify.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chkNotify.Location = new System.Drawing.Point(12, 5);
            this.chkNotify.Name = "chkNotify";
            this.chkNotify.Size = new System.Drawing.Size(342, 38);
            this.chkNotify.TabIndex = 1;
            this.chkNotify.Text = "Do not show me today";
            this.chkNotify.TextWrap = true;
            this.chkNotify.ThemeName = "TelerikMetro";
            // 
            // cmdOK
            // 
            this.cmdOK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOK.Location = new System.Drawing.Point(360, 8);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(120, 32);
            this.cmdOK.TabIndex = 0;
            this.cmdOK.Text = "OK";
            this.cmdOK.ThemeName = "TelerikMetro";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // lblNotify
            // 
            this.lblNotify.AutoSize = false;
            this.lblNotify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotify.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblNotify.Location = new System.Drawing.Point(12, 12);
            this.lblNotify.Name = "lblNotify";
            this.lblNotify.Size = new System.Drawing.Size(468, 231);
            this.lblNotify.TabIndex = 37;
            this.lblNotify.Text = "Notify";
            this.lblNotify.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmModelessNotify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 315);
            this.ControlBox = false;
            this.Controls.Add(this.lblNotify);
            this.Controls.Add(this.panBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModelessNotify";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Notify";
            this.ThemeName = "TelerikMetro";
            this.Load += new System.EventHandler(this.frmModelessNotify_Load);
            this.panBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNotify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNotify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
