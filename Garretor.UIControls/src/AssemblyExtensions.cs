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

            Stream resourceStream = assembly.GetManifestResourceStream(fullResourceName)
                                    ?? throw new InvalidOperationException($"Resource '{fullResourceName}' not found.");
            // GDI+ may read from the stream for as long as the image lives, so the stream is left open.
            return Image.FromStream(resourceStream);
        }
    }
}
