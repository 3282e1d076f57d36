/*
 * Sets up what the CPM tests run against. PortalUmgebung starts a CpmPortal server on a free
 * loopback port, seeded with JSON that holds templates, start periods and one service agreement.
 * It also writes an XML data file in the format BOLibrary reads, and sets environment variables to
 * the file, the address, the tenant and the token. Tests then call Abrufen to read the portal's
 * state back over HTTP and check what the program sent, and Dispose stops the server and deletes
 * the file. Quelldaten gives fixed values for client 4711 that match this seed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Common.App.Kanzlei.CPMWizardServiceAgreements;
using Dorrinex.Business.Global.PortalApi;
using Dorrinex.Business.Global.PortalApiHelper;
using Newtonsoft.Json.Linq;
using PortalServer;
using WeldeVia.Definitions;

namespace Dorrinex.Tests.CPM
{
    /// <summary>
    /// The portal stand-in on a free port of 127.0.0.1, the office signed on to it, and the rconnect
    /// stand-in with the clients 4711 and 4712.
    /// </summary>
    public class PortalUmgebung : IDisposable
    {
        /// <summary>
        /// The seed's token, the bearer header of Abrufen and Quelldaten.AccessToken all use this
        /// value, so they stay in step.
        /// </summary>
        public const string Token = "test-token";
        public const string Tenant = "0f0e0d0c-0b0a-4908-8706-050403020100";
        /// <summary>
        /// These are the two portal client ids: the seed lists both, the XML file gives them to
        /// clients 4711 and 4712, and only Mandant has the seeded agreement.
        /// </summary>
        public const string Mandant = "11111111-2222-4333-8444-555555555555";
        public const string Mandant2 = "22222222-2222-4333-8444-555555555555";
        /// <summary>
        /// The id of the one seeded agreement; Vereinbarung() gives it to the first client, and
        /// tests read it back with Abrufen.
        /// </summary>
        public const string Vereinbarung = "aaaaaaaa-0000-4000-8000-000000000001";

        /// <summary>
        /// The service-area fields of a process: {0} is the id, {1} the name and {2} the unquoted
        /// JSON boolean serviceAreaDefault.
        /// </summary>
        private const string Gebiet = "\"serviceAreaId\":\"{0}\",\"serviceAreaName\":\"{1}\",\"serviceAreaDefault\":{2}";
        /// <summary>
        /// Templates B and C both use this area and differ in serviceAreaDefault, which is false
        /// for B and true for C.
        /// </summary>
        private const string Fibu = "17b742a9-04d2-4159-bfcd-a1b357ee0339";
        private const string Lohn = "39e3d9ef-9ade-482c-9d42-f29a6bd76219";
        // A service area that this program does not know yet.
        private const string Neu = "5e0b7a11-0c1d-4e2f-8a3b-4c5d6e7f8091";

        private readonly CpmPortal _portal;
        private readonly string _rconnect = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        private readonly string _adresse;

        public PortalUmgebung()
        {
            // Binding port 0 lets the system pick a free port, and stopping the listener at once
            // frees that port for the portal to bind.
            var frei = new TcpListener(IPAddress.Loopback, 0);
            frei.Start();
            int port = ((IPEndPoint)frei.LocalEndpoint).Port;
            frei.Stop();
            // The trailing slash is needed because Abrufen appends relative paths straight after
            // it.
            _adresse = $"http://127.0.0.1:{port}/";

            // The seed is written with single quotes and turned into JSON by the final Replace, so
            // no value in it may contain an apostrophe. Frame 2024 holds two periods and frame
            // 2025 holds one, so choosing the later year gives Jan 2025. In the agreement, p3 is
            // OPEN with a Dez 2023 instance, while p1, p2 and p4 are NOT_STARTED.
            _portal = new CpmPortal(("{'token':'" + Token + "','clients':['" + Mandant + "','" + Mandant2 + "'],'serviceAgreementTemplates':[" +
                Vorlage("t-g", "A Grundsteuer", "p-g", "b8b0c235-9e2f-48bd-b9f4-5b5ef59f6109", string.Format(Gebiet, Neu, "Neu", "true")) + "," +
                Vorlage("t-a", "A Lohn", "p-a", "b8b0c235-9e2f-48bd-b9f4-5b5ef59f6109", string.Format(Gebiet, Lohn, "Lohn", "true")) + "," +
                Vorlage("t-b", "B Fibu allgemein", "p-b", "827b80e8-b8d8-4052-be81-1bc64854e6a1", string.Format(Gebiet, Fibu, "Fibu", "false")) + "," +
                Vorlage("t-c", "C Fibu Standard", "p-c", "827b80e8-b8d8-4052-be81-1bc64854e6a1", string.Format(Gebiet, Fibu, "Fibu", "true")) + "]," +
                "'startPeriods':[{'processMasterId':'p1','frametypes':[{'frameTypeName':'Wirtschaftsjahr','frames':[{'name':'2024','periods':[" +
                "{'periodId':'1','periodName':'Jan 2024','periodStart':'2024-01-01','periodEnd':'2024-01-31','periodicity':'Monthly'}," +
                "{'periodId':'2','periodName':'Feb 2024','periodStart':'2024-02-01','periodEnd':'2024-02-29','periodicity':'Monthly'}]}," +
                "{'name':'2025','periods':[{'periodId':'3','periodName':'Jan 2025','periodStart':'2025-01-01','periodEnd':'2025-01-31','periodicity':'Monthly'}]}]}]}," +
                "{'processMasterId':'p4','status':500}]," +
                "'serviceAgreements':[{'id':'" + Vereinbarung + "','clientId':'" + Mandant + "','processes':[{'id':'p1','state':'NOT_STARTED','processInstances':[]}," +
                "{'id':'p2','state':'NOT_STARTED'},{'id':'p3','state':'OPEN','processInstances':[{'periodName':'Dez 2023','validFrom':'2023-12-01'}]},{'id':'p4','state':'NOT_STARTED'}]}]}").Replace('\'', '"'), port);
            _portal.Start();

            // No Mandant element has a Kanzlei attribute, so BOLibrary counts both as clients.
            // Client 4711 has two calendar years, one of them marked Pseudojahr, plus one business
            // year; client 4712 has one calendar year.
            File.WriteAllText(_rconnect, "<Daten><Mandant Nr=\"4711\" Kurzname=\"Muster GmbH\" Portal=\"" + Mandant + "\">" +
                "<Kalenderjahr Beginn=\"2024-01-01\" Ende=\"2024-12-31\"/><Kalenderjahr Beginn=\"2025-01-01\" Ende=\"2025-12-31\" Pseudojahr=\"true\"/>" +
                "<Wirtschaftsjahr Beginn=\"2023-07-01\" Ende=\"2024-06-30\" Abschluss=\"IFRS\"/></Mandant>" +
                "<Mandant Nr=\"4712\" Kurzname=\"Beispiel KG\" Portal=\"" + Mandant2 + "\"><Kalenderjahr Beginn=\"2024-01-01\" Ende=\"2024-12-31\"/></Mandant></Daten>");
            // This is the same name as BOLibrary.DatenVariable; BOLibrary.Open reads it and
            // returns false if the file is missing.
            Environment.SetEnvironmentVariable("RCONNECT_DATEN", _rconnect);
            ResourceConnection.CurrentConnectionType = ResourceConnection.ConnectionType.LocalDelegate;

            // These settings apply to the whole process, and each new fixture overwrites them with
            // its own port and values.
            Environment.SetEnvironmentVariable(AccountPrincipalHelper.UmgebungEinstellung, _adresse);
            Environment.SetEnvironmentVariable(SignOn.OrganisationEinstellung, Tenant);
            Environment.SetEnvironmentVariable(SignOn.TokenEinstellung, Token);
        }

        /// <summary>
        /// Builds a template with one process named like the template; taetigkeit becomes
        /// typeOfWorkId, and gebiet is spliced in as raw fields made from the Gebiet format.
        /// </summary>
        private static string Vorlage(string id, string name, string prozess, string taetigkeit, string gebiet)
        {
            return "{'id':'" + id + "','name':'" + name + "','description':'" + name + "','isActive':true,'clientType':'Mandant','processes':[" +
                "{'id':'" + prozess + "','name':'" + name + "','typeOfWorkId':'" + taetigkeit + "'," + gebiet + "}]}";
        }

        /// <summary>
        /// GET on the portal with the office's token.
        /// </summary>
        public JObject Abrufen(string pfad)
        {
            // DownloadString throws a WebException on an error status, which fails the calling
            // test.
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.Authorization] = "Bearer " + Token;
                // pfad is relative to the API root, for example serviceagreements/{id}; the tests
                // read the data member of the JSON object returned.
                return JObject.Parse(client.DownloadString(_adresse + "sdn/cpm-rest/cpm/v1/" + pfad));
            }
        }

        public void Dispose()
        {
            _portal.Dispose();
            File.Delete(_rconnect);
        }
    }

    /// <summary>
    /// What the host hands to the wizard for client 4711.
    /// </summary>
    public class Quelldaten : IServiceAgreementSourceData
    {
        /// <summary>
        /// These defaults match client 4711 in the XML file and its portal id.
        /// </summary>
        public int MandantNummer { get; set; } = 4711;
        public string MandantKurzname { get; set; } = "Muster GmbH";
        public string MandantPortalOrganizationGuid { get; set; } = PortalUmgebung.Mandant;
        public string TenantOrganizationGuid { get; set; } = PortalUmgebung.Tenant;
        public List<EnumsWizard.Sachgebiet> Sachgebiete { get; set; }
        public string QuelleWelcomePage { get; set; }
        public string Quelle { get; set; }
        /// <summary>
        /// Month 1 of 2024 is the start of the first seeded period, Jan 2024.
        /// </summary>
        public int StartperiodeMonat { get; set; } = 1;
        public int StartperiodeJahr { get; set; } = 2024;
        public DateTime? LieferterminKanzlei { get; set; }
        public string CaptionZusatzLieferterminKanzlei { get; set; }
        public DateTime? LieferterminMandant { get; set; }
        public string CaptionZusatzLieferterminMandant { get; set; }
        public List<Frame> Frames { get; set; } = new List<Frame>();
        public bool IsBatchProcess { get; set; }
        public string AccessToken() => PortalUmgebung.Token;
        /// <summary>
        /// The host callbacks do nothing, so saves and link openings from the wizard leave no trace
        /// here.
        /// </summary>
        public void SaveBuchungsperiode(Frame frame) { }
        public void OpenStableLink(string link) { }
        public void Dispose() { }
    }
}
