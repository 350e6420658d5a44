using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    /// <summary>
    /// Lets the user pick a meta field that the program fills in when it writes the marks
    /// ({IPAddress}, {PrinterName}); OK returns it in ReturnValue.
    /// </summary>
    public class frmWatermarkMeta : RadForm
    {
        /// <summary>
        /// The order matches dwIndex: 0 is the IP address and 1 is the printer name.
        /// </summary>
        private static readonly string[] l_MetaFields = { "{IPAddress}", "{PrinterName}" };

        private RadLabel lblDesc;
        private RadRadioButton optIPAddress;
        private RadRadioButton optPrinterName;
        private RadButton cmdOK;
        private RadButton cmdCancel;

        public string ReturnValue { get; private set; } = "";

        /// <summary>
        /// dwIndex is the field chosen at first: 0 IP address, 1 printer name.
        /// </summary>
        public frmWatermarkMeta(int dwIndex)
        {
            InitializeComponent();
            this.Text = clsLang.clsLang.msg_watermark_meta_text;
            this.Icon = FolderProtect.Properties.Resources.OutputWatermark;
            this.lblDesc.Text = clsLang.clsLang.msg_watermark_meta_desc;
            this.optIPAddress.Text = clsLang.clsLang.msg_meta_ipaddress + "  " + l_MetaFields[0];
            this.optPrinterName.Text = clsLang.clsLang.msg_meta_printername + "  " + l_MetaFields[1];
            this.cmdOK.Text = clsLang.clsLang.msg_ok;
            this.cmdCancel.Text = clsLang.clsLang.msg_cancel;
            // Any value other than 1, including negative or larger ones, selects the IP address.
            this.optPrinterName.IsChecked = dwIndex == 1;
            this.optIPAddress.IsChecked = dwIndex != 1;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // ReturnValue stays "" when the dialog is cancelled.
            this.ReturnValue = this.optPrinterName.IsChecked ? l_MetaFields[1] : l_MetaFields[0];
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblDesc = new RadLabel();
            this.optIPAddress = new RadRadioButton();
            this.optPrinterName = new RadRadioButton();
            this.cmdOK = new RadButton();
            this.cmdCancel = new RadButton();

            this.lblDesc.AutoSize = false;
            this.lblDesc.Location = new Point(20, 15);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new Size(340, 60);
            this.optIPAddress.Location = new Point(20, 80);
            this.optIPAddress.Name = "optIPAddress";
            this.optIPAddress.Size = new Size(340, 24);
            this.optPrinterName.Location = new Point(20, 110);
            this.optPrinterName.Name = "optPrinterName";
            this.optPrinterName.Size = new Size(340, 24);
            this.cmdOK.Location = new Point(140, 150);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(105, 30);
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new Point(255, 150);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(105, 30);

            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(380, 195);
            this.Controls.AddRange(new Control[] { this.lblDesc, this.optIPAddress, this.optPrinterName, this.cmdOK, this.cmdCancel });
            this.Font = new Font("Segoe UI", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWatermarkMeta";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
