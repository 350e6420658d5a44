using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    /// <summary>
    /// Asks for the program's password before the tray menu exits or shows the window. OK only
    /// when it matches the stored one; while none was ever set, the empty password matches.
    /// </summary>
    public class frmLogon : RadForm
    {
        private RadLabel lblPassword;
        private RadTextBox txtPassword;
        private RadLabel lblMessage;
        private RadButton cmdOK;
        private RadButton cmdCancel;
        private clsSQLite.clsSQLite refSQLite = new clsSQLite.clsSQLite();

        public frmLogon(string szTitle)
        {
            InitializeComponent();
            this.Text = szTitle;
            this.Icon = FolderProtect.Properties.Resources.OutputWatermark;
            this.lblPassword.Text = clsLang.clsLang.msg_password;
            this.cmdOK.Text = clsLang.clsLang.msg_ok;
            this.cmdCancel.Text = clsLang.clsLang.msg_cancel;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Spaces around the typed text are dropped before comparing. When the database can't
            // be opened, this counts as a wrong password after the error message.
            if (refSQLite.IsPasswordMatch(this.txtPassword.Text.Trim()))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            this.lblMessage.Text = clsLang.clsLang.msg_wrong_password;
            // The box is cleared and the form stays open for another try. Only Cancel closes it
            // without OK.
            this.txtPassword.Text = "";
            this.txtPassword.Focus();
        }

        private void InitializeComponent()
        {
            this.lblPassword = new RadLabel();
            this.txtPassword = new RadTextBox();
            this.lblMessage = new RadLabel();
            this.cmdOK = new RadButton();
            this.cmdCancel = new RadButton();

            this.lblPassword.Location = new Point(20, 24);
            this.lblPassword.Name = "lblPassword";
            this.txtPassword.Location = new Point(130, 20);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(220, 24);
            this.lblMessage.AutoSize = false;
            this.lblMessage.ForeColor = Color.Firebrick;
            this.lblMessage.Location = new Point(20, 56);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(330, 24);
            this.cmdOK.Location = new Point(130, 90);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(105, 30);
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new Point(245, 90);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(105, 30);

            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(370, 135);
            this.Controls.AddRange(new Control[] { this.lblPassword, this.txtPassword, this.lblMessage, this.cmdOK, this.cmdCancel });
            this.Font = new Font("Segoe UI", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogon";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
        }
    }
}
