/*
 * Shared enumerations for sources, version tags, list sort keys and modes, signature card and
 * stick ids, subject areas, office stamp options, load contexts, synchronization settings and beta
 * features, plus the IWuerfelAnsicht contract: a disposable grid view with per-column titles,
 * formats, alignment and width, whose cells are read by row and column as text or decimal amounts,
 * and which loads a view by area and name or reloads the current one.
 */
using System;
using System.Xml.Serialization;

namespace WeldeVia.Definitions
{
   public enum Quelle
   {
      import=0, 
      financial_administration,
      manually
   }

   public enum VDBVersion
   {
      Version_1_0,
      Version_2_0,
      /// <summary>
      /// The jump to 101 leaves 2 through 100 unnamed, while the first two members keep 0 and 1, so
      /// code must not treat these values as contiguous.
      /// </summary>
      Version_ElsterVdb_1_0 = 101
   }

   public enum TaxReturnStatus
   {
      /// <summary>
      /// Zero is the default of an unset field, so an uninitialized TaxReturnStatus reads as
      /// kein_TaxReturnStatus; the following members count up from 1.
      /// </summary>
      kein_TaxReturnStatus = 0,
      open,
      under_review,
      yes,
      no,
      limited
   }

   public enum WA_SortBy
   {
      Mandant,
      KontoNr,
      Datum,
      IdentNummer,
      Name,
      Strasse,
      PLZOrt
   }

   public enum WA_AuftragSortBy
   {
      Mandant,
      KontoNr,
      Referencenummer,
      Name,
      Strasse,
      PLZ,
      Ort
   }

   public enum WA_Modus {
      Konto = 0,
      Mandant = 1,
      Interessent = 2,
      Alle = 3,
      Auftrag = 4
   }

   public enum SmartCardId
   {
      /// <summary>
      /// Values are explicit and run without gaps from 0 to 16, with SMARTCARD_ID_NONE as the zero
      /// default.
      /// </summary>
      SMARTCARD_ID_NONE            = 0,
      SMARTCARD_ID_DATEV_CLASSIC   = 1,
      SMARTCARD_ID_DATEV_ZERT      = 2,
      SMARTCARD_ID_MEDISIGN        = 3,
      SMARTCARD_ID_SIGNTRUST       = 4,
      SMARTCARD_ID_STRUST          = 5,
      SMARTCARD_ID_DORRINEX         = 6,
      SMARTCARD_ID_DTRUST          = 7,
      SMARTCARD_ID_DB_SIGNATURCARD = 8,
      SMARTCARD_ID_TELESEC         = 9,
      SMARTCARD_ID_DTRUST_2048     = 10,
      SMARTCARD_ID_BND_NOTARKAMMER = 11,
      SMARTCARD_ID_DATEV_MIDENTITY = 12,
      SMARTCARD_ID_STB_KAMMER      = 13,
      SMARTCARD_ID_TELESEC_PKS     = 14,
      SMARTCARD_ID_SPARKASSENCARD  = 15,
      SMARTCARD_ID_DTRUST_INTARSYS = 16
   }

   public enum StickId
   {
      STICK_ID_NONE          = 0,
      STICK_ID_CRYPTO        = 1,
      STICK_ID_SICHERHEITSSTICK = 2
   }

   public enum Implementierung
   {
      DORRINEX,
      Akte
   }

   /// <summary>
   /// Members are listed out of numeric order and numbers are skipped (4, 10, 11, 13 and 14 have no
   /// member), so a cast of such a number prints as digits; Global is the only zero.
   /// </summary>
   public enum ProjektSachgebiet
   {
      Global      = 0,
      Fibu        = 6,
      Anl = 12,
      Lohn        = 7,
      Kanzlei     = 5,
      ESt         = 1,
      KStGSt      = 15,
      Fristen     = 8,
      GuE         = 9,
      USt         = 2,
      KapSt       = 16,
      Controlling = 18,
      Erb         = 19,
      Schenkung   = 24,
      GSt         = 3,
      Abschluss   = 26,
      Portal      = 28,
      LSt         = 17,
      BFW         = 20,
      Bewertung   = 30,
      BFWSteuern  = 31,
      GrSt        = 32
   }

   public enum KanzleistempelTypeEnum
   {
      Automatik = 0,
      Leer = 1,
      Kanzlei = 2,
      VirtuelleKanzlei = 3,
      Standort = 4,
   }

   /// <summary>
   /// The numbering differs from ProjektSachgebiet (Fibu is 2 here but 6 there), so converting
   /// between the two needs an explicit mapping rather than a cast.
   /// </summary>
   public enum KanzleistempelProjektEnum
   {
      Mandant = 0,
      Lohn = 1,
      Fibu = 2,
      Abschluss = 3,
      Controlling = 4,
      EST = 5,
      EGF = 6,
      BFW = 7,
      LST = 8,
      ERB = 9,
      SchenkSt = 10,
      KapESt = 11,
      KStGewSt = 12,
      UST = 13,
      Anl = 14,
      Bewertung = 15
   }

   public enum KanzleistempelLogoType
   {
      NormalesLogo = 0,
      IntegriertesLogo = 1,
      KeinLogo = 2,
   }

   public enum MandantLoadContext
   {
      Mandant,
      KanzleiMandant,
      Kanzlei
   }


   public enum SynchronizationPartner
   {
      FinanzReport,
      SmartConnect,
      SmartBox
   }

   public enum SynchronizationVariant
   {
      CompleteCopy,
      DiffUpdate
   }


   public interface IWuerfelAnsicht : IDisposable
   {
      int Periode { get; set; }
      int Spalten { get; }
      int Zeilen { get; }
      DateTime Abgrenzung { get; set; }
      DateTime WJ { get; set; }
      uint Mandant { get; set; }
      uint Auswertungskreis { get; set; }
      void SetDefaultKSt(ulong kst, ulong kostkreis);
      string GetTitel(int col);
      string GetTitel2(int col);
      string GetTitel3(int col);
      string GetTitel4(int col);
      string GetSpaltenFormat(int col);
      string GetSpaltenAusrichtung(int col);
      string GetZellenFormat(int row, int col);
      bool IsZellenWertText(int col);
      decimal GetZellenWertBetrag(int row, int col);
      string GetZellenWert(int row, int col);
      int GetSpaltenBreite(int col);
      void ReloadCurrentAnsicht();
      void LoadAnsicht(string bereich, string ansicht);
      string GetAnsichtAt(string bereich, int col);
      string GetBereichAt(int col);
   }

   #region Known-Beta

   #region known-beta enums

   /// <summary>
   /// Numbering starts at 1, so the default value 0 matches no member.
   /// </summary>
   public enum KnownBetaFeatures
   {
      MeinUnternehmenRechnungscenter = 1,
      MeinUnternehmenReporting = 2,
      TwinfieldFibu = 3,
      FinanzReports = 4,
      RoboticAccounting = 5
   }

   #endregion

   #endregion
}
