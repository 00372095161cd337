/*
 * Backs an About window: it exposes the application version and three commands that open the log
 * data folder, the release notes file and the vendor website through the shell. The folder and
 * notes paths come from DirectoryManager. Each is checked for existence first, so a message box is
 * shown instead of launching a missing target.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using Garretor.UIControls.MVVM;
using Garretor.UIControls.Model;

namespace Garretor.UIControls.Wpf.ViewModel
{
    public class AboutWindowViewModel: ViewModelBase
    {
        public AboutWindowViewModel(Version appVersion)
        {
            this.AppVersion = appVersion;
        }

        public Version AppVersion { get; }

        public RelayCommand DataFolderCommand
        {
            // A new command object is built on every get, so bindings that read it twice receive
            // different instances.
            get
            {
                return new RelayCommand(execute => this.OpenDataFolder(), null);
            }
        }

        public RelayCommand ReleaseNotesCommand
        {
            get
            {
                return new RelayCommand(execute => this.OpenReleaseNotes(), null);
            }
        }

        public RelayCommand WebsiteCommand
        {
            get
            {
                return new RelayCommand(execute => this.OpenWebsite(), null);
            }
        }

        private void OpenDataFolder()
        {
            if (!Directory.Exists(DirectoryManager.logDataDirectory))
            {
                _ = MessageBox.Show("The data log folder does not exist.");

                return;
            }
            
            // With UseShellExecute, the shell opens the folder in its file manager; the returned
            // Process is discarded.
            _ = Process.Start(new ProcessStartInfo
            {
                FileName = DirectoryManager.logDataDirectory,
                UseShellExecute = true
            });
        }

        private void OpenReleaseNotes()
        {
            string filePath = Path.Combine(DirectoryManager.applicationDirectory, "ReleaseNotes.html");

            if (!File.Exists(filePath))
            {
                _ = MessageBox.Show("The file containing release notes does not exist.");

                return;
            }
            
            // The HTML file opens in whatever program the shell associates with it.
            _ = Process.Start(new ProcessStartInfo
            {
                FileName = filePath,
                UseShellExecute = true
            });
        }

        private void OpenWebsite()
        {
            _ = Process.Start(new ProcessStartInfo
            {
                FileName = @"https://www.vendor.example",
                UseShellExecute = true
            });
        }
    }
}
