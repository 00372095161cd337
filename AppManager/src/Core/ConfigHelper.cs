/*
 * Builds remote addresses from the client config.
 */
namespace AppManager.Core
{
    internal static class ConfigHelper
    {
        public const string ClientFileName = "ClientConfig.xml";
        public const string ServerFileName = "ServerConfig.xml";

        public static Uri GetServerConfigUrl(ClientConfig config) => new (GetRemoteBaseUri(config), ServerFileName);

        public static Uri GetRemoteBaseUri(ClientConfig config)
        {
            string baseUri = config.ClientPathType.ToString() + "://" + config.ClientPath;
            baseUri = baseUri.AddTrailingSlashIfMissing();
            return new(baseUri);
        }
    }
}
