/*
 * File-system helpers that move a directory, copy a directory tree recursively, and strip invalid
 * characters from a file name. MoveDirectory relies on CopyDirectory returning false, rather than
 * throwing, when a single copy fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text;
namespace NorteVo
{
    public class FileUtils
    {
        public static void MoveDirectory(string sourcePath, string destinationPath)
        {
            // Catch an attempt to move a directory onto itself.
            if (sourcePath.Trim().ToUpper() == destinationPath.Trim().ToUpper())
            {
                // A move onto itself does nothing.
            }
            else
            {
                try
                {
                    Directory.Move(sourcePath, destinationPath);
                }
                catch (IOException ex)
                {
                    // directory is not empty - fall back to copying one directory to another
                    if (CopyDirectory(sourcePath, destinationPath, true))
                        Directory.Delete(sourcePath, true);
                    else
                        throw;
                }
            }
        }
        public static bool CopyDirectory(string Source, string Target)
        {
            return CopyDirectory(Source, Target, false);
        }

        public static bool CopyDirectory(string Source, string Target, bool Overwrite)
        {
            // Generic files
            DirectoryInfo dir = new DirectoryInfo(Source);
            if (!Directory.Exists(Target))
            {
                Directory.CreateDirectory(Target);
            }
            foreach (FileInfo f in dir.GetFiles())
            {
                try
                {
                    f.CopyTo(Path.Combine(Target, f.Name), Overwrite);
                }
                catch
                {
                    // The first file that fails stops the copy, and files already copied stay in
                    // the target.
                    return false;
                }
                // Lets the WinForms message loop run, so the UI stays responsive during a long
                // copy.
                Application.DoEvents();
            }
            // Sub Directories
            foreach (DirectoryInfo d in dir.GetDirectories())
            {
                string DestSub = Path.Combine(Target, d.Name);

                try
                {
                    Directory.CreateDirectory(DestSub);
                }
                catch
                {
                    return false;
                }

                // Recurses into each subfolder, so a failure at any depth returns false all the
                // way up.
                if (!CopyDirectory(d.FullName, DestSub, Overwrite))
                    return false;
            }
            return true;
        }

        public static string MakeValidFileName(string name)
        {
            var sb = new StringBuilder();
            var invalid = Path.GetInvalidFileNameChars();

            foreach (var c in name)
            {
                // Invalid characters are removed, not replaced: "a:b?.txt" becomes "ab.txt", and
                // input made only of invalid characters gives an empty string.
                if (!invalid.Contains(c))
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
