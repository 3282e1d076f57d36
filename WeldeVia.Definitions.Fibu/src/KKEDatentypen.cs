/*
 * Models per-partner evaluation columns and their positions. Each KKESpaltenDefinition is a
 * cumulative actual-value column running from period 1 to periodeBis and also carries the
 * partner's identity. KKEGesellschafter wraps one such definition, reads its identity through it
 * and owns a list of IKKEPosition objects that it disposes. KKEWert pairs an amount with a
 * KKESpaltenDefinition but leaves the base column reference null.
 */
using System.Collections.Generic;

namespace WeldeVia.Definitions.Fibu
{
    public class KKESpaltenDefinition : AuswertungSpaltendefinition
    {
        public string ID { get; private set; }
        public long LaufendeNummer { get; private set; }
        public string Bezeichnung { get; private set; }
        public bool Vollhafter { get; private set; }
        public string KontoEndnummer { get; private set; }
        public bool Transient { get; private set; }

        /// <summary>
        /// Passes kumuliert true, jahresindexVon 0, jahresindexBis jahr, periodeVon 1, an actual
        /// column and plain value; with jahr 1 and periodeBis 12, Jahresindex is 1, JahresindexVon
        /// 0 and the period indexes run 0 to 11.
        /// </summary>
        public KKESpaltenDefinition(string ueberschrift1, string ueberschrift2, string ueberschrift3, int jahr, int periodeBis, string guid, long laufendeNummer, string bezeichnung,bool vollhafter,string kontoendnummer) : base (ueberschrift1, ueberschrift2,ueberschrift3,true,0,jahr,1,periodeBis,SpaltenTyp.IstSpalte,SpaltenWertArt.Wert)
        {
            LaufendeNummer = laufendeNummer;
            Bezeichnung = bezeichnung;
            Vollhafter = vollhafter;
            KontoEndnummer = kontoendnummer;
            ID = guid;
        }
        /// <summary>
        /// Runs the other constructor first; Transient stays false unless set here.
        /// </summary>
        public KKESpaltenDefinition(string ueberschrift1, string ueberschrift2, string ueberschrift3, int jahr, int periodeBis, string guid, long laufendeNummer, string bezeichnung, bool vollhafter, string kontoendnummer, bool transient) : this(ueberschrift1, ueberschrift2, ueberschrift3, jahr, periodeBis, guid, laufendeNummer, bezeichnung, vollhafter, kontoendnummer)
        {
            Transient = transient;
        }
    }
    public class KKEWert : PositionsWert
    {
        /// <summary>
        /// Passes null to the base, so the base column reference is null and the column lives only
        /// in the hiding property below.
        /// </summary>
        public KKEWert(KKESpaltenDefinition spaltendefinition, decimal betrag, bool undefiniert) : base(null, betrag, undefiniert)
        {
            Spaltendefinition = spaltendefinition;
        }
        /// <summary>
        /// Hides the base property: code holding the object as PositionsWert reads null, code
        /// holding it as KKEWert reads the KKE column.
        /// </summary>
        public new KKESpaltenDefinition Spaltendefinition { get; private set; }
    }
    public class KKEGesellschafter : System.IDisposable
    {
        private KKESpaltenDefinition _spaltenDefinition;
        private List<IKKEPosition> _listPositionen;

        /// <summary>
        /// Each read goes to the wrapped column definition, so these getters throw if the
        /// constructor received null.
        /// </summary>
        public string ID => _spaltenDefinition.ID;
        public long LaufendeNummer => _spaltenDefinition.LaufendeNummer;
        public string Bezeichnung => _spaltenDefinition.Bezeichnung;
        public bool Vollhafter => _spaltenDefinition.Vollhafter;

        public KKEGesellschafter(KKESpaltenDefinition spaltenDefinition)
        {
            _spaltenDefinition = spaltenDefinition;
            _listPositionen = new List<IKKEPosition>();
        }

        public void AddKKEPosition(IKKEPosition position)
        {
            _listPositionen.Add(position);
        }
        /// <summary>
        /// Returns the live list, not a copy; adding a position while a caller enumerates makes
        /// that enumeration throw.
        /// </summary>
        public IEnumerable<IKKEPosition> GetKKEPositionen()
        {
            return _listPositionen;
        }

        /// <summary>
        /// Disposes every added position, then empties the list, so a second call disposes nothing;
        /// positions a caller got from GetKKEPositionen are disposed as well.
        /// </summary>
        public void Dispose()
        {
            foreach (IKKEPosition item in _listPositionen)
            {
                item.Dispose();
            }
            _listPositionen.Clear();
        }
    }
}
