using System.IO;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderProtect.Tests
{
    public class LanguageTests : ProgramTest
    {
        [Fact]
        public void ALanguageFileIsListedLoadedAndKeptForTheNextStart()
        {
            string folder = Path.Combine(Path.GetDirectoryName(typeof(clsLang.clsLang).Assembly.Location), "Language");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "xx.ini"), "[Language]\nName=Testish\n[Strings]\nmsg_ok=Okay-xx\nmsg_exit=Line1\\nLine2\n");
            string englishOk = clsLang.clsLang.msg_ok;
            var lang = new clsLang.clsLang();
            try
            {
                var cbo = new RadDropDownList();
                lang.makeLanguageCode(cbo);
                Assert.Equal("English", cbo.Items[0].Text);
                Assert.Equal("en", (string)cbo.Items[0].Tag);
                Assert.Equal(0, cbo.SelectedIndex);
                int xx = cbo.Items.Count - 1;
                Assert.Equal("Testish", cbo.Items[xx].Text);

                Assert.True(lang.SetLanguage(cbo.Items[xx].Text, (string)cbo.Items[xx].Tag));
                Assert.Equal("Okay-xx", clsLang.clsLang.msg_ok);
                Assert.Equal("Line1\nLine2", clsLang.clsLang.msg_exit);
                Assert.Equal("xx", clsLang.clsLang.g_LanguageCode);
                Assert.Equal("xx", ReadIni("Option", "Language", OptionIni));

                Assert.False(lang.SetLanguage("Missing", "zz"));
                Assert.Equal("xx", clsLang.clsLang.g_LanguageCode);
            }
            finally
            {
                Assert.True(lang.SetLanguage("English", "en"));
                File.Delete(Path.Combine(folder, "xx.ini"));
            }
            Assert.Equal(englishOk, clsLang.clsLang.msg_ok);
            Assert.Equal("en", ReadIni("Option", "Language", OptionIni));
        }
    }
}
