/*
 * Wraps a visible notification-area icon, labelled with the app name, that shows informational
 * balloon messages until Dispose removes it.
 */
using System.Windows.Forms;

namespace AppManager;

internal class TrayIcon : IDisposable
{
    private readonly NotifyIcon notifyIcon;
    /// <summary>
    /// Balloon display time in milliseconds, handed to ShowBalloonTip on each ShowToast call.
    /// </summary>
    public int Timeout { get; set; } = 5000;

    public TrayIcon(string appName, Icon icon)
    {
        notifyIcon = new NotifyIcon();
        notifyIcon.Icon = icon;
        notifyIcon.Text = appName;
        notifyIcon.Visible = true;
        notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
        notifyIcon.BalloonTipTitle = "3SM Center";
    }

    internal void ShowToast(string text)
    {
        notifyIcon.BalloonTipText = text;
        notifyIcon.ShowBalloonTip(Timeout);
        // Mono draws the balloon as a window of the calling thread, which only paints when that thread pumps
        Application.DoEvents();
    }

    // Dispose method to clean up the NotifyIcon
    public void Dispose()
    {
        notifyIcon.Dispose();
    }
}
