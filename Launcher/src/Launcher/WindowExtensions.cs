using System.Windows;

namespace Launcher
{
    internal static class WindowExtensions
    {
        public static void BringToFront(this Window window)
        {
            if (window is null)
            {
                return;
            }

            // If minimized, show normally
            if (window.WindowState == WindowState.Minimized)
            {
                window.WindowState = WindowState.Normal;
            }

            // Bring it to front force (not in taskbar)
            window.Topmost = true;
            window.Activate();
            window.Topmost = false;

            // Focus
            window.Focus();
        }
    }
}
