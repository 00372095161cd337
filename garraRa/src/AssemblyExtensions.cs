using System.IO;
using System.Reflection;

namespace _garraRa;

public static class AssemblyExtensions
{
    private const string UserResourceNamespace = "_garraRa.Resources.Embedded";

    /// <summary>
    /// Returns the relative paths of all embedded resources
    /// that are under the Resources/Embedded folder.
    /// </summary>
    public static List<string> GetUserResourceRelativeNames(this Assembly assembly)
    {
        // Names come back in manifest form, e.g. "help.create.create_new_project.png".
        return assembly
            .GetManifestResourceNames()
            .Where(r => r.StartsWith(UserResourceNamespace))
            .Select(r => r.Replace(UserResourceNamespace, ""))
            .Select(r => r.TrimStart('.'))
            .ToList();
    }

    /// <summary>
    /// Runs an action with a stream to the given embedded resource.
    /// (Stream is disposed after the action completes.)
    /// </summary>
    public static void UseResourceStream(this Assembly assembly, string relativeResourcePath, Action<Stream> action)
    {
        // The stream is disposed when the action returns or throws.
        using var stream = GetResourceStream(assembly, relativeResourcePath)
                           ?? throw new FileNotFoundException(
                               $"Embedded resource '{relativeResourcePath}' not found.");
        action(stream);
    }

    /// <summary>
    /// Returns a stream to the given embedded resource.
    /// </summary>
    /// <param name="relativeResourcePath">
    /// Slash-, dot- or dash-separated resource path relative to
    /// Resources/Embedded folder; e.g. "help/create/create-new-project.png".
    /// </param>
    private static Stream GetResourceStream(this Assembly assembly, string relativeResourcePath)
    {
        // Maps to the manifest name, e.g. "help/create/create-new-project.png" becomes
        // "_garraRa.Resources.Embedded.help.create.create_new_project.png".
        var fullName = $"{UserResourceNamespace}." 
                       + relativeResourcePath
                           .Replace('/', '.')
                           .Replace('\\', '.')
                           .Replace('-', '_');

        return assembly.GetManifestResourceStream(fullName)
               ?? throw new InvalidOperationException($"Resource '{fullName}' not found.");
    }
}
