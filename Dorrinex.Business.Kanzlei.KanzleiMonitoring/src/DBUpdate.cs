/*
 * Builds the ordered list of SQL statements that migrate a VistaDB schema from its recorded
 * version pair (main, sub) up to the newest registered one, and creates a name/value table called
 * status. sqlDBUpdates first registers every migration statement, each tagged with the version
 * that introduced it, in ascending version order. It then keeps only the statements whose version
 * lies strictly above the current pair and returns their text in that same order. It executes
 * nothing itself: list order is the order the statements are meant to run, and later statements
 * rely on tables and columns made by earlier ones. CreateTableStatus is the only method here that
 * runs SQL, through DataAccessVistaDB.
 */
using System;
using System.Collections.Generic;

using Dorrinex.Data.VistaDB;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    /// <summary>
    /// Holds no fields; each call to sqlDBUpdates rebuilds the whole migration list from scratch,
    /// so calls do not affect each other.
    /// </summary>
    class DBUpdate
    {
        /// <summary>
        /// One migration step: the version pair that introduced it and a single SQL statement.
        /// Steps that share a version pair are always returned together or not at all.
        /// </summary>
        private class CSQLUpdate
        {
            /// <summary>
            /// Major part of the step's version; it is compared first when deciding whether the
            /// step is returned.
            /// </summary>
            internal int plVersionMain;
            /// <summary>
            /// Minor part of the step's version; it is only consulted when the major parts are
            /// equal.
            /// </summary>
            internal int plVersionSub;
            internal string psCommand= "";
            /// <summary>
            /// Stores the three values unchanged and checks nothing, so step order depends entirely
            /// on the order of the Add calls in sqlDBUpdates.
            /// </summary>
            internal CSQLUpdate(int lVersionMain, int lVersionSub, string sCommand)
            {
                plVersionMain = lVersionMain;
                plVersionSub = lVersionSub;
                psCommand = sCommand;
            }
        }

        /// <summary>
        /// Returns the SQL statements a database at version Ist still lacks, in the order they must
        /// run. Soll takes part only in the entry check. The filter below returns every registered
        /// step above Ist, up to the newest registered version, 3.11.
        /// </summary>
        public List<string> sqlDBUpdates(
            long lVersionMainIst,long lVersionSubIst,
            long lVersionMainSoll,long lVersionSubSoll)
        {
            // Result list. It stays empty when the entry check fails, so a database that needs
            // nothing gets an empty list, never null.
            List<string> liste = new List<string>();

            // Main and sub are compared separately, not as a pair. Ist 3.11 with Soll 3.11 skips
            // everything. Ist 1.9 with Soll 2.0 enters because 1 < 2, and Ist 3.0 with Soll 2.5
            // also enters because 0 < 5.
            if (lVersionMainIst<lVersionMainSoll
                || lVersionSubIst <lVersionSubSoll)
            { //Update
                // Full history of migration steps, appended in ascending version order; the
                // returned list keeps this order.
                List<CSQLUpdate> liste_updates = new List<CSQLUpdate>();

                // These two counters are stamped onto every step added after them, so each block
                // first sets the version it belongs to. Version 1.0 creates the base tables.
                int lVersionMain = 1;
                int lVersionSub = 0; 
                // Each table is created in three steps: CREATE TABLE with a NOT NULL id, a primary
                // key on id, then id turned into an identity column. The key and identity
                // statements name the table, so they must stay after its CREATE.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataPlanung' ( 'id' BigInt Not Null, 'kanzid' BigInt, 'planjahr' BigInt, 'Name' VarChar(255));"
                    ));
                // The primary key goes on id, which the CREATE just before declared NOT NULL as a
                // primary key column requires.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataPlanung' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                // From here on the database assigns id values itself, starting at 1 and stepping
                // by 1: first row 1, next 2, and so on.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain,lVersionSub,
                    "ALTER TABLE 'dataPlanung' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));


                // Planungid is a plain BigInt column; no foreign key is declared, so the database
                // does not check the values stored in it.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataXML' ( 'id' BigInt Not Null, 'Planungid' BigInt, 'name' VarChar(255), 'dataValue' Text);"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataXML' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain,lVersionSub,
                    "ALTER TABLE 'dataXML' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

                // dataSTM is widened later by ALTER TABLE steps at 1.6, 1.7, 3.5 and 3.9, so all
                // of those must stay after this CREATE.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataSTM' ( 'id' BigInt Not Null, 'Planungid' BigInt, 'lfdNr' BigInt, 'persNr' BigInt, 'abwPersNr' VarChar(255), 'Name' VarChar(255), 'PartnerMANr' BigInt, 'AufgabenBereich' VarChar(255), 'TeamLeiter' Bit, 'GFPartner' Bit, 'ArtDerUnterNehmerVerg' BigInt, 'Krankheit' Decimal, 'Fortbildung' Decimal, 'SonstigeAbwesenheit' Decimal, 'Gehalt_Monat' Decimal, 'VWL_Monat' Decimal, 'Sonderzahlung_Monat' Decimal, 'SonstigeNettoZahlung_Monat' Decimal, 'SonstigeZahlung_Jahr' Decimal, 'InternesVerwaltg' Decimal, 'Sonstiges' Decimal, 'Umsatzfaktor_Ziel' Decimal, 'Externer_StdSatz' Decimal, 'Interner_StdSatz' Decimal, 'Zielumsatz' Decimal);"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTM' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain,lVersionSub,
                    "ALTER TABLE 'dataSTM' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

                // This table gains bSVABW, dSVABW and Anteil_Konsolidierung at version 3.5.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataSTMZusatz' ( 'id' BigInt Not Null, 'Planungid' BigInt, 'lfdNr' BigInt, 'persNr' BigInt, 'KurzName' VarChar(255), 'Urlaubstage' Decimal, 'Wochenstunden' Decimal, 'TageJeWoche' Decimal, 'Eintritt' DateTime, 'Austritt' DateTime, 'Team' VarChar(255));"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTMZusatz' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain,lVersionSub,
                    "ALTER TABLE 'dataSTMZusatz' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataSTMZahlungen' ( 'id' BigInt Not Null, 'Planungid' BigInt, 'persNr' BigInt, 'Typ' BigInt, 'Datum' DateTime, 'Wert' Decimal);"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTMZahlungen' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain,lVersionSub,
                    "ALTER TABLE 'dataSTMZahlungen' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

                // SortIndex is added to this table at 1.4.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataUmsatzbereiche' ( 'id' BigInt Not Null, 'Planungid' BigInt, 'Name' VarChar(255), 'WertPlanjahr' Decimal, 'WertVorjahr' Decimal, 'AnzahlFaelle' Decimal, 'ZuAbgaenge' Decimal, 'Anpassung' Decimal);"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataUmsatzbereiche' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain,lVersionSub,
                    "ALTER TABLE 'dataUmsatzbereiche' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

                // This is the last table of version 1.0. A database whose main version is below 1
                // receives all 21 statements of 1.0; a database at 1.0 or above receives none of
                // them.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataErgPlanung' ( 'id' BigInt Not Null, 'Planungid' BigInt, 'ctrlType' BigInt, 'ctrlIndex' BigInt, 'ctrlKey' VarChar(255), 'valueVJ' Decimal, 'valuePlanjahr' Decimal);"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataErgPlanung' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain,lVersionSub,
                    "ALTER TABLE 'dataErgPlanung' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));


                // Within main version 1 only the sub number changes from here on. Versions 1.1 to
                // 1.3 each create one table.
                lVersionSub = 1; 
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataKM1Values' ( 'id' BigInt Not Null, 'kanzid' BigInt, 'kanzname' VarChar(255), 'beginn' DateTime, 'ende' DateTime, 'name' VarChar(255), 'daten' Text);"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataKM1Values' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain,lVersionSub,
                    "ALTER TABLE 'dataKM1Values' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

                lVersionSub = 2; 
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataSTMWochenstunden' ( 'id' BigInt Not Null, 'kanzid' BigInt, 'persNr' BigInt, 'gueltigAb' DateTime, 'cMo' Decimal, 'cDi' Decimal, 'cMi' Decimal, 'cDo' Decimal, 'cFr' Decimal, 'cSa' Decimal, 'cSo' Decimal);"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTMWochenstunden' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain,lVersionSub,
                    "ALTER TABLE 'dataSTMWochenstunden' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

                lVersionSub = 3; 
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataSTMWochenstunden2' ( 'id' BigInt Not Null, 'kanzid' BigInt, 'persNr' BigInt, 'ZeitraumVon' DateTime, 'ZeitraumBis' DateTime, 'Monat' BigInt, 'Jahr' BigInt, 'Wochenstunden' Decimal, 'Arbeitstage' Decimal, 'BerechneteStunden' Decimal);"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTMWochenstunden2' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain,lVersionSub,
                    "ALTER TABLE 'dataSTMWochenstunden2' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));


                // No UPDATE follows this column addition, so existing rows keep NULL in SortIndex.
                lVersionSub = 4; 
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataUmsatzbereiche' ADD 'SortIndex' BIGINT;"
                    ));

                // The sub number now advances with ++, giving 1.5 to 1.9 for the following blocks.
                // Inserting another ++ block in between would renumber every later block in main
                // version 1, so databases already past those numbers would rerun some steps and
                // skip the new one.
                lVersionSub++; 
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataXML' ADD 'kanzid' BIGINT;"
                    ));
                // Fills the column just added, so existing rows hold 0 instead of NULL; it must
                // come after the ALTER that creates the column.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "UPDATE dataXML SET kanzid=0;"
                    ));

                // Version 1.6 adds four columns to dataSTM, each followed by an UPDATE that gives
                // existing rows a value.
                lVersionSub++;
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTM' ADD 'Eintritt' DateTime;"
                    ));
                // Existing rows receive the date written as the literal '1.1.1900' rather than
                // NULL.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "UPDATE dataSTM SET Eintritt='1.1.1900';"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTM' ADD 'Austritt' DateTime;"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "UPDATE dataSTM SET Austritt='1.1.1900';"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTM' ADD 'Wochenstunden' Decimal;"
                    ));
                // The numeric columns of this block start at 0 on existing rows.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "UPDATE dataSTM SET Wochenstunden=0;"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTM' ADD 'Arbeitstage' Decimal;"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "UPDATE dataSTM SET Arbeitstage=0;"
                    ));

                lVersionSub ++;
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTM' ADD 'Planbar' Bit;"
                    ));
                // Version 1.7 sets Planbar to 1 on every existing dataSTM row.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "UPDATE dataSTM SET Planbar=1;"
                    ));

                // Version 1.8 creates a table that gains a planungid column at 3.3.
                lVersionSub++;
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataSTMMtlAuswertungen' ( 'id' BigInt Not Null, 'kanzid' BigInt, 'persNr' BigInt, 'ZeitraumVon' DateTime, 'ZeitraumBis' DateTime, 'Monat' BigInt, 'Jahr' BigInt, 'BerechneteStunden' Decimal, 'Personalkosten' Decimal, 'VerrechenbareStunden' Decimal, 'VerrechenbareKosten' Decimal, 'GeplanteZielumsaetze' Decimal);"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTMMtlAuswertungen' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain,lVersionSub,
                    "ALTER TABLE 'dataSTMMtlAuswertungen' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

                // Version 1.9 is the last sub number of main version 1.
                lVersionSub++;
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTMWochenstunden2' ADD 'AnwesenheitsStunden' Decimal;"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "UPDATE dataSTMWochenstunden2 SET AnwesenheitsStunden=0;"
                    ));


                // Main version 2 restarts sub at 0. Because the filter compares main first, every
                // 2.x step is returned for a database at any 1.x version: Ist 1.9 gets the 2.0
                // steps even though 0 < 9.
                lVersionMain = 2;
                lVersionSub = 0;
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataMAN_Gruppe' ( 'id' BigInt Not Null, 'kanzid' BigInt, 'type' BigInt, 'name' VarChar(255), 'leit_nr' BigInt, 'leit_name' VarChar(255));"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataMAN_Gruppe' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataMAN_Gruppe' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataMAN_Zugeordnet' ( 'id' BigInt Not Null, 'kanzid' BigInt, 'id_gruppe' BigInt, 'nr' BigInt, 'name' VarChar(255));"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataMAN_Zugeordnet' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataMAN_Zugeordnet' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));


                // From here on each block sets both numbers explicitly, so no block in main
                // versions 2 and 3 depends on the values left by the block before it.
                lVersionMain = 2; lVersionSub = 1;

                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataAng_Ausgeblendet' ( 'id' BigInt Not Null, 'kanzid' BigInt, 'auf_art_nr' BigInt, 'ang_nr' BigInt);"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataAng_Ausgeblendet' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataAng_Ausgeblendet' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

                // Version 2.2 creates dataManUmsaetze, which version 2.4 drops again.
                lVersionMain = 2; lVersionSub = 2;
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataManUmsaetze' ( 'id' BigInt Not Null, 'kanzid' BigInt, 'ZeitraumVon' DateTime, 'ZeitraumBis' DateTime, 'Nr' BigInt, 'Erloese' Decimal, 'Kosten' Decimal);"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataManUmsaetze' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataManUmsaetze' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));


                // Version 2.3 adds Zustand and sets it to 1 on existing rows.
                lVersionMain = 2; lVersionSub = 3;
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataPlanung' ADD 'Zustand' BIGINT;"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "UPDATE dataPlanung SET Zustand=1;"
                    ));

                // Version 2.4 recreates dataUmsaetzeZeitraum from scratch; its earlier rows are
                // not copied anywhere before the drop.
                lVersionMain = 2; lVersionSub = 4;
                // The empty CATCH swallows the error raised when the table is absent, so this
                // statement completes without error whether or not dataManUmsaetze exists.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "BEGIN TRY DROP TABLE dataManUmsaetze; END TRY BEGIN CATCH  END CATCH;"
                    ));
                // The same guarded drop for dataUmsaetzeZeitraum. It frees the name for the CREATE
                // below, which would fail if the table were still there.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "BEGIN TRY DROP TABLE dataUmsaetzeZeitraum; END TRY BEGIN CATCH  END CATCH"
                    ));

                // Type, kanzid, ZeitraumVon and ZeitraumBis from this table make up the index
                // added at 3.11.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataUmsaetzeZeitraum' ( 'id' BigInt Not Null, 'kanzid' BigInt, 'Type' BigInt, 'ZeitraumVon' DateTime, 'ZeitraumBis' DateTime, 'Stichtag' DateTime, 'Nr' BigInt, 'Bezeichnung' varchar(255), 'Erloese' Decimal, 'Kosten' Decimal);"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataUmsaetzeZeitraum' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataUmsaetzeZeitraum' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

                // Unlike dataUmsaetzeZeitraum, this table is not dropped first, so its CREATE
                // relies on the table not existing yet.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataMitarbeiterProperties' ( 'id' BigInt Not Null, 'kanzid' BigInt, 'ZeitraumVon' DateTime, 'ZeitraumBis' DateTime, 'Stichtag' DateTime, 'Nr' BigInt, 'Bezeichnung' varchar(255), 'StdErfasst' Decimal, 'StdVerrech' Decimal, 'KostenErfasst' Decimal, 'KostenVerrech' Decimal);"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataMitarbeiterProperties' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataMitarbeiterProperties' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

                // Versions 2.5 and 2.6 each add one Decimal column to the table recreated at 2.4
                // and set it to 0 on existing rows.
                lVersionMain = 2; lVersionSub = 5;
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataUmsaetzeZeitraum' ADD 'Auslagen' Decimal;"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "UPDATE dataUmsaetzeZeitraum SET Auslagen=0;"
                    ));


                lVersionMain = 2; lVersionSub = 6;
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataUmsaetzeZeitraum' ADD 'Stunden' Decimal;"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "UPDATE dataUmsaetzeZeitraum SET Stunden=0;"
                    ));

                // Main version 3 begins. As at 2.0, every 3.x step is returned for any database
                // whose main version is 2 or lower.
                lVersionMain = 3; lVersionSub = 0;
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataTaetigkeiten' ( 'id' BigInt Not Null, 'Planungid' BigInt, 'Bezeichnung' VarChar(255), 'Typ' BigInt);"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataTaetigkeiten' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataTaetigkeiten' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

                // Version 3.1 creates two tables with the same monthly columns; dataKM2MtlSummen
                // lacks only Nr.
                lVersionMain = 3; lVersionSub = 1;
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataKM2MtlWerte' ( 'id' BigInt Not Null, 'Planungid' BigInt, 'Nr' BigInt, 'Monat' BigInt, 'Jahr' BigInt, 'StdBezahlt' Decimal, 'StdAnwesend' Decimal, 'StdVerrech' Decimal, 'KostenVerrech' Decimal, 'PersonalKosten' Decimal, 'ZielUmsatz' Decimal);"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataKM2MtlWerte' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataKM2MtlWerte' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataKM2MtlSummen' ( 'id' BigInt Not Null, 'Planungid' BigInt, 'Monat' BigInt, 'Jahr' BigInt, 'StdBezahlt' Decimal, 'StdAnwesend' Decimal, 'StdVerrech' Decimal, 'KostenVerrech' Decimal, 'PersonalKosten' Decimal, 'ZielUmsatz' Decimal);"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataKM2MtlSummen' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataKM2MtlSummen' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

                lVersionMain = 3; lVersionSub = 2;
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataUmsatzArt_Details' ( 'id' BigInt Not Null, 'kanzid' BigInt, 'listIndex' BigInt, 'bezeichnung' VarChar(255));"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataUmsatzArt_Details' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataUmsatzArt_Details' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

                // Version 3.3 changes two existing tables. Only the dataPlanung column is filled
                // by an UPDATE, so planungid stays NULL on existing dataSTMMtlAuswertungen rows.
                lVersionMain = 3; lVersionSub = 3;
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTMMtlAuswertungen' ADD 'planungid' BigInt;"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataPlanung' ADD 'Opened' BigInt;"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "UPDATE dataPlanung SET Opened=0;"
                    ));

                // Version 3.4 creates four tables. A database below 3.4 gets all twelve
                // statements, and one at 3.4 or above gets none of them.
                lVersionMain = 3; lVersionSub = 4;
                // id is created as Int here and widened to BIGINT by the ALTER COLUMN below;
                // dataPlanungKonsolidierungKosten follows the same pattern.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataPlanungKonsolidierung' ( 'id' Int Not Null, 'planjahr' BigInt, 'bezeichnung' VarChar(255));"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataPlanungKonsolidierung' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataPlanungKonsolidierung' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

