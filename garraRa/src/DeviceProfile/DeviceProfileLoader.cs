/*
 * Loads each embedded .json resource of the given assembly, except schema files, into a
 * ParsedDeviceProfile and passes each non-null result to the addDevice callback.
 */
using _garraRa.DeviceProfile.JsonConverters;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace _garraRa.DeviceProfile
{
    public static class DeviceProfileLoader
    {
        public static void LoadFromEmbeddedResources(Assembly assembly,
                                                     Action<ParsedDeviceProfile> addDevice)
        {
            // Only names ending in .json are kept, and any containing .schema.json are dropped, so
            // schema files beside the profiles are never parsed.
            var resourceNames = assembly.GetUserResourceRelativeNames()
                                        .Where(r => r.EndsWith(".json"))
                                        .Where(r => !r.Contains(".schema.json"));

            foreach (var resourceName in resourceNames)
                assembly.UseResourceStream(resourceName, stream =>
                {
                    var device = Deserialize(stream);
                    // Deserialize yields null for a resource holding the JSON literal null, which
                    // is then skipped.
                    if (device != null)
                        addDevice(device);
                });
        }

        /// <summary>
        /// Shared by every call, and case-insensitive so keys like deviceName bind to DeviceName.
        /// </summary>
        private static readonly JsonSerializerOptions options = new()
        {
            PropertyNameCaseInsensitive = true,
            WriteIndented = true,
        };

        private static ParsedDeviceProfile? Deserialize(Stream json)
        {
            return JsonSerializer.Deserialize<ParsedDeviceProfile>(json, options);
        }
    }
}
