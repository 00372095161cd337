using System.Xml.Serialization;

namespace AppManager;

internal class AppManagerSettings
{
    public bool IsUpdateReadyToInstall { get; set; }
}
