using System;
using System.Linq;
using Dorrinex.Business.Global.PortalApi.Responses;
using Dorrinex.Business.Global.PortalApiHelper;
using WeldeVia.Definitions;

namespace Common.Business.Global.CPM2.Messages
{
    /// <summary>
    /// Aktion, die eine Servicevereinbarung aus einer Vorlage im Portal der angemeldeten Kanzlei
    /// anlegt.
    /// </summary>
    public class CreateServiceAgreementFromTemplateAction
    {
        public ServiceAgreement ServiceAgreement { get; set; }

        /// <summary>
        /// Optional; null, wenn kein Wirtschaftsjahr eingestellt wird.
        /// </summary>
        public Wirtschaftsjahr Wirtschaftsjahr { get; set; }

        public bool MarkPostkorbEintragAsErledigt { get; set; }

        /// <summary>
        /// Fehler der letzten Ausführung, sonst null.
        /// </summary>
        public Exception Exception { get; private set; }

        /// <summary>
        /// Führt die Aktion aus. invokeValue hat die Form "TenantId=…;MandantId=n;OperationId=…;OperationTags=…;".
        /// ret erhält die Anzahl der Fehler, warnings die der Warnungen, errorlog die Fehlermeldung;
        /// eine Logdatei wird nicht geschrieben.
        /// </summary>
        public void Execute(IBOLibrary library, string invokeValue, ref string ret, ref string warnings, ref string errorlog, ref string logfile)
        {
            Exception = null;
            warnings = "0";
            try
            {
                var werte = invokeValue.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(w => w.Split(new[] { '=' }, 2))
                    .ToDictionary(w => w[0], w => w.Length > 1 ? w[1] : "");

                uint mandantNr = uint.Parse(werte["MandantId"]);
                using (IMandant mandant = library.GetMandant(mandantNr, false))
                {
                    if (mandant == null)
                        throw new ApplicationException($"Der Mandant {mandantNr} ist nicht vorhanden.");
                }

                PortalApiResponse antwort = PortalApiRequest.Post("sdn/cpm-rest/cpm/v1/serviceagreements", new
                {
                    TenantId = werte["TenantId"],
                    OperationId = werte["OperationId"],
                    OperationTags = werte["OperationTags"],
                    ServiceAgreement,
                    FiscalYear = Wirtschaftsjahr
                });
                if (!antwort.IsSuccessStatusCode)
                    throw new ApplicationException($"Das Portal hat die Servicevereinbarung abgelehnt ({(int)antwort.StatusCode}): {antwort.Content}");

                ret = "0";
            }
            catch (Exception ex)
            {
                Exception = ex;
                errorlog = ex.Message;
                ret = "1";
            }
        }
    }
}
