// Stand-in for the DORRINEX Online portal (its CPM REST interface): serves the service-agreement
// templates, start periods, frames, agreements and checkpoints of a JSON data file on 127.0.0.1,
// and takes new agreements, process starts and stops and checkpoints into that data, so that a
// later GET shows them. Every request needs "Authorization: Bearer <token>" with the data's token.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PortalServer
{
    /// <summary>
    /// The data file is one object: token, clients (organisation GUIDs), serviceAgreementTemplates,
    /// startPeriods ({processMasterId, frametypes} or {processMasterId, status}), frames,
    /// serviceAgreements and checkpoints.
    /// </summary>
    public class CpmPortal : IDisposable
    {
        private const string Cpm = "/sdn/cpm-rest/cpm/v1/";

        private readonly JObject _daten;
        private readonly HttpListener _listener = new HttpListener();

        public CpmPortal(string datenJson, int port)
        {
            _daten = JObject.Parse(datenJson);
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Bedienen) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        /// <summary>
        /// Answers one request after the other, so the data needs no lock.
        /// </summary>
        private void Bedienen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    return;
                }

                HttpListenerRequest anfrage = context.Request;
                (int status, JToken antwort) ergebnis;
                if (anfrage.Headers["Authorization"] != "Bearer " + (string)_daten["token"])
                {
                    ergebnis = (401, Fehler("Das Zugriffstoken ist ungültig."));
                }
                else
                {
                    string pfad = anfrage.Url.AbsolutePath;
                    string[] teile = pfad.StartsWith(Cpm) ? pfad.Substring(Cpm.Length).Split('/') : new string[0];
                    if (anfrage.HttpMethod == "GET")
                    {
                        ergebnis = Lesen(teile);
                    }
                    else
                    {
                        string text = new StreamReader(anfrage.InputStream, Encoding.UTF8).ReadToEnd();
                        ergebnis = Schreiben(teile, text.Length == 0 ? new JObject() : JObject.Parse(text));
                    }
                }

                Console.WriteLine($"{anfrage.HttpMethod} {anfrage.Url.AbsolutePath} -> {ergebnis.status}");
                byte[] inhalt = Encoding.UTF8.GetBytes(ergebnis.antwort.ToString(Formatting.None));
                context.Response.StatusCode = ergebnis.status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(inhalt, 0, inhalt.Length);
                context.Response.Close();
            }
        }

        private (int, JToken) Lesen(string[] teile)
        {
            if (Passt(teile, "serviceagreementtemplates"))
                return (200, Daten(Liste("serviceAgreementTemplates")));

            // The templates of the service areas: those with a process assigned to an area.
            if (Passt(teile, "serviceareas", "serviceagreementtemplates"))
                return (200, Daten(new JArray(Liste("serviceAgreementTemplates").Where(t => t["processes"].Any(p => p.Value<string>("serviceAreaId") != null)))));

            if (Passt(teile, "startperiods", "serviceagreements", null, "processmasters", null))
                return Startperioden(teile[2], teile[4]);

            if (Passt(teile, "frames", null))
            {
                JToken frame = Suchen("frames", teile[1]);
                return frame == null ? (404, Fehler($"Der Frame {teile[1]} ist nicht vorhanden.")) : (200, Daten(frame));
            }

            if (Passt(teile, "serviceagreements", null))
            {
                JToken vereinbarung = Suchen("serviceAgreements", teile[1]);
                return vereinbarung == null ? (404, Fehler($"Die Servicevereinbarung {teile[1]} ist nicht vorhanden.")) : (200, Daten(vereinbarung));
            }

            if (Passt(teile, "clients", null, "checkpoints"))
                return (200, Daten(new JArray(Liste("checkpoints").Where(c => c.Value<string>("clientId") == teile[1]))));

            return (404, Fehler("Unbekannte Adresse."));
        }

        /// <summary>
        /// 404 without an agreement, process or periods, 412 for a started process, otherwise the
        /// status or the frame types that the data names for the process master.
        /// </summary>
        private (int, JToken) Startperioden(string vereinbarungId, string prozessId)
        {
            JToken prozess = Suchen("serviceAgreements", vereinbarungId)?["processes"].FirstOrDefault(p => p.Value<string>("id") == prozessId);
            if (prozess == null)
                return (404, Fehler($"Der Vorgang {prozessId} der Servicevereinbarung {vereinbarungId} ist nicht vorhanden."));
            if (prozess.Value<string>("state") == "OPEN")
                return (412, Fehler("Der Vorgang wurde bereits gestartet."));

            JToken eintrag = Liste("startPeriods").FirstOrDefault(e => e.Value<string>("processMasterId") == prozessId);
            if (eintrag?["status"] != null)
                return (eintrag.Value<int>("status"), Fehler("Die Startperioden konnten nicht ermittelt werden."));
            if (eintrag?["frametypes"] == null)
                return (404, Fehler("Es sind keine startbaren Perioden vorhanden."));

            return (200, Daten(new JObject { ["serviceAgreementId"] = vereinbarungId, ["processMasterId"] = prozessId, ["frametypes"] = eintrag["frametypes"] }));
        }

        private (int, JToken) Schreiben(string[] teile, JObject inhalt)
        {
            if (Passt(teile, "serviceagreements"))
                return Anlegen(inhalt);

            if (Passt(teile, "clients", null, "checkpoints"))
            {
                if (!Liste("clients").Any(c => (string)c == teile[1]))
                    return (404, Fehler($"Der Mandant {teile[1]} ist im Portal nicht vorhanden."));
                foreach (JObject checkpoint in inhalt["checkpoints"])
                {
                    checkpoint["clientId"] = teile[1];
                    Liste("checkpoints").Add(checkpoint);
                }
                return (201, Daten(inhalt["checkpoints"]));
            }

            JToken vereinbarung = teile.Length > 2 && teile[0] == "serviceagreements" ? Suchen("serviceAgreements", teile[1]) : null;
            if (vereinbarung == null)
                return (404, Fehler("Die Servicevereinbarung ist nicht vorhanden."));

            if (Passt(teile, "serviceagreements", null, "stop"))
            {
                vereinbarung["isActive"] = false;
                foreach (JToken p in vereinbarung["processes"].Where(p => p.Value<string>("state") == "OPEN"))
                    p["state"] = "CLOSED";
                return (200, Daten(vereinbarung));
            }

            JToken prozess = teile.Length == 5 ? vereinbarung["processes"].FirstOrDefault(p => p.Value<string>("id") == teile[3]) : null;
            if (prozess == null)
                return (404, Fehler("Der Vorgang ist nicht vorhanden."));

            if (Passt(teile, "serviceagreements", null, "processes", null, "start"))
            {
                if (prozess.Value<string>("state") == "OPEN")
                    return (412, Fehler("Der Vorgang wurde bereits gestartet."));
                JObject periode = inhalt["period"] as JObject;
                prozess["state"] = "OPEN";
                foreach (JToken instanz in prozess["processInstances"])
                    instanz["lastChangedPeriod"] = false;
                ((JArray)prozess["processInstances"]).Add(new JObject
                {
                    ["processInstanceId"] = Guid.NewGuid().ToString(),
                    ["periodName"] = inhalt["startperiode"],
                    ["validFrom"] = periode?["periodStart"],
                    ["validTo"] = periode?["periodEnd"],
                    ["lastChangedPeriod"] = true,
                    ["activePeriod"] = true
                });
                return (200, Daten(vereinbarung));
            }

            if (Passt(teile, "serviceagreements", null, "processes", null, "stop"))
            {
                if (prozess.Value<string>("state") != "OPEN")
                    return (412, Fehler("Der Vorgang läuft nicht."));
                prozess["state"] = "CLOSED";
                return (200, Daten(vereinbarung));
            }

            return (404, Fehler("Unbekannte Adresse."));
        }

        /// <summary>
        /// Builds the agreement from its template; the sent dates go into the processes, which
        /// start as NOT_STARTED.
        /// </summary>
        private (int, JToken) Anlegen(JObject inhalt)
        {
            JToken gesendet = inhalt["serviceAgreement"];
            JToken vorlage = Suchen("serviceAgreementTemplates", gesendet.Value<string>("templateId"));
            if (vorlage == null)
                return (404, Fehler($"Die Servicevorlage {gesendet["templateId"]} ist nicht vorhanden."));
            if (!Liste("clients").Any(c => (string)c == gesendet.Value<string>("clientId")))
                return (404, Fehler($"Der Mandant {gesendet["clientId"]} ist im Portal nicht vorhanden."));
            if (Suchen("serviceAgreements", gesendet.Value<string>("id")) != null)
                return (409, Fehler($"Die Servicevereinbarung {gesendet["id"]} ist bereits vorhanden."));

            var prozesse = new JArray();
            foreach (JObject vorgang in vorlage["processes"])
            {
                var prozess = (JObject)vorgang.DeepClone();
                JToken daten = gesendet["processes"].FirstOrDefault(p => p.Value<string>("id") == vorgang.Value<string>("id"));
                if (daten != null)
                    prozess.Merge(daten);
                prozess["state"] = "NOT_STARTED";
                prozess["processInstances"] = new JArray();
                prozesse.Add(prozess);
            }

            var vereinbarung = new JObject
            {
                ["id"] = gesendet["id"],
                ["name"] = vorlage["name"],
                ["description"] = vorlage["description"],
                ["isActive"] = true,
                ["clientId"] = gesendet["clientId"],
                ["templateId"] = gesendet["templateId"],
                ["businessUnitId"] = gesendet["businessUnitId"],
                ["tenantId"] = inhalt["tenantId"],
                ["fiscalYear"] = inhalt["fiscalYear"],
                ["processes"] = prozesse
            };
            Liste("serviceAgreements").Add(vereinbarung);
            return (201, Daten(vereinbarung));
        }

        private JArray Liste(string name)
        {
            return (JArray)(_daten[name] ?? (_daten[name] = new JArray()));
        }

        private JToken Suchen(string liste, string id)
        {
            return Liste(liste).FirstOrDefault(e => string.Equals(e.Value<string>("id"), id, StringComparison.OrdinalIgnoreCase));
        }

        private static bool Passt(string[] teile, params string[] muster)
        {
            return teile.Length == muster.Length && muster.Select((m, i) => m == null || m == teile[i]).All(b => b);
        }

        private static JObject Daten(JToken daten)
        {
            return new JObject { ["data"] = daten };
        }

        /// <summary>
        /// The error shape the client reads: {error:{message, details:[{message}]}}.
        /// </summary>
        private static JObject Fehler(string meldung)
        {
            return new JObject { ["error"] = new JObject { ["message"] = meldung, ["details"] = new JArray(new JObject { ["message"] = meldung }) } };
        }
    }
}
