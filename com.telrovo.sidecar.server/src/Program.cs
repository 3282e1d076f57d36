using System;
using System.Configuration;
using System.Text.Json;
using System.Threading;
using com.telrovo.sidecar.server.Model;
using com.telrovo.sidecar.server.Model.Messages;
using com.telrovo.sidecar.server.Model.Modules;
using Microsoft.Extensions.Logging;
using ModelMessage = com.telrovo.sidecar.server.Model.Messages.Message;

namespace com.telrovo.sidecar.server
{
    /// <summary>
    /// Console start: serves the bus on 127.0.0.1 at the port of the settings or of "--port N", logs
    /// what arrives and stops on Ctrl+C or at the end of the input.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var index = Array.IndexOf(args, "--port");
            var port = int.Parse(index >= 0 ? args[index + 1] : ConfigurationManager.AppSettings["Port"]);
            var console = new ConsoleHost();
            var controller = new Controller(console);
            controller.Subscribe(console);
            Console.WriteLine($"sidecar server listening on 127.0.0.1:{controller.Start("127.0.0.1", port)}");

            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            new Thread(() => { ReadCommands(controller); stop.Set(); }) { IsBackground = true }.Start();
            stop.Wait();
            controller.Stop();
        }

        /// <summary>
        /// Reads the host's commands until the input ends: "token ACCESS TYPE EXPIRESIN SCOPE" answers
        /// a token request; "add URL", "navigate URL" and "close" control a web browser view.
        /// </summary>
        private static void ReadCommands(Controller controller)
        {
            View view = null;
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    switch (parts.Length > 0 ? parts[0] : "")
                    {
                        case "token":
                            controller.SendAsync(new SetTokenMessage(parts[1], parts[2], int.Parse(parts[3]), parts[4])).Wait();
                            break;
                        case ControlViewMessage.TaskAdd:
                            view = new View(Guid.NewGuid()) { Module = new WebbrowserModule { Url = parts[1] } };
                            goto case ControlViewMessage.TaskClose;
                        case ControlViewMessage.TaskNavigate:
                            view.Module = new WebbrowserModule { Url = parts[1] };
                            goto case ControlViewMessage.TaskClose;
                        case ControlViewMessage.TaskClose:
                            controller.SendAsync(new ControlViewMessage(view, parts[0])).Wait();
                            break;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"{line}: {ex.GetBaseException().Message}");
                }
            }
        }

        /// <summary>
        /// Writes the controller's log and the model messages that arrive to the console.
        /// </summary>
        private sealed class ConsoleHost : ILogger, IObserver<ModelMessage>
        {
            public IDisposable BeginScope<TState>(TState state) => null;
            public bool IsEnabled(LogLevel logLevel) => true;

            public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
            {
                Console.WriteLine($"{DateTime.Now:HH:mm:ss} {logLevel}: {formatter(state, exception)}");
            }

            public void OnNext(ModelMessage value)
            {
                Console.WriteLine($"  -> {value.GetType().Name} {JsonSerializer.Serialize(value, value.GetType(), Static.SerializerOptions)}");
            }

            public void OnError(Exception error) { }
            public void OnCompleted() { }
        }
    }
}
