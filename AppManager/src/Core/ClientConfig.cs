namespace AppManager.Core;
using System.Xml.Serialization;

/// <summary>
/// Represents the configuration settings for a client.
/// </summary>
public class ClientConfig : XmlSerializationBase
{
    /// <summary>
    /// Gets or sets the type path for the client.
    /// </summary>
    public PathType ClientPathType { get; set; }

    /// <summary>
    /// Gets or sets the client path.
    /// </summary>
    public string ClientPath { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the username of the client.
    /// </summary>
    public string ClientUserName { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the password of the client.
    /// </summary>
    public string ClientPassword { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets a value indicating whether the client is anonymous.
    /// </summary>
    public bool ClientAnonymous { get; set; }

    /// <summary>
    /// Gets or sets the name of the client.
    /// </summary>
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets a value indicating whether to automatically update the client.
    /// </summary>
    public bool AutoUpdate { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the client is in passive mode.
    /// </summary>
    public bool PassiveMode { get; set; }
}