// Rows of this table and the next two refer to a row through idkons, declared NOT NULL. No foreign
// key is declared, so the database does not check the reference.
liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataPlanungKonsolidierungElement' ( 'id' BigInt Not Null, 'idkons' BigInt Not Null, 'kanzid' BigInt Not Null, 'planungid' BigInt Not Null, 'dbfilename' VarChar(255));"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataPlanungKonsolidierungElement' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataPlanungKonsolidierungElement' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

// betrag_vj is added to this table at 3.6.
liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataPlanungKonsolidierungKosten' ( 'id' Int Not Null, 'idkons' BigInt Not Null, 'kostenart' BigInt Not Null, 'idSTMKanzlei' BigInt Not Null, 'nummer' BigInt Not Null, 'bezeichnung' VarChar(255), 'betrag' Decimal);"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataPlanungKonsolidierungKosten' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataPlanungKonsolidierungKosten' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataPlanungKonsolidierungKostenAnteil' ( 'id' BigInt Not Null, 'idSachkosten' BigInt Not Null, 'idkons' BigInt Not Null, 'kostenart' BigInt Not Null, 'kanzid' BigInt Not Null, 'Anteil' Decimal);"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataPlanungKonsolidierungKostenAnteil' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataPlanungKonsolidierungKostenAnteil' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

                // Version 3.5 adds the same two columns to both dataSTM and dataSTMZusatz, adding
                // each pair before the single UPDATE that fills both.
                lVersionMain = 3; lVersionSub = 5;
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTM' ADD 'bSVABW' Bit;"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTM' ADD 'dSVABW' Decimal;"
                    ));
                // One UPDATE fills both new columns, so it needs both ALTERs above to have run
                // first.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "UPDATE dataSTM SET bSVABW=0,dSVABW=0;"
                    ));

                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTMZusatz' ADD 'bSVABW' Bit;"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTMZusatz' ADD 'dSVABW' Decimal;"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "UPDATE dataSTMZusatz SET bSVABW=0,dSVABW=0;"
                    ));

                // Existing rows start with Anteil_Konsolidierung set to 100.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTM' ADD 'Anteil_Konsolidierung' Decimal;"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "UPDATE dataSTM SET Anteil_Konsolidierung=100;"
                    ));

                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTMZusatz' ADD 'Anteil_Konsolidierung' Decimal;"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "UPDATE dataSTMZusatz SET Anteil_Konsolidierung=100;"
                    ));

                // Version 3.6 sets betrag_vj to 0 on existing rows.
                lVersionMain = 3; lVersionSub = 6;
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataPlanungKonsolidierungKosten' ADD 'betrag_vj' Decimal;"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "UPDATE dataPlanungKonsolidierungKosten SET betrag_vj=0;"
                    ));

                // Version 3.7 adds planungid with no UPDATE after it, so existing rows keep NULL.
                lVersionMain = 3; lVersionSub = 7;
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTMWochenstunden2' ADD 'planungid' BigInt;"
                    ));

                //KM1 Konsolidierung
                lVersionMain = 3;lVersionSub = 8;
                // Version 3.8 creates two tables; the second holds idKons and idKanzlei as plain
                // BigInt columns with no declared constraints.
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataKM1Konsolidierung' ( 'id' BigInt Not Null, 'Bezeichnung' VarChar(255));"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataKM1Konsolidierung' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataKM1Konsolidierung' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));

                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE TABLE 'dataKM1KonsolidierungKanzlei' ( 'id' BigInt Not Null, 'idKons' BigInt, 'idKanzlei' BigInt);"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataKM1KonsolidierungKanzlei' ADD CONSTRAINT [PKey] PRIMARY KEY ('id');"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataKM1KonsolidierungKanzlei' ALTER COLUMN 'id' BIGINT NOT NULL IDENTITY (1, 1);"
                    ));


                // Version 3.9 adds two dataSTM columns, each set to 0 right after its ALTER.
                lVersionMain = 3; lVersionSub = 9;
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTM' ADD 'IstUmsatzVJ' Decimal;"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "UPDATE dataSTM SET IstUmsatzVJ=0;"
                    ));

                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTM' ADD 'IstKostenVJ' Decimal;"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "UPDATE dataSTM SET IstKostenVJ=0;"
                    ));

                // Version 3.10 sets AnteilPlanbarProzent to 100 on existing dataSTMWochenstunden
                // rows.
                lVersionMain = 3; lVersionSub = 10;
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "ALTER TABLE 'dataSTMWochenstunden' ADD 'AnteilPlanbarProzent' Decimal;"
                    ));
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "UPDATE dataSTMWochenstunden SET AnteilPlanbarProzent=100;"
                    ));

                // Version 3.11 is the newest registered version, so a database at 3.11 or above
                // gets an empty list. The composite index leads with Type, then kanzid, so filters
                // on those leading columns can use it. A new step must be appended after this
                // block with a higher pair, because a step added under an existing pair is never
                // returned for databases already at that pair.
                lVersionMain = 3; lVersionSub = 11;
                liste_updates.Add(new CSQLUpdate(
                    lVersionMain, lVersionSub,
                    "CREATE INDEX IX_dataUmsaetzeZeitraum_KM1 ON dataUmsaetzeZeitraum (Type,kanzid,ZeitraumVon,ZeitraumBis);"
                    ));




                // The steps are not sorted, so the returned order is exactly the order of the Add
                // calls above.
                foreach (CSQLUpdate zb_sql_updates in liste_updates)
                {
                    // The main number decides unless it is equal, in which case sub decides; steps
                    // at exactly the Ist pair are excluded. With Ist 2.4, a 2.5 step is kept (2 =
                    // 2 and 5 > 4), steps at 2.4 and 1.9 are dropped, and a 3.0 step is kept
                    // because 3 > 2.
                    bool bAddToList = false;
                    // The int fields are widened to long for these comparisons, so any long Ist
                    // value compares correctly.
                    if (zb_sql_updates.plVersionMain > lVersionMainIst) bAddToList = true;
                    else if (zb_sql_updates.plVersionMain == lVersionMainIst 
                        && zb_sql_updates.plVersionSub > lVersionSubIst) bAddToList = true;
                    if (bAddToList)
                    {
                        // Only the command text leaves the method; the version tags are dropped,
                        // so the caller cannot tell which version a statement belongs to.
                        liste.Add(zb_sql_updates.psCommand);
                    }
                }
            }

            // Empty when the entry check failed or when no registered step lies above Ist.
            return liste;
        }

        /// <summary>
        /// Creates a two-column status table of name/value pairs on the database that _dataAccess
        /// is connected to.
        /// </summary>
        public void CreateTableStatus(DataAccessVistaDB _dataAccess)
        {
            // The statement has no existence check, so running it against a database that already
            // has status asks the engine to create a duplicate table.
            String sSQL = "CREATE TABLE 'status' ( 'name' VARCHAR(255) , 'value' TEXT);";
            // ExecuteScalar runs the DDL statement, and its return value is ignored.
            _dataAccess.ExecuteScalar(sSQL);
        }
    }
}
