using System.Collections.Generic;
using Microsoft.Win32;
using Xunit;

namespace FolderProtect.Tests
{
    public class ServerTests : ProgramTest
    {
        [Fact]
        public void ALicenceKeyIsRefusedAndTheProgramStaysAnEvaluationCopy()
        {
            clsGlobal.clsGlobal.g_SerialNo = "SN-0001";
            var register = new clsRegister.clsRegister();
            try
            {
                Assert.Equal(clsRegister.clsRegister.LicenseType.Error_WrongLicenseKey, register.SetLinkLicenseKey("SN-0001", "ABCDE12345"));
                register.GetLicense();
                register.RetryCheckedRegisterUntilSuccess();
                List<string> shown = AnswerDialogs(() => Assert.False(register.GetLicenseKey(null)));
                Assert.Single(shown);
            }
            finally
            {
                clsGlobal.clsGlobal.g_SerialNo = "";
            }
            Assert.Equal(clsRegister.clsRegister.LicenseType.Error_WrongSerialNo, register.SetLinkLicenseKey("", "ABCDE12345"));
            Assert.False(clsGlobal.clsGlobal.g_IsGenuine);
            Assert.False(clsGlobal.clsGlobal.g_IsUnlimitedLicense);
            Assert.False(clsGlobal.clsGlobal.g_IsCheckedRegister);
            Assert.Equal(0, clsGlobal.clsGlobal.g_UnixExpireDate);
            Assert.Equal("", clsGlobal.clsGlobal.g_Link_LicenseKey);
        }

        [Fact]
        public void PasswordChangeNeedsTheCurrentPasswordAndAMatchingConfirmation()
        {
            var common = new clsCommon.main();
            var database = new clsSQLite.clsSQLite();
            Assert.True(database.IsConnectionDB(false));
            new System.Data.SQLite.SQLiteCommand("delete from tb_password", clsSQLite.clsSQLite.sql_conn).ExecuteNonQuery();
            Assert.True(database.IsPasswordMatch(""));

            bool result = true;
            Assert.Single(AnswerDialogs(() => result = common.SavePasswordToServer(null, "wrong", "new1", "new1", false)));
            Assert.False(result);
            Assert.Single(AnswerDialogs(() => result = common.SavePasswordToServer(null, "", "new1", "new2", false)));
            Assert.False(result);
            Assert.Single(AnswerDialogs(() => result = common.SavePasswordToServer(null, "", "", "", false)));
            Assert.False(result);
            Assert.True(database.IsPasswordMatch(""));

            Assert.Single(AnswerDialogs(() => result = common.SavePasswordToServer(null, "", "new1", "new1", true)));
            Assert.True(result);
            Assert.True(clsGlobal.clsGlobal.g_IsSavePasswordToServer);
            Assert.True(database.IsPasswordMatch("new1"));
            Assert.False(database.IsPasswordMatch(""));

            Assert.Single(AnswerDialogs(() => result = common.SaveEMailToServer(null, "owner@example.com", true)));
            Assert.True(result);
            Assert.Equal("owner@example.com", clsGlobal.clsGlobal.g_EMail);
        }

        [Fact]
        public void AutorunEntryIsAddedAndRemoved()
        {
            var common = new clsCommon.main();
            const string run = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";
            common.AutoRunInstall(true, "OutputWatermarkTest", "/opt/fp/FolderProtect.exe");
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run))
                Assert.Equal("\"/opt/fp/FolderProtect.exe\" " + clsCommon.main.c_AutoRunArgument, key.GetValue("OutputWatermarkTest"));

            common.AutoRunInstall(false, "OutputWatermarkTest", "/opt/fp/FolderProtect.exe");
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run))
                Assert.Null(key.GetValue("OutputWatermarkTest"));
        }

        [Fact]
        public void TheUserIsToldOnlyOfANewerVersion()
        {
            var versionUp = new clsVersionUp.clsVersionUp();
            try
            {
                Stubs.UpdateServer.LatestVersion = null;
                Assert.Empty(AnswerDialogs(versionUp.CheckVersionUp));
                Stubs.UpdateServer.LatestVersion = "0.9";
                Assert.Empty(AnswerDialogs(versionUp.CheckVersionUp));
                Stubs.UpdateServer.LatestVersion = "99.0";
                Assert.Single(AnswerDialogs(versionUp.CheckVersionUp));
            }
            finally
            {
                Stubs.UpdateServer.LatestVersion = null;
            }
        }
    }
}
