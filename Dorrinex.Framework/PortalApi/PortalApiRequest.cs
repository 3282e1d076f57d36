/*
 * Posts an object as JSON to the signed-on organisation's portal. It reads the token and
 * organisation from SignOn and resolves the base address through AccountPrincipalHelper. It then
 * sends with a bearer token while TLS 1.2 is enabled, and blocks until the response body has been
 * read.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Dorrinex.Business.Global.PortalApi;
using Dorrinex.Business.Global.PortalApi.Model;
using Dorrinex.Business.Global.PortalApi.Responses;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace Dorrinex.Business.Global.PortalApiHelper
{
    /// <summary>
    /// Sendet Daten im Namen der angemeldeten Kanzlei an deren Portal.
    /// </summary>
    public static class PortalApiRequest
    {
        /// <summary>
        /// One shared settings object writes camelCase property names and enum values as strings.
        /// </summary>
        private static readonly JsonSerializerSettings _einstellungen = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            Converters = { new StringEnumConverter() }
        };

        /// <summary>
        /// Sendet body als JSON per POST an die relative Adresse; wirft, wenn die Kanzlei nicht
        /// angemeldet oder keine Portaladresse eingestellt ist.
        /// </summary>
        public static PortalApiResponse Post(string relativeUri, object body)
        {
            SignOn.GetOrganizationInfos(out bool angemeldet, out string token, out string organisation);
            if (!angemeldet)
                throw new InvalidOperationException("Die Kanzlei ist nicht am Portal angemeldet.");

            // Guid.Parse throws a FormatException if the organisation setting is not a GUID.
            PortalAPIAccountPrincipal konto = new AccountPrincipalHelper { OrganizationId = Guid.Parse(organisation) }.GetAccountPrincipal();
            if (konto == null)
                throw new InvalidOperationException("Für die Organisation " + organisation + " ist keine Portaladresse eingestellt.");

            // The usings dispose in reverse order, so TLS 1.2 stays enabled until the client is
            // gone.
            using (new PortalSecurityProtocol())
            using (HttpClient client = new HttpClient { BaseAddress = new Uri(konto.SdnEnvironmentUrl) })
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                var inhalt = new StringContent(JsonConvert.SerializeObject(body, _einstellungen), Encoding.UTF8, "application/json");
                // Running on a pool thread keeps the awaits off the caller's synchronization
                // context, so blocking on Result does not deadlock a UI thread. Any failure
                // arrives wrapped in an AggregateException.
                return Task.Run(async () =>
                {
                    HttpResponseMessage antwort = await client.PostAsync(relativeUri, inhalt);
                    // Error status codes do not throw; callers check IsSuccessStatusCode.
                    return new PortalApiResponse(antwort.StatusCode, await antwort.Content.ReadAsStringAsync());
                }).Result;
            }
        }
    }
}
