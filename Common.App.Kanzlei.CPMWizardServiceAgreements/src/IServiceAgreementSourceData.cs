using System;
using System.Collections.Generic;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    /// <summary>
    /// Interface to the sourcedata wich is needed for the service catalog wizard view
    /// </summary>
    public interface IServiceAgreementSourceData : IDisposable
    {
        #region Properties

        /// <summary>
        /// Mandantnummer
        /// </summary>
        int MandantNummer { get; set; }

        /// <summary>
        /// Mandantkurzname
        /// </summary>
        string MandantKurzname { get; set; }

        /// <summary>
        /// PortalOrganizationGuid des Mandanten
        /// </summary>
        string MandantPortalOrganizationGuid { get; set; }

        /// <summary>
        /// PortalOrganizationGuid des Mandanten von der Kanzlei aus gesehen
        /// </summary>
        string TenantOrganizationGuid { get; set; }

        /// <summary>
        /// Erlaubte Sachgebiete für den Mandant
        /// </summary>
        List<EnumsWizard.Sachgebiet> Sachgebiete { get; set; }

        /// <summary>
        /// Mit welchem Parameter wurde WelcomepageUrl aufgerufen? -> normale Stable Page
        /// </summary>
        string QuelleWelcomePage { get; set; }

        /// <summary>
        /// Mit welchem Parameter wurde BuchungAssistantUrl aufgerufen? -> CPM2?
        /// </summary>
        string Quelle { get; set; }

        /// <summary>
        /// Die Startperiode des zuletzt abgeschlossenen Dienstleistungsvertrages, als Monatswert
        /// </summary>
        int StartperiodeMonat { get; set; }

        /// <summary>
        /// Die Startperiode des zuletzt abgeschlossenen Dienstleistungsvertrages, als Jahreswert
        /// </summary>
        int StartperiodeJahr { get; set; }

        /// <summary>
        /// Liefertermin Kanzlei des aktuellen Dienstleistungsvertrags
        /// </summary>
        DateTime? LieferterminKanzlei { get; set; }

        /// <summary>
        /// Liefertermin Zusatz Kanzlei des aktuellen Dienstleistungsvertrags
        /// </summary>
        string CaptionZusatzLieferterminKanzlei { get; set; }

        /// <summary>
        /// Liefertermin Mandant des aktuellen Dienstleistungsvertrags
        /// </summary>
        DateTime? LieferterminMandant { get; set; }

        /// <summary>
        /// Liefertermin Zusatz Mandant des aktuellen Dienstleistungsvertrags
        /// </summary>
        string CaptionZusatzLieferterminMandant { get; set; }

        /// <summary>
        /// Frames in der Übersicht
        /// </summary>
        List<Frame> Frames { get; set; }

        #endregion
        #region Services

        /// <summary>
        /// Called on demand, so each call may return a different token. Callers should not cache
        /// the result for longer than one use.
        /// </summary>
        string AccessToken();

        /// <summary>
        /// Persists the booking period for one frame. Frame.Buchungsperiode may be null.
        /// </summary>
        void SaveBuchungsperiode(Frame frame);

        /// <summary>
        /// Set when the wizard runs without user interaction.
        /// </summary>
        bool IsBatchProcess { get; set; }

        /// <summary>
        /// Opens the given link outside the wizard.
        /// </summary>
        void OpenStableLink(string link);

        #endregion
    }
}
