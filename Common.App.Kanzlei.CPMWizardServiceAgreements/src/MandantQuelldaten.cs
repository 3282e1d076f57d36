using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dorrinex.Business.Global.PortalApi;
using Dorrinex.EnterpriseManager.Foundation.Framework;
using WeldeVia.Definitions;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    /// <summary>
    /// A client of the data library as the source of the wizard, signed on with the office's portal
    /// token; one row of the plug-in's client list.
    /// </summary>
    public class MandantQuelldaten : IServiceAgreementSourceData
    {
        [DisplayName("Mandant")]
        public int MandantNummer { get; set; }

        [DisplayName("Kurzname")]
        public string MandantKurzname { get; set; }

        [DisplayName("Portal-Organisation")]
        public string MandantPortalOrganizationGuid { get; set; }

        /// <summary>
        /// The agreement created last through the wizard, or entered for the process functions.
        /// </summary>
        public string Servicevereinbarung { get; set; }

        [Browsable(false)]
        public string TenantOrganizationGuid { get; set; }

        [Browsable(false)]
        public List<EnumsWizard.Sachgebiet> Sachgebiete { get; set; }

        [Browsable(false)]
        public string QuelleWelcomePage { get; set; }

        [Browsable(false)]
        public string Quelle { get; set; }

        [Browsable(false)]
        public int StartperiodeMonat { get; set; }

        [Browsable(false)]
        public int StartperiodeJahr { get; set; }

        [Browsable(false)]
        public DateTime? LieferterminKanzlei { get; set; }

        [Browsable(false)]
        public string CaptionZusatzLieferterminKanzlei { get; set; }

        [Browsable(false)]
        public DateTime? LieferterminMandant { get; set; }

        [Browsable(false)]
        public string CaptionZusatzLieferterminMandant { get; set; }

        [Browsable(false)]
        public List<Frame> Frames { get; set; }

        [Browsable(false)]
        public bool IsBatchProcess { get; set; }

        /// <summary>
        /// The clients of the data library with their calendar and fiscal years; every service area
        /// is allowed, the start period is the current month.
        /// </summary>
        public static List<MandantQuelldaten> Laden()
        {
            SignOn.GetOrganizationInfos(out _, out _, out string tenant);
            var mandanten = new List<MandantQuelldaten>();
            using (var boConnect = new BoLibraryConnection())
            {
                foreach (IMandant mandant in boConnect.BoLibrary.GetMandanten(false))
                {
                    IMandantenDaten daten = mandant.GetMandantenInterface();
                    mandanten.Add(new MandantQuelldaten
                    {
                        MandantNummer = (int)mandant.MandantNr,
                        MandantKurzname = mandant.GetKurzbezeichnung(),
                        MandantPortalOrganizationGuid = mandant.GetPortalOrganizationId()?.ToString() ?? "",
                        TenantOrganizationGuid = tenant,
                        Sachgebiete = Enum.GetValues(typeof(EnumsWizard.Sachgebiet)).Cast<EnumsWizard.Sachgebiet>().ToList(),
                        StartperiodeMonat = DateTime.Today.Month,
                        StartperiodeJahr = DateTime.Today.Year,
                        Frames = daten.Kalenderjahre.Select(k => new Frame { Bezeichnung = "Kalenderjahr " + k.Beginn.Year, Beginn = k.Beginn, Ende = k.Ende, Frametype = EnumsWizard.FrameType.Kalenderjahr, GUID = k.GUID })
                            .Concat(daten.CpmFiscalYears.Select(w => new Frame { Bezeichnung = "Wirtschaftsjahr " + w.Ende.Year, Beginn = w.Beginn, Ende = w.Ende, Frametype = EnumsWizard.FrameType.Wirtschaftsjahr, GUID = w.GUID }))
                            .ToList()
                    });
                }
            }
            return mandanten;
        }

        public string AccessToken()
        {
            SignOn.GetOrganizationInfos(out _, out string accessToken, out _);
            return accessToken;
        }

        /// <summary>
        /// Keeps the period at the client's frame, so that the next wizard offers it.
        /// </summary>
        public void SaveBuchungsperiode(Frame frame)
        {
            Frame eigener = Frames.FirstOrDefault(f => f.Frametype == frame.Frametype && f.Beginn == frame.Beginn);
            if (eigener != null)
            {
                eigener.Buchungsperiode = frame.Buchungsperiode;
            }
        }

        public void OpenStableLink(string link)
        {
            PortalLinks.Instance.OpenStableLink(link);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Opens the portal's pages in the browser, below the address of the office's portal.
    /// </summary>
    public class PortalLinks : AdditionalFeaturesProvider
    {
        public static readonly PortalLinks Instance = new PortalLinks();

        public override bool SupportsFeature(SupportedFeatures feature)
        {
            return feature == SupportedFeatures.OpenStableLink;
        }

        public override void OpenStableLink(string link)
        {
            try
            {
                System.Diagnostics.Process.Start(SdnApiHelper.GetDomainNameSdn() + link);
            }
            catch (Exception ex)
            {
                StandardMessageBox.Show(null, "Link kann nicht geöffnet werden: " + ex.Message, "EMT: Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
