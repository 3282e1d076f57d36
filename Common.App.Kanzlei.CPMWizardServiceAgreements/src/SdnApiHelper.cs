/*
 * Sends authenticated JSON GET requests to a portal API and helps interpret the results. Each
 * public request method blocks on a private async counterpart. That method checks the access token
 * and then sends the request with a bearer token from a new HttpClient inside a
 * PortalSecurityProtocol scope. On an HttpRequestException the user sees a message box, the error
 * is logged, and the caller gets an empty or failed result rather than the exception. The other
 * helpers build an error text from a JSON error body, test for empty JSON, and look up the SDN
 * environment URL through the organization's account principal.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dorrinex.Business.Global.PortalApi;
using Dorrinex.Business.Global.PortalApi.Model;
using Dorrinex.Business.Global.PortalApi.Responses;
using Dorrinex.Business.Global.PortalApiHelper;


namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    internal static class SdnApiHelper
    {
        internal static string GetSdnResponse(string baseUri, string apiUri, string accessToken)
        {
            // Runs the async call on the thread pool and blocks on Result, so the awaited
            // continuation does not need the calling thread to be free. Exceptions other than
            // HttpRequestException, such as a UriFormatException from an invalid baseUri, reach
            // the caller wrapped in an AggregateException.
            return Task.Run(async () => await GetSdnJsonResponseAsync(baseUri, apiUri, accessToken)).Result;
        }

        private static async Task<string> GetSdnJsonResponseAsync(string baseUri, string apiUri, string accessToken)
        {
            // A missing token skips the request and returns the same empty string as a failed
            // call.
            if (string.IsNullOrEmpty(accessToken))
            {
                Functions.Log("Es wurde kein Access-Token übergeben.");
                return "";
            }

            Functions.Log("baseUri=" + baseUri + ", apiUri=" + apiUri);

            try
            {
                using (new PortalSecurityProtocol())
                    using (HttpClient httpClient = new HttpClient())
                    {
                        httpClient.BaseAddress = new Uri(baseUri);
                        httpClient.DefaultRequestHeaders.Accept.Clear();
                        httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                        httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
                        // GetStringAsync throws HttpRequestException for a non-success status
                        // code, so error statuses also end in the catch block, and the response
                        // body is not kept.
                        return await httpClient.GetStringAsync(apiUri);
                    }
            }
            catch (HttpRequestException ex)
            {
                string errMsg = "Problem beim Aufruf der API-Funktion (" + apiUri + ")." + "\r\n\r\nFehlermeldung (HttpRequestException):\r\n" + ex.Message;
                if (ex.InnerException != null)
                    errMsg += "\r\n" + ex.InnerException.Message;
                MessageBox.Show(errMsg, "Problem", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Functions.Log($"Problem beim Aufruf der API-Funktion ({apiUri}).\r\n\r\n{ex}");
            }

            return "";
        }

        internal static bool GetSdnResponseAndStatusCode(string baseUri, string apiUri, string accessToken,
            out HttpStatusCode statusCode, out string responseString)
        {
            // Uses the same blocking pattern as GetSdnResponse. The tuple is unpacked as Item1
            // success flag, Item2 status code and Item3 body.
            var result = Task.Run(async () => await
                GetSdnJsonResponseAndStatusCodeAsync(baseUri, apiUri, accessToken)).Result;
            statusCode = result.Item2;
            responseString = result.Item3;
            return result.Item1;
        }

        private static async Task<Tuple<bool, HttpStatusCode, string>> GetSdnJsonResponseAndStatusCodeAsync(
            string baseUri, string apiUri, string accessToken)
        {
            // This is the result when no response was received, either because the token is
            // missing or because an HttpRequestException was thrown. Its status
            // HttpStatusCode.Unused separates these cases from a real server status.
            var res = new Tuple<bool, HttpStatusCode, string>(false, HttpStatusCode.Unused, string.Empty);

            if (string.IsNullOrEmpty(accessToken))
            {
                Functions.Log("Es wurde kein Access-Token übergeben.");
                return res;
            }

            Functions.Log("\r\nURL=" + baseUri + "/" + apiUri);

            try
            {
                using (new PortalSecurityProtocol())
                    using (HttpClient httpClient = new HttpClient())
                    {
                        httpClient.BaseAddress = new Uri(baseUri);
                        httpClient.DefaultRequestHeaders.Accept.Clear();
                        httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                        httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
                        // GetAsync does not throw on error statuses, so 4xx and 5xx responses
                        // reach the caller with their status and body.
                        HttpResponseMessage response = await httpClient.GetAsync(apiUri);

                        // The body is read before the status check, so a server error text can be
                        // both logged and returned.
                        string responseStream = await response.Content.ReadAsStringAsync();
                        if (!response.IsSuccessStatusCode)
                        {
                            Functions.Log(string.Format("\r\nProblem beim Aufruf einer API.\r\nURL: {0}/{1}\r\nStatusCode={2}({3})\r\nServer-Fehlermeldung:\r\n{4}",
                                baseUri, apiUri, response.StatusCode, (int)response.StatusCode, responseStream));
                        }

                        return new Tuple<bool, HttpStatusCode, string>(response.IsSuccessStatusCode,
                            response.StatusCode, responseStream);
                    }
            }
            catch (HttpRequestException ex)
            {
                string errMsg = "Problem beim Aufruf der API-Funktion (" + apiUri + ")." +
                                "\r\n\r\nFehlermeldung (HttpRequestException):\r\n" + ex.Message;
                if (ex.InnerException != null)
                    errMsg += "\r\n" + ex.InnerException.Message;
                MessageBox.Show(errMsg, "Problem", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Functions.Log($"Problem beim Aufruf der API-Funktion ({apiUri}).\r\n\r\n{ex}");
            }

            return res;
        }

        internal static string GetCpmApiErrorMsg(string baseUri, string apiUri, HttpStatusCode statusCode, string responseString)
        {
            // The slash makes the URL line join correctly. With base "base" and apiUri "items" the
            // line reads "baseitems" without it and "base/items" with it.
            if (!baseUri.EndsWith("/"))
                baseUri += "/";

            string apiErrorMsg = string.Format("URL: {0}{1}\r\n\r\nStatus-Code: {2} ({3})\r\n\r\n",
                baseUri, apiUri, statusCode, (int)statusCode);
            try
            {
                // The expected body has the shape
                // {"error":{"message":...,"details":[{"message":...}]}}. If there is no error
                // member, the raw body is appended. If details exist, only the first detail's
                // message is used; otherwise error.message is used. If the body is not valid JSON,
                // has another shape or has an empty details array, the dynamic access throws. In
                // that case the body is only logged, and the text holds just the URL and status.
                dynamic dynJson = Newtonsoft.Json.JsonConvert.DeserializeObject(responseString);
                if (dynJson.error == null)
                    apiErrorMsg += responseString;
                else
                {
                    string msg = dynJson.error.message;
                    if (dynJson.error.details == null)
                        apiErrorMsg += msg;
                    else
                        apiErrorMsg += "Server-Fehlermeldung:\r\n" + (string)dynJson.error.details[0].message;
                }
            }
            catch
            {
                Functions.Log(responseString);
            }

            return apiErrorMsg;
        }

        /// <summary>
        /// Es wird geprüft, ob der übergebene String einen JSON-String enthält.
        /// Wenn dieser einen leeren String enthält, dann wird true geliefert.
        /// Wenn der String einen JSON-String enthält, dann wird false geliefert.
        /// </summary>
        internal static bool ResponseStreamIsEmpty(string jsonResponse)
        {
            // Trim requires a non-null argument. Whitespace-only text, "{}" and "[]" count as
            // empty, so " [] " gives true, while "[1]" gives false.
            jsonResponse = jsonResponse.Trim();
            return string.IsNullOrEmpty(jsonResponse) || jsonResponse == "{}" || jsonResponse == "[]";
        }

        /// <summary>
        /// Liefert den Domain-Namen der SDN-Funktionen oder einen leeren Namen, wenn die SDN-Funktionen nicht verwendet werden.
        /// </summary>
        internal static string GetDomainNameSdn()
        {
            // Only the third output, the organization identifier, is used. Without it, SDN is
            // treated as not in use.
            SignOn.GetOrganizationInfos(out _, out _, out string organizationsGu);
            if (string.IsNullOrEmpty(organizationsGu))
                return "";

            // Guid.Parse throws FormatException if the stored identifier is not a valid GUID.
            Guid organizationId = Guid.Parse(organizationsGu);

            AccountPrincipalHelper accPrincipalHelper = new AccountPrincipalHelper() { OrganizationId = organizationId };
            PortalAPIAccountPrincipal accPrincipal = accPrincipalHelper.GetAccountPrincipal();
            // The cast to object makes this a plain reference check, which bypasses any ==
            // operator overload on the principal type.
            if ((object)accPrincipal == null)
                return string.Empty;

            return accPrincipal.SdnEnvironmentUrl;
        }
    }
}
