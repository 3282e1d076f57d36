/*
 * Runs the sidecar gRPC server in-process and checks, over one bidirectional stream per test, how
 * panel messages are turned into model messages and how model messages go back out. Each test
 * object builds its own Controller, channel and call, and xUnit creates a new object per test, so
 * no connection state carries over between tests. Send writes a raw wire message and then blocks
 * until the Host observer has received the parsed model message. Receive reads the next message
 * the server pushed back. The Host collects log lines and model messages, and can be set up to
 * answer.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Grpc.Core;
using com.telrovo.sidecar.server;
using com.telrovo.sidecar.server.Extensions;
using com.telrovo.sidecar.server.Model;
using com.telrovo.sidecar.server.Model.Messages;
using com.telrovo.sidecar.server.Model.Modules;
using Microsoft.Extensions.Logging;
using Xunit;
using Message = com.telrovo.sidecar.server.Message;
using ModelMessage = com.telrovo.sidecar.server.Model.Messages.Message;

namespace Dorrinex.Tests.Sidecar
{
    /// <summary>
    /// Starts the Controller as Program does, on a free port of 127.0.0.1, and drives it as the panel
    /// through a Grpc.Core client.
    /// </summary>
    public class SidecarServerTests : IDisposable
    {
        /// <summary>
        /// Serves as both the logger and the message observer, so logs and parsed messages from the
        /// server both land in one place the tests can read.
        /// </summary>
        private readonly Host _host = new Host();
        private readonly Controller _controller;
        private readonly Channel _channel;
        /// <summary>
        /// The single duplex call that every helper writes to and reads from. Requests go out in
        /// order on it, and tests depend on that order.
        /// </summary>
        private readonly AsyncDuplexStreamingCall<Message, Message> _call;

        public SidecarServerTests()
        {
            _controller = new Controller(_host);
            // The Controller needs the host twice: once as its constructor argument and once as a
            // subscriber. Without Subscribe, OnNext is never called and every Send would fail
            // after its five-second wait.
            _controller.Subscribe(_host);
            // Start is called with port 0 and its return value is used as the channel's port, so
            // the client always connects to whichever port was actually bound.
            _channel = new Channel("127.0.0.1", _controller.Start("127.0.0.1", 0), ChannelCredentials.Insecure);
            // Opens the stream once here, so a test that writes nothing has still opened a call.
            _call = new Bus.BusClient(_channel).Stream();
        }

        public void Dispose()
        {
            // The client channel is shut down before the server is stopped, so the open call is
            // ended from the client side first.
            _channel.ShutdownAsync().Wait();
            _controller.Stop();
        }

        [Fact]
        public void Connected_Authenticated_Disconnect_SetAndClearTheFlags()
        {
            Send<ConnectedMessage>("connected");
            Assert.True(_controller.IsConnected);
            Send<AuthenticatedMessage>("authenticated");
            Assert.True(_controller.IsAuthenticated);
            // Disconnect is expected to clear both flags, not just IsConnected.
            Send<DisconnectedMessage>("disconnect");
            Assert.False(_controller.IsConnected);
            Assert.False(_controller.IsAuthenticated);
        }

        [Fact]
        public async Task EndOfStream_ClearsTheFlags()
        {
            Send<ConnectedMessage>("connected");
            Send<AuthenticatedMessage>("authenticated");
            // Completing the request side ends the panel's half of the stream. MoveNext returning
            // false shows the server then closed its half, and both flags must be reset after
            // that.
            await _call.RequestStream.CompleteAsync();
            Assert.False(await _call.ResponseStream.MoveNext());
            Assert.False(_controller.IsConnected);
            Assert.False(_controller.IsAuthenticated);
        }

        [Fact]
        public void RequestToken_IsAnsweredAsReceiveToken()
        {
            // OnNext runs Reply before it adds the message, so the server has been asked for the
            // token by the time Send returns. SendAsync is not awaited, and Receive waits for the
            // answer.
            _host.Reply = m => _controller.SendAsync(new SetTokenMessage("abc", "Bearer", 3600, "api"));
            Send<RequestTokenMessage>("request_token");
            var answer = Receive();
            Assert.Equal("receive_token", answer.Type);
            // The token fields go out as a form-encoded string in the fixed order access_token,
            // token_type, expires_in, scope.
            Assert.Equal("access_token=abc&token_type=Bearer&expires_in=3600&scope=api", answer.Payload);
        }

        [Fact]
        public async Task ControlView_NamesTheModuleByKey_ForAddNavigateAndClose()
        {
            // Connects first, before any view is sent to the panel.
            Send<ConnectedMessage>("connected");
            var view = new View(Guid.NewGuid()) { Title = "Start", Module = new WebbrowserModule { Url = "https://a.test/" } };
            foreach (var action in new[] { ControlViewMessage.TaskAdd, ControlViewMessage.TaskNavigate, ControlViewMessage.TaskClose })
            {
                // The attachment is not placed in the JSON. It must come through as the wire
                // message's Binary bytes.
                await _controller.SendAsync(new ControlViewMessage(view, action) { Attachment = new byte[] { 7 } });
                var sent = Receive();
                Assert.Equal("control_view", sent.Type);
                Assert.Equal(new byte[] { 7 }, sent.Binary.ToByteArray());
                var payload = JsonDocument.Parse(sent.Payload).RootElement;
                Assert.Equal(action, payload.GetProperty("action").GetString());
                Assert.Equal(view.Id, payload.GetProperty("view").GetProperty("id").GetGuid());
                var module = payload.GetProperty("view").GetProperty("module");
                // The module goes out with its key, here webbrowser, next to its own properties,
                // so the panel can choose the module type.
                Assert.Equal("webbrowser", module.GetProperty("key").GetString());
                Assert.Equal("https://a.test/", module.GetProperty("url").GetString());
            }
        }

        /// <summary>
        /// Two of these keys share the documentlist suffix but belong to different module classes,
        /// so reading the type must use the whole key, prefix included.
        /// </summary>
        [Theory]
        [InlineData("pay_employeelist", typeof(com.telrovo.sidecar.server.Model.Modules.PAY.EmployeeListModule))]
        [InlineData("pay_documentlist", typeof(com.telrovo.sidecar.server.Model.Modules.PAY.DocumentListModule))]
        [InlineData("oc_documentlist", typeof(com.telrovo.sidecar.server.Model.Modules.OC.DocumentListModule))]
        [InlineData("puz_documentlist", typeof(com.telrovo.sidecar.server.Model.Modules.PUZ.DocumentListModule))]
        public void ChangedView_ReadsTheModuleClassOfItsKey(string key, Type moduleType)
        {
            var id = Guid.NewGuid();
            // The JSON is built by hand with only id and module.key, so this also checks that a
            // view reads correctly when its other fields are missing.
            var changed = Send<ChangedViewMessage>("changed_view",
                "{\"action\":\"added\",\"view\":{\"id\":\"" + id + "\",\"module\":{\"key\":\"" + key + "\"}}}");
            Assert.Equal(ChangedViewMessage.TaskAdded, changed.Action);
            Assert.Equal(id, changed.View.Id);
            Assert.IsType(moduleType, changed.View.Module);
        }

        [Fact]
        public void ReceiveMessage_RowsConvertToTheirInterface()
        {
            // The data rows are loose string maps. The second row has no count at all.
            var msg = Send<ConventionMessage>("receive_message",
                "{\"type\":\"t\",\"key\":\"k\",\"createdOn\":\"2024-01-02T03:04:05Z\",\"data\":[{\"name\":\"Anna\",\"count\":\"3\"},{\"name\":\"Ben\"}]}");
            Assert.Equal("k", msg.Key);
            Assert.Equal(2024, msg.CreatedOn.Year);
            var rows = msg.Data.ConvertTo<IRow>().ToList();
            Assert.Equal(new[] { "Anna", "Ben" }, rows.Select(r => r.Name));
            // Count is converted from the string 3 to the int 3. The missing count in Ben's row
            // becomes the int default, 0.
            Assert.Equal(new[] { 3, 0 }, rows.Select(r => r.Count));
        }

        [Fact]
        public void SplitScreenAndDockPanelLayout_ReachTheObserver()
        {
            // These make no assertions of their own. Send's type check and five-second wait are
            // the whole test.
            Send<SetSplitScreenMessage>("set_splitscreen");
            Send<SetDockPanelScreenLayoutMessage>("set_dockpanelscreenlayout");
        }

        [Fact]
        public async Task UnknownTypeAndBadJson_AreLoggedAndTheStreamGoesOn()
        {
            // The server knows no type with this name, so it can only log it.
            await _call.RequestStream.WriteAsync(new Message { Type = "no_such_type" });
            await _call.RequestStream.WriteAsync(new Message { Type = "changed_view", Payload = "{not json" });
            // The test assumes messages are handled in the order they arrive. Once connected
            // reaches the observer, the two earlier messages have been dealt with and their log
            // lines exist.
            Send<ConnectedMessage>("connected");
            Assert.Contains(_host.Log, l => l.StartsWith("Warning") && l.Contains("no_such_type"));
            // The log lines start with the LogLevel name, as Host writes them, so Warning and
            // Error can be matched by prefix.
            Assert.Contains(_host.Log, l => l.StartsWith("Error") && l.Contains("changed_view"));
        }

        /// <summary>
        /// The target type for ConvertTo in the row test. Each row must fill Name and Count.
        /// </summary>
        public interface IRow
        {
            string Name { get; }
            int Count { get; }
        }

        private T Send<T>(string type, string payload = "") where T : ModelMessage
        {
            _call.RequestStream.WriteAsync(new Message { Type = type, Payload = payload }).Wait();
            // Waits up to 5000 ms for the parsed message, so a message the server dropped fails
            // the test here instead of hanging it. The message names the wire type.
            Assert.True(_host.Messages.TryTake(out var message, 5000), type + " did not reach the observer");
            // Also returns the message typed as T, so callers can check its fields.
            return Assert.IsType<T>(message);
        }

        private Message Receive()
        {
            // Wait returns false if MoveNext has not finished within five seconds, so the assert
            // fails the test instead of letting it block.
            Assert.True(_call.ResponseStream.MoveNext().Wait(5000));
            return _call.ResponseStream.Current;
        }

        /// <summary>
        /// Plays the host: keeps the log lines and the model messages, and may answer them.
        /// </summary>
        private sealed class Host : ILogger, IObserver<ModelMessage>
        {
            public readonly BlockingCollection<ModelMessage> Messages = new BlockingCollection<ModelMessage>();
            public readonly ConcurrentQueue<string> Log = new ConcurrentQueue<string>();
            /// <summary>
            /// Does nothing unless a test replaces it. It runs on the server's thread, inside
            /// OnNext.
            /// </summary>
            public Action<ModelMessage> Reply = m => { };

            public IDisposable BeginScope<TState>(TState state) => null;
            /// <summary>
            /// Every level is enabled, so warnings and errors are never filtered out before Log
            /// runs.
            /// </summary>
            public bool IsEnabled(LogLevel logLevel) => true;

            void ILogger.Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
            {
                // Writes the level name, then the formatted text, into the queue that tests
                // search.
                Log.Enqueue(logLevel + " " + formatter(state, exception));
            }

            public void OnNext(ModelMessage value)
            {
                // Reply runs before Add, so anything it sends is already under way before Send can
                // return.
                Reply(value);
                Messages.Add(value);
            }

            public void OnError(Exception error) { }
            public void OnCompleted() { }
        }
    }
}
