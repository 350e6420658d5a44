using System;
using System.Drawing;
using System.Windows.Forms;

namespace FolderProtect
{
    /// <summary>
    /// The start-up splash: product name and version, shown on its own thread while the main
    /// window is built.
    /// </summary>
    public class frmSplash : Telerik.WinControls.UI.RadForm
    {
        private Telerik.WinControls.UI.RadLabel lblProduct;
        private Telerik.WinControls.UI.RadLabel lblVersion;

        public frmSplash()
        {
            this.lblProduct = new Telerik.WinControls.UI.RadLabel();
            this.lblVersion = new Telerik.WinControls.UI.RadLabel();

            this.lblProduct.AutoSize = false;
            this.lblProduct.Font = new Font("Segoe UI", 20F, FontStyle.Bold);
            this.lblProduct.Location = new Point(20, 40);
            this.lblProduct.Size = new Size(380, 50);
            this.lblProduct.Text = clsLang.clsLang.msg_product_outputwatermark;

            this.lblVersion.AutoSize = false;
            this.lblVersion.Location = new Point(20, 100);
            this.lblVersion.Size = new Size(380, 30);
            // Shows g_VersionNo as it stands when the splash is built.
            this.lblVersion.Text = clsLang.clsLang.msg_version_no + ": " + clsGlobal.clsGlobal.g_VersionNo;

            this.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            this.ClientSize = new Size(420, 170);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblVersion);
            this.Font = new Font("Segoe UI", 9.75F);
            // Without a border the splash has no title bar, so the user can't move or close it.
            // Its owner has to close it.
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = FolderProtect.Properties.Resources.OutputWatermark;
            this.Name = "frmSplash";
            // Kept out of the taskbar, and TopMost keeps it above the main window while that
            // window is built.
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = clsLang.clsLang.msg_product_outputwatermark;
            this.TopMost = true;
        }
    }
}
