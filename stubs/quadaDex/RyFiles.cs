/*
 * Stand-in for quadaDex.RyFiles, written from its callers in this repo. Paths may hold "<app>" for
 * the program folder; GetRealPath expands it and GetRelativePath puts it back. The code writes
 * Windows separators, which the file calls accept under MONO_IOMAP=all; RunFile fixes them itself,
 * since a started program does not go through that mapping.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace quadaDex
{
    public static class RyFiles
    {
        public static string GetRealPath(string path)
        {
            return (path ?? "").Replace("<app>", Application.StartupPath);
        }

        public static string GetRelativePath(string path)
        {
            return (path ?? "").Replace(Application.StartupPath, "<app>");
        }

        /// <summary>Starts a file, program or web address with its parameters; false when it cannot start.</summary>
        public static bool RunFile(string file, string param)
        {
            string path = GetRealPath(file);
            if (path.IndexOf("://", StringComparison.Ordinal) < 0) path = path.Replace('\\', Path.DirectorySeparatorChar);
            try
            {
                Process.Start(new ProcessStartInfo(path, param ?? "") { UseShellExecute = !path.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) });
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool OpenUrl(string url)
        {
            return RunFile(url, "");
        }

        /// <summary>The file's lines, or null when it cannot be read.</summary>
        public static string[] ReadAllLines(string path)
        {
            try
            {
                return File.ReadAllLines(path);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>The picture in the file, read without locking it; null when it is not a picture.</summary>
        public static Image LoadPicFromFile(string path)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(path)))
                {
                    return new Bitmap(Image.FromStream(ms));
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Copies a file into a folder (made when missing) and returns the copy's path; when a file of
        /// that name is there and overwrite is false, the copy gets a number added to its name.
        /// </summary>
        public static string AddFileToFolder(string file, string folder, bool overwrite, out bool success)
        {
            success = false;
            try
            {
                Directory.CreateDirectory(folder);
                string name = Path.GetFileNameWithoutExtension(file), ext = Path.GetExtension(file);
                string target = folder + "\\" + name + ext;
                for (int i = 1; !overwrite && File.Exists(target); i++)
                {
                    target = folder + "\\" + name + "(" + i + ")" + ext;
                }
                File.Copy(file, target, overwrite);
                success = true;
                return target;
            }
            catch
            {
                return file;
            }
        }

        public static bool DeleteFile(string path)
        {
            try
            {
                File.Delete(path);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
