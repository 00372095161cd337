/*
 * Runs a single desktop instance: a named mutex, or on Mono this module's pipe, detects a running
 * copy, which is then asked to show itself instead of starting again. The first copy builds a
 * generic host from appsettings.json, starts it, shows the DI-resolved MainForm until it closes,
 * then releases the mutex and stops the host.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using System;
using System.Configuration;
using System.Threading;

namespace _garraRa
{
    public static class Parameters
    {
        public const int INP_REGISTER_MAXIMUM_NUMBER = 1024;
        public const int HOLD_REGISTER_MAXIMUM_NUMBER = 1024;
        /// <summary>
        /// Sized to the holding-register limit, so valid indexes run from 0 to 1023.
        /// </summary>
        public static short[] MaxValue = new short[HOLD_REGISTER_MAXIMUM_NUMBER];           //Maximum values archive
    }

    static class Program
    {
        /// <summary>
        /// The name is machine-wide, so a second process opens the same mutex and cannot acquire it
        /// while the first copy holds it.
        /// </summary>
        static Mutex mutex = new Mutex(true, "_garraRa{8CD310F4-9283-402F-8926-2D953DEB64BB}");
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // limiting the number of program executions
            if (mutex.WaitOne(TimeSpan.Zero, true) && !NativeMethods.ShowRunningCopy())
            {
                //starting of GUI components
                ApplicationConfiguration.Initialize();

                using (var host = CreateHostBuilder().Build())
                {
                    host.Start();            //starting the Worker Service
                    // Blocks until MainForm closes; the host is started first so its services are
                    // already running while the form is shown.
                    global::System.Windows.Forms.Application.Run(host.Services.GetRequiredService<MainForm>());
                    // Released as soon as the window closes, so a new copy can start while this
                    // host is still shutting down.
                    mutex.ReleaseMutex();
                    host.StopAsync().GetAwaiter().GetResult(); // wait until host close
                }
            }
            else NativeMethods.PostMessage((IntPtr)NativeMethods.HWND_BROADCAST, NativeMethods.WM_SHOWME, IntPtr.Zero, IntPtr.Zero);
        }

        #region Client program as Service 

        internal static IHostBuilder CreateHostBuilder() =>
                Host.CreateDefaultBuilder()
                    .ConfigureAppConfiguration(config =>
                    {
                        // With optional set to false, Build throws if appsettings.json is missing
                        // from the executable's folder.
                        config.SetBasePath(AppContext.BaseDirectory)
                                .AddJsonFile("appsettings.json", optional: false, reloadOnChange: true);
                    })
                    .ConfigureServices((context, services) =>
                    {
                        var section = context.Configuration.GetSection("AppSettings");

                        // Binds the AppSettings section so services can read it through the
                        // options pattern; UserDefaults is bound the same way below.
                        services.Configure<AppSettings>(section);
                        
                        // Configure user preferences

                        var sectionUserPref = context.Configuration.GetSection("UserDefaults");
                        services.Configure<UserPreferences>(sectionUserPref);

                        // Register services
                        services.AddSingleton<IPreferencesService, PreferencesService>();
                        
                        // Register WinForms windows
                        services.AddSingleton<MainForm>();
                    });

        #endregion

    }
}
