using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderProtect.Tests
{
    public class DialogTests : ProgramTest
    {
        [Fact]
        public void AddDialogHandsOnAFolderAndAPatternWithTheirTypes()
        {
            var got = new List<string>();
            foreach (string kind in new[] { "optFolder", "optPattern" })
            {
                // A new dialog is made each round, since OK ends the previous one with
                // DialogResult.OK.
                var dialog = new frmFolderOrUser(null, clsCommon.main.ActionType.disallow);
                dialog.GetData += (type, action, path) => got.Add(type + "|" + action + "|" + path);
                dialog.Show();
                Field<RadRadioButton>(dialog, kind).IsChecked = true;
                Field<RadTextBox>(dialog, "txtPath").Text = kind == "optFolder" ? DataFolder : "C:\\Tools\\*.exe";
                Field<RadButton>(dialog, "cmdOK").PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            Assert.Equal(new[] { "Folder|disallow|" + DataFolder, "Pattern|disallow|C:\\Tools\\*.exe" }, got);
        }

        [Fact]
        public void AddDialogRefusesAPathThatIsNotOfTheChosenKind()
        {
            var dialog = new frmFolderOrUser(null, clsCommon.main.ActionType.allow);
            bool raised = false;
            dialog.GetData += (type, action, path) => raised = true;
            dialog.Show();
            Field<RadRadioButton>(dialog, "optFile").IsChecked = true;
            Field<RadTextBox>(dialog, "txtPath").Text = DataFolder;
            // Exactly one message must appear, no data may be handed on, and the dialog must stay
            // open for another try.
            List<string> shown = AnswerDialogs(() => Field<RadButton>(dialog, "cmdOK").PerformClick());

            Assert.Single(shown);
            Assert.False(raised);
            Assert.False(dialog.IsDisposed);
            dialog.Close();
        }

        [Fact]
        public void LogonAcceptsOnlyTheStoredPassword()
        {
            Assert.True(new clsSQLite.clsSQLite().SavePassword("secret"));
            var logon = new frmLogon(clsLang.clsLang.msg_exit);
            logon.Show();
            Field<RadTextBox>(logon, "txtPassword").Text = "wrong";
            Field<RadButton>(logon, "cmdOK").PerformClick();
            // A wrong password leaves DialogResult at None, so the logon stays open and shows the
            // message.
            Assert.Equal(DialogResult.None, logon.DialogResult);
            Assert.Equal(clsLang.clsLang.msg_wrong_password, Field<RadLabel>(logon, "lblMessage").Text);

            Field<RadTextBox>(logon, "txtPassword").Text = "secret";
            Field<RadButton>(logon, "cmdOK").PerformClick();
            Assert.Equal(DialogResult.OK, logon.DialogResult);
        }

        [Fact]
        public void MetaDialogReturnsTheChosenField()
        {
            var meta = new frmWatermarkMeta(0);
            meta.Show();
            Field<RadRadioButton>(meta, "optPrinterName").IsChecked = true;
            Field<RadButton>(meta, "cmdOK").PerformClick();
            Assert.Equal(DialogResult.OK, meta.DialogResult);
            Assert.Equal("{PrinterName}", meta.ReturnValue);
        }

        [Fact]
        public void DroppedFilesAreReportedWithTheHandleOfTheControlThatTookThem()
        {
            var form = new Form();
            var grid = new RadGridView();
            form.Controls.Add(grid);
            form.Show();
            // Reading Handle creates it. The event must report this handle even though the drop
            // lands on a child control.
            IntPtr handle = grid.Handle;
            var drops = new List<ElevatedDrop.ElevatedDragDropArgs>();
            EventHandler<ElevatedDrop.ElevatedDragDropArgs> handler = (s, e) => drops.Add(e);
            ElevatedDrop.ElevatedDragDropManager.Instance.EnableDragDrop(handle);
            ElevatedDrop.ElevatedDragDropManager.Instance.ElevatedDragDrop += handler;
            try
            {
                // The drop lands on the grid's inner table, a child of the enabled control.
                Control inner = grid.Controls[0];
                var data = new DataObject(DataFormats.FileDrop, new[] { "C:\\a.exe", "C:\\b.exe" });
                // OnDragDrop is protected, so reflection raises the drop without a real drag.
                typeof(Control).GetMethod("OnDragDrop", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(inner, new object[] { new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
            }
            finally
            {
                // The manager is a shared instance. Without unsubscribing, drops in later tests
                // would still reach this handler.
                ElevatedDrop.ElevatedDragDropManager.Instance.ElevatedDragDrop -= handler;
                form.Close();
            }
            Assert.Single(drops);
            Assert.Equal(handle, drops[0].HWnd);
            Assert.Equal(new[] { "C:\\a.exe", "C:\\b.exe" }, drops[0].Files);
        }
    }
}
