// Replacement for EpLibrary.cs's FolderHelper, written for this program: the folder and file
// helpers it calls, over System.IO.
using System;
using System.Collections.Generic;
using System.IO;

namespace EpLibrary.cs
{
    public static class FolderHelper
    {
        /// <summary>
        /// The folder of the running program, without a trailing separator.
        /// </summary>
        public static string GetModuleFileDirectory()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        }

        public static bool IsDirectoryExist(string path)
        {
            return Directory.Exists(path);
        }

        public static bool IsFileExist(string path)
        {
            return File.Exists(path);
        }

        public static bool CreateFolder(string path)
        {
            Directory.CreateDirectory(path);
            return true;
        }

        /// <summary>
        /// The names of the files in the folder, without the folder.
        /// </summary>
        public static List<string> GetDirList(string path)
        {
            List<string> list = new List<string>();
            if (Directory.Exists(path))
            {
                foreach (string file in Directory.GetFiles(path))
                    list.Add(Path.GetFileName(file));
            }
            return list;
        }

        public static bool CopyFile(string src, string dst, bool overwrite)
        {
            File.Copy(src, dst, overwrite);
            return true;
        }
    }
}
