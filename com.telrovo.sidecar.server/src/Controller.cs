using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Grpc.Core;
using Grpc.Core.Interceptors;
using com.telrovo.sidecar.server.MessageHandlers;
using com.telrovo.sidecar.server.Services;
using Microsoft.Extensions.Logging;
using ModelMessage = com.telrovo.sidecar.server.Model.Messages.Message;

namespace com.telrovo.sidecar.server
{
    /// <summary>
    /// Owns the gRPC server of the bus. Each incoming message goes to the handler of its type, and
    /// outgoing messages are written to the panel's stream one at a time.
    /// </summary>
    public class Controller : IObservable<ModelMessage>
    {
        private readonly ILogger _logger;
        private readonly Dictionary<string, IMessageHandler> _handlers;
        private readonly Subject _subject = new Subject();
        private readonly SemaphoreSlim _writeLock = new SemaphoreSlim(1, 1);
        private IServerStreamWriter<Message> _responseStream;
        private Server _server;

        public Controller(ILogger logger)
        {
            _logger = logger;
            _handlers = typeof(Controller).Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && typeof(IMessageHandler).IsAssignableFrom(t))
                .Select(t => (IMessageHandler)Activator.CreateInstance(t))
                .ToDictionary(h => h.Type);
        }

        public bool IsConnected { get; set; }
        public bool IsAuthenticated { get; set; }

        /// <summary>
        /// Handlers hand their model messages in here; every subscriber gets them.
        /// </summary>
        public IObserver<ModelMessage> Observer => _subject;

        public IDisposable Subscribe(IObserver<ModelMessage> observer) => _subject.Subscribe(observer);

        public void Log(LogLevel level, string text)
        {
            _logger?.Log(level, 0, text, null, (s, e) => s);
        }

        /// <summary>
        /// Serves the bus on host and port (0 picks a free one) and returns the bound port.
        /// </summary>
        public int Start(string host, int port)
        {
            _server = new Server
            {
                Services = { Bus.BindService(new SidecarService(this)).Intercept(new ServiceLoggingIntercepter()) },
                Ports = { new ServerPort(host, port, ServerCredentials.Insecure) }
            };
            _server.Start();
            return _server.Ports.Single().BoundPort;
        }

        /// <summary>
        /// Stops the server and cancels the open streams.
        /// </summary>
        public void Stop()
        {
            _server.KillAsync().Wait();
        }

        /// <summary>
        /// Reads the panel's stream until it ends. A message of an unknown type, or one its handler
        /// fails on, is logged and skipped. At the end both flags are cleared.
        /// </summary>
        public async Task HandleStreamInput(IAsyncStreamReader<Message> requestStream, IServerStreamWriter<Message> responseStream, ServerCallContext context)
        {
            _responseStream = responseStream;
            try
            {
                while (await requestStream.MoveNext(context.CancellationToken))
                {
                    var message = requestStream.Current;
                    Log(LogLevel.Information, $"{message.Type} {message.Payload}");
                    if (!_handlers.TryGetValue(message.Type, out var handler))
                    {
                        Log(LogLevel.Warning, $"no handler for type '{message.Type}'");
                        continue;
                    }
                    try
                    {
                        handler.Process(this, message);
                    }
                    catch (Exception ex)
                    {
                        Log(LogLevel.Error, $"{message.Type} failed: {ex.Message}");
                    }
                }
            }
            finally
            {
                _responseStream = null;
                IsAuthenticated = false;
                IsConnected = false;
            }
        }

        /// <summary>
        /// Writes an outgoing message to the panel; gRPC allows one write at a time.
        /// </summary>
        public async Task SendAsync(ModelMessage message)
        {
            var stream = _responseStream;
            await _writeLock.WaitAsync();
            try
            {
                await stream.WriteAsync(message.WriteAs());
            }
            finally
            {
                _writeLock.Release();
            }
        }

        private sealed class Subject : IObservable<ModelMessage>, IObserver<ModelMessage>
        {
            private IObserver<ModelMessage>[] _observers = new IObserver<ModelMessage>[0];

            public IDisposable Subscribe(IObserver<ModelMessage> observer)
            {
                lock (this) _observers = _observers.Concat(new[] { observer }).ToArray();
                return new Subscription(() => { lock (this) _observers = _observers.Where(o => o != observer).ToArray(); });
            }

            public void OnNext(ModelMessage value) { foreach (var o in _observers) o.OnNext(value); }
            public void OnError(Exception error) { foreach (var o in _observers) o.OnError(error); }
            public void OnCompleted() { foreach (var o in _observers) o.OnCompleted(); }
        }

        private sealed class Subscription : IDisposable
        {
            private readonly Action _unsubscribe;

            public Subscription(Action unsubscribe) { _unsubscribe = unsubscribe; }

            public void Dispose() => _unsubscribe();
        }
    }
}
