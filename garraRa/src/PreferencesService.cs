using System.Text.Json;
using Microsoft.Extensions.Options;
using _garraRa;

/// <summary>
/// Service for managing user preferences, including loading from and saving to a file.
/// </summary>
public class PreferencesService : IPreferencesService
{
    private const string FileName = "userprefs.json";

    private readonly string _filePath;
    
    private static readonly JsonSerializerOptions _jsonOptions = new()
    {
        PropertyNameCaseInsensitive = true,
        WriteIndented = true
    };

    /// <summary>
    /// Gets the user preferences.
    /// </summary>
    public UserPreferences Preferences { get; private set; }

    /// <summary>
    /// Event that is raised when the preferences have been updated.
    /// </summary>
    public event EventHandler<UserPreferences>? PreferencesUpdated;

    /// <summary>
    /// Initializes a new instance of the <see cref="PreferencesService"/> class.
    /// </summary>
    /// <param name="settings">The application settings.</param>
    /// <param name="defaults">The default user preferences.</param>
    public PreferencesService(IOptions<AppSettings> settings, IOptions<UserPreferences> defaults)
    {
        // Combined with the user's application data folder to place the preferences file.
        _filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), settings.Value.AppDataFolder, FileName);
        
        // Work on a copy so that later changes never alter the shared options instance; Load
        // replaces it when a file exists.
        Preferences = defaults.Value.Clone();
        Load();
    }

    /// <summary>
    /// Loads the user preferences from the file if it exists, otherwise uses the default preferences.
    /// </summary>
    private void Load()
    {
        if (File.Exists(_filePath))
        {
            var json = File.ReadAllText(_filePath);
            
            // A file holding the JSON literal null keeps the defaults. Properties absent from the
            // file take the class's own initial values, not the configured defaults. Malformed
            // JSON throws out of the constructor.
            Preferences = JsonSerializer.Deserialize<UserPreferences>(json, _jsonOptions) ?? Preferences;
        }
    }

    /// <summary>
    /// Saves the updated user preferences to the file and raises the PreferencesUpdated event.
    /// </summary>
    /// <param name="updated">The updated user preferences.</param>
    public void Save(UserPreferences updated)
    {
        // The folder may not exist before the first save.
        Directory.CreateDirectory(Path.GetDirectoryName(_filePath)!);
        var json = JsonSerializer.Serialize(updated, _jsonOptions);
        File.WriteAllText(_filePath, json);
        
        // Stored only after the write succeeds, so a failed write leaves Preferences and
        // subscribers unchanged. The copy keeps later edits by the caller from reaching the stored
        // preferences.
        Preferences = updated.Clone();
        OnPreferencesUpdated(Preferences);
    }

    /// <summary>
    /// Raises the PreferencesUpdated event.
    /// </summary>
    /// <param name="updated">The updated user preferences.</param>
    protected virtual void OnPreferencesUpdated(UserPreferences updated)
    {
        // Handlers get a copy, so edits made in a handler never reach Preferences.
        PreferencesUpdated?.Invoke(this, updated.Clone());
    }
}
