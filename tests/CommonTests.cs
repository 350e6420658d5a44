using System.IO;
using System.Text;
using Newtonsoft.Json.Linq;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderProtect.Tests
{
    public class CommonTests : ProgramTest
    {
        private readonly clsCommon.main common = new clsCommon.main();

        [Fact]
        public void IniKeysAreUpdatedInTheirOwnSectionAndMissingOnesGiveTheDefault()
        {
            string file = DataFolder + "\\ini-test.ini";
            File.Delete(file);
            Assert.True(clsCommon.main.WritePrivateProfileString("A", "Key", "1", file));
            Assert.True(clsCommon.main.WritePrivateProfileString("B", "Key", "2", file));
            // Section and key names match without regard to case in the profile-string API. So
            // this overwrites A/Key instead of adding a section, which leaves two key lines, as
            // the assertions below show.
            Assert.True(clsCommon.main.WritePrivateProfileString("a", "key", "3", file));

            Assert.Equal("3", ReadIni("A", "Key", file));
            Assert.Equal("2", ReadIni("B", "Key", file));
            Assert.Equal(2, System.Array.FindAll(File.ReadAllLines(file), l => l.ToLower().StartsWith("key=")).Length);
            var sb = new StringBuilder(16);
            // A key that is absent gives the default. The 16-character buffer holds "dflt" with
            // room to spare.
            clsCommon.main.GetPrivateProfileString("A", "Other", "dflt", sb, sb.Capacity, file);
            Assert.Equal("dflt", sb.ToString());
        }

        [Fact]
        public void ConvertToJsonEscapesSoTheQuotedTextParsesBack()
        {
            // The text mixes backslashes, a quote, non-ASCII letters, CR LF, a tab and a control
            // character. Each must come out escaped, or the JSON literal below fails to parse or
            // reads back different.
            string text = "C:\\Data\\\"quoted\" \u2014 line1\r\nline2\t\u00e9\u0007";
            JObject parsed = JObject.Parse("{ \"key\" : \"" + common.ConvertToJSON(text) + "\" }");
            Assert.Equal(text, (string)parsed["key"]);
        }

        [Fact]
        public void EmailAddressesAreCheckedForUserAndDomain()
        {
            Assert.True(common.IsValidEmail("user.name@example.com"));
            Assert.False(common.IsValidEmail("user@example"));
            Assert.False(common.IsValidEmail("user example.com"));
            Assert.False(common.IsValidEmail("@example.com"));
            Assert.False(common.IsValidEmail(""));
        }

        [Fact]
        public void PathsAreToldApartAndOnlyProgramsCountAsExecutable()
        {
            var comFile = new clsComFile.main();
            string folder = Directory.CreateDirectory(Path.Combine(DataFolder, "kinds")).FullName;
            // The upper-case ".EXE" checks that the extension test ignores case.
            string exe = Path.Combine(folder, "tool.EXE");
            File.WriteAllText(exe, "");

            Assert.Equal(clsComFile.main.FileFolderType.File, comFile.IsFileOrFolder(exe));
            Assert.Equal(clsComFile.main.FileFolderType.Folder, comFile.IsFileOrFolder(folder));
            // Path.GetPathRoot gives the drive root, such as "C:\".
            Assert.Equal(clsComFile.main.FileFolderType.Drive, comFile.IsFileOrFolder(Path.GetPathRoot(folder)));
            Assert.Equal(clsComFile.main.FileFolderType.Pattern, comFile.IsFileOrFolder(Path.Combine(folder, "*.exe")));
            Assert.Equal(clsComFile.main.FileFolderType.None, comFile.IsFileOrFolder(Path.Combine(folder, "missing.exe")));

            Assert.True(comFile.IsExecutableExtension(exe));
            Assert.False(comFile.IsExecutableExtension(Path.Combine(folder, "notes.txt")));
            Assert.False(comFile.IsExecutableExtension(folder));
        }

        [Fact]
        public void LongPathsAndCharactersAFullPathCantHoldAreRefused()
        {
            // "C:\" plus 255 letters is 258 characters and is accepted; with 257 letters it is 260
            // and is refused.
            Assert.True(common.checkTooLongFile(null, "C:\\" + new string('a', 255), false));
            Assert.False(common.checkTooLongFile(null, "C:\\" + new string('a', 257), false));

            Assert.False(common.CheckFileNameCharacter(null, clsCommon.main.g_DisAllow_Characters_FullPath, "", "*", null, false));
            Assert.False(common.CheckFileNameCharacter(null, clsCommon.main.g_DisAllow_Characters_FullPath, "", "|", null, false));
            // Backslash and colon belong to every full path, so the full-path list must let them
            // through.
            Assert.True(common.CheckFileNameCharacter(null, clsCommon.main.g_DisAllow_Characters_FullPath, "", "\\", null, false));
            Assert.True(common.CheckFileNameCharacter(null, clsCommon.main.g_DisAllow_Characters_FullPath, "", ":", null, false));
        }

        [Fact]
        public void LinksResolveToTheirTargetAndOtherFilesToNothing()
        {
            string lnk = Path.Combine(DataFolder, "tool.lnk");
            File.WriteAllBytes(lnk, ShellLink("C:\\Tools\\tool.exe"));
            string target = "";
            Assert.True(common.GetShortcutPath(lnk, ref target));
            Assert.Equal("C:\\Tools\\tool.exe", target);
            Assert.Equal("C:\\Tools\\tool.exe", common.GetTargetPathName(lnk));

            string exe = Path.Combine(DataFolder, "plain.exe");
            File.WriteAllText(exe, "MZ");
            Assert.Equal("", common.GetTargetPathName(exe));
            string redirect = Path.Combine(DataFolder, "redirect.exe");
            // A symbolic link, not only a .lnk file, must resolve to its target.
            System.Diagnostics.Process.Start("ln", "-sf " + exe + " " + redirect).WaitForExit();
            Assert.Equal(exe, common.GetTargetPathName(redirect));
            target = "unchanged";
            // A file that is not a shell link gives false and leaves the ref argument as it was.
            Assert.False(common.GetShortcutPath(exe, ref target));
            Assert.Equal("unchanged", target);
        }

        /// <summary>
        /// A Shell Link file with an ID list and a link info that holds a local base path.
        /// </summary>
        private static byte[] ShellLink(string localPath)
        {
            var data = new MemoryStream();
            var w = new BinaryWriter(data);
            // This is the header size, 76 bytes, which is also the first field of the header.
            w.Write(0x4C);
            w.Write(new byte[16]);
            w.Write(0x03);                              // HasLinkTargetIDList | HasLinkInfo
            // So far 4 + 16 + 4 = 24 (0x18) bytes are written, so 52 zero bytes fill the rest of
            // the header.
            w.Write(new byte[0x4C - 0x18]);
            w.Write((ushort)4); w.Write(new byte[4]);   // an ID list of 4 bytes
            byte[] path = Encoding.ASCII.GetBytes(localPath + "\0");
            // The 28-byte LinkInfo header plus the path with its terminating zero.
            w.Write(28 + path.Length);                  // LinkInfoSize
            w.Write(28);                                // LinkInfoHeaderSize
            w.Write(0x01);                              // VolumeIDAndLocalBasePath
            // Offsets from the start of LinkInfo: volume ID 0, local base path 28 (right after the
            // header), network link 0, path suffix 0.
            w.Write(0); w.Write(28); w.Write(0); w.Write(0);
            w.Write(path);
            return data.ToArray();
        }

        [Fact]
        public void DuplicatesInAGridAreFoundWhateverTheCase()
        {
            var grid = new RadGridView();
            grid.MasterTemplate.Columns.AddRange(new GridViewTextBoxColumn());
            grid.Rows.Add("C:\\Tools\\*");
            grid.Rows.Add("notepad.exe");
            var comTelerik = new clsComTelerik.clsComTelerik();

            Assert.True(comTelerik.IsDuplicateExist(grid, 0, "NOTEPAD.EXE"));
            // "C:\Tools" is not taken as a duplicate of "C:\Tools\*", so the match is on the whole
            // text, not a prefix.
            Assert.False(comTelerik.IsDuplicateExist(grid, 0, "C:\\Tools"));
        }

        [Fact]
        public void LogLinesAreAppendedWithTheirType()
        {
            string log = DataFolder + "\\OutputWatermark.log";
            File.Delete(log);
            var logger = new clsLog.main();
            logger.WriteLogFile("first", clsLog.main.LogType.Information);
            logger.WriteLogFile("second", clsLog.main.LogType.Error);

            string[] lines = File.ReadAllLines(log);
            Assert.Equal(2, lines.Length);
            // Only the ending is checked; whatever precedes it on the line is left open.
            Assert.EndsWith("[Information] first", lines[0]);
            Assert.EndsWith("[Error] second", lines[1]);
        }
    }
}
