using Microsoft.Extensions.Configuration;
using System;
using System.IO;
using System.Text.Json;

namespace _garraRa
{
    public static class ConfigurationBuilderExtensions
    {
        public static IConfigurationBuilder AddSafeJsonFile(this IConfigurationBuilder builder, string path, bool optional = false, bool reloadOnChange = false)
        {
            // Parsing first, with the comments and trailing commas that the JSON configuration
            // provider accepts, lets a malformed file be renamed aside before registration, so
            // building configuration does not fail on it.
            if (File.Exists(path))
            {
                try
                {
                    using var document = JsonDocument.Parse(File.ReadAllText(path), new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true });
                }
                catch (JsonException)
                {
                    // The local-time stamp gives each moved-aside copy its own name.
                    string backupName = $"{path}.corrupted_{DateTime.Now:yyyyMMdd_HHmmss}";
                    File.Move(path, backupName);
                    // The moved file is missing now, so it is registered as optional.
                    optional = true;
                }
            }

            return builder.AddJsonFile(path, optional: optional, reloadOnChange: reloadOnChange);
        }
    }
}
