using System;
using System.Drawing;
using System.Windows.Forms;

namespace WaitForms
{
    /// <summary>
    /// A small modeless "please wait" window over its owner, shown while the UI thread is busy.
    /// It paints at once, as the owner's thread may block right after showing it.
    /// </summary>
    public class WaitForm : Telerik.WinControls.UI.RadForm
    {
        private Telerik.WinControls.UI.RadLabel lblMessage;

        public WaitForm()
        {
            this.lblMessage = new Telerik.WinControls.UI.RadLabel();
            this.lblMessage.AutoSize = false;
            this.lblMessage.Dock = DockStyle.Fill;
            this.lblMessage.TextAlignment = ContentAlignment.MiddleCenter;
            this.ClientSize = new Size(260, 70);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
        }

        public new void Show(IWin32Window owner)
        {
            Show(owner, null);
        }

        /// <summary>
        /// szMessage null shows the default "please wait".
        /// </summary>
        public void Show(IWin32Window owner, string szMessage)
        {
            this.lblMessage.Text = szMessage ?? FolderProtect.clsLang.clsLang.msg_please_wait;
            this.Text = FolderProtect.clsLang.clsLang.msg_product_outputwatermark;
            Form frmOwner = owner as Form;
            if (frmOwner != null && frmOwner.Visible)
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(frmOwner.Left + (frmOwner.Width - this.Width) / 2, frmOwner.Top + (frmOwner.Height - this.Height) / 2);
                base.Show(owner);
            }
            else
            {
                this.StartPosition = FormStartPosition.CenterScreen;
                base.Show();
            }
            this.Refresh();
        }
    }
}
