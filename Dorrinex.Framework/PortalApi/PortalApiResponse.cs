/*
 * Holds the status code and raw body of a portal reply, fixed at construction.
 */
using System.Net;

namespace Dorrinex.Business.Global.PortalApi.Responses
{
    /// <summary>
    /// Antwort des Portals auf einen gesendeten Aufruf.
    /// </summary>
    public class PortalApiResponse
    {
        public PortalApiResponse(HttpStatusCode statusCode, string content)
        {
            StatusCode = statusCode;
            Content = content;
        }

        public HttpStatusCode StatusCode { get; }

        public string Content { get; }

        /// <summary>
        /// Only the 2xx range counts, so 204 gives true and 302 gives false.
        /// </summary>
        public bool IsSuccessStatusCode => (int)StatusCode >= 200 && (int)StatusCode < 300;
    }
}
