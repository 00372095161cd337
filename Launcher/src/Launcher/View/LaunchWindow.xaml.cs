/*
 * Code-behind for the launcher window: pressing the left mouse button on it drags the window, and
 * the close button closes it.
 */
using System.Windows;
using System.Windows.Input;

namespace Launcher.View
{
    /// <summary>
    /// Interaction logic for LaunchWindow.xaml
    /// </summary>
    public partial class LaunchWindow : Window
    {
        public LaunchWindow()
        {
            InitializeComponent();
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove needs the left button to be held down, which this handler's event ensures.
            DragMove();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
