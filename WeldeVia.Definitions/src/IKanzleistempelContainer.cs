/*
 * Manages office stamps per office and location. It lists and saves KanzleistempelItem objects,
 * adds and deletes offices and locations, and assigns stamps to clients per project. It also holds
 * print flags and logos and sets the rule for automatic pre-assignment. Most write methods return
 * int, while lookups return items, bools or out parameters.
 */
using System;
using System.Collections.Generic;

namespace WeldeVia.Definitions
{
    public interface IKanzleistempelContainer
    {
        List<KanzleistempelItem> KanzleistempelListAll { get; }
        /// <summary>
        /// Stamps are found either by project and client number, or by office and location number.
        /// </summary>
        KanzleistempelItem GetStempel(KanzleistempelProjektEnum projektEnum, uint mandantNr);
        KanzleistempelItem GetStempel(int Kanzlei, int Standort);
        int SaveItem(KanzleistempelItem item);
        int AddKanzlei();
        int DelKanzlei(int KanzleiNr);
        int AddStandort(int KanzleiNr);
        int DelStandort(int KanzleiNr, int StandortNr);
        int SetZuordnung(KanzleistempelProjektEnum projektEnum, int kanzleiNr, int standortNr, int mandantNr);
        /// <summary>
        /// GetZuordnung returns the assigned office and location through out parameters;
        /// SetZuordnung is its counterpart.
        /// </summary>
        int GetZuordnung(KanzleistempelProjektEnum projektEnum, int mandantNr, out int kanzleiNr, out int standortNr);
        Boolean GetKanzleistempelDrucken(int nMandantNr);
        int SetKanzleistempelDrucken(int nMandantNr, Boolean bKanzleistempelDrucken);
        Boolean GetBeraternummerDrucken(int nMandantNr);
        int SetBeraternummerDrucken(int nMandantNr, Boolean bBeraternummerDrucken);
        List<KanzleistempelPerMandant> GetZugeordneteMandantenMitProjekten(int nKanzleiNr, int nStandortNr);
        /// <summary>
        /// Logos are addressed by office, location and an int logo number; SetLogo stores the byte
        /// array.
        /// </summary>
        int SetLogo(int nKanzlei, int nStandort, int logo, byte[] image);
        byte[] GetLogo(int nKanzlei, int nStandort, int logo);
        int DelLogo(int nKanzlei, int nStandort, int logo);
        Boolean ExistProjekt(KanzleistempelProjektEnum projEnum, int mandantNr);

        Boolean SetzeStempelInMandanten(List<KanzleistempelPerMandant> listKanzleistempelPerMandant, int kanzleiNr, int standortNr);

        void Protokoll();

        #region Vorbelegungen anlegen

        /// <summary>
        /// The type is either Intervall or Projektautomatik, as defined in AutomVorbelgegungType.
        /// </summary>
        AutomVorbelgegungType GetAutomVorbelegungType(int kanzleiNr, int standortNr);

        int SetAutomVorbelegungType(AutomVorbelgegungType type, int kanzleiNr, int standortNr);

        List<KanzleistempelProjektEnum> GetProjektChecks(int kanzleiNr, int standortNr);

        int SetProjektCheck(KanzleistempelProjektEnum projEnum, Boolean bSet, int kanzleiNr, int standortNr);

        /// <summary>
        /// Overlap checks like this one and PruefeMandantenIntervall report the conflicting office
        /// and location through out parameters.
        /// </summary>
        int PruefeProjektCheck(KanzleistempelProjektEnum projEnum, int kanzleiNr, int standortNr, out int kanzleiUeberschneidung, out int standortUeberschneidung);

        IList<ZuordnungIntervall> GetMandantenIntervalle(int kanzleiNr, int standortNr);

        /// <summary>
        /// Builds an interval from client numbers von to bis; SetMandantenIntervall stores such an
        /// interval for an office and location.
        /// </summary>
        ZuordnungIntervall CreateMandantenIntervall(uint von, uint bis, int kanzleiNr, int standortNr);

        int SetMandantenIntervall(ZuordnungIntervall zuordnungIntervall, int kanzleiNr, int standortNr);

        Boolean DeleteMandantenIntervall(ZuordnungIntervall zuordnungIntervall, int kanzleiNr, int standortNr);

        int PruefeMandantenIntervall(ZuordnungIntervall intervall, int kanzleiNr, int standortNr, out int kanzleiUeberschneidung, out int standortUeberschneidung);

        #endregion // Vorbelegungen anlegen
    }
}
