/*
 * Backs up a folder in two ways: BackupDirectory mirrors every file into an emptied destination
 * tree with a ".bak" suffix, and BackupDirectoryAsSingleFile packs the folder into one zip
 * archive. The first lets file-system errors propagate to the caller, while the second catches
 * them and only reports them to the console.
 */
using System.IO.Compression;

namespace AppManager;

internal static class BackupManager
{
    public static void BackupDirectory(
        Uri sourceDirectory,
        Uri destinationDirectory,
        string backupName
    )
    {
        if (!Directory.Exists(destinationDirectory.LocalPath))
        {
            Directory.CreateDirectory(destinationDirectory.LocalPath);
        }

        // Ensure that the destination directory is empty
        foreach (var file in Directory.GetFiles(destinationDirectory.LocalPath))
        {
            // The clearing matters because File.Copy below is called without overwrite and would
            // throw on a leftover .bak file.
            File.Delete(file);
        }

        foreach (var folder in Directory.GetDirectories(destinationDirectory.LocalPath))
        {
            Directory.Delete(folder, true);
        }

        string[] files = Directory.GetFiles(
            sourceDirectory.LocalPath,
            "*",
            SearchOption.AllDirectories
        );

        foreach (var file in files)
        {
            // Expects sourceDirectory's local path to end with a separator so the remainder, e.g.
            // sub\a.txt, is relative; it is then copied to destination\sub\a.txt.bak.
            string relativePath = file.Replace(sourceDirectory.LocalPath, "");
            string directory = Path.GetDirectoryName(relativePath) ?? string.Empty;
            if (directory != string.Empty)
            {
                Directory.CreateDirectory(Path.Combine(destinationDirectory.LocalPath, directory));
            }

            File.Copy(
                Path.Combine(sourceDirectory.LocalPath, relativePath),
                Path.Combine(destinationDirectory.LocalPath, relativePath + ".bak")
            );
        }
    }

    public static void BackupDirectoryAsSingleFile(
        DirectoryInfo sourceFolder,
        DirectoryInfo backupFolder,
        string backupName
    )
    {
        // Ensure the backup folder exists
        if (!backupFolder.Exists)
        {
            backupFolder.Create();
        }

        // Path for the zip file
        string zipFilePath = Path.Combine(backupFolder.FullName, backupName) + ".zip";

        try
        {
            // Create a zipped backup of the source folder
            ZipFile.CreateFromDirectory(
                sourceFolder.FullName,
                zipFilePath,
                CompressionLevel.Optimal,
                true
            );

            Console.WriteLine("Backup successful! File created at: " + zipFilePath);
        }
        catch (Exception ex)
        {
            Console.WriteLine("Backup failed: " + ex.Message);
        }
    }
}
