/// <summary>
/// Exposes current user preferences, saves replacements and notifies listeners of updates.
/// </summary>
public interface IPreferencesService
{
    _garraRa.UserPreferences Preferences { get; }

    void Save(_garraRa.UserPreferences updated);

    event EventHandler<_garraRa.UserPreferences>? PreferencesUpdated;
}
