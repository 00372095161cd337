/*
 * Keeps one settings object of type T in settings.json inside a given folder. The constructor
 * creates the folder, then loads and deserializes the file if present, or writes T's defaults as
 * indented JSON if not. Save rewrites the file from Current. Read, parse and write errors leave a
 * new T or are silently dropped.
 */
using System.Text.Json;

namespace Garretor.Common;

public class Settings<T> where T : new()
{
    private readonly Uri SettingsDir;

    /// <summary>
    /// Uri resolution keeps the last folder only if SettingsDir ends in a slash; otherwise
    /// settings.json replaces that folder.
    /// </summary>
    private Uri SettingsFile => new(SettingsDir, $"settings.json");

    public T Current { get; }

    public Settings(Uri settingsDir)
    {
        SettingsDir = settingsDir;

        // Make sure the folder to store the settings exists
        Directory.CreateDirectory(SettingsDir.LocalPath);

        try
        {
            if(File.Exists(SettingsFile.LocalPath))
            {
                var json = File.ReadAllText(SettingsFile.LocalPath);
                var settings = JsonSerializer.Deserialize<T>(json);
                Current = settings ?? new T();
            }
            else
            {
                Current = new T();

                var json = JsonSerializer.Serialize(Current, new JsonSerializerOptions { WriteIndented = true });
                File.WriteAllText(SettingsFile.LocalPath, json);
            }
        }
        catch
        {
            Current = new T();
        }
    }

    public void Save()
    {
        try
        {
            var json = JsonSerializer.Serialize(Current, new JsonSerializerOptions { WriteIndented = true });
            File.WriteAllText(SettingsFile.LocalPath, json);
        }
        catch
        {
            // Ignore any error when saving
        }
    }
}
