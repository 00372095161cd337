using System;
using System.Drawing;
using System.IO;

namespace Garretor.UIControls
{
    public static class AssemblyExtensions
    {
        private const string BaseResourceNamespace = "Garretor.UIControls.Resources.Embedded";

        public static Image LoadImageResource(this System.Reflection.Assembly assembly,
                                              string relativeResourcePath)
        {
            // Both slash kinds become dots, so "Icons/logo.png" resolves to
            // "Garretor.UIControls.Resources.Embedded.Icons.logo.png"; names are matched exactly
            // as embedded.
            string fullResourceName = BaseResourceNamespace + "." + relativeResourcePath.Replace('/', '.').Replace('\\', '.');

            using Stream resourceStream = assembly.GetManifestResourceStream(fullResourceName)
                                          ?? throw new InvalidOperationException($"Resource '{fullResourceName}' not found.");
            // The image is read while the stream is still open; the stream is disposed on return.
            return Image.FromStream(resourceStream);
        }
    }
}
