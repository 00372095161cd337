using System.Reflection;

namespace Garretor.Common;

/// <summary>
/// Version is cut to Major.Minor.Build, dropping the revision; an assembly with no version reports
/// 0.0.0.
/// </summary>
public static class SuiteInfo
{
    public static readonly Version Version;

    static SuiteInfo()
    {
        var version = typeof(SuiteInfo).Assembly.GetName().Version ?? new Version(0, 0, 0);
        Version = new Version(version.Major, version.Minor, version.Build);
    }

    public static class Modules
    {
        public static string BootApp => "3SMboot";
        public static string LauncherApp => "Launcher";
        public static string ModbusApp => "garraRa";
        public static string UsbApp => "3SMusb";
    }
}
