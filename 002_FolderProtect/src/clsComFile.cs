using System;
using System.IO;

namespace FolderProtect.clsComFile
{
    /// <summary>
    /// What a path names on disk, for the include and exclude process lists.
    /// </summary>
    public class main
    {
        /// <summary>
        /// None: the path is no existing file, folder or drive, and no pattern.
        /// </summary>
        public enum FileFolderType { File, Folder, Drive, Pattern, None }

        private static readonly string[] l_ExecutableExtensions = { ".exe", ".com", ".scr" };

        /// <summary>
        /// A drive is the root of a volume ("D:\"); a pattern holds a wildcard ("C:\Tools\*.exe").
        /// </summary>
        public FileFolderType IsFileOrFolder(string szPath)
        {
            try
            {
                if (string.IsNullOrEmpty(szPath))
                    return FileFolderType.None;
                if (szPath.IndexOfAny(new char[] { '*', '?' }) >= 0)
                    return FileFolderType.Pattern;
                if (Directory.Exists(szPath))
                {
                    if (Path.GetPathRoot(szPath) == szPath)
                        return FileFolderType.Drive;
                    return FileFolderType.Folder;
                }
                if (File.Exists(szPath))
                    return FileFolderType.File;
            }
            catch (Exception)
            {
            }
            return FileFolderType.None;
        }

        public bool IsExecutableExtension(string szPath)
        {
            string szExt = Path.GetExtension(szPath ?? "");
            return Array.Exists(l_ExecutableExtensions, x => x.Equals(szExt, StringComparison.OrdinalIgnoreCase));
        }
    }
}
