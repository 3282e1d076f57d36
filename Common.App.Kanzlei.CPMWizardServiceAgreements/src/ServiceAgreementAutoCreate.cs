/*
 * Creates service agreements without user interaction: it picks the default service agreement
 * template for the first Sachgebiet in the source data and hands everything to a WizardForm. The
 * WizardForm sends the agreement through DoSendServiceAgreementToSdn and exposes the resulting
 * ServiceAgreementId and Liefertermine. Every entry point first runs ValidateInputValues, then
 * resolves the template through GetDefaultServiceVorlageFromAll, which loads all default templates
 * from the CPM REST endpoint once per instance and caches the choice for each Sachgebiet.
 * CreateServiceAgreement does the whole path in one call. CreateOrPrepareServiceAgreement either
 * sends at once or, when the source data is already marked as batch, only builds the WizardForm so
 * that SendServiceAgreementFromBatch can send later. Failures return false and leave a code in
 * ErrorReason and a message in ErrorText.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using static Common.App.Kanzlei.CPMWizardServiceAgreements.ServiceAgreementWizard;


namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    /// <summary>
    /// One instance keeps its fetched template list, its per-Sachgebiet cache and its WizardForm
    /// across calls, so reusing it for several agreements avoids repeated CPM requests.
    /// </summary>
    public class ServiceAgreementAutoCreate
    {
        /// <summary>
        /// Source data of the current agreement; CreateServiceAgreement replaces it, and the
        /// template fetches read the access token from it.
        /// </summary>
        private IServiceAgreementSourceData _serviceAgreementSourceData;
        private ILogger _logger;
        /// <summary>
        /// Template chosen by the last successful lookup; the four Vorlagen properties below read
        /// from it.
        /// </summary>
        private Template _selectedTemplate;
        /// <summary>
        /// CreateServiceAgreement creates it if it is absent, and CreateOrPrepareServiceAgreement
        /// always creates it anew; SendServiceAgreementFromBatch reuses it.
        /// </summary>
        private WizardForm _wizardForm;
        /// <summary>
        /// Full list of active default templates, sorted by name; it stays null until
        /// GetAllDefaultSATsFromCpm loads it.
        /// </summary>
        private ServiceAgreementTemplates _allDefaultSATsFromCpm;

        /// <summary>
        /// Each of these template properties returns an empty string until a template has been
        /// selected.
        /// </summary>
        public string VorlagenName
        {
            get
            {
                if (_selectedTemplate != null)
                {
                    return _selectedTemplate.Servicevorlage;
                }
                return "";
            }
        }

        public string VorlagenBeschreibung
        {
            get
            {
                if (_selectedTemplate != null)
                {
                    return _selectedTemplate.Beschreibung;
                }
                return "";
            }
        }

        public string Sachgebiet
        {
            get
            {
                if (_selectedTemplate != null)
                {
                    return _selectedTemplate.Sachgebiet;
                }
                return "";
            }
        }

        public string VorlagenId
        {
            get
            {
                if (_selectedTemplate != null)
                {
                    return _selectedTemplate.Id;
                }
                return "";
            }
        }

        /// <summary>
        /// ServiceAgreementId and Liefertermine are copied from the WizardForm after a send; calls
        /// that fail or only prepare leave them unchanged.
        /// </summary>
        public string ServiceAgreementId { get; private set; }

        public List<Liefertermin> Liefertermine { get; private set; }

        /// <summary>
        /// Write-only from outside; its value is forwarded to the WizardForm before each send.
        /// </summary>
        public Guid? BusinessUnitId  { private get; set; }

        public string OperationTagsValue  { get; set; }

        /// <summary>
        /// ErrorReason and ErrorText are set only on failure paths, so after a false return they
        /// describe the step that stopped the call.
        /// </summary>
        public ErrorReasons ErrorReason;

        public string ErrorText = "";

        /// <summary>
        /// Cache of the chosen template and its template list for each Sachgebiet, shared by both
        /// lookup methods, so the first lookup for a Sachgebiet decides what later calls get.
        /// </summary>
        private Dictionary<EnumsWizard.Sachgebiet, ValueTuple<Template, ServiceAgreementTemplates>>
            _defaultSATProSachgebietCache = new Dictionary<EnumsWizard.Sachgebiet, (Template, ServiceAgreementTemplates)>();
        

        public ServiceAgreementAutoCreate(ILogger logger)
        {
            _logger = logger;
            // Passes the logger on so that the Functions.Log calls used for errors below write to
            // it.
            Functions.Logger = logger;
        }

        /// <summary>
        /// Supplies the source data up front, because CreateOrPrepareServiceAgreement takes no
        /// argument and works on the stored field.
        /// </summary>
        internal ServiceAgreementAutoCreate(IServiceAgreementSourceData serviceAgreementSourceData, ILogger logger)
        {
            _serviceAgreementSourceData = serviceAgreementSourceData;
            _logger = logger;
            Functions.Logger = logger;
        }

        /// <summary>
        /// One-call path that validates, selects the template, sends, and copies the resulting id
        /// and dates; it returns false only when validation or the template lookup fails.
        /// </summary>
        public bool CreateServiceAgreement(IServiceAgreementSourceData serviceAgreementSourceData)
        {
            _serviceAgreementSourceData = serviceAgreementSourceData;

            // autoCreate is true here, so a missing Sachgebiet, a zero Mandant number and a wrong
            // delivery date order are all rejected.
            if (!ValidateInputValues(serviceAgreementSourceData, false, true))
            {
                return false;
            }

            // Die Servicevorlage wird auf jeden Fall ermittelt, weil in der CPM-Auftrag die Servicevorlagen-Id je
            // Servicebereich gefüllt werden muss.
            if (!GetDefaultServiceVorlageFromAll(serviceAgreementSourceData.Sachgebiete[0], out _selectedTemplate, out var sats))
            {
                return false;
            }

            // An existing WizardForm is reused, but its business unit, tags, template list and
            // template are overwritten below so values from an earlier agreement don't carry over.
            if (_wizardForm == null)
            {
                _wizardForm = new WizardForm(_serviceAgreementSourceData, _logger);
            }

            _wizardForm.BusinessUnitId = BusinessUnitId;

            _wizardForm.OperationTagsValue = OperationTagsValue;

            _wizardForm.SATsFromCpm = sats;

            _wizardForm.SelectedTemplate = _selectedTemplate;

            // The batch flag is set only after validation, so it does not change which checks ran
            // above.
            _serviceAgreementSourceData.IsBatchProcess = true;

            _wizardForm.DoSendServiceAgreementToSdn(_serviceAgreementSourceData);

            ServiceAgreementId = _wizardForm.ServiceAgreementId;

            Liefertermine = _wizardForm.Liefertermine;

            return true;
        }

        /// <summary>
        /// Reads the stored source data, so it needs the internal constructor or an earlier
        /// CreateServiceAgreement to have set it.
        /// </summary>
        internal bool CreateOrPrepareServiceAgreement()
        {
            // The batch flag chooses the checks: when it is already set, prepareBatch is true and
            // autoCreate false, so only Sachgebiet and TenantId are required; when it is not set,
            // the Mandant number and date order are checked instead of the Sachgebiet.
            if (!ValidateInputValues(_serviceAgreementSourceData, _serviceAgreementSourceData.IsBatchProcess, false))
            {
                return false;
            }

            // Needed because validation skips the Sachgebiet check when the data is not marked as
            // batch, and Sachgebiete[0] is read next.
            if (_serviceAgreementSourceData.Sachgebiete == null || _serviceAgreementSourceData.Sachgebiete.Count == 0)
            {
                ErrorReason = ErrorReasons.SachgebietFehlt;
                ErrorText = "Es wurde kein Sachgebiet übergeben.";
                Functions.Log(ErrorText);
                return false;
            }

            if (!GetDefaultServiceVorlageFromAll(_serviceAgreementSourceData.Sachgebiete[0], out _selectedTemplate, out var sats))
            {
                return false;
            }

            // A new WizardForm is always built here, replacing any earlier one.
            _wizardForm = new WizardForm(_serviceAgreementSourceData, _logger)
            {
                OperationTagsValue = OperationTagsValue,
                BusinessUnitId = BusinessUnitId,
                SATsFromCpm = sats,
                SelectedTemplate = _selectedTemplate
            };

            // Data that is already batch is only prepared, and sending is left to
            // SendServiceAgreementFromBatch; otherwise the flag is set and the agreement is sent
            // at once.
            if (!_serviceAgreementSourceData.IsBatchProcess)
            {
                _serviceAgreementSourceData.IsBatchProcess = true;
                _wizardForm.DoSendServiceAgreementToSdn(_serviceAgreementSourceData);
                ServiceAgreementId = _wizardForm.ServiceAgreementId;
                Liefertermine = _wizardForm.Liefertermine;
            }

            return true;
        }

        /// <summary>
        /// Uses _wizardForm without creating it, so CreateOrPrepareServiceAgreement or
        /// CreateServiceAgreement must have run on this instance first.
        /// </summary>
        internal bool SendServiceAgreementFromBatch(IServiceAgreementSourceData serviceAgreementSourceData)
        {
            // With both flags false the Sachgebiet is optional, while TenantId, Mandant number and
            // the delivery date order are checked.
            if (!ValidateInputValues(serviceAgreementSourceData, false, false))
            {
                return false;
            }

            // Without Sachgebiete the template and template list already on the WizardForm are
            // kept; with them, the first Sachgebiet chooses a new template.
            if (serviceAgreementSourceData.Sachgebiete?.Count > 0)
            {
                if (!GetDefaultServiceVorlageFromAll(serviceAgreementSourceData.Sachgebiete[0], out _selectedTemplate, out var sats))
                {
                    return false;
                }

                _wizardForm.SelectedTemplate = _selectedTemplate;

                _wizardForm.SATsFromCpm = sats;
            }

            serviceAgreementSourceData.IsBatchProcess = true;

            _wizardForm.OperationTagsValue = OperationTagsValue;

            _wizardForm.BusinessUnitId = BusinessUnitId;

            _wizardForm.DoSendServiceAgreementToSdn(serviceAgreementSourceData);

            ServiceAgreementId = _wizardForm.ServiceAgreementId;

            Liefertermine = _wizardForm.Liefertermine;

            return true;
        }


        /// <summary>
        /// Checks run in a fixed order, and the first failing one sets ErrorReason and ErrorText;
        /// the flags switch the Sachgebiet check on and can switch the Mandant and date checks off.
        /// </summary>
        private bool ValidateInputValues(IServiceAgreementSourceData serviceAgreementSourceData, bool prepareBatch, bool autoCreate)
        {
            // Non-short-circuit OR: the Sachgebiet list is required when either flag is set.
            if (prepareBatch | autoCreate)
            {
                if (serviceAgreementSourceData.Sachgebiete == null || serviceAgreementSourceData.Sachgebiete.Count == 0)
                {
                    ErrorReason = ErrorReasons.SachgebietFehlt;
                    ErrorText = "Es wurde kein Sachgebiet übergeben.";
                    Functions.Log(ErrorText);
                    return false;
                }
            }

            // TenantId is required in every mode, whatever the flags.
            if (string.IsNullOrEmpty(serviceAgreementSourceData.TenantOrganizationGuid))
            {
                ErrorReason = ErrorReasons.TenantIdFehlt;
                ErrorText = "Die TenantId wurde nicht übergeben.";
                Functions.Log(ErrorText);
                return false;
            }

            // | binds tighter than &&, so this reads MandantNummer == 0 && (!prepareBatch ||
            // autoCreate): with prepareBatch true and autoCreate false, a zero Mandant number
            // passes.
            if ((serviceAgreementSourceData.MandantNummer == 0) && !prepareBatch | autoCreate)
            {
                ErrorReason = ErrorReasons.MandantNummerFehlt;
                ErrorText = "Die Mandant-Nummer wurde nicht übergeben.";
                Functions.Log(ErrorText);
                return false;
            }

            // Same precedence as above. Kanzlei must be strictly later than Mandant, so equal
            // dates also fail because <= is true; if either date is missing the check passes.
            if ((serviceAgreementSourceData.LieferterminKanzlei.HasValue && serviceAgreementSourceData.LieferterminMandant.HasValue && (serviceAgreementSourceData.LieferterminKanzlei.Value <= serviceAgreementSourceData.LieferterminMandant.Value))
                && !prepareBatch | autoCreate)
            {
                ErrorReason = ErrorReasons.LieferterminKanzleiKleinerAlsLieferterminMandant;
                ErrorText =
                    "Der Liefertermin Mandant (" + serviceAgreementSourceData.LieferterminMandant?.ToString("dd.MM.yyyy") +
                    ") muss immer vor dem Liefertermin Kanzlei (" + serviceAgreementSourceData.LieferterminKanzlei?.ToString("dd.MM.yyyy") +
                    ") liegen.";
                return false;
            }

            return true;
        }


        /// <summary>
        /// Alternative lookup that asks CPM for the single default template of one service area
        /// instead of filtering the full list; it fills the same cache as
        /// GetDefaultServiceVorlageFromAll.
        /// </summary>
        private bool GetDefaultVorlageForSachgebiet(EnumsWizard.Sachgebiet sachgebiet, out Template defaultTemplate, out ServiceAgreementTemplates defaultSat)
        {
            defaultTemplate = null;
            defaultSat = null;

            if (!_defaultSATProSachgebietCache.TryGetValue(sachgebiet, out var cachedValue))
            {
                defaultSat = GetDefaultSatForServiceAreaFromCpm(sachgebiet);

                if (defaultSat == null)
                {
                    return false;
                }

                // In Methode GetDefaultSatForServiceAreaFromCpm wird nach dem Request schon in die Liste data eingefügt.
                // Dann von dem Eintrag alle inaktiven Sachgebiete mit der Funktion GetSachgebieteAusVorgaengen herausfiltern, die Liste steht in sachgebieteActive.
                // Anpassung Servicevorlage.Sachgebiet an die aktiven Sachgebiete.
                Functions.GetSachgebieteAusVorgaengen(defaultSat.data[0], out var sachgebieteText, out var sachgebieteActive);

                // Builds the Template from the first entry of the returned list, taking its
                // Sachgebiet text and list as reduced to the active ones.
                defaultTemplate = new Template
                {
                    Id = defaultSat.data[0].id,
                    Servicevorlage = defaultSat.data[0].name,
                    Beschreibung = defaultSat.data[0].description,
                    Sachgebiet = sachgebieteText,
                    Sachgebiete = sachgebieteActive,
                };

                // Add is reached only after TryGetValue missed, so the key is not yet present.
                _defaultSATProSachgebietCache.Add(sachgebiet, (defaultTemplate, defaultSat));
            }
            else
            {
                defaultTemplate = cachedValue.Item1;
                defaultSat = cachedValue.Item2;
            }

            return true;
        }

        /// <summary>
        /// Beim ersten Zugriff rufen wir GetAllDefaultSATsFromCpm auf, um einmalig alle Standardvorlagen im System zu finden.
        /// </summary>
        private bool GetDefaultServiceVorlageFromAll(EnumsWizard.Sachgebiet sachgebiet, out Template defaultTemplate, out ServiceAgreementTemplates defaultSat)
        {
            defaultTemplate = null;
            defaultSat = null;

            // The full template list is requested only while the field is null; after that, each
            // Sachgebiet is resolved from it locally.
            if ((_allDefaultSATsFromCpm == null) && !GetAllDefaultSATsFromCpm())
            {
                return false;
            }

            if (!_defaultSATProSachgebietCache.TryGetValue(sachgebiet, out var cachedValue))
            {
                // Picks the template for this Sachgebiet from the full list and also yields
                // defaultSat; a null result means no default exists for it.
                defaultTemplate = Functions.GetDefaultServiceAgreementForSachgebiet(sachgebiet, _allDefaultSATsFromCpm, out defaultSat);

                if (defaultTemplate == null)
                {
                    ErrorReason = ErrorReasons.KeineServicevorlageGefunden;
                    ErrorText = $"Es wurde keine Standard-Servicevorlage für das gewünschte Sachgebiet ({sachgebiet}) gefunden.";
                    Functions.Log(ErrorText);
                    return false;
                }

                // Only successful lookups are cached, so a Sachgebiet without a default is
                // searched again on the next call.
                _defaultSATProSachgebietCache.Add(sachgebiet, (defaultTemplate, defaultSat));
            }
            else
            {
                defaultTemplate = cachedValue.Item1;

                defaultSat = cachedValue.Item2;
            }

            return true;
        }


        /// <summary>
        /// Liest die Standard-Servicevorlage für das Sachgebiet aus CPM.
        /// </summary>
        private ServiceAgreementTemplates GetDefaultSatForServiceAreaFromCpm(EnumsWizard.Sachgebiet sachgebiet)
        {
            // Without a service area GUID for the Sachgebiet, no request is made and null is
            // returned.
            if (!Functions.GetServiceAreaGuidFromSachgebietKey(sachgebiet, out var serviceAreaGuid))
            {
                return null;
            }

            var _domainNameSdn = SdnApiHelper.GetDomainNameSdn();
            
            // The GUID is part of the path, so the endpoint answers with the default template of
            // that one service area.
            var _cpmUrlServiceareasFor1Area = $"sdn/cpm-rest/cpm/v1/serviceareas/{serviceAreaGuid}/serviceagreementtemplate";

            // The token comes from the source data, so _serviceAgreementSourceData must be set
            // before any template fetch.
            var accessTokenSdn = _serviceAgreementSourceData.AccessToken();

            if (string.IsNullOrEmpty(accessTokenSdn))
            {
                ErrorReason = ErrorReasons.FehlerBeiDerDorrinexOnlineAnmeldung;
                ErrorText = $"Die Standard-Servicevorlage für das Sachgebiet {sachgebiet} konnte nicht abgerufen werden, weil der Mitarbeiter nicht in DORRINEX Online angemeldet werden konnte.";
                Functions.Log(ErrorText);
                return null;
            }

            var response = SdnApiHelper.GetSdnResponse(_domainNameSdn, _cpmUrlServiceareasFor1Area, accessTokenSdn);

            if (SdnApiHelper.ResponseStreamIsEmpty(response))
            {
                ErrorReason = ErrorReasons.KeineServicevorlageGefunden;
                ErrorText = $"Es wurde keine Standard-Servicevorlage für das Sachgebiet {sachgebiet} gefunden.";
                Functions.Log($"Die Standard-Servicevorlage für das Sachgebiet {sachgebiet} konnte nicht ermittelt werden. Der response-string war leer: {response}");
                return null;
            }

            var sats = new ServiceAgreementTemplates
            {
                data = new List<ServiceAgreementTemplate>()
            };

            // The response holds a single template under data, so it is read through the wrapper
            // type and put into a one-element list that matches the shape of the full template
            // list.
            var satDefault = JsonConvert.DeserializeObject<ServiceAgreementTemplateDefault>(response);

            sats.data.Add(satDefault.data); // mit der Typklasse konnte die Liste nicht einfach neu befüllt werden.

            sats.data = Functions.GetActiveTemplates(sats.data); // Einträge mit außerdienststellung=true herausfiltern.

            return sats;
        }

        private bool GetAllDefaultSATsFromCpm()
        {
            var _domainNameSdn = SdnApiHelper.GetDomainNameSdn();
            // Unlike the per-area request, this endpoint returns the templates of all service
            // areas in one list.
            var _cpmUrlServiceareasServiceagreementtemplates = $"sdn/cpm-rest/cpm/v1/serviceareas/serviceagreementtemplates";

            var accessTokenSdn = _serviceAgreementSourceData.AccessToken();

            if (string.IsNullOrEmpty(accessTokenSdn))
            {
                ErrorReason = ErrorReasons.FehlerBeiDerDorrinexOnlineAnmeldung;
                ErrorText = $"Die Servicevorlagen konnten nicht abgerufen werden, weil der Mitarbeiter nicht in DORRINEX Online angemeldet werden konnte.";
                Functions.Log(ErrorText);
                return false;
            }

            var response = SdnApiHelper.GetSdnResponse(_domainNameSdn, _cpmUrlServiceareasServiceagreementtemplates,
                accessTokenSdn);

            if (SdnApiHelper.ResponseStreamIsEmpty(response))
            {
                ErrorReason = ErrorReasons.KeineServicevorlageGefunden;
                ErrorText = $"Es wurden keine Servicevorlagen gefunden.";
                Functions.Log("Die Servicevorlagen konnten nicht ermittelt werden. Der response-string war leer: " + response);
                return false;
            }

            // The full response is logged on success as well as on failure.
            Functions.Log("Servicevorlagen wurden erfolgreich abgerufen:\r\n" + response);

            _allDefaultSATsFromCpm = JsonConvert.DeserializeObject<ServiceAgreementTemplates>(response);

            // A response that deserializes to null, or to a missing or empty list, counts as no
            // templates found.
            if (_allDefaultSATsFromCpm == null || _allDefaultSATsFromCpm.data == null || _allDefaultSATsFromCpm.data.Count == 0)
            {
                ErrorReason = ErrorReasons.KeineServicevorlageGefunden;
                ErrorText = $"Es wurden keine Servicevorlagen gefunden.";
                Functions.Log(ErrorText + "\r\nresponse-string:\r\n" + response);
                return false;
            }

            // Einträge mit außerdienststellung=true herausfiltern.
            _allDefaultSATsFromCpm.data = Functions.GetActiveTemplates(_allDefaultSATsFromCpm.data);

            // Alphabetische Sortierung der Servicevorlagen.
            if (_allDefaultSATsFromCpm != null && _allDefaultSATsFromCpm.data != null)
            {
                // string.CompareTo compares by the current culture's rules, so the order follows
                // that culture's collation rather than raw character codes.
                _allDefaultSATsFromCpm.data.Sort((sa1, sa2) => sa1.name.CompareTo(sa2.name));
            }

            return true;
        }
    }
}
