/*
 * Holds the flag for a pending update and the address ConnectionChecker requests to test internet
 * access.
 */
using System.Xml.Serialization;

namespace AppManager;

internal class AppManagerSettings
{
    public bool IsUpdateReadyToInstall { get; set; }

    /// <summary>
    /// The address whose answer tells that the internet can be reached.
    /// </summary>
    public string ConnectionCheckUri { get; set; } = ConnectionChecker.DefaultCheckUri;
}
