/*
 * Moves a launcher that runs straight from its install root into the layout
 * <root>/versions/<version>/, with bootstrapper.exe at the root. IsLegacyLayout finds the old
 * layout from the folder names and from bootstrapper.exe. TryMigrateToNewStructure copies the
 * running folder into the version folder, renames every top-level root file to .old, and copies
 * the Compatibility subfolder over the root. If it fails, it puts the renamed files back.
 * RunAppAfterMigration is meant to follow a successful migration: it starts the root's
 * bootstrapper.exe so the caller can exit.
 */
using System.Diagnostics;
using System.IO;
using Garretor.Common;

namespace Garretor.Launcher
{
    static class StructureMigration
    {
        public static bool IsLegacyLayout()
        {
            // AppContext.BaseDirectory ends with a separator, so GetParent returns the build
            // folder itself and its Parent must be named versions.
            if (Directory.GetParent(AppContext.BaseDirectory)?.Parent?.Name != "versions")
            {
                return true;
            }

            // The folder above versions is the root, and it must hold bootstrapper.exe; otherwise
            // the layout still counts as legacy.
            if (!File.Exists(Path.Combine(Directory.GetParent(AppContext.BaseDirectory)?.Parent?.Parent?.FullName ?? string.Empty, "bootstrapper.exe")))
            {
                return true;
            }

            return false;
        }

        public static bool TryMigrateToNewStructure()
        {
            // Found before the root's 3SM_Center.exe is renamed, which changes the answer.
            var appRoot = GetAppRootPath();
            var renaming = false;
            try
            {
                var versionDir = Path.Combine(appRoot, "versions", SuiteInfo.Version.ToString());

                Directory.CreateDirectory(versionDir);
                // The copy includes Compatibility and starts from the root itself. CopyDirectory
                // skips the versions subfolder that holds the destination, so the copy does not
                // copy itself.
                CopyDirectory(AppContext.BaseDirectory, versionDir, true);

                // Set before any root file is renamed, so the catch restores names only when
                // renaming may have begun.
                renaming = true;
                MarkFilesOld(appRoot);
                // Compatibility's files take over the root's freed names, overwriting any of the
                // same name.
                CopyDirectory(Path.Combine(AppContext.BaseDirectory, "Compatibility"), appRoot, true);

                return true;
            }
            catch
            {
                // Files already renamed to .old get their names back, so a failure leaves the
                // root files as they were; it is reported as false.
                foreach (FileInfo file in renaming ? new DirectoryInfo(appRoot).GetFiles("*.old") : [])
                {
                    // Drops the four-character .old suffix, for example 3SM_Center.exe.old back to
                    // 3SM_Center.exe, replacing any file copied in under that name.
                    file.MoveTo(file.FullName.Substring(0, file.FullName.Length - ".old".Length), overwrite: true);
                }
                return false;
            }
        }

        public static void RunAppAfterMigration()
        {
            var appRoot = GetAppRootPath();
            var bootstrapperPath = Path.Combine(appRoot, "bootstrapper.exe");

            // No shell is used, so bootstrapper.exe must exist at the root or Process.Start
            // throws.
            Process.Start(new ProcessStartInfo
            {
                FileName = bootstrapperPath,
                UseShellExecute = false
            });
        }

        private static string GetAppRootPath()
        {
            // The parent folder is the root only when it holds 3SM_Center.exe; otherwise the
            // running folder is.
            var baseDir = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, ".."));
            var exePath = Path.Combine(baseDir, "3SM_Center.exe");

            return File.Exists(exePath)
                ? baseDir
                : Path.GetFullPath(AppContext.BaseDirectory);
        }

        private static void CopyDirectory(string sourceDir, string destinationDir, bool overwrite = false)
        {
            DirectoryInfo dir = new(sourceDir);

            if (!dir.Exists)
                throw new DirectoryNotFoundException($"Source directory not found: {sourceDir}");

            Directory.CreateDirectory(destinationDir);

            foreach (FileInfo file in dir.GetFiles())
            {
                string targetFilePath = Path.Combine(destinationDir, file.Name);
                file.CopyTo(targetFilePath, overwrite);
            }

            foreach (DirectoryInfo subDir in dir.GetDirectories())
            {
                // Skips a subfolder whose path is a prefix of the destination, so copying a folder
                // into one of its own descendants stops there.
                if (!Path.GetFullPath(destinationDir).StartsWith(Path.GetFullPath(subDir.FullName)))
                {
                    string newDestinationDir = Path.Combine(destinationDir, subDir.Name);
                    CopyDirectory(subDir.FullName, newDestinationDir, overwrite);
                }
            }
        }

        private static void MarkFilesOld(string dir)
        {
            DirectoryInfo destination = new(dir);

            // Only top-level files are renamed; subfolders stay as they are.
            foreach (FileInfo file in destination.GetFiles())
            {
                // Move file to .old
                file.MoveTo(file.FullName + ".old", overwrite: true);
            }
        }
    }
}
