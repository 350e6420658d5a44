using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    /// <summary>
    /// Picks one entry for the include or exclude process list: an executable file, a folder, a
    /// drive or a typed pattern. OK raises GetData with what was picked and closes.
    /// </summary>
    public class frmFolderOrUser : RadForm
    {
        /// <summary>
        /// The action type is the one given to the constructor, and szPath is the trimmed text or
        /// the drive name.
        /// </summary>
        public delegate void GetDataEventHandler(clsComFile.main.FileFolderType dwFileFolderType, clsCommon.main.ActionType dwActionType, string szPath);
        public event GetDataEventHandler GetData;

        private clsCommon.main.ActionType l_dwActionType;
        private clsCommon.main refCommon = new clsCommon.main();
        private clsComFile.main refComFile = new clsComFile.main();

        private RadRadioButton optFile;
        private RadRadioButton optFolder;
        private RadRadioButton optDrive;
        private RadRadioButton optPattern;
        private RadTextBox txtPath;
        private RadButton cmdBrowse;
        private RadDropDownList cboDrive;
        private RadButton cmdOK;
        private RadButton cmdCancel;

        public frmFolderOrUser(Form owner, clsCommon.main.ActionType dwActionType)
        {
            l_dwActionType = dwActionType;
            InitializeComponent();
            this.Owner = owner;
            this.Text = dwActionType == clsCommon.main.ActionType.allow ? clsLang.clsLang.msg_watermark_include_process : clsLang.clsLang.msg_watermark_exclude_process;
            this.Icon = FolderProtect.Properties.Resources.OutputWatermark;
            this.optFile.Text = clsLang.clsLang.msg_ransom_select_executable;
            this.optFolder.Text = clsLang.clsLang.msg_select_folder;
            this.optDrive.Text = clsLang.clsLang.msg_select_drive;
            this.optPattern.Text = clsLang.clsLang.msg_pattern;
            this.cmdBrowse.Text = "...";
            this.cmdOK.Text = clsLang.clsLang.msg_ok;
            this.cmdCancel.Text = clsLang.clsLang.msg_cancel;

            // Every drive is listed, including ones that are not ready. Names look like "C:\".
            foreach (DriveInfo drive in DriveInfo.GetDrives())
                this.cboDrive.Items.Add(drive.Name);
            // With no drives the list stays at index -1, and OK then checks an empty path.
            if (this.cboDrive.Items.Count > 0)
                this.cboDrive.SelectedIndex = 0;
            this.optFile.IsChecked = true;
            // Called directly so the controls match the file choice, whether or not setting
            // IsChecked raised the event.
            opt_CheckedChanged(null, null);
        }

        private clsComFile.main.FileFolderType GetSelectedType()
        {
            if (this.optFolder.IsChecked)
                return clsComFile.main.FileFolderType.Folder;
            if (this.optDrive.IsChecked)
                return clsComFile.main.FileFolderType.Drive;
            if (this.optPattern.IsChecked)
                return clsComFile.main.FileFolderType.Pattern;
            // File is the fallback when no other option is checked.
            return clsComFile.main.FileFolderType.File;
        }

        private void opt_CheckedChanged(object sender, EventArgs e)
        {
            clsComFile.main.FileFolderType dwType = GetSelectedType();
            this.cboDrive.Visible = dwType == clsComFile.main.FileFolderType.Drive;
            // The text box and the drive list share one place, so only one of them shows at a
            // time.
            this.txtPath.Visible = !this.cboDrive.Visible;
            // Browse only serves files and folders. A drive comes from the list and a pattern is
            // typed.
            this.cmdBrowse.Enabled = dwType == clsComFile.main.FileFolderType.File || dwType == clsComFile.main.FileFolderType.Folder;
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            if (GetSelectedType() == clsComFile.main.FileFolderType.Folder)
            {
                using (FolderBrowserDialog dlg = new FolderBrowserDialog())
                {
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        this.txtPath.Text = dlg.SelectedPath;
                }
                return;
            }
            // The dialog shows only .exe files, but a path typed by hand is checked only for being
            // a file.
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "*.exe|*.exe";
                dlg.Title = clsLang.clsLang.msg_ransom_select_executable;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    this.txtPath.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// A file, folder or drive must exist as that type, and a pattern must not be empty;
        /// otherwise the user is told and the dialog stays open.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            clsComFile.main.FileFolderType dwType = GetSelectedType();
            string szPath = this.txtPath.Text.Trim();
            // For a drive the text box is ignored.
            if (dwType == clsComFile.main.FileFolderType.Drive)
                szPath = this.cboDrive.SelectedIndex >= 0 ? this.cboDrive.Items[this.cboDrive.SelectedIndex].Text : "";

            // A path that exists but as another type fails too, for example a folder while File is
            // chosen.
            bool bValid = dwType == clsComFile.main.FileFolderType.Pattern ? szPath.Length > 0 : refComFile.IsFileOrFolder(szPath) == dwType;
            if (!bValid)
            {
                refCommon.ShowMyMessageBox(this, clsLang.clsLang.msg_path_not_found, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return;
            }

            // GetData is raised before the dialog closes. With no subscriber, the dialog still
            // closes with OK.
            if (GetData != null)
                GetData(dwType, l_dwActionType, szPath);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.optFile = new RadRadioButton();
            this.optFolder = new RadRadioButton();
            this.optDrive = new RadRadioButton();
            this.optPattern = new RadRadioButton();
            this.txtPath = new RadTextBox();
            this.cmdBrowse = new RadButton();
            this.cboDrive = new RadDropDownList();
            this.cmdOK = new RadButton();
            this.cmdCancel = new RadButton();

            RadRadioButton[] arrOptions = { this.optFile, this.optFolder, this.optDrive, this.optPattern };
            for (int i = 0; i < arrOptions.Length; i++)
            {
                arrOptions[i].Location = new Point(20, 15 + i * 28);
                arrOptions[i].Size = new Size(420, 24);
                arrOptions[i].CheckedChanged += new EventHandler(this.opt_CheckedChanged);
            }
            this.optFile.Name = "optFile";
            this.optFolder.Name = "optFolder";
            this.optDrive.Name = "optDrive";
            this.optPattern.Name = "optPattern";
            this.txtPath.Location = new Point(20, 135);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new Size(370, 24);
            this.cboDrive.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cboDrive.Location = new Point(20, 135);
            this.cboDrive.Name = "cboDrive";
            this.cboDrive.Size = new Size(370, 24);
            this.cmdBrowse.Location = new Point(400, 133);
            this.cmdBrowse.Name = "cmdBrowse";
            this.cmdBrowse.Size = new Size(40, 28);
            this.cmdBrowse.Click += new EventHandler(this.cmdBrowse_Click);
            this.cmdOK.Location = new Point(220, 180);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(105, 30);
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new Point(335, 180);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(105, 30);

            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(460, 225);
            this.Controls.AddRange(arrOptions);
            this.Controls.AddRange(new Control[] { this.txtPath, this.cboDrive, this.cmdBrowse, this.cmdOK, this.cmdCancel });
            this.Font = new Font("Segoe UI", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFolderOrUser";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
