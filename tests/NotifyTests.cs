using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderProtect.Tests
{
    public class NotifyTests : ProgramTest
    {
        private static void ShowAndClickOK(string tag, bool ticked)
        {
            var form = new frmModelessNotify("Title", "Message", "Not shown again", tag);
            form.Show();
            Field<RadCheckBox>(form, "chkNotify").Checked = ticked;
            Field<RadButton>(form, "cmdOK").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void TickedBoxKeepsTheChoiceOfItsTagAndAnUntickedOneWritesNothing()
        {
            System.IO.File.Delete(OptionIni);
            ShowAndClickOK(clsGlobal.clsGlobal.tag_Notify_OW_RunWith_LogOff, false);
            Assert.False(System.IO.File.Exists(OptionIni));

            ShowAndClickOK(clsGlobal.clsGlobal.tag_Notify_OW_RunWith_LogOff, true);
            Assert.Contains("[Option]", System.IO.File.ReadAllText(OptionIni));
            Assert.Contains("NotShownAgain=1", System.IO.File.ReadAllText(OptionIni));
            Assert.Equal("1", ReadIni("Option", "NotShownAgain", OptionIni));

            ShowAndClickOK(clsGlobal.clsGlobal.tag_Notify_FP_IdleTime_LogOff, true);
            ShowAndClickOK(clsGlobal.clsGlobal.tag_Notify_FP_RunWith_LogOff, true);
            Assert.Equal("1", ReadIni("Option", "NotShownAgain_IdleTime", OptionIni));
            Assert.Equal("1", ReadIni("Option", "NotShownAgain_LogOffStart", OptionIni));

            clsGlobal.clsGlobal.g_DoNotShowToday_Backup_Space = false;
            ShowAndClickOK(clsGlobal.clsGlobal.tag_Notify_BR_DisplayFreeSpace, true);
            Assert.True(clsGlobal.clsGlobal.g_DoNotShowToday_Backup_Space);
        }

        [Fact]
        public void ShowsItsTextsAndReplaceDataChangesOnlyTheMessage()
        {
            var form = new frmModelessNotify("Title", "Message", "", clsGlobal.clsGlobal.tag_Notify_OW_RunWith_LogOff);
            form.Show();
            Assert.Equal("Title", form.Text);
            Assert.False(Field<RadCheckBox>(form, "chkNotify").Visible);
            Assert.Equal(clsLang.clsLang.msg_ok, Field<RadButton>(form, "cmdOK").Text);

            form.ReplaceData("Other");
            Assert.Equal("Other", Field<RadLabel>(form, "lblNotify").Text);
            Assert.Equal("Title", form.Text);
            form.Close();
        }
    }
}
