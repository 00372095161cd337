/*
 * Sends one UTF-8 line to a named pipe on the local machine. The connect waits at most 1000 ms.
 * Any failure, such as no server listening, is printed to the console rather than thrown.
 */
using System.IO.Pipes;
using System.Text;


namespace Garretor.Common.Pipe;

public static class PipeClient
{

    public static async Task SendMessageAsync(string pipeName, string message)
    {
        try
        {
            using var client = new NamedPipeClientStream(".", pipeName, PipeDirection.Out);
            await client.ConnectAsync(1000); // wait max 1 second

            using var writer = new StreamWriter(client, Encoding.UTF8) { AutoFlush = true };
            await writer.WriteLineAsync(message);
        }
        catch(Exception ex)
        {
            Console.WriteLine($"[Broadcast] Failed to send to {pipeName}: {ex.Message}");
        }
    }
}
