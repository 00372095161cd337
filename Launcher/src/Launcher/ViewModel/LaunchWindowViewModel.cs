/*
 * Backs the launcher window. It shows AppVersion and offers three commands, each of which starts
 * one module executable at <SuiteDir>/<name>/<name>.exe. A launch is refused while a different one
 * of the three modules is running. Every refusal or error is shown in a WinForms message box
 * instead of being thrown.
 */
using Launcher.MVVM;
using Garretor.Common;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Forms; // for legacy MessageBox
using MessageBox = System.Windows.Forms.MessageBox;

namespace Launcher.ViewModel
{
    public class LaunchWindowViewModel : ViewModelBase
    {
        /// <summary>
        /// Shown until App assigns AppVersion right after creating this view model.
        /// </summary>
        private string appVersion = "Version: 0.0.0.0";
        /// <summary>
        /// Each read builds a new RelayCommand with no predicate, so the command is always enabled.
        /// </summary>
        public RelayCommand Start3SMusbCommand => new(_ => Start3SMusb());
        public RelayCommand StartgarraRaCommand => new(_ => StartgarraRa());
        public RelayCommand Start3SMbootCommand => new(_ => Start3SMboot());

        public string AppVersion { get => appVersion; set { appVersion = value; OnPropertyChanged(nameof(AppVersion)); } }

        public void Start3SMusb() => StartModule("3SM_USB");
        public void StartgarraRa() => StartModule("garraRa");
        public void Start3SMboot() => StartModule("3SMboot");

        private void StartModule(string moduleName)
        {
            var runningModule = GetRunningModuleName();
            // Only a different running module blocks. For example, with garraRa running,
            // Start3SMusb warns, while StartgarraRa starts another garraRa.
            if (runningModule != null && runningModule != moduleName)
            {
                MessageBox.Show($"The application '{runningModule}.exe' is running!\nPlease, close this application and try again.",
                                "Warning",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // For example, a SuiteDir of C:\Suite\ and 3SM_USB give
                // C:\Suite\3SM_USB\3SM_USB.exe.
                string exePath = Path.Combine(SuitePath.SuiteDir.LocalPath, moduleName, $"{moduleName}.exe");

                if (!File.Exists(exePath))
                {
                    MessageBox.Show($"The file '{exePath}' is missing!", moduleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Disposing releases only this Process object; the started program keeps running.
                using var process = new Process { StartInfo = { FileName = exePath } };
                process.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error launching {moduleName}: {ex.Message}",
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        private string? GetRunningModuleName()
        {
            string[] modules = ["3SM_USB", "garraRa", "3SMboot"];

            foreach (var name in modules)
            {
                try
                {
                    // The process objects are disposed at once because only their count is used.
                    // Names are checked in array order, so the first running one is reported.
                    var processes = Process.GetProcessesByName(name);
                    foreach (var process in processes)
                        process.Dispose();
                    if (processes.Length > 0)
                        return name;
                }
                catch (Exception ex)
                {
                    // After the message, the loop goes on to the next name, so a failed lookup
                    // counts as not running.
                    MessageBox.Show($"Error checking for {name} instance: {ex.Message}",
                                    "Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
            }

            return null;
        }
    }
}
