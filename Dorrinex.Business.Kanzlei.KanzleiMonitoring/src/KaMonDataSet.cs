/*
 * Describes the planning and evaluation data of the Kanzlei monitoring as one DataSet whose typed
 * tables are all created and added in the constructor. Each table derives from the generic
 * KaMonDataTable base. The base turns a list of name and type pairs into columns and routes row
 * creation through a factory, so new rows are of the matching typed row class. The row classes
 * give one property per column, each a direct cast of the stored value, so an unset field must be
 * tested, with an Is...Null helper where one exists, before it is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    /// <summary>
    /// Typisiertes DataSet des Kanzleimonitorings: je Tabelle eine typisierte DataTable und DataRow.
    /// Die Spalten stehen in der Reihenfolge, in der DBConnect die Zeilen nach Position füllt.
    /// </summary>
    public partial class KaMonDataSet : DataSet
    {
        /// <summary>
        /// Builds the whole schema up front, so a new instance already holds all eighteen empty
        /// tables and callers can fill or read any of them without creating it first.
        /// </summary>
        public KaMonDataSet()
        {
            // DataSet.WriteXml writes this name as the root element, so changing it changes the
            // root of any XML produced from this set.
            DataSetName = "KaMonDataSet";
            // Tables keep the order in which they are added, so Tables[0] is ColWidth and
            // Tables[17] is plan_ma_wochenstunden; code that reaches a table by index depends on
            // this order. Adding two tables with the same name throws DuplicateNameException.
            Tables.Add(new ColWidthDataTable());
            Tables.Add(new ErgebnisplanungDataTable());
            Tables.Add(new Kosten_BWADataTable());
            Tables.Add(new LeitMandantDataTable());
            Tables.Add(new MandantDataTable());
            // The table name contains the letter ä, so a lookup by name must use exactly that
            // spelling; a transliterated form is a different name and finds nothing.
            Tables.Add(new MitarbeiterproduktivitätDataTable());
            Tables.Add(new MitarbeiterstundensaetzeDataTable());
            Tables.Add(new Plan_MA_STMDataTable());
            Tables.Add(new Plan_MA_STM_ZahlungenDataTable());
            Tables.Add(new Plan_UmsatzbereichDataTable());
            Tables.Add(new PrintStundenSaetzeDataTable());
            Tables.Add(new SettingsDataTable());
            Tables.Add(new Taetigkeiten_ListeDataTable());
            Tables.Add(new Taetigkeiten_MitarbeiterDataTable());
            // Table names mix upper and lower case. A name lookup in Tables falls back to a
            // case-insensitive match when no exact one exists, so a differently cased name can
            // still reach this table.
            Tables.Add(new plan_ma_mtlAuswertungenDataTable());
            Tables.Add(new plan_ma_stammdatenDataTable());
            Tables.Add(new plan_ma_wochenstunden2DataTable());
            Tables.Add(new plan_ma_wochenstundenDataTable());
        }

        /// <summary>
        /// Looks the table up by name on every access instead of caching it. The string must equal
        /// the name passed to the base constructor in ErgebnisplanungDataTable; otherwise, or once
        /// the table has been removed from Tables, the indexer yields null and so does this
        /// property.
        /// </summary>
        public ErgebnisplanungDataTable Ergebnisplanung => (ErgebnisplanungDataTable)Tables["Ergebnisplanung"];

        /// <summary>
        /// Grundlage der typisierten Tabellen: legt die Spalten an, erzeugt die typisierten Zeilen und zählt sie auf.
        /// </summary>
        public abstract class KaMonDataTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
        {
            /// <summary>
            /// Set once in the constructor and called by NewRowFromBuilder for each row the table
            /// creates, so the derived table decides which row class is built.
            /// </summary>
            private readonly Func<DataRowBuilder, TRow> _neueZeile;

            /// <summary>
            /// The tuples become columns in the order given, which fixes each column's ordinal and
            /// the order of ItemArray; a call with no tuples yields a table without columns. The
            /// name becomes TableName, the key that lookups in the set's Tables collection use.
            /// </summary>
            protected KaMonDataTable(string name, Func<DataRowBuilder, TRow> neueZeile, params (string Name, Type Typ)[] spalten) : base(name)
            {
                _neueZeile = neueZeile;
                // Columns added with Columns.Add(name, type) allow DBNull and default to it, so
                // every field of a new row is DBNull until it is set. A repeated name throws
                // DuplicateNameException.
                foreach (var spalte in spalten)
                    Columns.Add(spalte.Name, spalte.Typ);
            }

            /// <summary>
            /// Gives typed access by position in Rows. The cast holds because the factory builds
            /// every row. An index outside 0 to Count-1 throws IndexOutOfRangeException from the
            /// DataRowCollection indexer. Positions follow insertion order and include rows marked
            /// deleted but not yet accepted.
            /// </summary>
            public TRow this[int index] => (TRow)Rows[index];

            /// <summary>
            /// Casts lazily while iterating, so foreach over the table yields TRow directly. Rows
            /// keeps deleted rows until AcceptChanges, and reading a typed property of such a row
            /// throws DeletedRowInaccessibleException. Rows from NewRow appear only after they are
            /// added.
            /// </summary>
            public IEnumerator<TRow> GetEnumerator() => Rows.Cast<TRow>().GetEnumerator();

            /// <summary>
            /// The non-generic form that IEnumerable requires; it forwards to the typed enumerator,
            /// so both walk the same sequence.
            /// </summary>
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

            /// <summary>
            /// Tells DataTable which row class the table produces; DataTable uses it when it
            /// creates arrays of rows, such as those Select returns.
            /// </summary>
            protected override Type GetRowType() => typeof(TRow);

            /// <summary>
            /// NewRow and the table's other row-creating paths get their row here. Delegating to
            /// the factory replaces the plain DataRow that the base class would build.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => _neueZeile(builder);
        }

        /// <summary>
        /// Spaltenbreiten der Listen eines Fensters (colwidth_*.xml)
        /// </summary>
        public class ColWidthDataTable : KaMonDataTable<ColWidthRow>
        {
            /// <summary>
            /// Col and Width are int columns. If either was never set it keeps DBNull, and its
            /// getter's unboxing cast then throws InvalidCastException; ColWidthRow has no
            /// Is...Null helper to test first.
            /// </summary>
            public ColWidthDataTable() : base("ColWidth", b => new ColWidthRow(b),
                ("CtrlName", typeof(string)), ("Col", typeof(int)), ("Width", typeof(int)))
            {
            }
        }

        /// <summary>
        /// Stores nothing of its own: each property reads and writes the underlying DataRow field
        /// by column name.
        /// </summary>
        public class ColWidthRow : DataRow
        {
            /// <summary>
            /// Internal, so only the factory lambda in this assembly creates rows; other code has
            /// to go through NewRow on the table.
            /// </summary>
            internal ColWidthRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Looks the column up by name on every access. If a column in the table constructor is
            /// renamed without changing this string, the property throws ArgumentException at run
            /// time.
            /// </summary>
            public string CtrlName { get => (string)this["CtrlName"]; set => this["CtrlName"] = value; }
            /// <summary>
            /// The getter unboxes with (int), which works only for a stored Int32 and throws
            /// InvalidCastException on DBNull.
            /// </summary>
            public int Col { get => (int)this["Col"]; set => this["Col"] = value; }
            public int Width { get => (int)this["Width"]; set => this["Width"] = value; }
        }

        /// <summary>
        /// Werte der Ergebnisplanung je Eingabefeld (dataErgPlanung); gSave der Vorjahresvergleiche füllt die ersten fünf Spalten nach Position
        /// </summary>
        public class ErgebnisplanungDataTable : KaMonDataTable<ErgebnisplanungRow>
        {
            /// <summary>
            /// Id is the sixth column, after ControlType, ControlIndex, Key, ValueVJ and
            /// ValuePlanjahr, so it stays outside the first five positions. Inserting a column
            /// ahead of ValuePlanjahr would shift where a positional fill lands.
            /// </summary>
            public ErgebnisplanungDataTable() : base("Ergebnisplanung", b => new ErgebnisplanungRow(b),
                ("ControlType", typeof(int)), ("ControlIndex", typeof(int)), ("Key", typeof(string)), ("ValueVJ", typeof(decimal)), ("ValuePlanjahr", typeof(decimal)), ("Id", typeof(int)))
            {
            }
        }

        public class ErgebnisplanungRow : DataRow
        {
            internal ErgebnisplanungRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Property order in the row class does not matter: Id is declared first here but is
            /// the last column, because ordinals come only from the table constructor.
            /// </summary>
            public int Id { get => (int)this["Id"]; set => this["Id"] = value; }
            public int ControlType { get => (int)this["ControlType"]; set => this["ControlType"] = value; }
            public int ControlIndex { get => (int)this["ControlIndex"]; set => this["ControlIndex"] = value; }
            public string Key { get => (string)this["Key"]; set => this["Key"] = value; }
            /// <summary>
            /// ValueVJ and ValuePlanjahr are decimal, and this row has no null check, so each must
            /// be assigned before its getter is read.
            /// </summary>
            public decimal ValueVJ { get => (decimal)this["ValueVJ"]; set => this["ValueVJ"] = value; }
            public decimal ValuePlanjahr { get => (decimal)this["ValuePlanjahr"]; set => this["ValuePlanjahr"] = value; }
        }

        /// <summary>
        /// Monatliche Kosten laut BWA und kalkulatorisch mit Hochrechnung
        /// </summary>
        public class Kosten_BWADataTable : KaMonDataTable<Kosten_BWARow>
        {
            /// <summary>
            /// The table and one of its columns are both named Kosten_BWA. Table names live in the
            /// set's Tables collection and column names in the table's Columns, so the two do not
            /// clash.
            /// </summary>
            public Kosten_BWADataTable() : base("Kosten_BWA", b => new Kosten_BWARow(b),
                ("MonatNr", typeof(int)), ("Kosten_BWA", typeof(decimal)), ("Kalk_Kosten", typeof(decimal)), ("SummeMonat", typeof(decimal)), ("HochrechnungMonat", typeof(decimal)), ("SummeGesamt", typeof(decimal)), ("KumulierteHochrechnung", typeof(decimal)))
            {
            }
        }

        public class Kosten_BWARow : DataRow
        {
            internal Kosten_BWARow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// MonatNr is the only int column; the six amounts are decimal, so values assigned and
            /// read back keep their decimal precision.
            /// </summary>
            public int MonatNr { get => (int)this["MonatNr"]; set => this["MonatNr"] = value; }
            public decimal Kosten_BWA { get => (decimal)this["Kosten_BWA"]; set => this["Kosten_BWA"] = value; }
            public decimal Kalk_Kosten { get => (decimal)this["Kalk_Kosten"]; set => this["Kalk_Kosten"] = value; }
            public decimal SummeMonat { get => (decimal)this["SummeMonat"]; set => this["SummeMonat"] = value; }
            public decimal HochrechnungMonat { get => (decimal)this["HochrechnungMonat"]; set => this["HochrechnungMonat"] = value; }
            public decimal SummeGesamt { get => (decimal)this["SummeGesamt"]; set => this["SummeGesamt"] = value; }
            public decimal KumulierteHochrechnung { get => (decimal)this["KumulierteHochrechnung"]; set => this["KumulierteHochrechnung"] = value; }
        }

        /// <summary>
        /// Leitmandanten der Mandantengruppen (dataMAN_Gruppe)
        /// </summary>
        public class LeitMandantDataTable : KaMonDataTable<LeitMandantRow>
        {
            /// <summary>
            /// LeitMandant and Mandant share Nr and Name in their first two positions, while the
            /// third column is Id here and IdGruppe in Mandant. The constructor declares no
            /// DataRelation between them, so matching rows of the two tables is left to code
            /// comparing those values.
            /// </summary>
            public LeitMandantDataTable() : base("LeitMandant", b => new LeitMandantRow(b),
                ("Nr", typeof(int)), ("Name", typeof(string)), ("Id", typeof(int)))
            {
            }
        }

        public class LeitMandantRow : DataRow
        {
            internal LeitMandantRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Nr { get => (int)this["Nr"]; set => this["Nr"] = value; }
            public string Name { get => (string)this["Name"]; set => this["Name"] = value; }
            public int Id { get => (int)this["Id"]; set => this["Id"] = value; }
        }

        /// <summary>
        /// Einer Gruppe zugeordnete Mandanten (dataMAN_Zugeordnet)
        /// </summary>
        public class MandantDataTable : KaMonDataTable<MandantRow>
        {
            /// <summary>
            /// IdGruppe is a plain int column. With no relation or constraint declared, a Mandant
            /// row may hold any value there, including one that matches no LeitMandant row.
            /// </summary>
            public MandantDataTable() : base("Mandant", b => new MandantRow(b),
                ("Nr", typeof(int)), ("Name", typeof(string)), ("IdGruppe", typeof(int)))
            {
            }
        }

        public class MandantRow : DataRow
        {
            internal MandantRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Nr { get => (int)this["Nr"]; set => this["Nr"] = value; }
            public string Name { get => (string)this["Name"]; set => this["Name"] = value; }
            public int IdGruppe { get => (int)this["IdGruppe"]; set => this["IdGruppe"] = value; }
        }

        /// <summary>
        /// Erlöse und Kosten je Mitarbeiter aus der Auswertung (Mitarbeiterproduktivität.xml)
        /// </summary>
        public class MitarbeiterproduktivitätDataTable : KaMonDataTable<MitarbeiterproduktivitätRow>
        {
            /// <summary>
            /// Mitarbeiternummer is int while Erloese and Kosten are decimal. The row has no
            /// Is...Null helpers, so all three must be set before their getters are used.
            /// </summary>
            public MitarbeiterproduktivitätDataTable() : base("Mitarbeiterproduktivität", b => new MitarbeiterproduktivitätRow(b),
                ("Mitarbeiternummer", typeof(int)), ("Erloese", typeof(decimal)), ("Kosten", typeof(decimal)))
            {
            }
        }

        public class MitarbeiterproduktivitätRow : DataRow
        {
            internal MitarbeiterproduktivitätRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Mitarbeiternummer { get => (int)this["Mitarbeiternummer"]; set => this["Mitarbeiternummer"] = value; }
            public decimal Erloese { get => (decimal)this["Erloese"]; set => this["Erloese"] = value; }
            public decimal Kosten { get => (decimal)this["Kosten"]; set => this["Kosten"] = value; }
        }

        /// <summary>
        /// Stammdaten der Mitarbeiter für die Stundensätze (Mitarbeiterstundensaetze.xml)
        /// </summary>
        public class MitarbeiterstundensaetzeDataTable : KaMonDataTable<MitarbeiterstundensaetzeRow>
        {
            /// <summary>
            /// Eintritt and Austritt are DateTime columns without a default. On a row whose
            /// Austritt was never set, the Austritt getter throws InvalidCastException; test such a
            /// field with the inherited IsNull first.
            /// </summary>
            public MitarbeiterstundensaetzeDataTable() : base("Mitarbeiterstundensaetze", b => new MitarbeiterstundensaetzeRow(b),
                ("Nummer", typeof(int)), ("Bezeichnung", typeof(string)), ("Team", typeof(string)), ("Eintritt", typeof(DateTime)), ("Austritt", typeof(DateTime)), ("Urlaubstage", typeof(decimal)), ("Wochenstunden", typeof(decimal)))
            {
            }
        }

        public class MitarbeiterstundensaetzeRow : DataRow
        {
            internal MitarbeiterstundensaetzeRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Nummer { get => (int)this["Nummer"]; set => this["Nummer"] = value; }
            public string Bezeichnung { get => (string)this["Bezeichnung"]; set => this["Bezeichnung"] = value; }
            public string Team { get => (string)this["Team"]; set => this["Team"] = value; }
            public DateTime Eintritt { get => (DateTime)this["Eintritt"]; set => this["Eintritt"] = value; }
            public DateTime Austritt { get => (DateTime)this["Austritt"]; set => this["Austritt"] = value; }
            public decimal Urlaubstage { get => (decimal)this["Urlaubstage"]; set => this["Urlaubstage"] = value; }
            public decimal Wochenstunden { get => (decimal)this["Wochenstunden"]; set => this["Wochenstunden"] = value; }
        }

        /// <summary>
        /// Mitarbeiter einer Planung mit Gehalt, Abwesenheiten und Stundensätzen (dataSTM)
        /// </summary>
        public class Plan_MA_STMDataTable : KaMonDataTable<Plan_MA_STMRow>
        {
            /// <summary>
            /// A wide table whose column ordinals follow the tuple order. PersNr is int while
            /// AbwPersNr is a string, and PartnerMANr is long. Plan_MA_STMRow has Is...Null helpers
            /// for nine columns; every other field must be set before its getter is read.
            /// </summary>
            public Plan_MA_STMDataTable() : base("Plan_MA_STM", b => new Plan_MA_STMRow(b),
                ("Id", typeof(int)), ("PersNr", typeof(int)), ("AbwPersNr", typeof(string)), ("Name", typeof(string)), ("PartnerMANr", typeof(long)), ("AufgabenBereich", typeof(string)), ("TeamLeiter", typeof(bool)), ("GFPartner", typeof(bool)), ("ArtDerUnternehmerverguetung", typeof(int)), ("Krankheit", typeof(decimal)), ("Fortbildung", typeof(decimal)), ("SonstigeAbwesenheit", typeof(decimal)), ("Gehalt_Monat", typeof(decimal)), ("VWL_Monat", typeof(decimal)), ("Sonderzahlung_Monat", typeof(decimal)), ("SonstigeNettoZahlung_Monat", typeof(decimal)), ("SonstigeZahlung_Jahr", typeof(decimal)), ("InternesVerwaltg", typeof(decimal)), ("Sonstiges", typeof(decimal)), ("Umsatzfaktor_Ziel", typeof(decimal)), ("Externer_StdSatz", typeof(decimal)), ("Interner_StdSatz", typeof(decimal)), ("Zielumsatz", typeof(decimal)), ("Eintritt", typeof(DateTime)), ("Austritt", typeof(DateTime)), ("Wochenstunden", typeof(decimal)), ("AnzahlArbeitstage", typeof(decimal)), ("Planbar", typeof(bool)), ("SVAnteilAbwVorhanden", typeof(bool)), ("SVAnteilAbw", typeof(decimal)), ("AnteilKonsolidierung", typeof(decimal)), ("IstUmsatzVJ", typeof(decimal)), ("IstKostenVJ", typeof(decimal)))
            {
            }
        }

        /// <summary>
        /// Adds Is...Null checks to the typed properties, for the columns that may stay unset.
        /// </summary>
        public class Plan_MA_STMRow : DataRow
        {
            internal Plan_MA_STMRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Id { get => (int)this["Id"]; set => this["Id"] = value; }
            public int PersNr { get => (int)this["PersNr"]; set => this["PersNr"] = value; }
            public string AbwPersNr { get => (string)this["AbwPersNr"]; set => this["AbwPersNr"] = value; }
            public string Name { get => (string)this["Name"]; set => this["Name"] = value; }
            /// <summary>
            /// PartnerMANr is a long column, so the getter unboxes with (long). An unset value
            /// stays DBNull, and IsPartnerMANrNull must be checked before this getter is read.
            /// </summary>
            public long PartnerMANr { get => (long)this["PartnerMANr"]; set => this["PartnerMANr"] = value; }
            public string AufgabenBereich { get => (string)this["AufgabenBereich"]; set => this["AufgabenBereich"] = value; }
            public bool TeamLeiter { get => (bool)this["TeamLeiter"]; set => this["TeamLeiter"] = value; }
            public bool GFPartner { get => (bool)this["GFPartner"]; set => this["GFPartner"] = value; }
            /// <summary>
            /// Stores a bare int code whose valid values are not fixed here;
            /// IsArtDerUnternehmerverguetungNull tells an unset value apart from 0.
            /// </summary>
            public int ArtDerUnternehmerverguetung { get => (int)this["ArtDerUnternehmerverguetung"]; set => this["ArtDerUnternehmerverguetung"] = value; }
            public decimal Krankheit { get => (decimal)this["Krankheit"]; set => this["Krankheit"] = value; }
            public decimal Fortbildung { get => (decimal)this["Fortbildung"]; set => this["Fortbildung"] = value; }
            public decimal SonstigeAbwesenheit { get => (decimal)this["SonstigeAbwesenheit"]; set => this["SonstigeAbwesenheit"] = value; }
            public decimal Gehalt_Monat { get => (decimal)this["Gehalt_Monat"]; set => this["Gehalt_Monat"] = value; }
            public decimal VWL_Monat { get => (decimal)this["VWL_Monat"]; set => this["VWL_Monat"] = value; }
            public decimal Sonderzahlung_Monat { get => (decimal)this["Sonderzahlung_Monat"]; set => this["Sonderzahlung_Monat"] = value; }
            public decimal SonstigeNettoZahlung_Monat { get => (decimal)this["SonstigeNettoZahlung_Monat"]; set => this["SonstigeNettoZahlung_Monat"] = value; }
            public decimal SonstigeZahlung_Jahr { get => (decimal)this["SonstigeZahlung_Jahr"]; set => this["SonstigeZahlung_Jahr"] = value; }
            public decimal InternesVerwaltg { get => (decimal)this["InternesVerwaltg"]; set => this["InternesVerwaltg"] = value; }
            public decimal Sonstiges { get => (decimal)this["Sonstiges"]; set => this["Sonstiges"] = value; }
            public decimal Umsatzfaktor_Ziel { get => (decimal)this["Umsatzfaktor_Ziel"]; set => this["Umsatzfaktor_Ziel"] = value; }
            public decimal Externer_StdSatz { get => (decimal)this["Externer_StdSatz"]; set => this["Externer_StdSatz"] = value; }
            public decimal Interner_StdSatz { get => (decimal)this["Interner_StdSatz"]; set => this["Interner_StdSatz"] = value; }
            public decimal Zielumsatz { get => (decimal)this["Zielumsatz"]; set => this["Zielumsatz"] = value; }
            /// <summary>
            /// Eintritt and Austritt have no helper on this row, so test them with the inherited
            /// IsNull and the column name before calling the getter.
            /// </summary>
            public DateTime Eintritt { get => (DateTime)this["Eintritt"]; set => this["Eintritt"] = value; }
            public DateTime Austritt { get => (DateTime)this["Austritt"]; set => this["Austritt"] = value; }
            public decimal Wochenstunden { get => (decimal)this["Wochenstunden"]; set => this["Wochenstunden"] = value; }
            public decimal AnzahlArbeitstage { get => (decimal)this["AnzahlArbeitstage"]; set => this["AnzahlArbeitstage"] = value; }
            /// <summary>
            /// IsPlanbarNull tells an unset flag from false. The getter alone cannot do this,
            /// because it throws on DBNull instead of returning false.
            /// </summary>
            public bool Planbar { get => (bool)this["Planbar"]; set => this["Planbar"] = value; }
            public bool SVAnteilAbwVorhanden { get => (bool)this["SVAnteilAbwVorhanden"]; set => this["SVAnteilAbwVorhanden"] = value; }
            public decimal SVAnteilAbw { get => (decimal)this["SVAnteilAbw"]; set => this["SVAnteilAbw"] = value; }
            public decimal AnteilKonsolidierung { get => (decimal)this["AnteilKonsolidierung"]; set => this["AnteilKonsolidierung"] = value; }
            public decimal IstUmsatzVJ { get => (decimal)this["IstUmsatzVJ"]; set => this["IstUmsatzVJ"] = value; }
            public decimal IstKostenVJ { get => (decimal)this["IstKostenVJ"]; set => this["IstKostenVJ"] = value; }

            /// <summary>
            /// Each Is...Null helper wraps DataRow.IsNull by column name and is true exactly when
            /// the current value is DBNull. Call it before the matching getter, which throws
            /// InvalidCastException on DBNull.
            /// </summary>
            public bool IsAnteilKonsolidierungNull() => IsNull("AnteilKonsolidierung");

            public bool IsArtDerUnternehmerverguetungNull() => IsNull("ArtDerUnternehmerverguetung");

            public bool IsIstKostenVJNull() => IsNull("IstKostenVJ");

            public bool IsIstUmsatzVJNull() => IsNull("IstUmsatzVJ");

            /// <summary>
            /// True only for DBNull, so an empty string counts as a set Name.
            /// </summary>
            public bool IsNameNull() => IsNull("Name");

            public bool IsPartnerMANrNull() => IsNull("PartnerMANr");

            public bool IsPlanbarNull() => IsNull("Planbar");

            public bool IsSVAnteilAbwNull() => IsNull("SVAnteilAbw");

            public bool IsSVAnteilAbwVorhandenNull() => IsNull("SVAnteilAbwVorhanden");
        }

        /// <summary>
        /// Einzelne Zahlungen an Mitarbeiter einer Planung (dataSTMZahlungen)
        /// </summary>
        public class Plan_MA_STM_ZahlungenDataTable : KaMonDataTable<Plan_MA_STM_ZahlungenRow>
        {
            /// <summary>
            /// A payment row links to a plan employee only through its PersNr value. None of the
            /// five fields has a default or a null helper, so reading one that was never set throws
            /// InvalidCastException.
            /// </summary>
            public Plan_MA_STM_ZahlungenDataTable() : base("Plan_MA_STM_Zahlungen", b => new Plan_MA_STM_ZahlungenRow(b),
                ("Id", typeof(int)), ("PersNr", typeof(int)), ("Typ", typeof(int)), ("Datum", typeof(DateTime)), ("Wert", typeof(decimal)))
            {
            }
        }

        public class Plan_MA_STM_ZahlungenRow : DataRow
        {
            internal Plan_MA_STM_ZahlungenRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Id { get => (int)this["Id"]; set => this["Id"] = value; }
            public int PersNr { get => (int)this["PersNr"]; set => this["PersNr"] = value; }
            /// <summary>
            /// Typ is a bare int code; which values occur is not defined here.
            /// </summary>
            public int Typ { get => (int)this["Typ"]; set => this["Typ"] = value; }
            public DateTime Datum { get => (DateTime)this["Datum"]; set => this["Datum"] = value; }
            public decimal Wert { get => (decimal)this["Wert"]; set => this["Wert"] = value; }
        }

        /// <summary>
        /// Umsatzbereiche einer Planung (dataUmsatzbereiche)
        /// </summary>
        public class Plan_UmsatzbereichDataTable : KaMonDataTable<Plan_UmsatzbereichRow>
        {
            /// <summary>
            /// The values and counts are all decimal, so AnzahlFaelle and Zu_Abgaenge can hold
            /// fractions, unlike the int case counts in the Settings table.
            /// </summary>
            public Plan_UmsatzbereichDataTable() : base("Plan_Umsatzbereich", b => new Plan_UmsatzbereichRow(b),
                ("Id", typeof(int)), ("Name", typeof(string)), ("Wert_Planjahr", typeof(decimal)), ("Wert_Vorjahr", typeof(decimal)), ("AnzahlFaelle", typeof(decimal)), ("Zu_Abgaenge", typeof(decimal)), ("Anpassung_Prozent", typeof(decimal)))
            {
            }
        }

        public class Plan_UmsatzbereichRow : DataRow
        {
            internal Plan_UmsatzbereichRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Id { get => (int)this["Id"]; set => this["Id"] = value; }
            public string Name { get => (string)this["Name"]; set => this["Name"] = value; }
            public decimal Wert_Planjahr { get => (decimal)this["Wert_Planjahr"]; set => this["Wert_Planjahr"] = value; }
            public decimal Wert_Vorjahr { get => (decimal)this["Wert_Vorjahr"]; set => this["Wert_Vorjahr"] = value; }
            public decimal AnzahlFaelle { get => (decimal)this["AnzahlFaelle"]; set => this["AnzahlFaelle"] = value; }
            public decimal Zu_Abgaenge { get => (decimal)this["Zu_Abgaenge"]; set => this["Zu_Abgaenge"] = value; }
            /// <summary>
            /// Anpassung_Prozent is decimal with no default, so an unset adjustment throws on read
            /// instead of counting as zero.
            /// </summary>
            public decimal Anpassung_Prozent { get => (decimal)this["Anpassung_Prozent"]; set => this["Anpassung_Prozent"] = value; }
        }

        /// <summary>
        /// Druckzeilen der Stundensätze, fertig formatiert
        /// </summary>
        public class PrintStundenSaetzeDataTable : KaMonDataTable<PrintStundenSaetzeRow>
        {
            /// <summary>
            /// Every column is a string holding an already formatted value, so sorting or comparing
            /// works on text. For example, '9,50' sorts after '10,00' because '9' comes after '1'.
            /// </summary>
            public PrintStundenSaetzeDataTable() : base("PrintStundenSaetze", b => new PrintStundenSaetzeRow(b),
                ("MitarbeiterName", typeof(string)), ("Summe_Personalkosten", typeof(string)), ("Anwesenheitsstunden", typeof(string)), ("Verrechenbare_Stunden_Anwesend", typeof(string)), ("Verrechenbare_Stunden_Verrechenbar", typeof(string)), ("Verrechenbare_Stunden_Prozent", typeof(string)), ("Interner_StdSatz_PK", typeof(string)), ("Interner_StdSatz_GMK", typeof(string)), ("Interner_StdSatz_Wert", typeof(string)), ("IstUmsatzVJ", typeof(string)), ("PlanungUmsatz", typeof(string)), ("PlanungStdSatz", typeof(string)), ("PlanungFaktor", typeof(string)), ("Externer_StdSatz_Zielumsatz", typeof(string)), ("Externer_StdSatz_ZielStdSatz", typeof(string)), ("Externer_StdSatz_Umsatzfaktor_Ziel", typeof(string)), ("DeckungsBeitrag_Euro", typeof(string)), ("DeckungsBeitrag_Prozent", typeof(string)))
            {
            }
        }

        /// <summary>
        /// Reads and writes only strings, so no conversion or rounding happens here; any arithmetic
        /// must take place before values are stored.
        /// </summary>
        public class PrintStundenSaetzeRow : DataRow
        {
            internal PrintStundenSaetzeRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string MitarbeiterName { get => (string)this["MitarbeiterName"]; set => this["MitarbeiterName"] = value; }
            public string Summe_Personalkosten { get => (string)this["Summe_Personalkosten"]; set => this["Summe_Personalkosten"] = value; }
            public string Anwesenheitsstunden { get => (string)this["Anwesenheitsstunden"]; set => this["Anwesenheitsstunden"] = value; }
            public string Verrechenbare_Stunden_Anwesend { get => (string)this["Verrechenbare_Stunden_Anwesend"]; set => this["Verrechenbare_Stunden_Anwesend"] = value; }
            public string Verrechenbare_Stunden_Verrechenbar { get => (string)this["Verrechenbare_Stunden_Verrechenbar"]; set => this["Verrechenbare_Stunden_Verrechenbar"] = value; }
            public string Verrechenbare_Stunden_Prozent { get => (string)this["Verrechenbare_Stunden_Prozent"]; set => this["Verrechenbare_Stunden_Prozent"] = value; }
            public string Interner_StdSatz_PK { get => (string)this["Interner_StdSatz_PK"]; set => this["Interner_StdSatz_PK"] = value; }
            public string Interner_StdSatz_GMK { get => (string)this["Interner_StdSatz_GMK"]; set => this["Interner_StdSatz_GMK"] = value; }
            public string Interner_StdSatz_Wert { get => (string)this["Interner_StdSatz_Wert"]; set => this["Interner_StdSatz_Wert"] = value; }
            public string IstUmsatzVJ { get => (string)this["IstUmsatzVJ"]; set => this["IstUmsatzVJ"] = value; }
            public string PlanungUmsatz { get => (string)this["PlanungUmsatz"]; set => this["PlanungUmsatz"] = value; }
            public string PlanungStdSatz { get => (string)this["PlanungStdSatz"]; set => this["PlanungStdSatz"] = value; }
            public string PlanungFaktor { get => (string)this["PlanungFaktor"]; set => this["PlanungFaktor"] = value; }
            public string Externer_StdSatz_Zielumsatz { get => (string)this["Externer_StdSatz_Zielumsatz"]; set => this["Externer_StdSatz_Zielumsatz"] = value; }
            public string Externer_StdSatz_ZielStdSatz { get => (string)this["Externer_StdSatz_ZielStdSatz"]; set => this["Externer_StdSatz_ZielStdSatz"] = value; }
            public string Externer_StdSatz_Umsatzfaktor_Ziel { get => (string)this["Externer_StdSatz_Umsatzfaktor_Ziel"]; set => this["Externer_StdSatz_Umsatzfaktor_Ziel"] = value; }
            public string DeckungsBeitrag_Euro { get => (string)this["DeckungsBeitrag_Euro"]; set => this["DeckungsBeitrag_Euro"] = value; }
            public string DeckungsBeitrag_Prozent { get => (string)this["DeckungsBeitrag_Prozent"]; set => this["DeckungsBeitrag_Prozent"] = value; }
        }

        /// <summary>
        /// Grundeinstellungen einer Planung (settings.xml)
        /// </summary>
        public class SettingsDataTable : KaMonDataTable<SettingsRow>
        {
            /// <summary>
            /// Each setting is a column, so one row carries a complete set of settings; the table
            /// itself does not limit how many rows it holds. Adding a setting needs a tuple here
            /// and a property in SettingsRow that use the same name string.
            /// </summary>
            public SettingsDataTable() : base("Settings", b => new SettingsRow(b),
                ("Kanzleiname", typeof(string)), ("Strasse", typeof(string)), ("PLZOrt", typeof(string)), ("MNr", typeof(string)), ("Planjahr", typeof(int)), ("Status", typeof(int)), ("StandVom", typeof(DateTime)), ("PlanungNachTeams", typeof(bool)), ("PlanungNachPartnern", typeof(bool)), ("Bemerkung", typeof(string)), ("Bundesland", typeof(string)), ("Wochenstunden", typeof(decimal)), ("SV_AG_Chef", typeof(decimal)), ("SV_AG_MA", typeof(decimal)), ("LST_Aushilfen", typeof(decimal)), ("CalcMethode_GMK", typeof(long)), ("SimulationFibuAnzahlFaelle", typeof(int)), ("SimulationFibuAnzahlZugaenge", typeof(int)), ("SimulationFibuGebuehrenAnpassungProzent", typeof(decimal)), ("SimulationLohnAnzahlFaelle", typeof(int)), ("SimulationLohnAnzahlZugaenge", typeof(int)), ("SimulationLohnGebuehrenAnpassungProzent", typeof(decimal)), ("SimulationAbschluesseAnzahlFaelle", typeof(int)), ("SimulationAbschluesseAnzahlZugaenge", typeof(int)), ("SimulationAbschluesseGebuehrenAnpassungProzent", typeof(decimal)), ("SimulationESTAnzahlFaelle", typeof(int)), ("SimulationESTAnzahlZugaenge", typeof(int)), ("SimulationESTGebuehrenAnpassungProzent", typeof(decimal)), ("SimulationBeratungAnzahlFaelle", typeof(int)), ("SimulationBeratungAnzahlZugaenge", typeof(int)), ("SimulationBeratungGebuehrenAnpassungProzent", typeof(decimal)), ("SimulationWPAnzahlFaelle", typeof(int)), ("SimulationWPAnzahlZugaenge", typeof(int)), ("SimulationWPGebuehrenAnpassungProzent", typeof(decimal)), ("SimulationAuslagenP16GebuehrenAnpassungProzent", typeof(decimal)), ("SimulationBVOffeneLstgGebuehrenAnpassungProzent", typeof(decimal)), ("SimulationSonstigeBelastgGebuehrenAnpassungProzent", typeof(decimal)), ("SimulationGesVerguetungKostenAnpassungProzent", typeof(decimal)), ("SimulationPersonalKostenAnpassungProzent", typeof(decimal)), ("SimulationSachKostenAnpassungProzent", typeof(decimal)), ("SimulationAOErgebnisKostenAnpassungProzent", typeof(decimal)), ("PrintDeckblatt", typeof(bool)), ("PrintSTM", typeof(bool)), ("PrintErgPlanung", typeof(bool)), ("PrintPersPlanung", typeof(bool)), ("PrintPersPlanungSchnellUebersicht", typeof(bool)), ("PrintAuswertung", typeof(bool)), ("PrintSimulation", typeof(bool)), ("PrintMtlAuswertungen", typeof(bool)), ("Konsolidiert", typeof(bool)), ("ZielumsatzDirektEingegeben", typeof(bool)), ("ZeigeIstUmsatzVJ", typeof(bool)), ("ZeigeIstKostenVJ", typeof(bool)), ("ZeigeIstUmsatzFaktorVJ", typeof(bool)))
            {
            }
        }

        /// <summary>
        /// Has no Is...Null helpers, so every setting must be set on a row before its getter is
        /// read; an unset bool throws rather than reading as false.
        /// </summary>
        public class SettingsRow : DataRow
        {
            internal SettingsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Kanzleiname { get => (string)this["Kanzleiname"]; set => this["Kanzleiname"] = value; }
            public string Strasse { get => (string)this["Strasse"]; set => this["Strasse"] = value; }
            public string PLZOrt { get => (string)this["PLZOrt"]; set => this["PLZOrt"] = value; }
            public string MNr { get => (string)this["MNr"]; set => this["MNr"] = value; }
            /// <summary>
            /// Planjahr and Status are int columns. StandVom is a DateTime without a default, so
            /// its getter throws InvalidCastException on a row where it was never set.
            /// </summary>
            public int Planjahr { get => (int)this["Planjahr"]; set => this["Planjahr"] = value; }
            public int Status { get => (int)this["Status"]; set => this["Status"] = value; }
            public DateTime StandVom { get => (DateTime)this["StandVom"]; set => this["StandVom"] = value; }
            public bool PlanungNachTeams { get => (bool)this["PlanungNachTeams"]; set => this["PlanungNachTeams"] = value; }
            public bool PlanungNachPartnern { get => (bool)this["PlanungNachPartnern"]; set => this["PlanungNachPartnern"] = value; }
            public string Bemerkung { get => (string)this["Bemerkung"]; set => this["Bemerkung"] = value; }
            public string Bundesland { get => (string)this["Bundesland"]; set => this["Bundesland"] = value; }
            public decimal Wochenstunden { get => (decimal)this["Wochenstunden"]; set => this["Wochenstunden"] = value; }
            public decimal SV_AG_Chef { get => (decimal)this["SV_AG_Chef"]; set => this["SV_AG_Chef"] = value; }
            public decimal SV_AG_MA { get => (decimal)this["SV_AG_MA"]; set => this["SV_AG_MA"] = value; }
            public decimal LST_Aushilfen { get => (decimal)this["LST_Aushilfen"]; set => this["LST_Aushilfen"] = value; }
            /// <summary>
            /// CalcMethode_GMK is a long column, unlike the other codes, so its getter unboxes with
            /// (long); what its values select is not defined here.
            /// </summary>
            public long CalcMethode_GMK { get => (long)this["CalcMethode_GMK"]; set => this["CalcMethode_GMK"] = value; }
            /// <summary>
            /// The simulation settings come in groups per area: AnzahlFaelle and AnzahlZugaenge are
            /// int, while GebuehrenAnpassungProzent is decimal, so counts are whole numbers and
            /// adjustments may be fractional.
            /// </summary>
            public int SimulationFibuAnzahlFaelle { get => (int)this["SimulationFibuAnzahlFaelle"]; set => this["SimulationFibuAnzahlFaelle"] = value; }
            public int SimulationFibuAnzahlZugaenge { get => (int)this["SimulationFibuAnzahlZugaenge"]; set => this["SimulationFibuAnzahlZugaenge"] = value; }
            public decimal SimulationFibuGebuehrenAnpassungProzent { get => (decimal)this["SimulationFibuGebuehrenAnpassungProzent"]; set => this["SimulationFibuGebuehrenAnpassungProzent"] = value; }
            public int SimulationLohnAnzahlFaelle { get => (int)this["SimulationLohnAnzahlFaelle"]; set => this["SimulationLohnAnzahlFaelle"] = value; }
            public int SimulationLohnAnzahlZugaenge { get => (int)this["SimulationLohnAnzahlZugaenge"]; set => this["SimulationLohnAnzahlZugaenge"] = value; }
            public decimal SimulationLohnGebuehrenAnpassungProzent { get => (decimal)this["SimulationLohnGebuehrenAnpassungProzent"]; set => this["SimulationLohnGebuehrenAnpassungProzent"] = value; }
            public int SimulationAbschluesseAnzahlFaelle { get => (int)this["SimulationAbschluesseAnzahlFaelle"]; set => this["SimulationAbschluesseAnzahlFaelle"] = value; }
            public int SimulationAbschluesseAnzahlZugaenge { get => (int)this["SimulationAbschluesseAnzahlZugaenge"]; set => this["SimulationAbschluesseAnzahlZugaenge"] = value; }
            public decimal SimulationAbschluesseGebuehrenAnpassungProzent { get => (decimal)this["SimulationAbschluesseGebuehrenAnpassungProzent"]; set => this["SimulationAbschluesseGebuehrenAnpassungProzent"] = value; }
            public int SimulationESTAnzahlFaelle { get => (int)this["SimulationESTAnzahlFaelle"]; set => this["SimulationESTAnzahlFaelle"] = value; }
            public int SimulationESTAnzahlZugaenge { get => (int)this["SimulationESTAnzahlZugaenge"]; set => this["SimulationESTAnzahlZugaenge"] = value; }
            public decimal SimulationESTGebuehrenAnpassungProzent { get => (decimal)this["SimulationESTGebuehrenAnpassungProzent"]; set => this["SimulationESTGebuehrenAnpassungProzent"] = value; }
            public int SimulationBeratungAnzahlFaelle { get => (int)this["SimulationBeratungAnzahlFaelle"]; set => this["SimulationBeratungAnzahlFaelle"] = value; }
            public int SimulationBeratungAnzahlZugaenge { get => (int)this["SimulationBeratungAnzahlZugaenge"]; set => this["SimulationBeratungAnzahlZugaenge"] = value; }
            public decimal SimulationBeratungGebuehrenAnpassungProzent { get => (decimal)this["SimulationBeratungGebuehrenAnpassungProzent"]; set => this["SimulationBeratungGebuehrenAnpassungProzent"] = value; }
            public int SimulationWPAnzahlFaelle { get => (int)this["SimulationWPAnzahlFaelle"]; set => this["SimulationWPAnzahlFaelle"] = value; }
            public int SimulationWPAnzahlZugaenge { get => (int)this["SimulationWPAnzahlZugaenge"]; set => this["SimulationWPAnzahlZugaenge"] = value; }
            public decimal SimulationWPGebuehrenAnpassungProzent { get => (decimal)this["SimulationWPGebuehrenAnpassungProzent"]; set => this["SimulationWPGebuehrenAnpassungProzent"] = value; }
            /// <summary>
            /// From here on, the simulation settings are percentage adjustments only, with no case
            /// counts.
            /// </summary>
            public decimal SimulationAuslagenP16GebuehrenAnpassungProzent { get => (decimal)this["SimulationAuslagenP16GebuehrenAnpassungProzent"]; set => this["SimulationAuslagenP16GebuehrenAnpassungProzent"] = value; }
            public decimal SimulationBVOffeneLstgGebuehrenAnpassungProzent { get => (decimal)this["SimulationBVOffeneLstgGebuehrenAnpassungProzent"]; set => this["SimulationBVOffeneLstgGebuehrenAnpassungProzent"] = value; }
            public decimal SimulationSonstigeBelastgGebuehrenAnpassungProzent { get => (decimal)this["SimulationSonstigeBelastgGebuehrenAnpassungProzent"]; set => this["SimulationSonstigeBelastgGebuehrenAnpassungProzent"] = value; }
            public decimal SimulationGesVerguetungKostenAnpassungProzent { get => (decimal)this["SimulationGesVerguetungKostenAnpassungProzent"]; set => this["SimulationGesVerguetungKostenAnpassungProzent"] = value; }
            public decimal SimulationPersonalKostenAnpassungProzent { get => (decimal)this["SimulationPersonalKostenAnpassungProzent"]; set => this["SimulationPersonalKostenAnpassungProzent"] = value; }
            public decimal SimulationSachKostenAnpassungProzent { get => (decimal)this["SimulationSachKostenAnpassungProzent"]; set => this["SimulationSachKostenAnpassungProzent"] = value; }
            public decimal SimulationAOErgebnisKostenAnpassungProzent { get => (decimal)this["SimulationAOErgebnisKostenAnpassungProzent"]; set => this["SimulationAOErgebnisKostenAnpassungProzent"] = value; }
            /// <summary>
            /// The Print flags are plain bool columns. A flag that was never set is DBNull, not
            /// false, and its getter throws instead of returning false.
            /// </summary>
            public bool PrintDeckblatt { get => (bool)this["PrintDeckblatt"]; set => this["PrintDeckblatt"] = value; }
            public bool PrintSTM { get => (bool)this["PrintSTM"]; set => this["PrintSTM"] = value; }
            public bool PrintErgPlanung { get => (bool)this["PrintErgPlanung"]; set => this["PrintErgPlanung"] = value; }
            public bool PrintPersPlanung { get => (bool)this["PrintPersPlanung"]; set => this["PrintPersPlanung"] = value; }
            public bool PrintPersPlanungSchnellUebersicht { get => (bool)this["PrintPersPlanungSchnellUebersicht"]; set => this["PrintPersPlanungSchnellUebersicht"] = value; }
            public bool PrintAuswertung { get => (bool)this["PrintAuswertung"]; set => this["PrintAuswertung"] = value; }
            public bool PrintSimulation { get => (bool)this["PrintSimulation"]; set => this["PrintSimulation"] = value; }
            public bool PrintMtlAuswertungen { get => (bool)this["PrintMtlAuswertungen"]; set => this["PrintMtlAuswertungen"] = value; }
            /// <summary>
            /// Konsolidiert, ZielumsatzDirektEingegeben and the three Zeige flags follow the same
            /// rule: an unset flag throws on read.
            /// </summary>
            public bool Konsolidiert { get => (bool)this["Konsolidiert"]; set => this["Konsolidiert"] = value; }
            public bool ZielumsatzDirektEingegeben { get => (bool)this["ZielumsatzDirektEingegeben"]; set => this["ZielumsatzDirektEingegeben"] = value; }
            public bool ZeigeIstUmsatzVJ { get => (bool)this["ZeigeIstUmsatzVJ"]; set => this["ZeigeIstUmsatzVJ"] = value; }
            public bool ZeigeIstKostenVJ { get => (bool)this["ZeigeIstKostenVJ"]; set => this["ZeigeIstKostenVJ"] = value; }
            public bool ZeigeIstUmsatzFaktorVJ { get => (bool)this["ZeigeIstUmsatzFaktorVJ"]; set => this["ZeigeIstUmsatzFaktorVJ"] = value; }
        }

        /// <summary>
        /// Tätigkeiten einer Planung (dataTaetigkeiten)
        /// </summary>
        public class Taetigkeiten_ListeDataTable : KaMonDataTable<Taetigkeiten_ListeRow>
        {
            /// <summary>
            /// Typ is an int code whose values are not defined here. Taetigkeiten_Mitarbeiter
            /// carries the matching values as idTaetigkeit and Taetigkeit_Typ, with no relation
            /// declared between the tables.
            /// </summary>
            public Taetigkeiten_ListeDataTable() : base("Taetigkeiten_Liste", b => new Taetigkeiten_ListeRow(b),
                ("Id", typeof(int)), ("Bezeichnung", typeof(string)), ("Typ", typeof(int)))
            {
            }
        }

        /// <summary>
        /// Has no null helpers, so Id, Bezeichnung and Typ must all be set before any of them is
        /// read.
        /// </summary>
        public class Taetigkeiten_ListeRow : DataRow
        {
            internal Taetigkeiten_ListeRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Id { get => (int)this["Id"]; set => this["Id"] = value; }
            public string Bezeichnung { get => (string)this["Bezeichnung"]; set => this["Bezeichnung"] = value; }
            public int Typ { get => (int)this["Typ"]; set => this["Typ"] = value; }
        }

        /// <summary>
        /// Stundensatz je Tätigkeit und Mitarbeiter (ma_taetigkeiten.xml)
        /// </summary>
        public class Taetigkeiten_MitarbeiterDataTable : KaMonDataTable<Taetigkeiten_MitarbeiterRow>
        {
            /// <summary>
            /// After the base constructor adds the columns, the body gives every non-DateTime
            /// column a default: an empty string for strings, and for other types the zero value
            /// from Activator.CreateInstance (0 for int, 0m for decimal, false for bool). A fresh
            /// NewRow therefore reads MitarbeiterName as "", Wochenstunden as 0 and
            /// BearbeitungKomplett as false. Strings need their own branch because string has no
            /// parameterless constructor, so Activator.CreateInstance(typeof(string)) would throw.
            /// </summary>
            public Taetigkeiten_MitarbeiterDataTable() : base("Taetigkeiten_Mitarbeiter", b => new Taetigkeiten_MitarbeiterRow(b),
                ("Id", typeof(int)), ("parentId", typeof(int)), ("BearbeitungKomplett", typeof(bool)), ("MitarbeiterNummer", typeof(int)), ("MitarbeiterName", typeof(string)), ("Team", typeof(string)), ("idTaetigkeit", typeof(int)), ("Taetigkeit", typeof(string)), ("Taetigkeit_Typ", typeof(int)), ("Planung_Beginn", typeof(DateTime)), ("Planung_Ende", typeof(DateTime)), ("Anzahl_Arbeitstage", typeof(int)), ("Wochenstunden", typeof(decimal)), ("Jahresstunden_LEA", typeof(decimal)), ("VbE", typeof(decimal)), ("Urlaub", typeof(decimal)), ("Krankheit", typeof(decimal)), ("Schulung", typeof(decimal)), ("Sonstige_Abwesenheit", typeof(decimal)), ("Anwesenheitstage", typeof(decimal)), ("Anwesenheitsstunden", typeof(decimal)), ("Internes_und_Verwaltung", typeof(decimal)), ("Nicht_Verrechenbar", typeof(decimal)), ("Stunden_fuer_Gemeinkosten", typeof(decimal)), ("GMK_Anteil", typeof(decimal)), ("Verrechenbare_Stunden", typeof(decimal)), ("Anteil_Verrechenbar_Prozent", typeof(decimal)), ("Anteil_Jahresstunden_Prozent", typeof(decimal)), ("Monatsgehalt", typeof(decimal)), ("VWL", typeof(decimal)), ("Sonderzahlungen", typeof(decimal)), ("Anzahl_Arbeitstage_2", typeof(int)), ("Brutto_Jahresgehalt", typeof(decimal)), ("AG_Nebenkosten_Prozent", typeof(decimal)), ("AG_Nebenkosten_Prozent_Einheit", typeof(string)), ("Summe_Personalkosten", typeof(decimal)), ("Gemeinkostenanteil_Prozent", typeof(decimal)), ("Gemeinkostenanteil_Euro", typeof(decimal)), ("Produktivanteil_Prozent", typeof(decimal)), ("Produktivanteil_Euro", typeof(decimal)), ("Produktivanteil_Personalkosten", typeof(decimal)), ("Verrechenbare_Stunden_2", typeof(decimal)), ("Personalkosten_je_Stunde", typeof(decimal)), ("GMK_Zuschlag", typeof(decimal)), ("Kostensatz_je_Stunde", typeof(decimal)), ("Gewinn_Zuschlag", typeof(decimal)), ("Sollumsatz_je_Stunde", typeof(decimal)), ("Sollumsatz_lt_Kalkulation", typeof(decimal)), ("Verrechenbare_Gesamtkosten", typeof(decimal)), ("Ergebnisbeitrag", typeof(decimal)), ("Sollumsatz_lt_Kalkulation_2", typeof(decimal)), ("Umsatzfaktor_lt_Kalkulation", typeof(decimal)), ("Personalkosten_Gesamt", typeof(decimal)), ("Umsatzfaktor_Ziel", typeof(decimal)), ("Zielumsatz_nach_Faktor", typeof(decimal)), ("Ziel_Stundensatz", typeof(decimal)), ("DeckungsBeitrag", typeof(decimal)), ("RowType", typeof(int)))
            {
                // Ein neuer Mitarbeiter wird ohne Tätigkeit, Gehalt und Abwesenheiten angelegt und sofort berechnet.
                foreach (DataColumn oSpalte in Columns)
                    if (oSpalte.DataType != typeof(DateTime))
                        oSpalte.DefaultValue = oSpalte.DataType == typeof(string) ? "" : Activator.CreateInstance(oSpalte.DataType);
            }
        }

        /// <summary>
        /// Thanks to the table's defaults, most getters of a new row return an empty string, 0 or
        /// false instead of throwing; only the two date properties can still hit DBNull.
        /// </summary>
        public class Taetigkeiten_MitarbeiterRow : DataRow
        {
            internal Taetigkeiten_MitarbeiterRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Id { get => (int)this["Id"]; set => this["Id"] = value; }
            /// <summary>
            /// parentId defaults to 0, and no relation is declared, so a row whose parent was never
            /// assigned has 0 here rather than DBNull; code that groups by parentId sees such rows
            /// under 0.
            /// </summary>
            public int parentId { get => (int)this["parentId"]; set => this["parentId"] = value; }
            public bool BearbeitungKomplett { get => (bool)this["BearbeitungKomplett"]; set => this["BearbeitungKomplett"] = value; }
            public int MitarbeiterNummer { get => (int)this["MitarbeiterNummer"]; set => this["MitarbeiterNummer"] = value; }
            public string MitarbeiterName { get => (string)this["MitarbeiterName"]; set => this["MitarbeiterName"] = value; }
            public string Team { get => (string)this["Team"]; set => this["Team"] = value; }
            public int idTaetigkeit { get => (int)this["idTaetigkeit"]; set => this["idTaetigkeit"] = value; }
            public string Taetigkeit { get => (string)this["Taetigkeit"]; set => this["Taetigkeit"] = value; }
            public int Taetigkeit_Typ { get => (int)this["Taetigkeit_Typ"]; set => this["Taetigkeit_Typ"] = value; }
            /// <summary>
            /// Planung_Beginn and Planung_Ende are the only columns left at DBNull in a new row, so
            /// they must be assigned before these getters are read.
            /// </summary>
            public DateTime Planung_Beginn { get => (DateTime)this["Planung_Beginn"]; set => this["Planung_Beginn"] = value; }
            public DateTime Planung_Ende { get => (DateTime)this["Planung_Ende"]; set => this["Planung_Ende"] = value; }
            /// <summary>
            /// Anzahl_Arbeitstage and Anzahl_Arbeitstage_2 are int, while the hour and day counts
            /// around them are decimal, so this setter takes whole days only.
            /// </summary>
            public int Anzahl_Arbeitstage { get => (int)this["Anzahl_Arbeitstage"]; set => this["Anzahl_Arbeitstage"] = value; }
            public decimal Wochenstunden { get => (decimal)this["Wochenstunden"]; set => this["Wochenstunden"] = value; }
            public decimal Jahresstunden_LEA { get => (decimal)this["Jahresstunden_LEA"]; set => this["Jahresstunden_LEA"] = value; }
            public decimal VbE { get => (decimal)this["VbE"]; set => this["VbE"] = value; }
            public decimal Urlaub { get => (decimal)this["Urlaub"]; set => this["Urlaub"] = value; }
            public decimal Krankheit { get => (decimal)this["Krankheit"]; set => this["Krankheit"] = value; }
            public decimal Schulung { get => (decimal)this["Schulung"]; set => this["Schulung"] = value; }
            public decimal Sonstige_Abwesenheit { get => (decimal)this["Sonstige_Abwesenheit"]; set => this["Sonstige_Abwesenheit"] = value; }
            public decimal Anwesenheitstage { get => (decimal)this["Anwesenheitstage"]; set => this["Anwesenheitstage"] = value; }
            public decimal Anwesenheitsstunden { get => (decimal)this["Anwesenheitsstunden"]; set => this["Anwesenheitsstunden"] = value; }
            public decimal Internes_und_Verwaltung { get => (decimal)this["Internes_und_Verwaltung"]; set => this["Internes_und_Verwaltung"] = value; }
            public decimal Nicht_Verrechenbar { get => (decimal)this["Nicht_Verrechenbar"]; set => this["Nicht_Verrechenbar"] = value; }
            public decimal Stunden_fuer_Gemeinkosten { get => (decimal)this["Stunden_fuer_Gemeinkosten"]; set => this["Stunden_fuer_Gemeinkosten"] = value; }
            public decimal GMK_Anteil { get => (decimal)this["GMK_Anteil"]; set => this["GMK_Anteil"] = value; }
            public decimal Verrechenbare_Stunden { get => (decimal)this["Verrechenbare_Stunden"]; set => this["Verrechenbare_Stunden"] = value; }
            public decimal Anteil_Verrechenbar_Prozent { get => (decimal)this["Anteil_Verrechenbar_Prozent"]; set => this["Anteil_Verrechenbar_Prozent"] = value; }
            public decimal Anteil_Jahresstunden_Prozent { get => (decimal)this["Anteil_Jahresstunden_Prozent"]; set => this["Anteil_Jahresstunden_Prozent"] = value; }
            public decimal Monatsgehalt { get => (decimal)this["Monatsgehalt"]; set => this["Monatsgehalt"] = value; }
            public decimal VWL { get => (decimal)this["VWL"]; set => this["VWL"] = value; }
            public decimal Sonderzahlungen { get => (decimal)this["Sonderzahlungen"]; set => this["Sonderzahlungen"] = value; }
            public int Anzahl_Arbeitstage_2 { get => (int)this["Anzahl_Arbeitstage_2"]; set => this["Anzahl_Arbeitstage_2"] = value; }
            public decimal Brutto_Jahresgehalt { get => (decimal)this["Brutto_Jahresgehalt"]; set => this["Brutto_Jahresgehalt"] = value; }
            public decimal AG_Nebenkosten_Prozent { get => (decimal)this["AG_Nebenkosten_Prozent"]; set => this["AG_Nebenkosten_Prozent"] = value; }
            /// <summary>
            /// The only text field among the cost columns; by the table's defaults it starts as an
            /// empty string, not DBNull.
            /// </summary>
            public string AG_Nebenkosten_Prozent_Einheit { get => (string)this["AG_Nebenkosten_Prozent_Einheit"]; set => this["AG_Nebenkosten_Prozent_Einheit"] = value; }
            public decimal Summe_Personalkosten { get => (decimal)this["Summe_Personalkosten"]; set => this["Summe_Personalkosten"] = value; }
            public decimal Gemeinkostenanteil_Prozent { get => (decimal)this["Gemeinkostenanteil_Prozent"]; set => this["Gemeinkostenanteil_Prozent"] = value; }
            public decimal Gemeinkostenanteil_Euro { get => (decimal)this["Gemeinkostenanteil_Euro"]; set => this["Gemeinkostenanteil_Euro"] = value; }
            public decimal Produktivanteil_Prozent { get => (decimal)this["Produktivanteil_Prozent"]; set => this["Produktivanteil_Prozent"] = value; }
            public decimal Produktivanteil_Euro { get => (decimal)this["Produktivanteil_Euro"]; set => this["Produktivanteil_Euro"] = value; }
            public decimal Produktivanteil_Personalkosten { get => (decimal)this["Produktivanteil_Personalkosten"]; set => this["Produktivanteil_Personalkosten"] = value; }
            public decimal Verrechenbare_Stunden_2 { get => (decimal)this["Verrechenbare_Stunden_2"]; set => this["Verrechenbare_Stunden_2"] = value; }
            public decimal Personalkosten_je_Stunde { get => (decimal)this["Personalkosten_je_Stunde"]; set => this["Personalkosten_je_Stunde"] = value; }
            public decimal GMK_Zuschlag { get => (decimal)this["GMK_Zuschlag"]; set => this["GMK_Zuschlag"] = value; }
            public decimal Kostensatz_je_Stunde { get => (decimal)this["Kostensatz_je_Stunde"]; set => this["Kostensatz_je_Stunde"] = value; }
            public decimal Gewinn_Zuschlag { get => (decimal)this["Gewinn_Zuschlag"]; set => this["Gewinn_Zuschlag"] = value; }
            public decimal Sollumsatz_je_Stunde { get => (decimal)this["Sollumsatz_je_Stunde"]; set => this["Sollumsatz_je_Stunde"] = value; }
            public decimal Sollumsatz_lt_Kalkulation { get => (decimal)this["Sollumsatz_lt_Kalkulation"]; set => this["Sollumsatz_lt_Kalkulation"] = value; }
            public decimal Verrechenbare_Gesamtkosten { get => (decimal)this["Verrechenbare_Gesamtkosten"]; set => this["Verrechenbare_Gesamtkosten"] = value; }
            public decimal Ergebnisbeitrag { get => (decimal)this["Ergebnisbeitrag"]; set => this["Ergebnisbeitrag"] = value; }
            public decimal Sollumsatz_lt_Kalkulation_2 { get => (decimal)this["Sollumsatz_lt_Kalkulation_2"]; set => this["Sollumsatz_lt_Kalkulation_2"] = value; }
            public decimal Umsatzfaktor_lt_Kalkulation { get => (decimal)this["Umsatzfaktor_lt_Kalkulation"]; set => this["Umsatzfaktor_lt_Kalkulation"] = value; }
            public decimal Personalkosten_Gesamt { get => (decimal)this["Personalkosten_Gesamt"]; set => this["Personalkosten_Gesamt"] = value; }
            public decimal Umsatzfaktor_Ziel { get => (decimal)this["Umsatzfaktor_Ziel"]; set => this["Umsatzfaktor_Ziel"] = value; }
            public decimal Zielumsatz_nach_Faktor { get => (decimal)this["Zielumsatz_nach_Faktor"]; set => this["Zielumsatz_nach_Faktor"] = value; }
            public decimal Ziel_Stundensatz { get => (decimal)this["Ziel_Stundensatz"]; set => this["Ziel_Stundensatz"] = value; }
            public decimal DeckungsBeitrag { get => (decimal)this["DeckungsBeitrag"]; set => this["DeckungsBeitrag"] = value; }
            /// <summary>
            /// RowType is an int code that starts at 0 in a new row; which values exist is not
            /// defined here.
            /// </summary>
            public int RowType { get => (int)this["RowType"]; set => this["RowType"] = value; }
        }

        /// <summary>
        /// Monatliche Auswertung je Mitarbeiter (dataSTMMtlAuswertungen)
        /// </summary>
        public class plan_ma_mtlAuswertungenDataTable : KaMonDataTable<plan_ma_mtlAuswertungenRow>
        {
            /// <summary>
            /// Id, PersNr, Monat and Jahr are int and the five amounts decimal. The DataColumn
            /// accessors below cover those five decimal columns.
            /// </summary>
            public plan_ma_mtlAuswertungenDataTable() : base("plan_ma_mtlAuswertungen", b => new plan_ma_mtlAuswertungenRow(b),
                ("Id", typeof(int)), ("PersNr", typeof(int)), ("Monat", typeof(int)), ("Jahr", typeof(int)), ("BerechneteStunden", typeof(decimal)), ("Personalkosten", typeof(decimal)), ("VerrechenbareStunden", typeof(decimal)), ("VerrechenbareKosten", typeof(decimal)), ("GeplanteZielumsaetze", typeof(decimal)))
            {
            }

            /// <summary>
            /// Looks the column up by name on each access, for APIs that take a DataColumn, such as
            /// the DataRow indexer. If the column is renamed, the DataColumnCollection lookup
            /// returns null, so the property yields null instead of throwing.
            /// </summary>
            public DataColumn BerechneteStundenColumn => Columns["BerechneteStunden"];

            public DataColumn GeplanteZielumsaetzeColumn => Columns["GeplanteZielumsaetze"];

            public DataColumn PersonalkostenColumn => Columns["Personalkosten"];

            public DataColumn VerrechenbareKostenColumn => Columns["VerrechenbareKosten"];

            public DataColumn VerrechenbareStundenColumn => Columns["VerrechenbareStunden"];
        }

        /// <summary>
        /// Has no null helpers, so each of the nine fields must be set before its getter is read.
        /// </summary>
        public class plan_ma_mtlAuswertungenRow : DataRow
        {
            internal plan_ma_mtlAuswertungenRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Id { get => (int)this["Id"]; set => this["Id"] = value; }
            public int PersNr { get => (int)this["PersNr"]; set => this["PersNr"] = value; }
            /// <summary>
            /// Monat and Jahr are separate int columns, and nothing here limits Monat to the range
            /// 1 to 12.
            /// </summary>
            public int Monat { get => (int)this["Monat"]; set => this["Monat"] = value; }
            public int Jahr { get => (int)this["Jahr"]; set => this["Jahr"] = value; }
            public decimal BerechneteStunden { get => (decimal)this["BerechneteStunden"]; set => this["BerechneteStunden"] = value; }
            public decimal Personalkosten { get => (decimal)this["Personalkosten"]; set => this["Personalkosten"] = value; }
            public decimal VerrechenbareStunden { get => (decimal)this["VerrechenbareStunden"]; set => this["VerrechenbareStunden"] = value; }
            public decimal VerrechenbareKosten { get => (decimal)this["VerrechenbareKosten"]; set => this["VerrechenbareKosten"] = value; }
            public decimal GeplanteZielumsaetze { get => (decimal)this["GeplanteZielumsaetze"]; set => this["GeplanteZielumsaetze"] = value; }
        }

        /// <summary>
        /// Stammdaten der Mitarbeiter einer Planung (dataSTMZusatz)
        /// </summary>
        public class plan_ma_stammdatenDataTable : KaMonDataTable<plan_ma_stammdatenRow>
        {
            /// <summary>
            /// Unlike the other plan_ma tables, it identifies the employee by Nummer rather than
            /// PersNr. Eintritt and Austritt are DateTime columns without null helpers, so an unset
            /// date makes its getter throw.
            /// </summary>
            public plan_ma_stammdatenDataTable() : base("plan_ma_stammdaten", b => new plan_ma_stammdatenRow(b),
                ("Id", typeof(int)), ("Nummer", typeof(int)), ("Bezeichnung", typeof(string)), ("Urlaubstage", typeof(decimal)), ("Wochenstunden", typeof(decimal)), ("TageJeWoche", typeof(decimal)), ("Eintritt", typeof(DateTime)), ("Austritt", typeof(DateTime)), ("Team", typeof(string)), ("SVAnteilAbwVorhanden", typeof(bool)), ("SVAnteilAbw", typeof(decimal)), ("AnteilKonsolidierung", typeof(decimal)), ("Planbar", typeof(bool)), ("IstTeamleiter", typeof(bool)))
            {
            }
        }

        /// <summary>
        /// Of all the row classes, only this one and Plan_MA_STMRow offer helpers for the columns
        /// AnteilKonsolidierung, Planbar, SVAnteilAbw and SVAnteilAbwVorhanden.
        /// </summary>
        public class plan_ma_stammdatenRow : DataRow
        {
            internal plan_ma_stammdatenRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Id { get => (int)this["Id"]; set => this["Id"] = value; }
            public int Nummer { get => (int)this["Nummer"]; set => this["Nummer"] = value; }
            public string Bezeichnung { get => (string)this["Bezeichnung"]; set => this["Bezeichnung"] = value; }
            public decimal Urlaubstage { get => (decimal)this["Urlaubstage"]; set => this["Urlaubstage"] = value; }
            public decimal Wochenstunden { get => (decimal)this["Wochenstunden"]; set => this["Wochenstunden"] = value; }
            /// <summary>
            /// TageJeWoche is decimal, so part days per week such as 4.5 can be stored.
            /// </summary>
            public decimal TageJeWoche { get => (decimal)this["TageJeWoche"]; set => this["TageJeWoche"] = value; }
            public DateTime Eintritt { get => (DateTime)this["Eintritt"]; set => this["Eintritt"] = value; }
            public DateTime Austritt { get => (DateTime)this["Austritt"]; set => this["Austritt"] = value; }
            public string Team { get => (string)this["Team"]; set => this["Team"] = value; }
            public bool SVAnteilAbwVorhanden { get => (bool)this["SVAnteilAbwVorhanden"]; set => this["SVAnteilAbwVorhanden"] = value; }
            public decimal SVAnteilAbw { get => (decimal)this["SVAnteilAbw"]; set => this["SVAnteilAbw"] = value; }
            public decimal AnteilKonsolidierung { get => (decimal)this["AnteilKonsolidierung"]; set => this["AnteilKonsolidierung"] = value; }
            public bool Planbar { get => (bool)this["Planbar"]; set => this["Planbar"] = value; }
            public bool IstTeamleiter { get => (bool)this["IstTeamleiter"]; set => this["IstTeamleiter"] = value; }

            /// <summary>
            /// The five helpers of this row cover AnteilKonsolidierung, IstTeamleiter, Planbar,
            /// SVAnteilAbw and SVAnteilAbwVorhanden. For the bool columns they are the only way to
            /// tell an unset value from false.
            /// </summary>
            public bool IsAnteilKonsolidierungNull() => IsNull("AnteilKonsolidierung");

            public bool IsIstTeamleiterNull() => IsNull("IstTeamleiter");

            public bool IsPlanbarNull() => IsNull("Planbar");

            public bool IsSVAnteilAbwNull() => IsNull("SVAnteilAbw");

            public bool IsSVAnteilAbwVorhandenNull() => IsNull("SVAnteilAbwVorhanden");
        }

        /// <summary>
        /// Wochenstunden und Arbeitstage je Mitarbeiter und Monat (dataSTMWochenstunden2)
        /// </summary>
        public class plan_ma_wochenstunden2DataTable : KaMonDataTable<plan_ma_wochenstunden2Row>
        {
            /// <summary>
            /// Monat and Jahr are int columns beside the DateTime range from ZeitraumVon to
            /// ZeitraumBis. Nothing keeps the two consistent, so filtering by month and filtering
            /// by date range can give different rows if they disagree.
            /// </summary>
            public plan_ma_wochenstunden2DataTable() : base("plan_ma_wochenstunden2", b => new plan_ma_wochenstunden2Row(b),
                ("Id", typeof(int)), ("PersNr", typeof(int)), ("ZeitraumVon", typeof(DateTime)), ("ZeitraumBis", typeof(DateTime)), ("Monat", typeof(int)), ("Jahr", typeof(int)), ("Wochenstunden", typeof(decimal)), ("Arbeitstage", typeof(decimal)), ("BezahlteStunden", typeof(decimal)), ("AnwesenheitsStunden", typeof(decimal)))
            {
            }
        }

        /// <summary>
        /// Has no null helpers: reading any field that was never set throws InvalidCastException.
        /// </summary>
        public class plan_ma_wochenstunden2Row : DataRow
        {
            internal plan_ma_wochenstunden2Row(DataRowBuilder builder) : base(builder)
            {
            }

            public int Id { get => (int)this["Id"]; set => this["Id"] = value; }
            public int PersNr { get => (int)this["PersNr"]; set => this["PersNr"] = value; }
            /// <summary>
            /// ZeitraumVon and ZeitraumBis have no default and no null helper, so reading either on
            /// a row where it was never set throws InvalidCastException.
            /// </summary>
            public DateTime ZeitraumVon { get => (DateTime)this["ZeitraumVon"]; set => this["ZeitraumVon"] = value; }
            public DateTime ZeitraumBis { get => (DateTime)this["ZeitraumBis"]; set => this["ZeitraumBis"] = value; }
            public int Monat { get => (int)this["Monat"]; set => this["Monat"] = value; }
            public int Jahr { get => (int)this["Jahr"]; set => this["Jahr"] = value; }
            public decimal Wochenstunden { get => (decimal)this["Wochenstunden"]; set => this["Wochenstunden"] = value; }
            public decimal Arbeitstage { get => (decimal)this["Arbeitstage"]; set => this["Arbeitstage"] = value; }
            public decimal BezahlteStunden { get => (decimal)this["BezahlteStunden"]; set => this["BezahlteStunden"] = value; }
            public decimal AnwesenheitsStunden { get => (decimal)this["AnwesenheitsStunden"]; set => this["AnwesenheitsStunden"] = value; }
        }

        /// <summary>
        /// Wochenstunden je Mitarbeiter und Wochentag ab einem Stichtag (dataSTMWochenstunden)
        /// </summary>
        public class plan_ma_wochenstundenDataTable : KaMonDataTable<plan_ma_wochenstundenRow>
        {
            /// <summary>
            /// Each row holds hours for every weekday from StundenMo to StundenSo, valid from
            /// GueltigAb. Planbar is a decimal column in this table.
            /// </summary>
            public plan_ma_wochenstundenDataTable() : base("plan_ma_wochenstunden", b => new plan_ma_wochenstundenRow(b),
                ("Id", typeof(int)), ("PersNr", typeof(int)), ("GueltigAb", typeof(DateTime)), ("StundenMo", typeof(decimal)), ("StundenDi", typeof(decimal)), ("StundenMi", typeof(decimal)), ("StundenDo", typeof(decimal)), ("StundenFr", typeof(decimal)), ("StundenSa", typeof(decimal)), ("StundenSo", typeof(decimal)), ("Planbar", typeof(decimal)))
            {
            }
        }

        /// <summary>
        /// Reads each weekday's hours as a separate decimal property; nothing here adds them up or
        /// checks them against GueltigAb.
        /// </summary>
        public class plan_ma_wochenstundenRow : DataRow
        {
            internal plan_ma_wochenstundenRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Id { get => (int)this["Id"]; set => this["Id"] = value; }
            public int PersNr { get => (int)this["PersNr"]; set => this["PersNr"] = value; }
            /// <summary>
            /// GueltigAb is a DateTime without a default, so this getter throws on a row where it
            /// was never set.
            /// </summary>
            public DateTime GueltigAb { get => (DateTime)this["GueltigAb"]; set => this["GueltigAb"] = value; }
            public decimal StundenMo { get => (decimal)this["StundenMo"]; set => this["StundenMo"] = value; }
            public decimal StundenDi { get => (decimal)this["StundenDi"]; set => this["StundenDi"] = value; }
            public decimal StundenMi { get => (decimal)this["StundenMi"]; set => this["StundenMi"] = value; }
            public decimal StundenDo { get => (decimal)this["StundenDo"]; set => this["StundenDo"] = value; }
            public decimal StundenFr { get => (decimal)this["StundenFr"]; set => this["StundenFr"] = value; }
            public decimal StundenSa { get => (decimal)this["StundenSa"]; set => this["StundenSa"] = value; }
            public decimal StundenSo { get => (decimal)this["StundenSo"]; set => this["StundenSo"] = value; }
            /// <summary>
            /// The getter unboxes with (decimal), so an unset value throws unless IsPlanbarNull is
            /// checked first.
            /// </summary>
            public decimal Planbar { get => (decimal)this["Planbar"]; set => this["Planbar"] = value; }

            /// <summary>
            /// The row's only Is...Null helper; any other field must be tested with the inherited
            /// IsNull and its column name.
            /// </summary>
            public bool IsPlanbarNull() => IsNull("Planbar");
        }
    }
}
