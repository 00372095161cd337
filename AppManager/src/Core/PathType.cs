namespace AppManager.Core;

/// <summary>
/// Represents the type of path used for updating.
/// </summary>
public enum PathType
{
    /// <summary>
    /// Represents the HTTP protocol.
    /// </summary>
    http,
    /// <summary>
    /// Represents the HTTPS protocol.
    /// </summary>
    https,
    /// <summary>
    /// Represents the FTP protocol.
    /// </summary>
    ftp,
    /// <summary>
    /// Represents the FTPS protocol.
    /// </summary>
    ftps,
    /// <summary>
    /// Represents the File protocol.
    /// </summary>
    file
}
