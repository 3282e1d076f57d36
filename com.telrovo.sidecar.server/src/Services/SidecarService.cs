/*
 * gRPC implementation of the Bus service's bidirectional Stream method: each call logs, then hands
 * the request stream, response stream and call context to the Controller.
 */
using Grpc.Core;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;

namespace com.telrovo.sidecar.server.Services
{
    internal class SidecarService : Bus.BusBase
    {
        /// <summary>
        /// Set once in the constructor; every Stream call on this instance goes to this Controller.
        /// </summary>
        private Controller _host = null;

        public SidecarService(Controller host)
        {
            _host = host;
        }

        public override async Task Stream(IAsyncStreamReader<Message> requestStream, IServerStreamWriter<Message> responseStream, ServerCallContext context)
        {
            _host.Log(LogLevel.Information, "incoming....");
            // The call stays open until HandleStreamInput completes, and its exceptions surface to
            // gRPC.
            await _host.HandleStreamInput(requestStream, responseStream, context);
        }
    }
}
