using Launcher.MVVM;
using Launcher.View;
using Launcher.ViewModel;
using Garretor.Common;
using Garretor.Common.Pipe;
using Garretor.Launcher;
using System.Diagnostics;
using System.IO;
using System.Windows;
namespace Launcher
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Both mutexes must be held for this process to count as the first instance; a running
        /// launcher holding either one makes a new start hand over and quit.
        /// </summary>
        private const string AppMutexOldName = @"_3SM_Center{B4244DBA-2015-47E9-9B8C-1365B1178FF9}";
        private const string AppMutexName = "3SMcenterLauncherApp";

        private bool IsFirstInstance { get; set; } = true;
        

        /// <summary>
        /// Both sides of the "show" and "shutdown" messages derive the pipe name the same way, so a
        /// second instance finds the first.
        /// </summary>
        private static readonly string PipeName = $"{PipeRegistry.PipePrefix}{SuiteInfo.Modules.LauncherApp}";
        private static readonly Mutex MutexOld = new(false, AppMutexOldName);
        private static readonly Mutex MutexApp = new(false, AppMutexName);
        
        
        protected override async void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            // OnStartup returns at the first await of startup; the main window is created later
            // through the dispatcher. An exception in startup reaches the dispatcher and ends the
            // process instead of leaving it running without a window.
            await StartupAsync();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            // Only the instance that acquired the mutexes may release them; releasing an unowned
            // mutex throws.
            if (IsFirstInstance)
            {
                // Important: Here is no synchronization context for the release!
                // The await statement will produce a race condition that disturbs the staying Mutex and make it unusable for the SingleRun check
                MutexOld?.ReleaseMutex();
                MutexApp?.ReleaseMutex();
            }

            MutexOld?.Dispose();
            MutexApp?.Dispose();

            base.OnExit(e);
        }

        private async Task StartupAsync()
        {
            const int waitMs = 5000;
            // Each wait may block for up to 5000 ms, so a busy first instance gets time to free
            // the mutex before this one gives up.
            if (!MutexOld.WaitOne(waitMs) || !MutexApp.WaitOne(waitMs))
            {
                IsFirstInstance = false;
                // A second instance only asks the running one to surface its window, then exits
                // without touching the install.
                await PipeClient.SendMessageAsync(PipeName, PipeRegistry.ShowCommand);
                Current.Shutdown();
                return;
            }

            // The server starts before migration so later instances can still reach this one while
            // its message boxes are open.
            PipeServer server = new(PipeName);
            server.AddMessageListener(PipeRegistry.ShowCommand, () => Dispatcher.InvokeAsync(BringMainWindowToFront).Task);
            server.AddMessageListener(PipeRegistry.ShutdownCommand, () => Dispatcher.InvokeAsync(Current.Shutdown).Task);
            _ = server.StartAsync();

            // Check for pre-5.7 structure and migrate if needed
            if (StructureMigration.IsLegacyLayout())
            {
                MessageBox.Show("The application needs to update its structure. Migration will start now.");

                // On success the bootstrapper restarts from the new layout, so this process must
                // not go on to start the manager or the window.
                if (StructureMigration.TryMigrateToNewStructure())
                {
                    MessageBox.Show("Migration completed. The application will restart shortly.");
                    StructureMigration.RunAppAfterMigration();
                    Current.Shutdown();
                    return;
                }
                else
                {
                    // On failure the launcher keeps running from its current folder.
                    MessageBox.Show("Migration failed. The application will run in temporary mode.");
                }
            }

            // this call must be in sync with installer!
            if (!BootstrapperTools.IsVersionInSynch())
            {
                // Writes version.json with this build's version; an unreadable file throws in
                // the check above and stops startup.
                BootstrapperTools.UpdateCurrentAppVersion();
            }

            RunAppManager();

            // The window is built on the UI thread because the preceding awaits may resume on
            // another thread.
            await Dispatcher.InvokeAsync(CreateAndRunMainWindow);
        }

        static void RunAppManager()
        {
            // The manager is resolved relative to the suite folder, not to this launcher's own
            // folder.
            Uri uri = new(SuitePath.SuiteDir, @"AppManager/AppManager.exe");
            try
            {
                Process.Start(new ProcessStartInfo()
                {
                    FileName = uri.LocalPath,
                    WorkingDirectory = Path.GetDirectoryName(uri.LocalPath)!,
                    Arguments = "--auto",
                    UseShellExecute = true
                });
            }
            catch (Exception)
            {
                _ = MessageBox.Show("Could not start: " + uri.LocalPath + "!");
            }
        }

        private void BringMainWindowToFront() => MainWindow.BringToFront();

        private void CreateAndRunMainWindow()
        {
            MainWindow = new LaunchWindow();
            MainWindow.DataContext = new LaunchWindowViewModel()
            {
                AppVersion = $"{SuiteInfo.Version}"
            };
            MainWindow.Show();
        }
    }
}
