// Test side of the Modbus device stand-in: starts socat (a pty pair) and modbus_device.py on one
// end, so a test opens PortName like a serial port; Dispose stops both. Linked into the tests.
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace ModbusDevice;

internal sealed class ModbusLine : IDisposable
{
    readonly string dir = Path.Combine(Path.GetTempPath(), "modbus-line-" + Guid.NewGuid().ToString("N"));
    readonly Process socat, device;

    /// <summary>The end a program opens as its serial port.</summary>
    public string PortName => Path.Combine(dir, "ttyClient");

    [DllImport("__Internal")]
    static extern void mono_dllmap_insert(IntPtr assembly, string dll, string? func, string tdll, string? tfunc);

    /// <summary>
    /// Mono's SerialPort sets DTR with an ioctl that a pty refuses, so opening one fails; this maps
    /// that one call to isatty (true on a pty), as README's MONO_CONFIG does for a manual run.
    /// </summary>
    static ModbusLine()
    {
        if (Type.GetType("Mono.Runtime") == null)
            return;
        mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", "set_signal", "libc.so.6", "isatty");
        mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", null, "libMonoPosixHelper.so", null);
    }

    public ModbusLine()
    {
        Directory.CreateDirectory(dir);
        var deviceEnd = Path.Combine(dir, "ttyDevice");
        socat = Start("socat", $"pty,raw,echo=0,link={deviceEnd} pty,raw,echo=0,link={PortName}");
        for (int i = 0; i < 50 && !(File.Exists(deviceEnd) && File.Exists(PortName)); i++)
            Thread.Sleep(100);
        device = Start("python3", $"\"{Script()}\" \"{deviceEnd}\"");
        // The stand-in says one line once it listens.
        device.StandardOutput.ReadLine();
    }

    static string Script()
    {
        for (var folder = new DirectoryInfo(AppContext.BaseDirectory); folder != null; folder = folder.Parent)
        {
            var script = Path.Combine(folder.FullName, "stubs", "ModbusDevice", "modbus_device.py");
            if (File.Exists(script))
                return script;
        }
        throw new FileNotFoundException("stubs/ModbusDevice/modbus_device.py");
    }

    static Process Start(string program, string arguments) =>
        Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true })!;

    public void Dispose()
    {
        foreach (var process in new[] { device, socat })
        {
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit();
        }
        Directory.Delete(dir, true);
    }
}
