/*
 * Starts Bootstrapper.exe from this program's folder, then exits without waiting for it.
 */
using System;
using System.Diagnostics;
using System.IO;

internal class Program
{
    private static void Main(string[] args)
    {
        // BaseDirectory keeps the path independent of the working directory.
        Process.Start(Path.Combine(AppContext.BaseDirectory, "Bootstrapper.exe"));
    }
}
