/*
 * Shows a WPF window modally over a Windows Forms form by making the form's handle the window's
 * native owner.
 */
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;

namespace _garraRa.Extensions
{
    static class WpfWindowExtensions
    {
        public static bool? ShowDialog(this Window window, System.Windows.Forms.Form owner)
        {
            if (window == null)
                throw new ArgumentNullException(nameof(window));
            if (owner == null)
                throw new ArgumentNullException(nameof(owner));

            var windowHelper = new WindowInteropHelper(window);
            // Set before ShowDialog so the dialog opens already owned by the form.
            windowHelper.Owner = owner.Handle;
            return window.ShowDialog();
        }
    }
}
