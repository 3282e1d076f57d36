/*
 * Models a planning consolidation circle: a named group with a plan year that holds cost lists and
 * member elements. Each element links a Kanzlei id to a planning id and a database file name. Each
 * cost entry carries an amount, a prior-year amount and a list of per-Kanzlei shares. The shares
 * are read and written through the two Anteil overloads, which find a share by Kanzlei id and add
 * one when none exists. CreateSachkosten adds a cost entry only when its Bezeichnung is non-empty
 * and not yet in the target list, and numbers it after the highest id already present.
 */
using System.Collections.Generic;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    #region CPlanungKonsolidierungsKreisKostenKanzleiAnteil

    /// <summary>
    /// One Kanzlei's share of a single cost entry, identified by idKanzlei within the owning
    /// entry's Anteile list.
    /// </summary>
    public class CPlanungKonsolidierungsKreisKostenKanzleiAnteil
    {
        public long id;
        public long idKanzlei;
        public double Anteil;


        public CPlanungKonsolidierungsKreisKostenKanzleiAnteil(long _id, long _idKanzlei, double _Anteil)
        {
            id = _id;
            idKanzlei = _idKanzlei;
            Anteil = _Anteil;
        }


        /// <summary>
        /// The copy keeps idKanzlei and Anteil but gets id 0, so the copy's id has to be set by
        /// whatever stores it.
        /// </summary>
        public CPlanungKonsolidierungsKreisKostenKanzleiAnteil Copy()
        {
            return new CPlanungKonsolidierungsKreisKostenKanzleiAnteil(0, idKanzlei, Anteil);
        }
    }

    #endregion

    #region CPlanungMAProperties

    /// <summary>
    /// The field initializers are always overwritten, because the only constructor assigns all five
    /// fields from its arguments.
    /// </summary>
    public class CPlanungMAProperties
    {
        public long Nr = 0;
        public string Bezeichnung = "";
        public long Nr_Abweichend = 0;
        public string Bezeichnung_Abweichend = "";
        public decimal KanzleiAnteilProzent = 100;


        public CPlanungMAProperties(
            long _nr,
            string _bezeichnung,
            long _nr_abweichend,
            string _bezeichnung_abweichend,
            decimal _kanzleiAnteilProzent)
        {
            Nr = _nr;
            Bezeichnung = _bezeichnung;
            Nr_Abweichend = _nr_abweichend;
            Bezeichnung_Abweichend = _bezeichnung_abweichend;
            KanzleiAnteilProzent = _kanzleiAnteilProzent;
        }
    }

    #endregion

    #region CPlanungKonsolidierungsKreisKosten

    /// <summary>
    /// One cost line of a consolidation circle, with current and prior-year amounts and the shares
    /// of individual Kanzleien.
    /// </summary>
    public class CPlanungKonsolidierungsKreisKosten
    {
        public long id;
        public long idSTMKanzlei;
        public long Nr;
        public long Nr_Abweichend;
        public string Bezeichnung = "";
        public string Bezeichnung_Abweichend = "";
        public double Betrag;
        public double Betrag_VJ;

        /// <summary>
        /// Holds at most one share per idKanzlei, as long as shares are added only through
        /// Anteil(long, double).
        /// </summary>
        public List<CPlanungKonsolidierungsKreisKostenKanzleiAnteil> Anteile =
            new List<CPlanungKonsolidierungsKreisKostenKanzleiAnteil>();


        public CPlanungKonsolidierungsKreisKosten(
                       long _id,
                       long _idSTMKanzlei,
                       long _nr,
                       string _bezeichnung,
                       long _nr_abweichend,
                       string _bezeichnung_abweichend,
                       double _betrag,
                       double _betrag_VJ)
        {
            id = _id;
            idSTMKanzlei = _idSTMKanzlei;
            Nr = _nr;
            Bezeichnung = _bezeichnung;
            Nr_Abweichend = _nr_abweichend;
            Bezeichnung_Abweichend = _bezeichnung_abweichend;
            Betrag = _betrag;
            Betrag_VJ = _betrag_VJ;
        }


        /// <summary>
        /// Linear search that returns the first share whose idKanzlei matches, or null when none
        /// matches or the list is empty.
        /// </summary>
        private CPlanungKonsolidierungsKreisKostenKanzleiAnteil getElementByID(long idKanzlei)
        {
            CPlanungKonsolidierungsKreisKostenKanzleiAnteil _konsKanzleiAnteil = null;
            //
            // find element
            //
            foreach (CPlanungKonsolidierungsKreisKostenKanzleiAnteil _koAnt in Anteile)
            {
                if (_koAnt.idKanzlei == idKanzlei)
                {
                    _konsKanzleiAnteil = _koAnt;
                    break;
                }
            }
            return _konsKanzleiAnteil;
        }

        /// <summary>
        /// A Kanzlei without a share reads as 0, so a missing share cannot be told apart from one
        /// stored as 0.
        /// </summary>
        public double Anteil(long idKanzlei)
        {
            double anteil = 0;
            CPlanungKonsolidierungsKreisKostenKanzleiAnteil _konsKanzleiAnteil = getElementByID(idKanzlei);
            if (_konsKanzleiAnteil != null)
            { anteil = _konsKanzleiAnteil.Anteil; }
            return anteil;
        }

        /// <summary>
        /// Updates the existing share for the Kanzlei in place, or appends a new share when there
        /// is none.
        /// </summary>
        public void Anteil(long idKanzlei, double Anteil)
        {
            CPlanungKonsolidierungsKreisKostenKanzleiAnteil _konsKanzleiAnteil = getElementByID(idKanzlei);

            if (_konsKanzleiAnteil != null)
                _konsKanzleiAnteil.Anteil = Anteil;
            else
            {
                // The new share takes this entry's Nr as its id, not the entry's id.
                _konsKanzleiAnteil = new
                    CPlanungKonsolidierungsKreisKostenKanzleiAnteil(Nr, idKanzlei, Anteil);
                Anteile.Add(_konsKanzleiAnteil);
            }
        }
    }

    #endregion

    #region CPlanungKonsolidierungsKreisElement

    public class CPlanungKonsolidierungsKreisElement
    {
        public long id;
        public long idKanzlei;
        public long idPlanung;
        public string DbFileName = "";

        public CPlanungKonsolidierungsKreisElement(long _id, long _idKanzlei,
            long _idPlanung, string _DbFileName)
        {
            id = _id;
            idKanzlei = _idKanzlei;
            idPlanung = _idPlanung;
            DbFileName = _DbFileName;
        }

    }

    #endregion

    #region CPlanungKonsolidierungsKreis

    /// <summary>
    /// A consolidation circle for one plan year, holding its cost lists and the elements it
    /// consolidates.
    /// </summary>
    public class CPlanungKonsolidierungsKreis
    {
        public long id;
        public string Name = "";
        public long PlanJahr;
        /// <summary>
        /// No code in this class sets this flag, so it stays false unless a caller sets it.
        /// </summary>
        public bool DetailsLoaded;

        /// <summary>
        /// SachKosten is the list that the short CreateSachkosten and GetSachkostenById overloads
        /// work on. AnteileMitarbeiter has the same element type but is reached only through the
        /// overloads that take a list.
        /// </summary>
        public List<CPlanungKonsolidierungsKreisKosten> SachKosten = new
            List<CPlanungKonsolidierungsKreisKosten>();
        public List<CPlanungKonsolidierungsKreisKosten> AnteileMitarbeiter =
            new List<CPlanungKonsolidierungsKreisKosten>();

        public List<CPlanungKonsolidierungsKreisElement> Elements =
            new List<CPlanungKonsolidierungsKreisElement>();

        public CPlanungKonsolidierungsKreis(long _id, long _planjahr, string _name)
        {
            id = _id;
            PlanJahr = _planjahr;
            Name = _name;
        }

        #region functions: methods

        /// <summary>
        /// Chains down with Nr 0, then id 0, into the list overload against SachKosten, and
        /// discards the created entry.
        /// </summary>
        public bool CreateSachkosten(string _bezeichnung, double _betrag, double _betrag_VJ)
        {
            return CreateSachkosten(0, _bezeichnung, _betrag, _betrag_VJ);
        }

        public bool CreateSachkosten(long _nr, string _bezeichnung, double _betrag, double _betrag_VJ)
        {
            CPlanungKonsolidierungsKreisKosten kosten = null;
            return CreateSachkosten(SachKosten, 0, _nr, _bezeichnung, _betrag, _betrag_VJ, ref kosten);
        }

        /// <summary>
        /// Returns false and leaves kosten untouched when the label is empty or already present;
        /// otherwise it appends the entry and returns it through kosten.
        /// </summary>
        public bool CreateSachkosten(List<CPlanungKonsolidierungsKreisKosten> _sachKosten,
            long _id, long _nr, string _bezeichnung, double _betrag, double _betrag_VJ, ref CPlanungKonsolidierungsKreisKosten kosten)
        {
            bool bOK = true;
            if (_bezeichnung.Length > 0)
            {
                // The duplicate test is an exact, case-sensitive comparison on Bezeichnung only,
                // so two entries may share an Nr.
                foreach (CPlanungKonsolidierungsKreisKosten k in _sachKosten)
                {
                    if (k.Bezeichnung == _bezeichnung)
                    {
                        bOK = false;
                        break;
                    }
                }

                if (bOK)
                {
                    // An id of 0 means "allocate": with existing ids 1, 4 and 2 the new id is 5,
                    // and in an empty list it is 1. A non-zero id is used as given without
                    // checking it against existing ids.
                    if (_id == 0)
                    {
                        long _newKId = 0;
                        foreach (CPlanungKonsolidierungsKreisKosten k in _sachKosten)
                        {
                            if (_newKId < k.id)
                                _newKId = k.id;
                        }
                        _id = _newKId + 1;
                    }

                    // New entries always start with idSTMKanzlei 0, Nr_Abweichend 0, an empty
                    // alternative label and no shares.
                    kosten = new CPlanungKonsolidierungsKreisKosten(_id, 0, _nr, _bezeichnung, 0, "",
                        _betrag, _betrag_VJ);
                    _sachKosten.Add(kosten);
                }
            }
            else
            {
                bOK = false;
            }

            return bOK;
        }

        public CPlanungKonsolidierungsKreisKosten GetSachkostenById(long _id)
        {
            return GetSachkostenById(SachKosten, _id);
        }

        /// <summary>
        /// Returns the first entry with a matching id, or null when there is none.
        /// </summary>
        public CPlanungKonsolidierungsKreisKosten GetSachkostenById(List<CPlanungKonsolidierungsKreisKosten> _sachKosten, long _id)
        {
            CPlanungKonsolidierungsKreisKosten kosten = null;
            foreach (CPlanungKonsolidierungsKreisKosten k in _sachKosten)
            {
                if (k.id == _id)
                {
                    kosten = k;
                    break;
                }
            }
            return kosten;
        }

        #endregion
    }

    #endregion
}
