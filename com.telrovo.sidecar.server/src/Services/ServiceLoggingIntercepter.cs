/*
 * gRPC interceptor with overrides for two hooks, a client-side duplex streaming call and a
 * server-side duplex streaming handler; each passes straight to the base Interceptor, which
 * invokes the continuation unchanged.
 */
using Grpc.Core.Interceptors;
using System.Threading.Tasks;
using Grpc.Core;
using Microsoft.Extensions.Logging;

namespace com.telrovo.sidecar.server.Services
{
    public class ServiceLoggingIntercepter : Interceptor
    {
        /// <summary>
        /// Client side: returns the call that the continuation creates, with the context left as it
        /// is.
        /// </summary>
        public override AsyncDuplexStreamingCall<TRequest, TResponse> AsyncDuplexStreamingCall<TRequest, TResponse>(ClientInterceptorContext<TRequest, TResponse> context, AsyncDuplexStreamingCallContinuation<TRequest, TResponse> continuation)
        {
            return base.AsyncDuplexStreamingCall(context, continuation);
        }

        /// <summary>
        /// Server side: the returned Task is the handler's own, so errors and completion pass
        /// through unchanged.
        /// </summary>
        public override Task DuplexStreamingServerHandler<TRequest, TResponse>(IAsyncStreamReader<TRequest> requestStream, IServerStreamWriter<TResponse> responseStream, ServerCallContext context, DuplexStreamingServerMethod<TRequest, TResponse> continuation)
        {
            return base.DuplexStreamingServerHandler(requestStream, responseStream, context, continuation);
        }
    }
}
