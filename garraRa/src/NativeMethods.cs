using System;
using System.IO;
using System.IO.Pipes;
using Garretor.Common;
using Garretor.Common.Pipe;
using System.Runtime.InteropServices;

namespace _garraRa
{
    // To get the message from Windows
    internal class NativeMethods
    {
        public const int HWND_BROADCAST = 0xffff;
        /// <summary>
        /// Mono has no user32, keeps window messages inside one process and does not share a named
        /// mutex between processes; there this module's pipe finds the running copy and carries
        /// the "show" instead.
        /// </summary>
        static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;
        internal static readonly string PipeName = PipeRegistry.PipePrefix + SuiteInfo.Modules.ModbusApp;
        [DllImport("user32", EntryPoint = "PostMessage")]
        static extern bool PostMessageUser32(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);
        [DllImport("user32", EntryPoint = "RegisterWindowMessage")]
        static extern int RegisterWindowMessageUser32(string message);

        public static bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam)
        {
            // On Mono ShowRunningCopy has already asked the running copy to show itself.
            return IsMono || PostMessageUser32(hwnd, msg, wparam, lparam);
        }

        public static int RegisterWindowMessage(string message) => IsMono ? 0x8000 : RegisterWindowMessageUser32(message);

        /// <summary>
        /// The same string yields the same message id in every process, so both copies agree on
        /// WM_SHOWME.
        /// </summary>
        public static readonly int WM_SHOWME = RegisterWindowMessage("WM_SHOWME");

        /// <summary>
        /// On Mono: true when a first copy listens on this module's pipe; it is sent "show" on the
        /// same connection.
        /// </summary>
        public static bool ShowRunningCopy()
        {
            if (!IsMono)
                return false;
            try
            {
                using var client = new NamedPipeClientStream(".", PipeName, PipeDirection.Out);
                client.Connect(200);
                using var writer = new StreamWriter(client) { AutoFlush = true };
                writer.WriteLine(PipeRegistry.ShowCommand);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
