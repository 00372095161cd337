/*
 * Decides whether a remote address answers. A cheap local check for an active network interface
 * runs first, and only then an HTTP GET, with every failure turned into false instead of an
 * exception.
 */
namespace AppManager;

using System;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

internal static class ConnectionChecker
{
    public static async Task<bool> IsUriAvailableAsync(string uri)
    {
        if (!IsNetworkAvailable())
            return false;

        try
        {
            using var client = new HttpClient();
            // A fresh client per call with a five-second cap, so an unreachable host yields false
            // quickly; any non-2xx status also counts as unavailable.
            client.Timeout = TimeSpan.FromSeconds(5);
            var response = await client.GetAsync(uri);
            return response.IsSuccessStatusCode;
        }
        catch
        {
            // Catch any exceptions (timeout, DNS, etc.)
            return false;
        }
    }

    public const string DefaultCheckUri = "https://www.google.com";

    public static async Task<bool> IsInternetAvailableAsync(AppManagerSettings settings) =>
        await IsUriAvailableAsync(settings.ConnectionCheckUri);

    private static bool IsNetworkAvailable()
    {
        return NetworkInterface.GetIsNetworkAvailable()
            && NetworkInterface
                .GetAllNetworkInterfaces()
                .Any(n =>
                    n.OperationalStatus == OperationalStatus.Up
                    && n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                    && n.NetworkInterfaceType != NetworkInterfaceType.Tunnel
                );
    }
}
