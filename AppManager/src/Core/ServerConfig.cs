/*
 * Models ServerConfig.xml: the version on offer, a name that an unnamed client adopts, and the
 * files making up that version; UpdateManager loads it and compares Version.
 */
namespace AppManager.Core;
using System.Xml.Serialization;

/// <summary>
/// Represents the configuration settings for the server.
/// </summary>
public class ServerConfig : XmlSerializationBase
{
    /// <summary>
    /// Gets or sets the list of server config files.
    /// </summary>
    public List<ServerConfigFile> Files { get; set; } = [];

    /// <summary>
    /// Gets or sets the version of the server.
    /// </summary>
    public string Version { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the name of the server.
    /// </summary>
    public string Name { get; set; } = string.Empty;
}

/// <summary>
/// One file of the update, listed in ServerConfig.xml; it is fetched as Name + ".deploy".
/// </summary>
public class ServerConfigFile
{
    /// <summary>
    /// Resolved relative to the version folder under ClientPath, so a name may include subfolders.
    /// </summary>
    public string Name { get; set; } = string.Empty;
}
