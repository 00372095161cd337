/*
 * Serves a named pipe as a command inbox. StartAsync loops forever, opening a fresh inbound pipe
 * instance and waiting for one client. It reads one UTF-8 line and awaits the handler registered
 * for exactly that text before accepting the next client. Lines without a handler are ignored, and
 * a client that sends nothing counts as an empty line.
 */
using System.IO.Pipes;
using System.Text;

namespace Garretor.Common.Pipe;

public class PipeServer
{
    private readonly string pipeName;
    private readonly Dictionary<string, Func<Task>> actions = new();

    public PipeServer(string pipeName)
    {
        this.pipeName = pipeName;
    }

    /// <summary>
    /// Subscribe to a message publication
    /// </summary>
    public void AddMessageListener(string message, Func<Task> action)
    {
        // Registering the same message twice throws from Dictionary.Add.
        actions.Add(message, action);
    }

    /// <summary>
    /// Start listening for new connections
    /// </summary>
    public async Task StartAsync()
    {
        while(true)
        {
            using var server = new NamedPipeServerStream(pipeName, PipeDirection.In, NamedPipeServerStream.MaxAllowedServerInstances, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);

            await server.WaitForConnectionAsync();
            using var reader = new StreamReader(server, Encoding.UTF8);

            var message = await reader.ReadLineAsync() ?? string.Empty;
            if(actions.TryGetValue(message, out var action))
            {
                await action();
            }
        }
    }
}
