/*
 * Plain settings object; PreferencesService combines AppDataFolder with the user's ApplicationData
 * folder to locate its preferences file.
 */
namespace _garraRa;

public class AppSettings
{
    public string AppDataFolder { get; set; } = "";
    public string ApiUrl { get; set; } = "";
    public string LicenseKey { get; set; } = "";
}
