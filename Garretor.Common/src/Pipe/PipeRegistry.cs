using Garretor.Common;

namespace Garretor.Common.Pipe;

public static class PipeRegistry
{
    public const string ShowCommand = "show";
    public const string ShutdownCommand = "shutdown";

    /// <summary>
    /// Every pipe name is this prefix plus a module name, e.g. "3SMcenter" + "Launcher" gives
    /// "3SMcenterLauncher".
    /// </summary>
    public const string PipePrefix = "3SMcenter";

    public static List<string> Pipes { get; }

    static PipeRegistry()
    {
        Pipes = new List<string>
        {
            $"{PipePrefix}{SuiteInfo.Modules.BootApp}",
            $"{PipePrefix}{SuiteInfo.Modules.LauncherApp}",
            $"{PipePrefix}{SuiteInfo.Modules.ModbusApp}",
            $"{PipePrefix}{SuiteInfo.Modules.UsbApp}"
        };
    }
}
