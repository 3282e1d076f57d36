/*
 * Reads and writes one VistaDB planning database file for a firm: plans, staff master data, weekly
 * and monthly hours, monthly evaluations, revenue areas, result planning, client groups, period
 * revenue data and consolidation circles. Most public methods forward to a private counterpart
 * that builds SQL text and runs it through mExecuteDataSet or mExecuteScalar, and both of these
 * connect lazily through mConnect. Construction runs checkDB, which creates the status table for a
 * new file and applies the schema statements DBUpdate returns, then reconciles the firm number
 * kept in the status table with the current firm. Plan-based data is keyed by a plan id that
 * mlplanungGetID resolves from firm id, plan name and plan year, and the last lookup is cached in
 * instance fields. The per-plan table saves delete every row of the plan and insert the in-memory
 * table again, so the table passed in becomes the complete stored content for that plan.
 */
namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring {
   using System;
   using System.Collections.Generic;
   using System.Windows.Forms;
   using System.IO;
   using System.Data;
   using System.Xml.Serialization;
   using SDN.Resources.RConnect;
   using Dorrinex.Data;
   using Dorrinex.Business.Base;
   using DevExpress.XtraEditors;
   using DevExpress.XtraTreeList;
   using System.Linq;
   using Dorrinex.Business.Kanzlei.Base;
   using Dorrinex.Framework.Base;
   using Dorrinex.Business.Beratung.Base;
   using Dorrinex.Data.VistaDB;
   using Dorrinex.Configuration;

   /// <summary>
   /// Data access for one planning database file: plans, staff master data, weekly hours, monthly
   /// evaluations, revenue areas, result planning, client groups and consolidations. Every SQL
   /// statement is built as text, and string values pass through XMLConnect.gsMaskSQL.
   /// </summary>
   public class DBConnect {
      #region Member
      /// <summary>
      /// Number of staff insert statements joined into one call by mplanungSaveSTMData. The same
      /// constant is also used as a column index when staff rows are loaded, so its value is tied
      /// to the SELECT column order there.
      /// </summary>
      private const int sMaxSQLCount = 20;
      /// <summary>
      /// Marker text that msGetSetString replaces with a comma-joined list of personnel numbers.
      /// The batched delete templates put it inside IN ( ... ), so each batch becomes a complete
      /// statement once the marker is replaced.
      /// </summary>
      private const string msINVALUES_PLACEHOLDER = "!#IN_VALUES#!";
      /// <summary>
      /// Values written to the Type column of dataUmsaetzeZeitraum. gSaveZeitraumData stores each
      /// of its four lists under its own code, and the load methods filter on the same code to read
      /// back one kind of data from the shared table.
      /// </summary>
      private const long mlTYPE_ZEITRAUMDATA_MAN = 1;
      private const long mlTYPE_ZEITRAUMDATA_MIT_UMSATZ = 2;
      private const long mlTYPE_ZEITRAUMDATA_MIT_LEISTUNGSERFASSUNG = 3;
      private const long mlTYPE_ZEITRAUMDATA_UMSATZART = 4;
      /// <summary>
      /// Full path of the database file, set once by the constructor. mConnect splits it into
      /// folder and name, and mbDBExists checks it together with same-named files that have other
      /// extensions.
      /// </summary>
      public string psFileNameDB = "";
      /// <summary>
      /// Program schema version given to the constructor. checkDB compares the version stored in
      /// the file against these two parts and writes them back after updating.
      /// </summary>
      private long mlVersionMain = 0;
      private long mlVersionSub = 0;
      /// <summary>
      /// Created by mConnect on first use and dropped by gDisconnect. checkDB's update loop and
      /// msKM1KanzName call it directly instead of going through the execute helpers.
      /// </summary>
      private DataAccessVistaDB _dataAccess = null;
      /// <summary>
      /// Cache of the last plan lookup in mlplanungGetID: firm id, year, id and name. An id of 0
      /// marks the cache as unusable, which mbPlanungDelete relies on after deleting a plan.
      /// </summary>
      private long mlPlanungKanzID = 0;
      private long mlPlanungPlanjahr = 0;
      private long mlPlanungID = 0;
      private string msPlanungName = "";

      private long mlMtlAuswertungenCount = 12;

      /// <summary>
      /// Opening runs checkDB first, so the status table and schema exist before the firm number
      /// stored in the status table is read or written.
      /// </summary>
      public DBConnect(string fileName, long MainVersion, long SubVersion, bool b10it) {
         // The path and the program version must be stored before checkDB runs, because checkDB
         // connects through psFileNameDB and compares against the version fields.
         psFileNameDB = fileName;
         mlVersionMain = MainVersion;
         mlVersionSub = SubVersion;
         this.checkDB();
         // With b10it set, the stored firm number is neither read nor changed.
         if (!b10it) {
            long lLastKanzNr = 0;
            bool fehler = false;
            bool fehler2 = false;
            // Both lookups report failure through their ref flags instead of throwing. The
            // returned numbers mean something only when the matching flag is false, since 0 is
            // also a valid value.
            this.mGetLastKanzNr(ref lLastKanzNr, ref fehler);
            long lAktKanzNr = this.getAktKanzNr(ref fehler2);
            // A missing or unreadable stored firm number means the database is new, so the current
            // firm number is stored, but only if it could be found.
            if (fehler) {//wenn die Datenbank noch neu ist, wird aktuelle Kanzleinr gespeichert
               // When neither a stored number nor a current firm can be found, nothing is written
               // and the next open tries again.
               if (!fehler2) {
                  this.mSetLastKanzNr(lAktKanzNr);
               }
            } else {
               // The database may have been copied from another firm. Its kanzid values are
               // rewritten only when the file is a planning file, its path belongs to the current
               // firm, and the stored number differs. This keeps a file that just sits in another
               // firm's folder from being renumbered.
               if (!fehler2) {//wenn die DB kopiert wird kann die aktuelle Kanzleinr der neuen Datenbank zugeordnet werden
                  // Only the file name part is checked by Static.IsFilePlanung, while
                  // glGetKanzNrOfPath receives the full path to work out which firm the folder
                  // belongs to.
                  string sDBName = Path.GetFileName(fileName);
                  if (Static.IsFilePlanung(sDBName)) {
                     if (XMLConnect.glGetKanzNrOfPath(fileName) == lAktKanzNr) {
                        if (lLastKanzNr != lAktKanzNr) {
                           // kanzid is rewritten in every table before the new number is stored.
                           // If the rewrite throws, the old number stays stored and the next open
                           // tries again.
                           this.mChangeKanzNr(lLastKanzNr, lAktKanzNr);
                           this.mSetLastKanzNr(lAktKanzNr);
                        }
                     }
                  }

               }
            }
         }
      }

      /// <summary>
      /// Returns 0 and sets fehler when no firm object is available. Callers must check fehler,
      /// because 0 is also a possible return value.
      /// </summary>
      private long getAktKanzNr(ref bool fehler) {
         long lAktKanzNr = 0;
         fehler = false;
         IKanzlei oKanzlei = null;
         // GetKanzlei fills the ref argument. A null object after the call is the only failure
         // case checked here.
         Dorrinex.Business.Kanzlei.Base.KanzleiFactory.GetKanzlei(ref oKanzlei);
         if (oKanzlei != null) {
            lAktKanzNr = oKanzlei.MandantNr;
            // The firm object is disposed as soon as its number has been read, so nothing else in
            // this class holds it.
            oKanzlei.Dispose();
         } else {
            fehler = true;
         }
         return lAktKanzNr;
      }

      /// <summary>
      /// Connects lazily, once. The data access object is kept until gDisconnect clears it, and the
      /// next call then builds a new one.
      /// </summary>
      private void mConnect() {
         if (_dataAccess == null) {
            var filename = this.psFileNameDB;

            // DataAccessVistaDB takes folder and file name without extension separately, so the
            // extension of psFileNameDB is not passed on. This matches mbDBExists, which accepts
            // the same name under several extensions.
            var stagedFilenameWithoutExt = Path.GetFileNameWithoutExtension(filename);
            var stagedPath = Path.GetDirectoryName(filename);

            _dataAccess = new DataAccessVistaDB { 
               DbPath = stagedPath, 
               DbFileNameWithoutExtension = stagedFilenameWithoutExt,
               DbPassword = msPassword(),
            };
            // PrepareDatabase is called on every new connection, including the first one for a
            // file that does not exist yet. checkDB relies on this to create the file.
            _dataAccess.PrepareDatabase(4);
         }
      }

      /// <summary>
      /// Every query helper calls mConnect first, so callers that also call mConnect do no extra
      /// work once the connection object exists.
      /// </summary>
      private DataSet mExecuteDataSet(string sSQLCommand) {
         mConnect();
         return _dataAccess.ExecuteDataset(sSQLCommand);
      }
      /// <summary>
      /// Returns the first column of the first result row. Methods that test for existence treat a
      /// non-null result as "row found".
      /// </summary>
      private object mExecuteScalar(string sSQLCommand) {
         mConnect();
         return _dataAccess.ExecuteScalar(sSQLCommand);
      }
      /// <summary>
      /// Runs the same ExecuteDataset call as mExecuteDataSet. mLoadZeitraumData2 uses it.
      /// </summary>
      private DataSet mExecuteReaderDataSet(string sSQLCommand) {
         mConnect();
         return _dataAccess.ExecuteDataset(sSQLCommand);
      }
      /// <summary>
      /// This connection string is not used by mConnect, which passes path, name and password to
      /// DataAccessVistaDB instead.
      /// </summary>
      private string getConnectionString() {
         return "Data Source=" + psFileNameDB + ";Password=" + this.msPassword() + ";Mode=NonExclusiveReadWrite;Pooling=false";
      }
      /// <summary>
      /// Uses LIKE, so a name containing SQL wildcards can match more than one status row. Only the
      /// first value is returned.
      /// </summary>
      private string getStatusValueCommand(string name) {
         return (string.Concat(new string[] {
               "Select value From status where status.name like '",
               (XMLConnect.gsMaskSQL(name)),
               "';"}));
      }
      /// <summary>
      /// A missing status entry gives an empty string, not null.
      /// </summary>
      private string mGetStatusValue(string name) {
         string sResult = "";
         mConnect();
         object erg = this.mExecuteScalar(getStatusValueCommand(name));
         if (erg != null) {
            sResult = erg.ToString();
         }
         return sResult;
      }
      /// <summary>
      /// Upsert: a row with this name is updated if one exists, otherwise a new row is inserted.
      /// The name column is rewritten with the same value.
      /// </summary>
      private void mSetStatusValue(string name, string value) {
         mConnect();
         // The existence check reuses the same SELECT text as the read. A non-null scalar is taken
         // to mean a matching status row already exists.
         object erg = mExecuteScalar(getStatusValueCommand(name));
         var values = new DBValuesList();
         values.gAddValue("name", name);
         values.gAddValue("value", value);

         if (erg != null) {
            // The UPDATE uses the same LIKE filter as the lookup, so every status row the pattern
            // matches receives the new value, not just the first one.
            string command = "Update status Set " + values.gsGetValueSQLUpdate() +
                             " where status.name like '" + XMLConnect.gsMaskSQL(name) + "';";
            mExecuteDataSet(command);
         } else {
            // The text from gsGetValueSQLInsert completes the INSERT after the table name, with
            // the name and value added above.
            string command = "Insert Into status " + values.gsGetValueSQLInsert() + ";";
            mExecuteDataSet(command);
         }
      }

      /// <summary>
      /// Same query text as getStatusValueCommand would build for the name kanzNr.
      /// </summary>
      private string getKanzNrCommand() {
         return "Select value From status where status.name like '" + XMLConnect.gsMaskSQL("kanzNr") + "';";
      }
      /// <summary>
      /// Shared WHERE text for reading and deleting XML rows, so both select exactly the same rows.
      /// Plan id and firm id go in as plain numbers; only the data name passes through gsMaskSQL.
      /// </summary>
      private string getXMLDataCommandWhere(long PlanungID, long lKanzID, string dataName) {
         return "dataXML.Planungid = " + (PlanungID).ToString() + " AND dataXML.kanzid = " + lKanzID.ToString() +
                " AND dataXML.name = '" + (XMLConnect.gsMaskSQL(dataName)) + "'";
      }
      private string getXMLDataCommand(long planungID, long kanzID, string dataName) {
         return "Select dataValue From dataXML where " + this.getXMLDataCommandWhere(planungID, kanzID, dataName) + ";";
      }
      /// <summary>
      /// Deletes by the same three keys as the read, so it removes every row a read could have
      /// found.
      /// </summary>
      private string getXMLDeleteCommand(long planungID, long kanzID, string dataName) {
         return "Delete From dataXML where " + this.getXMLDataCommandWhere(planungID, kanzID, dataName) + ";";
      }
      /// <summary>
      /// The database counts as present if the given file exists, or if a file with the same name
      /// and a .vdb3, .vdb4 or .vdb5 extension exists in the same folder. This means a database
      /// stored under another extension is not created again.
      /// </summary>
      private bool mbDBExists() {
         string filename = this.psFileNameDB;
         string directory = Path.GetDirectoryName(filename);
         string filenameWithoutExt = Path.GetFileNameWithoutExtension(filename);

         return File.Exists(filename) ||
            File.Exists(Path.Combine(directory,filenameWithoutExt + ".vdb3")) ||
            File.Exists(Path.Combine(directory,filenameWithoutExt + ".vdb4")) ||
            File.Exists(Path.Combine(directory,filenameWithoutExt + ".vdb5")); 
      }

      // das Passwort ist für alle DB gleich, in SQLite musste ein Passwort gesetzt werden
      private string msPassword() {
         return "DB_PASSWORD_PLACEHOLDER";
      }
      /// <summary>
      /// The version is stored as "main.sub". A part that is missing or not numeric leaves the ref
      /// value unchanged. For example, "3" sets main to 3 and keeps sub, and an empty value keeps
      /// both.
      /// </summary>
      private void mGetVersionInfo(ref long versionMain,
                                   ref long versionSub) {
         string erg = mGetStatusValue("dbversion");
         // Without a dot the array has one element, and reading split[1] below throws an index
         // error that is caught, so a stored "3" leaves the sub version as it was.
         string[] split = erg.Split('.');
         try {
            // Convert.ToInt16 limits each part to 32767. Larger values are treated like unreadable
            // ones.
            versionMain = Convert.ToInt16(split[0]);
         } catch (Exception ex) {

         }

         try {
            versionSub = Convert.ToInt16(split[1]);
         } catch (Exception ex) {

         }
      }
      /// <summary>
      /// Writes the two parts joined by a dot. For example, 3 and 12 are stored as "3.12", which
      /// mGetVersionInfo splits back into 3 and 12; the parts are compared as separate numbers, not
      /// as a decimal.
      /// </summary>
      private void mSetVersionInfo(long versionMain,
                                   long versionSub) {
         string erg = versionMain.ToString() + "." +
                      versionSub.ToString();
         mSetStatusValue("dbversion", erg);
      }
      /// <summary>
      /// fehler is set when there is no kanzNr entry or its value is not an integer. KanzNr is then
      /// left unchanged.
      /// </summary>
      private void mGetLastKanzNr(ref long KanzNr, ref bool fehler) {
         this.mConnect();
         fehler = false;
         object erg = mExecuteScalar(getKanzNrCommand());
         if (erg != null) {
            try {
               // The text is converted to int even though KanzNr is a long. A stored number
               // outside int range therefore throws here and is reported through fehler like any
               // unreadable value.
               KanzNr = Convert.ToInt32(erg.ToString());
            } catch {
               fehler = true;
            }
         } else {
            fehler = true;
         }
      }
      /// <summary>
      /// Same upsert pattern as mSetStatusValue, with the name fixed to kanzNr.
      /// </summary>
      private void mSetLastKanzNr(long KanzNr) {
         this.mConnect();
         object erg = mExecuteScalar(getKanzNrCommand());

         // Stored as text in the value column, like every other status entry.
         var sKanzNr = KanzNr.ToString();
         var values = new DBValuesList();
         values.gAddValue("name", "kanzNr");
         values.gAddValue("value", sKanzNr);

         if (erg != null) {
            string command = "Update status Set " + values.gsGetValueSQLUpdate() +
                             " where status.name like '" + XMLConnect.gsMaskSQL("kanzNr") + "';";
            mExecuteDataSet(command);
         } else {
            string command = "Insert Into status " + values.gsGetValueSQLInsert() + ";";
            mExecuteDataSet(command);
         }
      }
      #endregion Member

      #region allgemeine Hilfsfunktionen

      /// <summary>
      /// Joins the numbers with commas. Each value is cast to int first, so a number above int
      /// range wraps around.
      /// </summary>
      private string msGetSetString(List<long> alPersNr, string sSQLCommandToExecute) {
         string sSet = "";
         int lCount = 0;

         foreach (long lPersNr0 in alPersNr) {
            int lPersNr = (int)lPersNr0;
            if (sSet.Length > 0) { sSet += ","; }
            sSet += lPersNr.ToString();
            lCount++;
            // With a command template, batches are sent as soon as 257 numbers are collected, and
            // the method returns an empty string. For example, 600 numbers run the command three
            // times, with 257, 257 and 86 values. Without a template, all numbers come back in one
            // string.
            if (sSQLCommandToExecute.Length > 0) {
               if (lCount > 256) {
                  string myCommand = sSQLCommandToExecute;
                  myCommand = myCommand.Replace(DBConnect.msINVALUES_PLACEHOLDER, sSet);
                  mExecuteScalar(myCommand);
                  sSet = "";
                  lCount = 0;
               }
            }
         }
         // Runs the remaining partial batch. An empty list runs nothing.
         if (sSQLCommandToExecute.Length > 0 && sSet.Length > 0) {
            mExecuteScalar(sSQLCommandToExecute.Replace(DBConnect.msINVALUES_PLACEHOLDER, sSet));
            sSet = "";
         }
         // With a command template every batch has been sent by now, so an empty string comes
         // back. Without a template the full comma-joined list is returned.
         return sSet;
      }

      #endregion allgemeine Hilfsfunktionen

      /// <summary>
      /// Same query as getStatusValueCommand. Both read and write the same status table.
      /// </summary>
      private string getStateValueCommand(string sValueName) {
         return (string.Concat(new string[] {
               "Select value From status where status.name like '",
               (XMLConnect.gsMaskSQL(sValueName)),
               "';"}));
      }

      /// <summary>
      /// Same upsert as mSetStatusValue on the same status table; gSetStateValue is its public
      /// entry.
      /// </summary>
      private void mSetStateValue(string sValueName, string sValue) {
         this.mConnect();
         object erg = mExecuteScalar(getStateValueCommand(sValueName));
         var values = new DBValuesList();
         values.gAddValue("name", sValueName);
         values.gAddValue("value", sValue);

         if (erg != null) {
            string command = "Update status Set " + values.gsGetValueSQLUpdate() +
                             " where status.name like '" + XMLConnect.gsMaskSQL(sValueName) + "';";
            mExecuteDataSet(command);
         } else {
            string command = "Insert Into status " + values.gsGetValueSQLInsert() + ";";
            mExecuteDataSet(command);
         }
      }
      /// <summary>
      /// Same read as mGetStatusValue: a missing entry gives an empty string, not null.
      /// </summary>
      private string msGetStateValue(string sValueName) {
         string sResult = "";
         mConnect();
         object erg = mExecuteScalar(getStateValueCommand(sValueName));
         if (erg != null) {
            sResult = erg.ToString();
         }
         return sResult;
      }

      #region VersionMgmt

      /// <summary>
      /// Order matters. The status table and version 0.0 are created first, so the update list runs
      /// against a database that has a readable version.
      /// </summary>
      public void checkDB() {
         if (!this.mbDBExists()) {
            // Connecting to a file that does not exist yet lets PrepareDatabase create it, before
            // the status table is added.
            this.mConnect();
            var updater = new DBUpdate();
            // CreateTableStatus is handed the live data access object, so mConnect has to run
            // before it.
            updater.CreateTableStatus(_dataAccess);
            this.mSetVersionInfo(0, 0);
         }

         long versionMain = 0;
         long versionSub = 0;
         // For a file whose version cannot be read, both parts stay 0, so DBUpdate is asked for
         // every update starting from 0.0.
         this.mGetVersionInfo(ref versionMain, ref versionSub);
         DBUpdate update = new DBUpdate();
         // DBUpdate decides which SQL statements take the stored version up to the program
         // version. A null result skips both the statements and the version write.
         List<string> sqlsToExecute = update.sqlDBUpdates(versionMain, versionSub,
                                                             this.mlVersionMain, this.mlVersionSub);
         if (sqlsToExecute != null) {
            if (sqlsToExecute.Count > 0) {
               this.mConnect();

               foreach (string sSQLCommand in sqlsToExecute) {
                  // Each update statement is sent on its own through _dataAccess. If one throws,
                  // the loop stops before the version is written, so the next open asks for the
                  // same updates again from the old version.
                  _dataAccess.ExecuteScalar(sSQLCommand);
               }
            }
            // The version is written when either part is lower. For example, stored 2.5 against
            // program 3.0 is written, because 2 < 3.
            if (versionMain < this.mlVersionMain || versionSub < this.mlVersionSub) {
               this.mSetVersionInfo(this.mlVersionMain, this.mlVersionSub);
            }
         }
      }

      #endregion VersionMgmt

      #region XMLMgmt

      /// <summary>
      /// Resolves the plan without creating it. An unknown plan gives id 0, the query then finds
      /// nothing, and the result is an empty string.
      /// </summary>
      private string msGetXMLString(long kanzid, string namePlanung, int planjahr, string dataName) {
         this.mConnect();
         string sResult = "";
         object erg = mExecuteScalar(getXMLDataCommand(mlPlanungGetID(kanzid,
                                                                        namePlanung, planjahr, false), kanzid, dataName));
         if (erg != null) {
            sResult = erg.ToString();
         }
         return sResult;
      }
      /// <summary>
      /// The update is keyed on plan id, firm id and data name. These three are expected to
      /// identify one XML row.
      /// </summary>
      private void mSetXMLString(long planungID, long kanzID, string dataName, string dataValue) {
         this.mConnect();
         // SetXMLString can pass a plan id of 0 when the name is empty or the year or firm id is
         // not valid. That id is used as it is, both for the lookup and for the row written.
         object erg = mExecuteScalar(getXMLDataCommand(planungID, kanzID, dataName));
         var values = new DBValuesList();
         values.gAddValue("Planungid", planungID);
         values.gAddValue("kanzid", kanzID);
         values.gAddValue("name", dataName);
         values.gAddValue("dataValue", dataValue);

         if (erg != null) {
            // The UPDATE repeats the three key conditions without the table prefix and rewrites
            // the key columns with their current values along with dataValue.
            string command = "Update dataXML Set " + values.gsGetValueSQLUpdate() +
                             " Where Planungid = " + planungID.ToString() + " AND kanzid = " + kanzID.ToString() +
                             " AND name = '" + XMLConnect.gsMaskSQL(dataName) + "';";
            mExecuteDataSet(command);
         } else {
            string command = "Insert Into dataXML " + values.gsGetValueSQLInsert() + ";";
            mExecuteDataSet(command);
         }
      }
      /// <summary>
      /// An unknown plan resolves to id 0, so only rows stored under plan id 0 for this firm and
      /// name are affected by the delete.
      /// </summary>
      private void mDeleteXMLString(long kanzid, string namePlanung, int planjahr, string dataName) {
         this.mConnect();
         mExecuteScalar(getXMLDeleteCommand(mlPlanungGetID(kanzid,
                                                             namePlanung, planjahr, false), kanzid, dataName));
      }
      #endregion XMLMgmt

      #region Planungen
      /// <summary>
      /// Plans looked up by name only are given the status "in progress" when they are created.
      /// </summary>
      private long mlPlanungGetID(long kanzid, string namePlanung, int planjahr, bool bCreate) {
         return this.mlplanungGetID(kanzid, namePlanung, planjahr, KaMonConstants.eStatusPlanung.eInBearbeitung, bCreate);
      }
      /// <summary>
      /// Returns 0 for an empty name, a year of 0 or below, or a firm id of 0, and never creates a
      /// plan in those cases.
      /// </summary>
      private long mlplanungGetID(long kanzid, string namePlanung, int planjahr, KaMonConstants.eStatusPlanung eStatus, bool bCreate) {
         long lResult = 0;
         if (namePlanung.Length > 0 && planjahr > 0 && kanzid != 0) {
            // Caches the last lookup. A cached 0 is not trusted, so a missing plan is looked up
            // again on the next call.
            if (kanzid == this.mlPlanungKanzID && namePlanung == this.msPlanungName && planjahr == this.mlPlanungPlanjahr && mlPlanungID != 0) {
               lResult = this.mlPlanungID;
            } else {
               // The plan name passes through gsMaskSQL; firm id and year are numbers and are put
               // into the text directly.
               object o = mExecuteScalar("Select id From dataPlanung where dataPlanung.kanzid = " + kanzid.ToString() + " AND dataPlanung.Name = '" + XMLConnect.gsMaskSQL(namePlanung) + "' AND dataPlanung.planjahr = " + planjahr.ToString() + ";");
               if (o != null) {
                  // Convert.ToInt32 limits plan ids to int range, although they are stored as
                  // long.
                  lResult = Convert.ToInt32(o);
               } else {
                  lResult = 0;
               }
               // The cache is overwritten on every database lookup, including misses. A miss
               // therefore replaces an earlier hit for another plan.
               this.mlPlanungKanzID = kanzid;
               this.msPlanungName = namePlanung;
               this.mlPlanungPlanjahr = planjahr;
               this.mlPlanungID = lResult;
            }
            // After the insert, the recursive call with bCreate false reads the new id back. The
            // cache holds 0 at this point, so the database is queried again.
            if (lResult == 0 & bCreate == true) {
               // mplanungSave looks the plan up again itself. The cache holds 0 at this point, so
               // it queries, finds nothing and inserts with the given status.
               this.mplanungSave(kanzid, namePlanung, planjahr, eStatus);
               // Passing false keeps the recursion to one level. If the new row still cannot be
               // found, 0 is returned instead of inserting again.
               lResult = mlplanungGetID(kanzid, namePlanung, planjahr, eStatus, false);
            }
         }
         return lResult;
      }
      /// <summary>
      /// Inserts or updates by name, firm and year. An existing plan keeps its id, and its status
      /// is overwritten.
      /// </summary>
      private void mplanungSave(long kanzid, string namePlanung, int planjahr, KaMonConstants.eStatusPlanung eStatus) {
         this.mConnect();
         // Looked up with bCreate false, so this method never starts creation on its own and
         // cannot recurse into itself.
         long planungid = this.mlPlanungGetID(kanzid, namePlanung, planjahr, false);
         var values = new DBValuesList();
         values.gAddValue("kanzid", kanzid);
         values.gAddValue("Name", namePlanung);
         values.gAddValue("planjahr", planjahr);
         // The status is stored as the integer value of the enum; mListPlanungen reads it back
         // with Convert.ToInt32.
         values.gAddValue("Zustand", (int)eStatus);

         if (planungid != 0) {
            string command = "Update dataPlanung Set " + values.gsGetValueSQLUpdate() + " where id = " +
                             planungid.ToString() + "; ";
            mExecuteDataSet(command);
         } else {
            string command = "Insert Into dataPlanung " + values.gsGetValueSQLInsert() + ";";
            mExecuteDataSet(command);
         }
      }
      /// <summary>
      /// Table and field names are put into the text as given. mbPlanungDelete is the caller and
      /// passes fixed names.
      /// </summary>
      private void mDeletePlanungEntry(string sTableName, string sFieldName, long lPlanungID) {
         string command = "Delete From " + sTableName + " where " + sFieldName + " = " +
                          lPlanungID.ToString() + "; ";
         mExecuteDataSet(command);
      }
      /// <summary>
      /// Removes rows in the dependent tables before the plan row itself. Returns false, and
      /// deletes nothing, when the plan is not found.
      /// </summary>
      private bool mbPlanungDelete(long kanzid, string namePlanung, int planjahr) {
         this.mConnect();
         bool erg = false;
         long planungid = this.mlPlanungGetID(kanzid, namePlanung, planjahr, false);
         if (planungid != 0) {
            erg = true;
            this.mDeletePlanungEntry("dataXML", "Planungid", planungid);
            this.mDeletePlanungEntry("dataSTM", "Planungid", planungid);
            this.mDeletePlanungEntry("dataSTMZahlungen", "Planungid", planungid);
            this.mDeletePlanungEntry("dataUmsatzbereiche", "Planungid", planungid);
            this.mDeletePlanungEntry("dataErgPlanung", "Planungid", planungid);
            this.mDeletePlanungEntry("dataSTMZusatz", "Planungid", planungid);
            this.mDeletePlanungEntry("dataKM2MtlWerte", "Planungid", planungid);
            this.mDeletePlanungEntry("dataKM2MtlSummen", "Planungid", planungid);
            this.mDeletePlanungEntry("dataPlanung", "id", planungid);
            this.mDeletePlanungEntry("dataSTMMtlAuswertungen", "planungid", planungid);
            // Clears the cached id. Without this, the next lookup for the same name, firm and year
            // would still return the deleted plan's id from the cache.
            this.mlPlanungID = 0;
         }
         return erg;
      }
      /// <summary>
      /// The value is inserted without quotes, so it must be numeric.
      /// </summary>
      private void addWhereKlausel(ref string sWhere, string fieldName, string value) {
         if (sWhere.Length > 0) { sWhere = sWhere + " AND "; }
         sWhere = sWhere + (fieldName + "=" + value.ToString());
      }
      /// <summary>
      /// Rows go into dt, not into the returned list, which is always empty. dt needs at least
      /// seven columns: running number, name, year, status, firm id, plan id and the Opened flag.
      /// </summary>
      private List<string> mListPlanungen(DataTable dt, long lKanzID, long lPlanJahr) {
         List<string> oResult = new List<string>();
         string command = "Select Name,planjahr,Zustand,kanzid,id,Opened From dataPlanung";
         string where = "";
         // A firm id or year of 0 or below drops that condition, so gListPlanungen(dt, kanzid)
         // lists the firm's plans of every year, and 0 for both lists every plan in the file.
         if (lKanzID > 0) {
            this.addWhereKlausel(ref where, "dataPlanung.kanzid", lKanzID.ToString());
         }
         if (lPlanJahr > 0) {
            this.addWhereKlausel(ref where, "dataPlanung.planjahr", lPlanJahr.ToString());
         }
         if (where.Length > 0) {
            command = command + " WHERE " + where;
         }
         command = command + " ORDER BY dataPlanung.Name ASC;";
         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            // One buffer serves all rows because LoadDataRow takes the values from it at each
            // call. Slots beyond index 6 are never set and stay null.
            object[] vals1 = new object[dt.Columns.Count];
            int iCount = 0;
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               // Rows with an empty name are skipped and do not advance the running number.
               if (row.ItemArray[0].ToString().Length > 0) {
                  iCount++;
                  vals1[0] = iCount;
                  vals1[1] = (row.ItemArray[0].ToString());
                  // Year, status, firm id and plan id are narrowed to int. A NULL in any of these
                  // columns makes Convert.ToInt32 throw and stops the listing.
                  vals1[2] = Convert.ToInt32(row.ItemArray[1]);
                  vals1[3] = Convert.ToInt32(row.ItemArray[2]);
                  vals1[4] = Convert.ToInt32(row.ItemArray[3]);
                  vals1[5] = Convert.ToInt32(row.ItemArray[4]);
                  vals1[6] = 0;
                  // A null Opened value counts as 0.
                  if (!row.IsNull(5)) {
                     vals1[6] = Convert.ToInt32(row.ItemArray[5]);
                  }
                  DataRow newRow = dt.LoadDataRow(vals1, false);
               }
            }
         }
         return oResult;
      }
      /// <summary>
      /// Creates the plan if it does not exist yet, then sets its status. b10it is not used here.
      /// </summary>
      private void mSavePlanungStatus(string namePlanung, int planjahr, bool b10it, long kanzid, KaMonConstants.eStatusPlanung eStatus) {
         // With bCreate true a missing plan is first inserted with the status "in progress", and
         // the update below then sets eStatus on it.
         long planungid = this.mlPlanungGetID(kanzid, namePlanung, planjahr, true);
         if (planungid != 0) {
            var values = new DBValuesList();
            values.gAddValue("Zustand", (int)eStatus);
            string command = "Update dataPlanung Set " + values.gsGetValueSQLUpdate() + " where id = " +
                             planungid.ToString() + "; ";
            mExecuteDataSet(command);
         }
      }

      /// <summary>
      /// Clears oData first, so a missing plan leaves an empty table and returns false. The field
      /// positions below follow the order of the column list in the SELECT.
      /// </summary>
      private bool mplanungLoadSTMData(long kanzid, string namePlanung, int planjahr,
         KaMonDataSet.Plan_MA_STMDataTable oData) {
         bool bResult = false;
         oData.Rows.Clear();
         long lPlanungID = this.mlPlanungGetID(kanzid, namePlanung, planjahr, false);
         if (lPlanungID != 0) {
            string command = "Select id,Planungid,lfdNr,persNr,abwPersNr,Name,PartnerMANr,AufgabenBereich,TeamLeiter,GFPartner,ArtDerUnterNehmerVerg,Krankheit,Fortbildung,SonstigeAbwesenheit,Gehalt_Monat,VWL_Monat,Sonderzahlung_Monat,SonstigeNettoZahlung_Monat,SonstigeZahlung_Jahr,InternesVerwaltg,Sonstiges,Umsatzfaktor_Ziel,Externer_StdSatz,Interner_StdSatz,Zielumsatz,Eintritt,Austritt,Wochenstunden,Arbeitstage,Planbar,bSVABW,dSVABW,Anteil_Konsolidierung,IstUmsatzVJ,IstKostenVJ From dataSTM where dataSTM.Planungid = " + lPlanungID.ToString() + " Order By dataSTM.lfdNr ASC;";
            var resultDataSet = mExecuteDataSet(command);
            // bResult only reports that the query returned a data set. A plan that exists but has
            // no staff rows still returns true with an empty table.
            if (resultDataSet != null) {
               bResult = true;
               int iCount = 0;

               // Buffer sized to the target table. Only slot 0 is set; the remaining columns start
               // as null and are filled through the typed row properties after LoadDataRow.
               object[] vals1 = new object[oData.Columns.Count];
               foreach (DataRow row in resultDataSet.Tables[0].Rows) {
                  iCount++;
                  // Column 0 takes a running number from 1. The stored lfdNr and id are not
                  // copied.
                  vals1[0] = iCount;
                  KaMonDataSet.Plan_MA_STMRow newRow =
                     (KaMonDataSet.Plan_MA_STMRow)oData.LoadDataRow(vals1, false);
                  // Indices follow the SELECT list: 0 is id, 1 Planungid and 2 lfdNr, so mapping
                  // starts at index 3 with persNr and runs to 34 with IstKostenVJ.
                  newRow.PersNr = Convert.ToInt32(row.ItemArray[3]);
                  newRow.AbwPersNr = Convert.ToString(row.ItemArray[4]);
                  newRow.Name = Convert.ToString(row.ItemArray[5]);
                  newRow.PartnerMANr = Convert.ToInt32(row.ItemArray[6]);
                  newRow.AufgabenBereich = Convert.ToString(row.ItemArray[7]);
                  // Convert.ToBoolean accepts boolean and numeric values, so a flag stored as 0 or
                  // 1 reads as false or true. A NULL in any mapped column throws and stops the
                  // load.
                  newRow.TeamLeiter = Convert.ToBoolean(row.ItemArray[8]);
                  newRow.GFPartner = Convert.ToBoolean(row.ItemArray[9]);
                  newRow.ArtDerUnternehmerverguetung = Convert.ToInt16(row.ItemArray[10]);
                  newRow.Krankheit = Convert.ToDecimal(row.ItemArray[11]);
                  newRow.Fortbildung = Convert.ToDecimal(row.ItemArray[12]);
                  newRow.SonstigeAbwesenheit = Convert.ToDecimal(row.ItemArray[13]);
                  newRow.Gehalt_Monat = Convert.ToDecimal(row.ItemArray[14]);
                  newRow.VWL_Monat = Convert.ToDecimal(row.ItemArray[15]);
                  newRow.Sonderzahlung_Monat = Convert.ToDecimal(row.ItemArray[16]);
                  newRow.SonstigeNettoZahlung_Monat = Convert.ToDecimal(row.ItemArray[17]);
                  newRow.SonstigeZahlung_Jahr = Convert.ToDecimal(row.ItemArray[18]);
                  newRow.InternesVerwaltg = Convert.ToDecimal(row.ItemArray[19]);
                  // sMaxSQLCount is 20, which equals the position of Sonstiges in the SELECT.
                  // Changing the constant would shift this read.
                  newRow.Sonstiges = Convert.ToDecimal(row.ItemArray[sMaxSQLCount]);
                  newRow.Umsatzfaktor_Ziel = Convert.ToDecimal(row.ItemArray[21]);
                  newRow.Externer_StdSatz = Convert.ToDecimal(row.ItemArray[22]);
                  newRow.Interner_StdSatz = Convert.ToDecimal(row.ItemArray[23]);
                  newRow.Zielumsatz = Convert.ToDecimal(row.ItemArray[24]);
                  // Both dates must be present in every staff row. mCreatePlanungSTMEntry and
                  // mplanungSaveSTMData write both.
                  newRow.Eintritt = Convert.ToDateTime(row.ItemArray[25]);
                  newRow.Austritt = Convert.ToDateTime(row.ItemArray[26]);
                  newRow.Wochenstunden = Convert.ToDecimal(row.ItemArray[27]);
                  newRow.AnzahlArbeitstage = Convert.ToDecimal(row.ItemArray[28]);
                  newRow.Planbar = Convert.ToBoolean(row.ItemArray[29]);
                  newRow.SVAnteilAbwVorhanden = Convert.ToBoolean(row.ItemArray[30]);
                  newRow.SVAnteilAbw = Convert.ToDecimal(row.ItemArray[31]);
                  newRow.AnteilKonsolidierung = Convert.ToDecimal(row.ItemArray[32]);
                  newRow.IstUmsatzVJ = Convert.ToDecimal(row.ItemArray[33]);
                  newRow.IstKostenVJ = Convert.ToDecimal(row.ItemArray[34]);
               }
            }
         }
         return bResult;
      }

      /// <summary>
      /// Replaces all staff rows of the plan: delete first, then insert. lfdNr is renumbered from 1
      /// in table order, so the row order becomes the stored order.
      /// </summary>
      private void mplanungSaveSTMData(long kanzid, string namePlanung, int planjahr, KaMonDataSet.Plan_MA_STMDataTable oData) {
         long lPlanungID = this.mlPlanungGetID(kanzid, namePlanung, planjahr, true);
         if (lPlanungID != 0) {
            // The delete is sent on its own before any insert batch. If an insert batch fails
            // afterwards, the plan keeps only the rows sent before the failure.
            mExecuteScalar("Delete From dataSTM where dataSTM.Planungid = " + lPlanungID.ToString() + ";");
            long lCount = 0;
            string sCommand = "";

            int iMaxCount = sMaxSQLCount;
            int iCommandCount = 0;

            foreach (KaMonDataSet.Plan_MA_STMRow row in oData) {
               lCount++;
               long lNewID = 0;
               object o1 = null;
               // o1 is always null, so lNewID stays 0 and only the insert branch below runs.
               if (o1 != null) { lNewID = Convert.ToInt32(o1); }

               var values = new DBValuesList();
               values.gAddValue("Planungid", lPlanungID);
               // lfdNr comes from the loop counter, not from the row, so the loaded running number
               // and the stored number agree after a save and reload.
               values.gAddValue("lfdNr", lCount);
               values.gAddValue("persNr", row.PersNr);
               values.gAddValue("abwPersNr", row.AbwPersNr);
               values.gAddValue("Name", row.Name);
               values.gAddValue("PartnerMANr", row.PartnerMANr);
               values.gAddValue("AufgabenBereich", row.AufgabenBereich);
               values.gAddValue("TeamLeiter", row.TeamLeiter);
               values.gAddValue("GFPartner", row.GFPartner);
               values.gAddValue("ArtDerUnterNehmerVerg", row.ArtDerUnternehmerverguetung);
               values.gAddValue("Krankheit", row.Krankheit);
               values.gAddValue("Fortbildung", row.Fortbildung);
               values.gAddValue("SonstigeAbwesenheit", row.SonstigeAbwesenheit);
               values.gAddValue("Gehalt_Monat", row.Gehalt_Monat);
               values.gAddValue("VWL_Monat", row.VWL_Monat);
               values.gAddValue("Sonderzahlung_Monat", row.Sonderzahlung_Monat);
               values.gAddValue("SonstigeNettoZahlung_Monat", row.SonstigeNettoZahlung_Monat);
               values.gAddValue("SonstigeZahlung_Jahr", row.SonstigeZahlung_Jahr);
               values.gAddValue("InternesVerwaltg", row.InternesVerwaltg);
               values.gAddValue("Sonstiges", row.Sonstiges);
               values.gAddValue("Umsatzfaktor_Ziel", row.Umsatzfaktor_Ziel);
               values.gAddValue("Externer_StdSatz", row.Externer_StdSatz);
               values.gAddValue("Interner_StdSatz", row.Interner_StdSatz);
               values.gAddValue("Zielumsatz", row.Zielumsatz);
               values.gAddValue("Eintritt", row.Eintritt);
               values.gAddValue("Austritt", row.Austritt);
               values.gAddValue("Wochenstunden", row.Wochenstunden);
               values.gAddValue("Arbeitstage", row.AnzahlArbeitstage);
               values.gAddValue("Planbar", row.Planbar);
               values.gAddValue("bSVABW", row.SVAnteilAbwVorhanden);
               values.gAddValue("dSVABW", row.SVAnteilAbw);
               values.gAddValue("Anteil_Konsolidierung", row.AnteilKonsolidierung);
               values.gAddValue("IstUmsatzVJ", row.IstUmsatzVJ);
               values.gAddValue("IstKostenVJ", row.IstKostenVJ);

               if (lNewID != 0) {
                  sCommand = sCommand + ("Update dataSTM Set " + values.gsGetValueSQLUpdate() + " where id = " +
                                         lNewID.ToString() + "; ");
               } else {
                  sCommand = sCommand + ("Insert Into dataSTM" + values.gsGetValueSQLInsert() + ";");
               }
               iCommandCount++;
               // Statements are sent in batches of sMaxSQLCount, 20 by default. For example, 45
               // rows make three calls, with 20, 20 and 5 inserts.
               if (iCommandCount == iMaxCount) {
                  mExecuteScalar(sCommand);
                  sCommand = "";
                  iCommandCount = 0;
               }
            }
            // Sends the final partial batch. An empty table sends nothing after the delete.
            if (sCommand.Length > 0) {
               mExecuteScalar(sCommand);
            }
         }
      }

      /// <summary>
      /// The loaded table gets a running number in column 0. The buffer has one slot fewer than the
      /// query has columns.
      /// </summary>
      private bool mplanungLoadSTMData2(long kanzid, string namePlanung, int planjahr, KaMonDataSet.plan_ma_stammdatenDataTable oData) {
         bool bResult = false;
         oData.Rows.Clear();
         long lPlanungID = this.mlPlanungGetID(kanzid, namePlanung, planjahr, false);
         if (lPlanungID != 0) {
            string command = "Select id,lfdNr,persNr,KurzName,Urlaubstage,Wochenstunden,TageJeWoche,Eintritt,Austritt,Team,bSVABW,dSVABW,Anteil_Konsolidierung From dataSTMZusatz where dataSTMZusatz.Planungid = " + lPlanungID.ToString() + " Order By dataSTMZusatz.lfdNr ASC;";
            var resultDataSet = mExecuteDataSet(command);
            if (resultDataSet != null) {
               bResult = true;
               int iCount = 0;

               object[] vals1 = new object[(resultDataSet.Tables[0].Columns.Count - 1)];
               foreach (DataRow row in resultDataSet.Tables[0].Rows) {
                  iCount++;
                  vals1[0] = iCount;
                  KaMonDataSet.plan_ma_stammdatenRow newRow =
                     (KaMonDataSet.plan_ma_stammdatenRow)oData.LoadDataRow(vals1, false);
                  // Indices 0 and 1 hold id and lfdNr and are not mapped. persNr is loaded into
                  // Nummer and KurzName into Bezeichnung, the reverse of the mapping in
                  // mplanungSaveSTMData2.
                  newRow.Nummer = Convert.ToInt32(row.ItemArray[2]);
                  newRow.Bezeichnung = Convert.ToString(row.ItemArray[3]);
                  newRow.Urlaubstage = Convert.ToDecimal(row.ItemArray[4]);
                  newRow.Wochenstunden = Convert.ToDecimal(row.ItemArray[5]);
                  newRow.TageJeWoche = Convert.ToDecimal(row.ItemArray[6]);
                  newRow.Eintritt = Convert.ToDateTime(row.ItemArray[7]);
                  newRow.Austritt = Convert.ToDateTime(row.ItemArray[8]);
                  newRow.Team = Convert.ToString(row.ItemArray[9]);
                  newRow.SVAnteilAbwVorhanden = Convert.ToBoolean(row.ItemArray[10]);
                  newRow.SVAnteilAbw = Convert.ToDecimal(row.ItemArray[11]);
                  newRow.AnteilKonsolidierung = Convert.ToDecimal(row.ItemArray[12]);
               }
            }
         }
         return bResult;
      }

      /// <summary>
      /// Replace-all save, with each insert sent on its own. The plan is created if it does not
      /// exist.
      /// </summary>
      private void mplanungSaveSTMData2(long kanzid, string namePlanung, int planjahr, KaMonDataSet.plan_ma_stammdatenDataTable oData) {
         long lPlanungID = this.mlPlanungGetID(kanzid, namePlanung, planjahr, true);
         if (lPlanungID != 0) {
            // Replaces all supplementary staff rows of the plan. The inserts that follow are sent
            // one by one through mExecuteDataSet, without batching.
            mExecuteScalar("Delete From dataSTMZusatz where dataSTMZusatz.Planungid = " + lPlanungID.ToString() + ";");
            long lCount = 0;

            foreach (KaMonDataSet.plan_ma_stammdatenRow row in oData) {
               lCount++;
               long lNewID = 0;
               object o1 = null;
               if (o1 != null) { lNewID = Convert.ToInt32(o1); }

               var values = new DBValuesList();
               values.gAddValue("Planungid", lPlanungID);
               // Numbered from 1 in table order. The load sorts by this column, so the table order
               // survives a save and reload.
               values.gAddValue("lfdNr", lCount);
               values.gAddValue("persNr", row.Nummer);
               values.gAddValue("KurzName", row.Bezeichnung);
               values.gAddValue("Urlaubstage", row.Urlaubstage);
               values.gAddValue("Wochenstunden", row.Wochenstunden);
               values.gAddValue("TageJeWoche", row.TageJeWoche);
               values.gAddValue("Eintritt", row.Eintritt);
               values.gAddValue("Austritt", row.Austritt);
               values.gAddValue("Team", row.Team);
               values.gAddValue("bSVABW", row.SVAnteilAbwVorhanden);
               values.gAddValue("dSVABW", row.SVAnteilAbw);
               values.gAddValue("Anteil_Konsolidierung", row.AnteilKonsolidierung);

               if (lNewID != 0) {
                  string command = "Update dataSTMZusatz Set " + values.gsGetValueSQLUpdate() + " where id = " +
                                   lNewID.ToString() + "; ";
                  mExecuteDataSet(command);
               } else {
                  string command = "Insert Into dataSTMZusatz" + values.gsGetValueSQLInsert() + ";";
                  mExecuteDataSet(command);
               }
            }
         }
      }

      /// <summary>
      /// No ORDER BY, so the row order is whatever the database returns.
      /// </summary>
      private bool mplanungLoadSTMDataZahlungen(long kanzid, string namePlanung, int planjahr, KaMonDataSet.Plan_MA_STM_ZahlungenDataTable oData) {
         bool bResult = false;
         oData.Rows.Clear();
         long lPlanungID = this.mlPlanungGetID(kanzid, namePlanung, planjahr, false);
         if (lPlanungID != 0) {
            // Only personnel number, type, date and value are restored. The stored id at index 0
            // is read but not copied; column 0 gets the running number.
            string command = "Select id,persNr,Typ,Datum,Wert From dataSTMZahlungen where dataSTMZahlungen.Planungid = " + lPlanungID.ToString() + ";";
            var resultDataSet = mExecuteDataSet(command);
            if (resultDataSet != null) {
               bResult = true;
               int iCount = 0;

               object[] vals1 = new object[(resultDataSet.Tables[0].Columns.Count - 1)];
               foreach (DataRow row in resultDataSet.Tables[0].Rows) {
                  iCount++;
                  vals1[0] = iCount;
                  KaMonDataSet.Plan_MA_STM_ZahlungenRow newRow =
                     (KaMonDataSet.Plan_MA_STM_ZahlungenRow)oData.LoadDataRow(vals1, false);
                  newRow.PersNr = Convert.ToInt32(row.ItemArray[1]);
                  newRow.Typ = Convert.ToInt32(row.ItemArray[2]);
                  newRow.Datum = Convert.ToDateTime(row.ItemArray[3]);
                  newRow.Wert = Convert.ToDecimal(row.ItemArray[4]);
               }
            }
         }
         return bResult;
      }

      /// <summary>
      /// Replace-all save for payments. Rows carry no running number.
      /// </summary>
      private void mplanungSaveSTMDataZahlungen(long kanzid, string namePlanung, int planjahr, KaMonDataSet.Plan_MA_STM_ZahlungenDataTable oData) {
         long lPlanungID = this.mlPlanungGetID(kanzid, namePlanung, planjahr, true);
         if (lPlanungID != 0) {
            mExecuteScalar("Delete From dataSTMZahlungen where dataSTMZahlungen.Planungid = " + lPlanungID.ToString() + ";");
            long lCount = 0;

            foreach (KaMonDataSet.Plan_MA_STM_ZahlungenRow row in oData) {
               lCount++;
               long lNewID = 0;
               object o1 = null;
               if (o1 != null) { lNewID = Convert.ToInt32(o1); }

               var values = new DBValuesList();
               // Payment rows are keyed by plan id only; persNr is stored as a plain value in each
               // row.
               values.gAddValue("Planungid", lPlanungID);
               values.gAddValue("persNr", row.PersNr);
               values.gAddValue("Typ", row.Typ);
               values.gAddValue("Datum", row.Datum);
               values.gAddValue("Wert", row.Wert);

               if (lNewID != 0) {
                  string command = "Update dataSTMZahlungen Set " + values.gsGetValueSQLUpdate() + " where id = " +
                                   lNewID.ToString() + "; ";
                  mExecuteDataSet(command);
               } else {
                  string command = "Insert Into dataSTMZahlungen" + values.gsGetValueSQLInsert() + ";";
                  mExecuteDataSet(command);
               }
            }
         }
      }

      /// <summary>
      /// True only when at least one weekly-hours row exists for the firm. A count that cannot be
      /// converted counts as none.
      /// </summary>
      private bool mbReadSTMWochenstundenDetails(long kanzid) {
         bool bResult = false;
         string command = "Select count(*)  From dataSTMWochenstunden where dataSTMWochenstunden.kanzid = " + kanzid.ToString() + ";";
         var o = mExecuteScalar(command);
         if (o != null) {
            long iCount = 0;
            try {
               iCount = Convert.ToInt32(o);
            } catch {
            }

            bResult = (iCount > 0);
         }
         return bResult;
      }
      /// <summary>
      /// Weekly hours are stored per firm, not per plan. The first row seen for a person deletes
      /// all of that person's weekly hours, that person's monthly hours for this plan, and that
      /// person's monthly evaluations for the firm across all plans. Later rows for the same person
      /// only insert.
      /// </summary>
      private void mSaveSTMWochenstunden(long kanzid, long planungID, KaMonDataSet.plan_ma_wochenstundenDataTable oData) {
         // Personnel numbers whose old rows have already been deleted during this call. It stops a
         // second row for the same person from deleting the first row just inserted.
         List<int> aiProtokoll = new List<int>();

         string command = "";

         foreach (KaMonDataSet.plan_ma_wochenstundenRow row in oData.Rows) {
            bool bFound = false;
            foreach (int iCheck in aiProtokoll) {
               if (iCheck == row.PersNr) {
                  bFound = true;
                  break;
               }
            }
            if (!bFound) {
               // Old rows are deleted only for people who appear in oData. Weekly hours of people
               // missing from oData stay as they are.
               command = "Delete From dataSTMWochenstunden Where kanzid=" + kanzid.ToString() + " AND persNr=" + row.PersNr.ToString() + ";";
               mExecuteDataSet(command);
               aiProtokoll.Add(row.PersNr);

               command = "Delete From dataSTMWochenstunden2 Where kanzid=" + kanzid.ToString() + " AND planungid=" + planungID.ToString() + " AND persNr=" + row.PersNr.ToString() + ";";
               mExecuteDataSet(command);
               command = "Delete From dataSTMMtlAuswertungen Where kanzid=" + kanzid.ToString() + " AND persNr=" + row.PersNr.ToString() + ";";
               mExecuteDataSet(command);
               aiProtokoll.Add(row.PersNr);
            }

            var values = new DBValuesList();
            values.gAddValue("kanzid", kanzid);
            values.gAddValue("persNr", row.PersNr);
            values.gAddValue("gueltigAb", row.GueltigAb);
            // A null Planbar value is stored as 100.
            values.gAddValue("AnteilPlanbarProzent", (!row.IsPlanbarNull()) ? row.Planbar : 100);
            values.gAddValue("cMo", row.StundenMo);
            values.gAddValue("cDi", row.StundenDi);
            values.gAddValue("cMi", row.StundenMi);
            values.gAddValue("cDo", row.StundenDo);
            values.gAddValue("cFr", row.StundenFr);
            values.gAddValue("cSa", row.StundenSa);
            values.gAddValue("cSo", row.StundenSo);

            // One insert per row, sent at once. For example, a person with three validity dates
            // first has all old rows deleted, then gets three new rows.
            command = "Insert Into dataSTMWochenstunden" + values.gsGetValueSQLInsert() + ";";
            mExecuteDataSet(command);
         }
      }
      /// <summary>
      /// Updates every staff row of the plan with this personnel number. Always returns true.
      /// </summary>
      private bool mSaveSTMPlanbar(long planungID, long persNr, bool planbar) {
         var values = new DBValuesList();
         values.gAddValue("Planbar", planbar);

         // A persNr that has no staff row in the plan updates nothing. mCreatePlanungSTMEntry adds
         // such a row.
         string command = "Update dataSTM Set " + values.gsGetValueSQLUpdate() + " where Planungid = " +
                                   planungID.ToString() + " AND persNr = " + persNr.ToString() + "; ";
         mExecuteDataSet(command);
         return true;
      }
      /// <summary>
      /// found tells a missing row apart from a stored false. With several rows, the last one read
      /// decides.
      /// </summary>
      private bool mbReadSTMPlanbar(long planungID, long persNr, ref bool found) {
         bool bResult = false;
         found = false;
         string command = "Select Planbar FROM dataSTM WHERE Planungid = " + planungID.ToString() + " AND persNr = " + 
                          persNr.ToString() + "; ";
         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            object[] vals1 = new object[(resultDataSet.Tables[0].Columns.Count - 1)];
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               found = true;
               // A NULL Planbar value throws here.
               bResult = Convert.ToBoolean(row.ItemArray[0]);
            }
         }
         return bResult;
      }
      /// <summary>
      /// An empty plan gives NULL from MAX, the conversion fails, and 0 is returned.
      /// </summary>
      private long mlReadMaxLfdNrOfPlanung(long planungID) {
         long lResult = 0;
         string command = "Select MAX(lfdNr) FROM dataSTM WHERE Planungid = " + planungID.ToString() + "; ";
         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            object[] vals1 = new object[(resultDataSet.Tables[0].Columns.Count - 1)];
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               try {
                  lResult = Convert.ToInt32(row.ItemArray[0]);
               } catch {
               }
            }
         }
         return lResult;
      }

      /// <summary>
      /// Adds a staff row with neutral defaults. The start date is now and the end date is 99 years
      /// later, so the person counts as active for the whole range.
      /// </summary>
      private void mCreatePlanungSTMEntry(long planungID, long persNr, long lfdNr, bool planbar) {
         var values = new DBValuesList();
         values.gAddValue("Planungid", planungID);
         values.gAddValue("persNr", persNr);
         values.gAddValue("lfdNr", lfdNr);
         values.gAddValue("Planbar", planbar);
         // Every column that mplanungLoadSTMData maps gets a value here, so a row created by this
         // method can be loaded without NULL conversion errors.
         values.gAddValue("abwPersNr", "");
         values.gAddValue("Name", "");
         values.gAddValue("PartnerMANr", 0);
         values.gAddValue("AufgabenBereich", "");
         values.gAddValue("TeamLeiter", false);
         values.gAddValue("GFPartner", false);
         values.gAddValue("ArtDerUnterNehmerVerg", 0);
         values.gAddValue("Krankheit", 0);
         values.gAddValue("Fortbildung", 0);
         values.gAddValue("SonstigeAbwesenheit", 0);
         values.gAddValue("Gehalt_Monat", 0);
         values.gAddValue("VWL_Monat", 0);
         values.gAddValue("Sonderzahlung_Monat", 0);
         values.gAddValue("SonstigeNettoZahlung_Monat", 0);
         values.gAddValue("SonstigeZahlung_Jahr", 0);
         values.gAddValue("InternesVerwaltg", 0);
         values.gAddValue("Sonstiges", 0);
         values.gAddValue("Umsatzfaktor_Ziel", 0);
         values.gAddValue("Externer_StdSatz", 0);
         values.gAddValue("Interner_StdSatz", 0);
         values.gAddValue("Zielumsatz", 0);
         values.gAddValue("Eintritt", DateTime.Now);
         values.gAddValue("Austritt", DateTime.Now.AddYears(99));
         values.gAddValue("Wochenstunden", 0);
         values.gAddValue("Arbeitstage", 0);
         // bSVABW is given the number 0 here, while mplanungSaveSTMData writes a bool. The load
         // reads the column with Convert.ToBoolean, which accepts both.
         values.gAddValue("bSVABW", 0);
         values.gAddValue("dSVABW", 0);
         values.gAddValue("Anteil_Konsolidierung", 0);
         values.gAddValue("IstUmsatzVJ", 0);
         values.gAddValue("IstKostenVJ", 0);

         string command = "Insert Into dataSTM" + values.gsGetValueSQLInsert() + ";";
         mExecuteDataSet(command);
      }

      /// <summary>
      /// A personnel number of 0 reads all people of the firm. Rows come sorted by validity start.
      /// </summary>
      private bool mbReadSTMWochenstunden(long kanzid, long lPersNr, KaMonDataSet.plan_ma_wochenstundenDataTable oData) {
         bool bResult = false;
         oData.Rows.Clear();
         string command = "Select persNr,gueltigAb,cMo,cDi,cMi,cDo,cFr,cSa,cSo From dataSTMWochenstunden where dataSTMWochenstunden.kanzid = " + kanzid.ToString();
         if (lPersNr != 0) {
            command += " AND dataSTMWochenstunden.persNr = " + lPersNr.ToString();
         }
         // Sorted by date only. With a personnel number of 0, rows of different people come
         // interleaved by their validity start.
         command += " Order By dataSTMWochenstunden.gueltigAb ASC;";

         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            bResult = true;
            int iCount = 0;

            object[] vals1 = new object[(resultDataSet.Tables[0].Columns.Count - 1)];
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               iCount++;
               vals1[0] = iCount;
               KaMonDataSet.plan_ma_wochenstundenRow newRow =
                  (KaMonDataSet.plan_ma_wochenstundenRow)oData.LoadDataRow(vals1, false);
               // Id is set to the running number, not to the stored row id.
               newRow.Id = iCount;
               newRow.PersNr = Convert.ToInt32(row.ItemArray[0]);
               newRow.GueltigAb = Convert.ToDateTime(row.ItemArray[1]);
               newRow.StundenMo = Convert.ToDecimal(row.ItemArray[2]);
               newRow.StundenDi = Convert.ToDecimal(row.ItemArray[3]);
               newRow.StundenMi = Convert.ToDecimal(row.ItemArray[4]);
               newRow.StundenDo = Convert.ToDecimal(row.ItemArray[5]);
               newRow.StundenFr = Convert.ToDecimal(row.ItemArray[6]);
               newRow.StundenSa = Convert.ToDecimal(row.ItemArray[7]);
               newRow.StundenSo = Convert.ToDecimal(row.ItemArray[8]);
            }
         }
         return bResult;
      }
      /// <summary>
      /// Builds the statement and does not run it. Callers can join several statements and send
      /// them in one call. With bInsert false, an existing row that matches the exact period, month
      /// and year is updated instead of adding a second one.
      /// </summary>
      private string mSaveSTMWochenstunden2(long kanzid, long planungID, long lPersNr, DateTime ZeitraumVon, DateTime ZeitraumBis, int lMonat, int lJahr,
                                            decimal WochenStunden, decimal Arbeitstage, decimal BezahlteStunden, decimal AnwesenheitsStunden, bool bInsert) {
         long iID = 0;
         if (!bInsert) {
            // With bInsert true no lookup runs and an INSERT is always built, so an existing row
            // with the same keys gets a second row next to it.
            iID = mlSTMGetWochenstunden2Entry(kanzid, planungID, lPersNr, ZeitraumVon, ZeitraumBis, lMonat, lJahr);
         }
         var values = new DBValuesList();
         values.gAddValue("kanzid", kanzid);
         values.gAddValue("persNr", lPersNr);
         values.gAddValue("ZeitraumVon", ZeitraumVon);
         values.gAddValue("ZeitraumBis", ZeitraumBis);
         values.gAddValue("Monat", lMonat);
         values.gAddValue("Jahr", lJahr);
         values.gAddValue("Wochenstunden", WochenStunden);
         values.gAddValue("Arbeitstage", Arbeitstage);
         // The paid hours are stored in the BerechneteStunden column. The read methods map that
         // column back into BezahlteStunden.
         values.gAddValue("BerechneteStunden", BezahlteStunden);
         values.gAddValue("AnwesenheitsStunden", AnwesenheitsStunden);
         values.gAddValue("planungid", planungID);
         string command = "";
         if (iID > 0) {
            command = "Update dataSTMWochenstunden2 Set " + values.gsGetValueSQLUpdate() +
                                   " where id = " + iID.ToString() + "; ";            
         } else {
            command = "Insert Into dataSTMWochenstunden2" + values.gsGetValueSQLInsert() + ";";
         }
         
         return command;
      }

      /// <summary>
      /// Returns false, and leaves oData untouched, when the list is empty. Dates are compared as
      /// text from DateTime.ToString, so the match depends on the current culture's format.
      /// </summary>
      private bool mbReadSTMWochenstunden2(long kanzid, long planungID, List<long> lPersNr, DateTime ZeitraumVon, DateTime ZeitraumBis, KaMonDataSet.plan_ma_wochenstunden2DataTable oData) {
         bool bResult = false;
         if (lPersNr.Count > 0) {
            oData.Rows.Clear();

            string sPersNr = "";
            // All numbers go into one IN list here, without the 257-number batches of
            // msGetSetString.
            foreach (long lval in lPersNr) {
               if (sPersNr.Length > 0) { sPersNr += ", "; }
               sPersNr += lval.ToString();
            }

            // A row is read only when its whole period lies within the requested range: its start
            // is not before ZeitraumVon and its end is not after ZeitraumBis.
            string command = "Select ZeitraumVon,ZeitraumBis,Monat,Jahr,Wochenstunden,Arbeitstage,BerechneteStunden,AnwesenheitsStunden,persNr From dataSTMWochenstunden2 where dataSTMWochenstunden2.kanzid = " + kanzid.ToString() +
                             " AND dataSTMWochenstunden2.planungid = " + planungID.ToString() +
                             " AND dataSTMWochenstunden2.ZeitraumVon >= '" + XMLConnect.gsMaskSQL(ZeitraumVon.ToString()) +
                             "' AND dataSTMWochenstunden2.ZeitraumBis <= '" + XMLConnect.gsMaskSQL(ZeitraumBis.ToString()) +
                             "' AND dataSTMWochenstunden2.persNr IN (" + sPersNr + ") Order By dataSTMWochenstunden2.ZeitraumVon ASC;";

            var resultDataSet = mExecuteDataSet(command);
            if (resultDataSet != null) {
               bResult = true;
               int iCount = 0;

               object[] vals1 = new object[(resultDataSet.Tables[0].Columns.Count - 1)];
               foreach (DataRow row in resultDataSet.Tables[0].Rows) {
                  iCount++;
                  vals1[0] = iCount;
                  KaMonDataSet.plan_ma_wochenstunden2Row newRow =
                     (KaMonDataSet.plan_ma_wochenstunden2Row)oData.LoadDataRow(vals1, false);
                  newRow.Id = iCount;
                  newRow.ZeitraumVon = Convert.ToDateTime(row.ItemArray[0]);
                  newRow.ZeitraumBis = Convert.ToDateTime(row.ItemArray[1]);
                  newRow.Monat = Convert.ToInt32(row.ItemArray[2]);
                  newRow.Jahr = Convert.ToInt32(row.ItemArray[3]);
                  newRow.Wochenstunden = Convert.ToDecimal(row.ItemArray[4]);
                  newRow.Arbeitstage = Convert.ToDecimal(row.ItemArray[5]);
                  newRow.BezahlteStunden = Convert.ToDecimal(row.ItemArray[6]);
                  newRow.AnwesenheitsStunden = Convert.ToDecimal(row.ItemArray[7]);
                  newRow.PersNr = Convert.ToInt32(row.ItemArray[8]);
               }
            }
         }
         return bResult;
      }

      /// <summary>
      /// Fills one table per person. aoData must line up index by index with alPersNr. An empty
      /// alPersNr reads every person.
      /// </summary>
      private bool mbReadSTMWochenstunden2Fast(long kanzid, long planungID, DateTime ZeitraumVon, DateTime ZeitraumBis, 
                                               List<long> alPersNr, List<KaMonDataSet.plan_ma_wochenstunden2DataTable> aoData) {
         bool bResult = false;
         foreach (KaMonDataSet.plan_ma_wochenstunden2DataTable oData in aoData) {
            oData.Rows.Clear();
         }

         string command = "Select ZeitraumVon,ZeitraumBis,Monat,Jahr,Wochenstunden,Arbeitstage,BerechneteStunden,AnwesenheitsStunden,persNr From dataSTMWochenstunden2 where dataSTMWochenstunden2.kanzid = " + kanzid.ToString() +
                          " AND dataSTMWochenstunden2.planungid = " + planungID.ToString() +
                          " AND dataSTMWochenstunden2.ZeitraumVon >= '" + XMLConnect.gsMaskSQL(ZeitraumVon.ToString()) +
                          "' AND dataSTMWochenstunden2.ZeitraumBis <= '" + XMLConnect.gsMaskSQL(ZeitraumBis.ToString()) +
                          "' ";
         if (alPersNr.Count > 0) {
            // With an empty template msGetSetString only joins the numbers, so all of them go into
            // a single IN list.
            string sPersNr = this.msGetSetString(alPersNr, "");
            if (sPersNr.Length > 0) {
               command = command + " AND persNr IN (" + sPersNr + ")";
            }
         }
         // Sorting by persNr first makes each person's rows arrive together, so the target table
         // changes only when the number changes.
         command = command + " Order By dataSTMWochenstunden2.persNr ASC,dataSTMWochenstunden2.ZeitraumVon ASC;";

         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            // The target table changes only when persNr differs from the previous row. For
            // example, with alPersNr {7, 3} and sorted rows for 3, 3 and 7, the two rows for 3 go
            // to aoData[1] and the row for 7 to aoData[0].
            long lPersNrOld = 0;
            KaMonDataSet.plan_ma_wochenstunden2DataTable oData = null;
            bResult = true;
            int iCount = 0;

            object[] vals1 = new object[(resultDataSet.Tables[0].Columns.Count - 1)];
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               // persNr is read first because it decides which table receives the row.
               int lPersNr = Convert.ToInt32(row.ItemArray[8]);
               // With an empty alPersNr every row lands in aoData[0], which then holds the rows of
               // several people. aoData needs at least one table as soon as any row is returned.
               if (oData == null) {
                  // mlGetIndex returns 0 for a number not in the list, so such rows land in the
                  // first table.
                  oData = aoData[mlGetIndex(alPersNr, lPersNr)];
                  lPersNrOld = lPersNr;
               } else {
                  if (lPersNr != lPersNrOld) {
                     oData = aoData[mlGetIndex(alPersNr, lPersNr)];
                     lPersNrOld = lPersNr;
                  }
               }

               iCount++;
               vals1[0] = iCount;
               KaMonDataSet.plan_ma_wochenstunden2Row newRow =
                  (KaMonDataSet.plan_ma_wochenstunden2Row)oData.LoadDataRow(vals1, false);
               // Id continues across all tables instead of restarting for each person.
               newRow.Id = iCount;
               newRow.PersNr = lPersNr;
               newRow.ZeitraumVon = Convert.ToDateTime(row.ItemArray[0]);
               newRow.ZeitraumBis = Convert.ToDateTime(row.ItemArray[1]);
               newRow.Monat = Convert.ToInt32(row.ItemArray[2]);
               newRow.Jahr = Convert.ToInt32(row.ItemArray[3]);
               newRow.Wochenstunden = Convert.ToDecimal(row.ItemArray[4]);
               newRow.Arbeitstage = Convert.ToDecimal(row.ItemArray[5]);
               newRow.BezahlteStunden = Convert.ToDecimal(row.ItemArray[6]);
               newRow.AnwesenheitsStunden = Convert.ToDecimal(row.ItemArray[7]);
            }
         }
         return bResult;
      }

      /// <summary>
      /// Returns 0 when no row matches exactly or the id cannot be converted. Callers treat 0 as
      /// "insert".
      /// </summary>
      private long mlSTMGetWochenstunden2Entry(long kanzid, long planungID, long lPersNr, DateTime ZeitraumVon, DateTime ZeitraumBis, int lMonat, int lJahr) {
         long lResult = 0;
         string command = "Select dataSTMWochenstunden2.id From dataSTMWochenstunden2 where dataSTMWochenstunden2.kanzid = " + kanzid.ToString() +
                          " AND dataSTMWochenstunden2.planungid = " + planungID.ToString() +
                          " AND dataSTMWochenstunden2.persNr = " + lPersNr.ToString() + " AND dataSTMWochenstunden2.ZeitraumVon = '" + XMLConnect.gsMaskSQL(ZeitraumVon.ToString()) +
                          "' AND dataSTMWochenstunden2.ZeitraumBis = '" + XMLConnect.gsMaskSQL(ZeitraumBis.ToString()) +
                          "' AND dataSTMWochenstunden2.Monat = " + lMonat.ToString() +
                          " AND dataSTMWochenstunden2.Jahr = " + lJahr.ToString() + ";";
         var o = mExecuteScalar(command);
         if (o != null) {
            try {
               lResult = Convert.ToInt32(o);
            } catch {

            }
         }
         return lResult;
      }
      /// <summary>
      /// True when at least one monthly-hours row exists for the person in that month and year of
      /// the plan. The period dates are not compared.
      /// </summary>
      private bool mbSTMWochenstunden2Valid(long kanzid, long planungID, long lPersNr, int lMonat, int lJahr) {
         bool bResult = false;

         string command = "Select count(*) From dataSTMWochenstunden2 where dataSTMWochenstunden2.kanzid = " + kanzid.ToString() +
                          " AND dataSTMWochenstunden2.planungid = " + planungID.ToString() +
                          " AND dataSTMWochenstunden2.persNr = " + lPersNr.ToString() +
                          " AND dataSTMWochenstunden2.Monat = " + lMonat.ToString() +
                          " AND dataSTMWochenstunden2.Jahr = " + lJahr.ToString() + ";";
         var o = mExecuteScalar(command);
         if (o != null) {
            long lCount = 0;
            try {
               lCount = Convert.ToInt32(o);
            } catch {

            }

            bResult = (lCount > 0);
         }
         return bResult;
      }

      /// <summary>
      /// Deletes one month of one person in one plan, matched by month and year numbers, not by
      /// dates.
      /// </summary>
      private void mSTMWochenstunden2Delete(long kanzid, long planungID, long lPersNr, int lMonat, int lJahr) {
         string command = "Delete From dataSTMWochenstunden2 where dataSTMWochenstunden2.kanzid = " + kanzid.ToString() +
                          " AND dataSTMWochenstunden2.planungid = " + planungID.ToString() +
                          " AND dataSTMWochenstunden2.persNr = " + lPersNr.ToString() +
                          " AND dataSTMWochenstunden2.Monat = " + lMonat.ToString() +
                          " AND dataSTMWochenstunden2.Jahr = " + lJahr.ToString() + ";";
         mExecuteScalar(command);
      }
      /// <summary>
      /// Deletes a whole year for one person. The list overload of gSTMWochenstunden2DeleteJahr
      /// does the same for many people in batches.
      /// </summary>
      private void mSTMWochenstunden2DeleteJahr(long kanzid, long planungID, long lPersNr, int lJahr) {
         string command = "Delete From dataSTMWochenstunden2 where dataSTMWochenstunden2.kanzid = " + kanzid.ToString() +
                          " AND dataSTMWochenstunden2.planungid = " + planungID.ToString() +
                          " AND dataSTMWochenstunden2.persNr = " + lPersNr.ToString() +
                          " AND dataSTMWochenstunden2.Jahr = " + lJahr.ToString() + ";";
         mExecuteScalar(command);
      }
      /// <summary>
      /// Limited to one plan, unlike the evaluation delete in mSaveSTMWochenstunden, which covers
      /// all plans of the firm.
      /// </summary>
      private void mSTMMtlAuswertungenDeleteJahr(long kanzid, long planungID, long lPersNr, int lJahr) {
         string command = "Delete From dataSTMMtlAuswertungen where dataSTMMtlAuswertungen.kanzid = " + kanzid.ToString() +
                          " AND dataSTMMtlAuswertungen.planungid = " + planungID.ToString() +
                          " AND dataSTMMtlAuswertungen.persNr = " + lPersNr.ToString() +
                          " AND dataSTMMtlAuswertungen.Jahr = " + lJahr.ToString() + ";";
         mExecuteScalar(command);
      }
      /// <summary>
      /// Like mSaveSTMWochenstunden2, this returns the statement without running it.
      /// </summary>
      private string mSaveSTMMtlAuswertungen(long kanzid, long planungID, long lPersNr, int lMonat, int lJahr, decimal BerechneteStunden,
                                             decimal Personalkosten, decimal VerrechenbareStunden, decimal VerrechenbareKosten, decimal GeplanteZielumsaetze, bool bInsert) {
         long iID = 0;
         if (!bInsert) {
            object o = null;
            // The key is firm, plan, person, month and year. The period dates are not part of it,
            // unlike the lookup for monthly hours.
            o = mExecuteScalar("Select id From dataSTMMtlAuswertungen where dataSTMMtlAuswertungen.kanzid = " + kanzid.ToString() +
                                  " AND dataSTMMtlAuswertungen.planungid = " + planungID.ToString() +
                                  " AND dataSTMMtlAuswertungen.persNr = " + lPersNr.ToString() +
                                  " AND dataSTMMtlAuswertungen.Monat = " + lMonat.ToString() +
                                  " AND dataSTMMtlAuswertungen.Jahr = " + lJahr.ToString() + ";");
            if (o != null) {
               // An id outside int range throws here. mlSTMGetWochenstunden2Entry catches the same
               // case and returns 0.
               iID = Convert.ToInt32(o);
            }
         }

         // The period covers the whole calendar month. For example, month 2 of a leap year gives
         // day 1 to day 29.
         DateTime ZeitraumVon = new DateTime(lJahr, lMonat, 1);
         // The month must be 1 to 12; the DateTime constructor above throws otherwise, before any
         // statement is built.
         DateTime ZeitraumBis = ZeitraumVon;
         ZeitraumBis = ZeitraumBis.AddMonths(1);
         ZeitraumBis = ZeitraumBis.AddDays(-1);

         var values = new DBValuesList();
         values.gAddValue("kanzid", kanzid);
         values.gAddValue("planungid", planungID);
         values.gAddValue("persNr", lPersNr);
         values.gAddValue("ZeitraumVon", ZeitraumVon);
         values.gAddValue("ZeitraumBis", ZeitraumBis);
         values.gAddValue("Monat", lMonat);
         values.gAddValue("Jahr", lJahr);
         values.gAddValue("BerechneteStunden", BerechneteStunden);
         values.gAddValue("Personalkosten", Personalkosten);
         values.gAddValue("VerrechenbareStunden", VerrechenbareStunden);
         values.gAddValue("VerrechenbareKosten", VerrechenbareKosten);
         values.gAddValue("GeplanteZielumsaetze", GeplanteZielumsaetze);

         string command = "";
         if (iID != 0) {
            command = "Update dataSTMMtlAuswertungen Set " + values.gsGetValueSQLUpdate() +
                      " where id = " + iID.ToString() + "; ";
         } else {
            command = "Insert Into dataSTMMtlAuswertungen" + values.gsGetValueSQLInsert() + ";";
         }
         return command;
      }

      /// <summary>
      /// planungID 0 reads across all plans of the firm. A personnel number of 0 reads all people.
      /// </summary>
      private bool mbReadSTMMtlAuswertungen(long kanzid, long planungID, long lPersNr, DateTime ZeitraumVon, DateTime ZeitraumBis, KaMonDataSet.plan_ma_mtlAuswertungenDataTable oData) {
         bool bResult = false;
         oData.Rows.Clear();
         string sPlanung = "";
         // The plan condition carries its own trailing AND, so the WHERE text stays valid when the
         // condition is left out.
         if (planungID != 0) { sPlanung = "dataSTMMtlAuswertungen.planungid = " + planungID.ToString() + " AND "; }
         string command = "Select Monat,Jahr,BerechneteStunden,Personalkosten,VerrechenbareStunden,VerrechenbareKosten,GeplanteZielumsaetze,persNr From dataSTMMtlAuswertungen where dataSTMMtlAuswertungen.kanzid = " + kanzid.ToString() +
                          " AND " + sPlanung + "dataSTMMtlAuswertungen.ZeitraumVon >= '" + XMLConnect.gsMaskSQL(ZeitraumVon.ToString()) +
                          "' AND dataSTMMtlAuswertungen.ZeitraumBis <= '" + XMLConnect.gsMaskSQL(ZeitraumBis.ToString()) + "'";
         if (lPersNr != 0) {
            command = command + " AND dataSTMMtlAuswertungen.persNr = " + lPersNr.ToString();
         }
         command += " Order By dataSTMMtlAuswertungen.ZeitraumVon ASC;";

         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            bResult = true;
            int iCount = 0;

            object[] vals1 = new object[(resultDataSet.Tables[0].Columns.Count - 1)];
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               iCount++;
               vals1[0] = iCount;
               KaMonDataSet.plan_ma_mtlAuswertungenRow newRow =
                  (KaMonDataSet.plan_ma_mtlAuswertungenRow)oData.LoadDataRow(vals1, false);
               newRow.Id = iCount;
               newRow.Monat = Convert.ToInt32(row.ItemArray[0]);
               newRow.Jahr = Convert.ToInt32(row.ItemArray[1]);
               newRow.BerechneteStunden = Convert.ToDecimal(row.ItemArray[2]);
               newRow.Personalkosten = Convert.ToDecimal(row.ItemArray[3]);
               newRow.VerrechenbareStunden = Convert.ToDecimal(row.ItemArray[4]);
               newRow.VerrechenbareKosten = Convert.ToDecimal(row.ItemArray[5]);
               newRow.GeplanteZielumsaetze = Convert.ToDecimal(row.ItemArray[6]);
               newRow.PersNr = Convert.ToInt32(row.ItemArray[7]);
            }
         }
         return bResult;
      }

      /// <summary>
      /// Index of the first match. 0 when there is no match, which is the same as a match at
      /// position 0.
      /// </summary>
      private int mlGetIndex(List<long> alPersNr, long lPersNr) {
         int result = 0;
         for (int i = 0; i < alPersNr.Count; i++) {
            if (alPersNr[i] == lPersNr) {
               result = i;
               break;
            }
         }
         return result;
      }
      /// <summary>
      /// Same grouping rules as mbReadSTMWochenstunden2Fast: the tables follow alPersNr by index,
      /// and unknown numbers go to the first table.
      /// </summary>
      private bool mbReadSTMMtlAuswertungenFast(long kanzid, long planungID, DateTime ZeitraumVon, DateTime ZeitraumBis,
                                                List<long> alPersNr, List<KaMonDataSet.plan_ma_mtlAuswertungenDataTable> aoData) {
         bool bResult = false;
         foreach (KaMonDataSet.plan_ma_mtlAuswertungenDataTable oData in aoData) {
            oData.Rows.Clear();
         }
         string command = "Select Monat,Jahr,BerechneteStunden,Personalkosten,VerrechenbareStunden,VerrechenbareKosten,GeplanteZielumsaetze,persNr From dataSTMMtlAuswertungen where dataSTMMtlAuswertungen.kanzid = " + kanzid.ToString() +
                          " AND dataSTMMtlAuswertungen.planungid = " + planungID.ToString() +
                          " AND dataSTMMtlAuswertungen.ZeitraumVon >= '" + XMLConnect.gsMaskSQL(ZeitraumVon.ToString()) +
                          "' AND dataSTMMtlAuswertungen.ZeitraumBis <= '" + XMLConnect.gsMaskSQL(ZeitraumBis.ToString()) + "'";

         if (alPersNr.Count > 0) {
            string sPersNr = this.msGetSetString(alPersNr, "");
            if (sPersNr.Length > 0) {
               command = command + " AND persNr IN (" + sPersNr + ")";
            }
         }
         command = command + " Order By dataSTMMtlAuswertungen.persNr ASC,dataSTMMtlAuswertungen.ZeitraumVon ASC;";

         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            long lPersNrOld = 0;
            KaMonDataSet.plan_ma_mtlAuswertungenDataTable oData = null;
            bResult = true;
            int iCount = 0;

            object[] vals1 = new object[(resultDataSet.Tables[0].Columns.Count - 1)];
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               int lPersNr = Convert.ToInt32(row.ItemArray[7]);
               if (oData == null) {
                  oData = aoData[mlGetIndex(alPersNr, lPersNr)];
                  lPersNrOld = lPersNr;
               } else {
                  if (lPersNr != lPersNrOld) {
                     oData = aoData[mlGetIndex(alPersNr, lPersNr)];
                     lPersNrOld = lPersNr;
                  }
               }

               iCount++;
               vals1[0] = iCount;
               KaMonDataSet.plan_ma_mtlAuswertungenRow newRow =
                  (KaMonDataSet.plan_ma_mtlAuswertungenRow)oData.LoadDataRow(vals1, false);
               newRow.Id = iCount;
               newRow.Monat = Convert.ToInt32(row.ItemArray[0]);
               newRow.Jahr = Convert.ToInt32(row.ItemArray[1]);
               newRow.BerechneteStunden = Convert.ToDecimal(row.ItemArray[2]);
               newRow.Personalkosten = Convert.ToDecimal(row.ItemArray[3]);
               newRow.VerrechenbareStunden = Convert.ToDecimal(row.ItemArray[4]);
               newRow.VerrechenbareKosten = Convert.ToDecimal(row.ItemArray[5]);
               newRow.GeplanteZielumsaetze = Convert.ToDecimal(row.ItemArray[6]);
               newRow.PersNr = lPersNr;
            }
         }
         return bResult;
      }

      /// <summary>
      /// Clears both the monthly hours and the monthly evaluations of a plan inside the period, so
      /// the two stay consistent.
      /// </summary>
      private void mClearMTLAuswertungen(long kanzid, long planungID, DateTime ZeitraumVon, DateTime ZeitraumBis) {
         // Both deletes use the same date strings, so the two tables are cut with identical
         // bounds.
         string sZeitraumVon = XMLConnect.gsMaskSQL(ZeitraumVon.ToString());
         string sZeitraumBis = XMLConnect.gsMaskSQL(ZeitraumBis.ToString());
         string command = "Delete From dataSTMWochenstunden2 where dataSTMWochenstunden2.kanzid = " + kanzid.ToString() +
                          " AND dataSTMWochenstunden2.planungid = " + planungID.ToString() +
                          " AND dataSTMWochenstunden2.ZeitraumVon >= '" + sZeitraumVon +
                          "' AND dataSTMWochenstunden2.ZeitraumBis <= '" + sZeitraumBis + "';";
         mExecuteScalar(command);
         command = "Delete From dataSTMMtlAuswertungen where dataSTMMtlAuswertungen.kanzid = " + kanzid.ToString() +
                   " AND dataSTMMtlAuswertungen.planungid = " + planungID.ToString() +
                   " AND dataSTMMtlAuswertungen.ZeitraumVon >= '" + sZeitraumVon +
                   "' AND dataSTMMtlAuswertungen.ZeitraumBis <= '" + sZeitraumBis + "';";
         mExecuteScalar(command);
      }

      /// <summary>
      /// Rows come in SortIndex order, which the save sets from the table order.
      /// </summary>
      private bool mplanungLoadUmsatzbereiche(long kanzid, string namePlanung, int planjahr, KaMonDataSet.Plan_UmsatzbereichDataTable oData) {
         bool bResult = false;
         oData.Rows.Clear();
         long lPlanungID = this.mlPlanungGetID(kanzid, namePlanung, planjahr, false);
         if (lPlanungID != 0) {
            string command = "Select id,Name,WertPlanjahr,WertVorjahr,AnzahlFaelle,ZuAbgaenge,Anpassung From dataUmsatzbereiche where dataUmsatzbereiche.Planungid = " + lPlanungID.ToString() + " Order By dataUmsatzbereiche.SortIndex ASC;";
            var resultDataSet = mExecuteDataSet(command);
            if (resultDataSet != null) {
               bResult = true;
               int iCount = 0;

               object[] vals1 = new object[(resultDataSet.Tables[0].Columns.Count - 1)];
               foreach (DataRow row in resultDataSet.Tables[0].Rows) {
                  iCount++;
                  vals1[0] = iCount;
                  KaMonDataSet.Plan_UmsatzbereichRow newRow =
                     (KaMonDataSet.Plan_UmsatzbereichRow)oData.LoadDataRow(vals1, false);
                  // The stored id at index 0 is not copied; column 0 gets the running number
                  // instead.
                  newRow.Name = Convert.ToString(row.ItemArray[1]);
                  newRow.Wert_Planjahr = Convert.ToDecimal(row.ItemArray[2]);
                  newRow.Wert_Vorjahr = Convert.ToDecimal(row.ItemArray[3]);
                  newRow.AnzahlFaelle = Convert.ToDecimal(row.ItemArray[4]);
                  newRow.Zu_Abgaenge = Convert.ToDecimal(row.ItemArray[5]);
                  newRow.Anpassung_Prozent = Convert.ToDecimal(row.ItemArray[6]);
               }
            }
         }
         return bResult;
      }

      /// <summary>
      /// Replace-all save. SortIndex counts from 1 in table order, so the next load keeps this
      /// order.
      /// </summary>
      private void mplanungSaveUmsatzbereiche(long kanzid, string namePlanung, int planjahr, KaMonDataSet.Plan_UmsatzbereichDataTable oData) {
         long lPlanungID = this.mlPlanungGetID(kanzid, namePlanung, planjahr, true);
         if (lPlanungID != 0) {
            // Old revenue areas are deleted first; each row of oData is then inserted in table
            // order.
            mExecuteScalar("Delete From dataUmsatzbereiche where dataUmsatzbereiche.Planungid = " + lPlanungID.ToString() + ";");
            long lCount = 0;

            foreach (KaMonDataSet.Plan_UmsatzbereichRow row in oData) {
               lCount++;
               long lNewID = 0;
               object o1 = null;
               if (o1 != null) { lNewID = Convert.ToInt32(o1); }

               var values = new DBValuesList();
               values.gAddValue("Planungid", lPlanungID);
               values.gAddValue("Name", row.Name);
               values.gAddValue("WertPlanjahr", row.Wert_Planjahr);
               values.gAddValue("WertVorjahr", row.Wert_Vorjahr);
               values.gAddValue("AnzahlFaelle", row.AnzahlFaelle);
               values.gAddValue("ZuAbgaenge", row.Zu_Abgaenge);
               values.gAddValue("Anpassung", row.Anpassung_Prozent);
               values.gAddValue("SortIndex", lCount);

               if (lNewID != 0) {
                  string command = "Update dataUmsatzbereiche Set " + values.gsGetValueSQLUpdate() + " where id = " + lNewID.ToString() + "; ";
                  mExecuteDataSet(command);
               } else {
                  string command = "Insert Into dataUmsatzbereiche" + values.gsGetValueSQLInsert() + ";";
                  mExecuteDataSet(command);
               }
            }
         }
      }

      /// <summary>
      /// Result-planning rows are matched by control type, index and key, not by stored order.
      /// </summary>
      private bool mplanungLoadErgplanung(long kanzid, string namePlanung, int planjahr, KaMonDataSet.ErgebnisplanungDataTable oData) {
         bool bResult = false;
         oData.Rows.Clear();
         long lPlanungID = this.mlPlanungGetID(kanzid, namePlanung, planjahr, false);
         if (lPlanungID != 0) {
            // No ORDER BY, so the load order can differ from the order in which rows were saved.
            string command = "Select id,ctrlType,ctrlIndex,ctrlKey,valueVJ,valuePlanjahr From dataErgPlanung where dataErgPlanung.Planungid = " + lPlanungID.ToString() + ";";
            var resultDataSet = mExecuteDataSet(command);
            if (resultDataSet != null) {
               bResult = true;
               int iCount = 0;

               object[] vals1 = new object[(resultDataSet.Tables[0].Columns.Count - 1)];
               foreach (DataRow row in resultDataSet.Tables[0].Rows) {
                  iCount++;
                  vals1[0] = iCount;
                  KaMonDataSet.ErgebnisplanungRow newRow =
                     (KaMonDataSet.ErgebnisplanungRow)oData.LoadDataRow(vals1, false);
                  newRow.ControlType = Convert.ToInt32(row.ItemArray[1]);
                  newRow.ControlIndex = Convert.ToInt32(row.ItemArray[2]);
                  newRow.Key = Convert.ToString(row.ItemArray[3]);
                  newRow.ValueVJ = Convert.ToDecimal(row.ItemArray[4]);
                  newRow.ValuePlanjahr = Convert.ToDecimal(row.ItemArray[5]);
               }
            }
         }
         return bResult;
      }

      /// <summary>
      /// Replace-all save for result-planning rows. A missing plan is created first, with the
      /// status "in progress".
      /// </summary>
      private void mplanungSaveErgplanung(long kanzid, string namePlanung, int planjahr, KaMonDataSet.ErgebnisplanungDataTable oData) {
         long lPlanungID = this.mlPlanungGetID(kanzid, namePlanung, planjahr, true);
         if (lPlanungID != 0) {
            mExecuteScalar("Delete From dataErgPlanung where dataErgPlanung.Planungid = " + lPlanungID.ToString() + ";");
            long lCount = 0;

            foreach (KaMonDataSet.ErgebnisplanungRow row in oData) {
               lCount++;
               long lNewID = 0;
               object o1 = null;
               if (o1 != null) { lNewID = Convert.ToInt32(o1); }

               var values = new DBValuesList();
               values.gAddValue("Planungid", lPlanungID);
               values.gAddValue("ctrlType", row.ControlType);
               values.gAddValue("ctrlIndex", row.ControlIndex);
               values.gAddValue("ctrlKey", row.Key);
               values.gAddValue("valueVJ", row.ValueVJ);
               values.gAddValue("valuePlanjahr", row.ValuePlanjahr);

               if (lNewID != 0) {
                  string command = "Update dataErgPlanung Set " + values.gsGetValueSQLUpdate() + " where id = " +
                                   lNewID.ToString() + "; ";
                  mExecuteDataSet(command);
               } else {
                  string command = "Insert Into dataErgPlanung" + values.gsGetValueSQLInsert() + ";";
                  mExecuteDataSet(command);
               }
            }
         }
      }

      private bool mbLoadTaetigkeiten(long kanzid, string namePlanung, int planjahr, KaMonDataSet.Taetigkeiten_ListeDataTable oData) {
         bool bResult = false;
         oData.Rows.Clear();
         long lPlanungID = this.mlPlanungGetID(kanzid, namePlanung, planjahr, false);
         if (lPlanungID != 0) {
            string command = "Select id,Bezeichnung,Typ From dataTaetigkeiten where dataTaetigkeiten.Planungid = " + lPlanungID.ToString() + ";";
            var resultDataSet = mExecuteDataSet(command);
            if (resultDataSet != null) {
               bResult = true;
               int iCount = 0;

               object[] vals1 = new object[(resultDataSet.Tables[0].Columns.Count - 1)];
               foreach (DataRow row in resultDataSet.Tables[0].Rows) {
                  iCount++;
                  vals1[0] = iCount;
                  KaMonDataSet.Taetigkeiten_ListeRow newRow =
                     (KaMonDataSet.Taetigkeiten_ListeRow)oData.LoadDataRow(vals1, false);
                  // Unlike the other loads, the stored id is copied into Id. Column 0 first
                  // receives the running number through the buffer.
                  newRow.Id = Convert.ToInt32(row.ItemArray[0]);
                  newRow.Bezeichnung = row.ItemArray[1].ToString();
                  newRow.Typ = Convert.ToInt32(row.ItemArray[2]);
               }
            }
         }
         return bResult;
      }

      /// <summary>
      /// Unlike the other saves, this never creates the plan. An unknown plan saves nothing.
      /// </summary>
      private void mSaveTaetigkeiten(long kanzid, string namePlanung, int planjahr, KaMonDataSet.Taetigkeiten_ListeDataTable oData) {
         long lPlanungID = this.mlPlanungGetID(kanzid, namePlanung, planjahr, false);
         if (lPlanungID != 0) {
            mExecuteScalar("Delete From dataTaetigkeiten where dataTaetigkeiten.Planungid = " + lPlanungID.ToString() + ";");

            foreach (KaMonDataSet.Taetigkeiten_ListeRow row in oData) {
               var values = new DBValuesList();
               values.gAddValue("Planungid", lPlanungID);
               values.gAddValue("Bezeichnung", row.Bezeichnung);
               values.gAddValue("Typ", row.Typ);

               // The new row ids are not read back. Ids loaded by mbLoadTaetigkeiten before a save
               // need not match the rows written by it.
               string command = "Insert Into dataTaetigkeiten" + values.gsGetValueSQLInsert() + ";";
               mExecuteDataSet(command);
            }
         }
      }

      /// <summary>
      /// Clears the Opened flag on every plan of the firm and year, then sets it on this one. This
      /// keeps at most one plan marked per firm and year.
      /// </summary>
      private void mSetKM2LastOpened(long kanzid, string namePlanung, int planjahr) {
         long planungid = this.mlPlanungGetID(kanzid, namePlanung, planjahr, false);
         if (planungid != 0) {
            // The two updates run separately. Between them no plan of that firm and year is
            // marked.
            this.mExecuteDataSet("Update dataPlanung Set Opened=0 WHERE planjahr = " + planjahr.ToString() +
                                 " AND kanzid = " + kanzid.ToString() + ";");
            this.mExecuteDataSet("Update dataPlanung Set Opened=1 WHERE id = " + planungid.ToString() + ";");
         }
      }
      /// <summary>
      /// With several flagged rows, the last one read wins. With none, id 0 and an empty name are
      /// returned.
      /// </summary>
      private void mGetKM2LastOpened(long kanzid, int lPlanjahr, ref long planungID, ref string planungName) {
         planungID = 0;
         planungName = "";
         string command = "Select dataPlanung.id,dataPlanung.Name From dataPlanung Where kanzid = " + kanzid.ToString() + " AND planjahr=" + lPlanjahr.ToString() + " AND Opened=1;";
         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               try {
                  // A value that cannot be converted keeps the previous value without an error.
                  planungID = Convert.ToInt32(row.ItemArray[0]);
               } catch {
               }

               try {
                  planungName = row.ItemArray[1].ToString();
               } catch {
               }
            }
         }
      }
      /// <summary>
      /// Returns an empty string when no plan has this id.
      /// </summary>
      private string mGetKM2NameByID(long id) {
         string sResult = "";

         string command = "Select dataPlanung.Name From dataPlanung Where id = " + id.ToString();
         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               try {
                  sResult = row.ItemArray[0].ToString();
               } catch {
               }
            }
         }
         return sResult;
      }

      #endregion Planungen

      #region Konsolidierung

      /// <summary>
      /// A row is identified by firm, period start, period end and name. Empty data deletes an
      /// existing row. When no row exists, a new one is inserted even if the data is empty.
      /// </summary>
      private void mKM1SaveData(long KanzID, string KanzName, string sXMLName, string sXMLData,
                          DateTime dtAWBeginn, DateTime dtAWEnde) {
         int Id = 0;
         // The period bounds are compared as DateTime.ToString text, so saving and reading must
         // run under the same date format to find the same row.
         string command1 = "Select id From dataKM1Values where dataKM1Values.kanzid = " + KanzID.ToString() + " AND dataKM1Values.beginn = '" + XMLConnect.gsMaskSQL(dtAWBeginn.ToString()) +
                           "' AND dataKM1Values.ende = '" + XMLConnect.gsMaskSQL(dtAWEnde.ToString()) + "' AND dataKM1Values.name = '" + XMLConnect.gsMaskSQL(sXMLName) + "';";
         var o = mExecuteScalar(command1);
         if (o != null) {
            Id = Convert.ToInt32(o);
         }

         var values = new DBValuesList();
         values.gAddValue("kanzid", KanzID);
         values.gAddValue("kanzname", KanzName);
         values.gAddValue("beginn", dtAWBeginn);
         values.gAddValue("ende", dtAWEnde);
         values.gAddValue("name", sXMLName);
         values.gAddValue("daten", sXMLData);

         if (Id != 0) {
            if (sXMLData.Length > 0) {
               string command = "Update dataKM1Values Set " + values.gsGetValueSQLUpdate() + " where id = " +
                                Id.ToString() + "; ";
               var resultDataSet = mExecuteDataSet(command);
            } else {
               string command = "Delete From dataKM1Values where id = " + Id.ToString() + "; ";
               var resultDataSet = mExecuteDataSet(command);
            }
         } else {
            string command = "Insert Into dataKM1Values" + values.gsGetValueSQLInsert() + ";";
            var resultDataSet = mExecuteDataSet(command);
         }
      }
      /// <summary>
      /// Returns sXMLDefault when no row exists.
      /// </summary>
      private string msKM1ReadData(long KanzID, string sXMLName, string sXMLDefault,
      DateTime dtAWBeginn, DateTime dtAWEnde) {
         string sResult = sXMLDefault;

         string command = "Select daten From dataKM1Values where dataKM1Values.kanzid = " + KanzID.ToString() + " AND dataKM1Values.beginn = '" + XMLConnect.gsMaskSQL(dtAWBeginn.ToString()) +
                           "' AND dataKM1Values.ende = '" + XMLConnect.gsMaskSQL(dtAWEnde.ToString()) + "' AND dataKM1Values.name = '" + XMLConnect.gsMaskSQL(sXMLName) + "';";
         var o = mExecuteScalar(command);
         if (o != null) {
            sResult = Convert.ToString(o);
         }
         return sResult;
      }
      private bool mbReadMandanten(long KanzID,
                                     KaMonDataSet.LeitMandantDataTable oLeitMandanten,
                                     KaMonDataSet.MandantDataTable oMandanten) {
         // Only groups of type 1 are read. kanzid is compared with a quoted value.
         string command = "Select id,leit_nr,leit_name From dataMAN_Gruppe where dataMAN_Gruppe.type = "+ 1+" AND dataMAN_Gruppe.kanzid = '" + KanzID.ToString() + "';";
         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            // Leading-client rows get number, name and group id. The group id in slot 2 is what
            // assigned clients refer to through id_gruppe.
            object[] vals2 = new object[oLeitMandanten.Columns.Count];
            foreach (DataRow innerRow in resultDataSet.Tables[0].Rows) {
               vals2[0] = Convert.ToInt32(innerRow.ItemArray[1]);
               vals2[1] = innerRow.ItemArray[2].ToString();
               vals2[2] = Convert.ToInt32(innerRow.ItemArray[0]);
               DataRow newRow = oLeitMandanten.LoadDataRow(vals2, false);
            }
         }

         command = "Select id_gruppe,nr,name From dataMAN_Zugeordnet where dataMAN_Zugeordnet.kanzid = '" + KanzID.ToString() + "';";
         resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            object[] vals2 = new object[oMandanten.Columns.Count];
            foreach (DataRow innerRow in resultDataSet.Tables[0].Rows) {
               // Assigned clients get number, name and the id of their group, so they can be
               // matched to the leading-client rows loaded above.
               vals2[0] = Convert.ToInt32(innerRow.ItemArray[1]);
               vals2[1] = innerRow.ItemArray[2].ToString();
               vals2[2] = Convert.ToInt32(innerRow.ItemArray[0]);
               DataRow newRow = oMandanten.LoadDataRow(vals2, false);
            }
         }
         // Returns true in every case. Neither table is cleared here, so the loaded rows are added
         // to what the tables already hold.
         return true;
      }
      /// <summary>
      /// Replaces all groups and assignments of the firm. Each group id is read back by firm and
      /// group number after its insert, so the assigned clients can point to it.
      /// </summary>
      private void mSaveMandanten(long KanzID, Dictionary<string, CLeitMandant> aoLeitMandanten) {
         // Both deletes are sent in one call, before any group is written.
         string command = "Delete From dataMAN_Gruppe where dataMAN_Gruppe.kanzid = " + KanzID.ToString() +
                          ";  Delete From dataMAN_Zugeordnet where dataMAN_Zugeordnet.kanzid = " + KanzID.ToString() + ";";
         var o = mExecuteScalar(command);

         foreach (KeyValuePair<string, CLeitMandant> entry in aoLeitMandanten) {
            long iPersNr = 0;
            var values = new DBValuesList();
            values.gAddValue("kanzid", KanzID);
            // Groups are written with type 1, the only type mbReadMandanten reads.
            values.gAddValue("type", 1);
            values.gAddValue("name", entry.Value.psName);
            values.gAddValue("leit_nr", entry.Value.plNr);
            values.gAddValue("leit_name", entry.Value.psName);

            command = "Insert Into dataMAN_Gruppe " + values.gsGetValueSQLInsert() + ";";
            o = mExecuteScalar(command);

            // The dictionary key is not stored. Groups are told apart only by firm and plNr when
            // their id is read back.
            command = "Select id From dataMAN_Gruppe where kanzid = " + KanzID.ToString() + " and leit_nr = " + entry.Value.plNr.ToString() + ";";
            o = mExecuteScalar(command);
            if (o != null) { iPersNr = Convert.ToInt32(o); }

            // A group whose id cannot be read back gets no clients saved.
            if (iPersNr != 0) {
               if (entry.Value.glAnzahlMandanten() > 0) {
                  foreach (KeyValuePair<string, CMandant> entry2 in entry.Value.gaoMandanten()) {

                     var values2 = new DBValuesList();
                     values2.gAddValue("kanzid", KanzID);
                     values2.gAddValue("id_gruppe", iPersNr);
                     values2.gAddValue("nr", entry2.Value.plNr);
                     values2.gAddValue("name", entry2.Value.psName);

                     command = "Insert Into dataMAN_Zugeordnet " + values2.gsGetValueSQLInsert() + ";";
                     o = mExecuteScalar(command);
                  }
               }
            }
         }
      }
      /// <summary>
      /// True only when a row exists and its data is not empty.
      /// </summary>
      private bool mbKM1XMLFileExists(long KanzID,
                                string sXMLName,
                                DateTime dtAWBeginn, DateTime dtAWEnde) {
         bool bResult = false;
         string command = "Select daten From dataKM1Values where dataKM1Values.kanzid = " + KanzID.ToString() + " AND dataKM1Values.beginn = '" + XMLConnect.gsMaskSQL(dtAWBeginn.ToString()) +
                   "' AND dataKM1Values.ende = '" + XMLConnect.gsMaskSQL(dtAWEnde.ToString()) + "' AND dataKM1Values.name = '" + XMLConnect.gsMaskSQL(sXMLName) + "';";
         var o = mExecuteScalar(command);
         if (o != null && Convert.ToString(o).Length > 0) {
            bResult = true;
         }
         return bResult;
      }
      /// <summary>
      /// The firm's name as its KM1 data hold it; empty when none names it.
      /// </summary>
      private string msKM1KanzName(long KanzID) {
         // The only query in the class that passes a value as the parameter @p0 instead of writing
         // it into the text.
         return Convert.ToString(_dataAccess.ExecuteScalar("Select kanzname From dataKM1Values where kanzid = @p0 AND kanzname <> '';", KanzID));
      }
      /// <summary>
      /// Distinct firm ids that have KM1 data for exactly this period, compared as date text.
      /// </summary>
      private List<long> malGetDBKanzIDs(DateTime dtAWBeginn, DateTime dtAWEnde) {
         List<long> result = new List<long>();
         string command = "Select Distinct kanzid From dataKM1Values where dataKM1Values.beginn = '" + XMLConnect.gsMaskSQL(dtAWBeginn.ToString()) +
                           "' AND dataKM1Values.ende = '" + XMLConnect.gsMaskSQL(dtAWEnde.ToString()) + "';";
         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               result.Add(Convert.ToInt32(row.ItemArray[0]));
            }
         }
         return result;
      }

      /// <summary>
      /// löscht alle nicht mehr benötigten Datenzeilen, die beim Export anfallen
      /// </summary>
      /// <param name="kanzid"></param>
      private void mCompressDBForExport(long kanzid, DateTime dtAWZeitraumBeginn, DateTime dtAWZeitraumEnde) {
         string command = "";

         /* 
         Nicht mehr benötigte Daten von KM1 löschen (alles außer laufendem AW-Zeitraum)
          */
         command = "Delete From dataKM1Values where dataKM1Values.kanzid <> " + kanzid.ToString() +
                   " OR dataKM1Values.beginn <> '" + XMLConnect.gsMaskSQL(dtAWZeitraumBeginn.ToString()) +
                   "' OR dataKM1Values.ende <> '" + XMLConnect.gsMaskSQL(dtAWZeitraumEnde.ToString()) + "';";
         mExecuteDataSet(command);
      }

      #endregion Konsolidierung

      #region Server+Client

      /// <summary>
      /// With an empty name, the first plan of the firm and year is taken, and sName and lPlanjahr
      /// are set from it. sDBFileName and b10it are not used.
      /// </summary>
      private bool mbFindPlanung(string sDBFileName, bool b10it, long lKanzID, ref string sName, ref int lPlanjahr) {
         bool bResult = false;

         // The year is always part of the filter, even when the name is empty.
         string command = "Select Name,planjahr From dataPlanung Where dataPlanung.kanzid=" + lKanzID.ToString() +
                          " AND dataPlanung.planjahr=" + lPlanjahr.ToString();
         if (sName.Length > 0) {
            command = command + " AND dataPlanung.Name='" + XMLConnect.gsMaskSQL(sName) + "'";
         }
         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            if (resultDataSet.Tables[0].Rows.Count > 0) {
               bResult = true;
               // No ORDER BY, so with an empty name the plan taken is whichever row the database
               // returns first.
               sName = resultDataSet.Tables[0].Rows[0].ItemArray[0].ToString();
               lPlanjahr = Convert.ToInt32(resultDataSet.Tables[0].Rows[0].ItemArray[1]);
            }
         }
         return bResult;
      }
      /// <summary>
      /// Table and field names are inserted as given and must be plain identifiers.
      /// </summary>
      private void mChangeKanzNr(string sTabelle, string sFeld, long kanzNrOld, long kanzNrNew) {
         string command = "Update " + sTabelle + " Set " + sTabelle + "." + sFeld + " = " + kanzNrNew.ToString() +
                             " where " + sTabelle + "." + sFeld + " = " + kanzNrOld.ToString() + ";";
         mExecuteScalar(command);
      }
      /// <summary>
      /// New tables with a kanzid column must be added here, or a copied database keeps the old
      /// firm number in them.
      /// </summary>
      private void mChangeKanzNr(long kanzNrOld, long kanzNrNew) {
         /*
          * Alle DB-Tabellen mit einem DB-Feld kanzid auf die neue Kanzleinummer setzen (wo Kanzleinr = alter Wert)
          */
         mChangeKanzNr("dataPlanung", "kanzid", kanzNrOld, kanzNrNew);
         mChangeKanzNr("dataXML", "kanzid", kanzNrOld, kanzNrNew);
         mChangeKanzNr("dataKM1Values", "kanzid", kanzNrOld, kanzNrNew);
         mChangeKanzNr("dataSTMWochenstunden", "kanzid", kanzNrOld, kanzNrNew);
         mChangeKanzNr("dataSTMWochenstunden2", "kanzid", kanzNrOld, kanzNrNew);
         mChangeKanzNr("dataSTMMtlAuswertungen", "kanzid", kanzNrOld, kanzNrNew);
         mChangeKanzNr("dataAng_Ausgeblendet", "kanzid", kanzNrOld, kanzNrNew);
         mChangeKanzNr("dataMAN_Gruppe", "kanzid", kanzNrOld, kanzNrNew);
         mChangeKanzNr("dataMAN_Zugeordnet", "kanzid", kanzNrOld, kanzNrNew);
         mChangeKanzNr("dataMitarbeiterProperties", "kanzid", kanzNrOld, kanzNrNew);
         mChangeKanzNr("dataUmsaetzeZeitraum", "kanzid", kanzNrOld, kanzNrNew);
         mChangeKanzNr("dataUmsatzArt_Details", "kanzid", kanzNrOld, kanzNrNew);
      }

      #endregion Server+Client

      #region AusgeblendeteAngelegenheiten
      /// <summary>
      /// Only the order type and matter numbers are restored. Duplicate keys are skipped.
      /// </summary>
      private bool mbReadAusgeblendeteAngelegenheiten(long lKanzID, Dictionary<string, CAngelegenheitenProperties> aoAngelegenheiten) {
         aoAngelegenheiten.Clear();
         string command = "Select id,auf_art_nr,ang_nr From dataAng_Ausgeblendet Where kanzid=" + lKanzID.ToString() + ";";
         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               string sKey = KMBusinessTools.gsGetAngelegenheitenKey(Convert.ToInt32(row.ItemArray[1]), Convert.ToInt32(row.ItemArray[2]));
               if (!aoAngelegenheiten.ContainsKey(sKey)) {
                  aoAngelegenheiten.Add(sKey, new CAngelegenheitenProperties(Convert.ToInt32(row.ItemArray[1]), "", "", Convert.ToInt32(row.ItemArray[2]), "", "", 0, 0));
               }
            }
         }
         return true;
      }

      /// <summary>
      /// Replace-all save. The dictionary keys are not stored, only the two numbers of each value.
      /// </summary>
      private void mSaveAusgeblendeteAngelegenheiten(long lKanzID, Dictionary<string, CAngelegenheitenProperties> aoAngelegenheiten) {
         string command = "Delete From dataAng_Ausgeblendet Where kanzid=" + lKanzID.ToString() + ";";
         mExecuteScalar(command);
         foreach (KeyValuePair<string, CAngelegenheitenProperties> entry in aoAngelegenheiten) {
            var values = new DBValuesList();
            values.gAddValue("kanzid", lKanzID);
            values.gAddValue("auf_art_nr", entry.Value.plAuftragsArtNr);
            values.gAddValue("ang_nr", entry.Value.plAngelegenheitNr);

            command = "Insert Into dataAng_Ausgeblendet " + values.gsGetValueSQLInsert() + ";";
            mExecuteScalar(command);
         }
      }

      #endregion AusgeblendeteAngelegenheiten

      #region RefreshTimes
      /// <summary>
      /// lKanzID is not part of the filter. The first matching row of any firm supplies the key
      /// date, and dtDefault is returned when none matches.
      /// </summary>
      private DateTime mdtGetRefreshTimesVJ(long lKanzID, DateTime AWZeitraumBeginn, DateTime AWZeitraumEnde, DateTime dtDefault) {
         DateTime dtResult = dtDefault;
         string command = "Select Stichtag From dataUmsaetzeZeitraum Where ZeitraumVon='" + XMLConnect.gsMaskSQL(AWZeitraumBeginn.ToString()) +
                          "' AND ZeitraumBis='" + XMLConnect.gsMaskSQL(AWZeitraumEnde.ToString()) + "';";
         var o = mExecuteScalar(command);
         if (o != null) {
            dtResult = Convert.ToDateTime(o);
         }
         return dtResult;
      }

      #endregion RefreshTimes

      #region Zeitraumdaten
      /// <summary>
      /// Deletes only the period with exactly these bounds. All four types in dataUmsaetzeZeitraum
      /// go, together with the staff properties of that period.
      /// </summary>
      private void mClearDataZeitraum(long lKanzID, DateTime dtZeitraumVon, DateTime dtZeitraumBis) {
         string command = "Delete From dataUmsaetzeZeitraum Where kanzid=" + lKanzID.ToString() + " AND ZeitraumVon='" + XMLConnect.gsMaskSQL(dtZeitraumVon.ToString()) +
                                                                                         "' AND ZeitraumBis='" + XMLConnect.gsMaskSQL(dtZeitraumBis.ToString()) + "';";
         mExecuteScalar(command);
         command = "Delete From dataMitarbeiterProperties Where kanzid=" + lKanzID.ToString() + " AND ZeitraumVon='" + XMLConnect.gsMaskSQL(dtZeitraumVon.ToString()) +
                                                                                        "' AND ZeitraumBis='" + XMLConnect.gsMaskSQL(dtZeitraumBis.ToString()) + "';";
         mExecuteScalar(command);
      }
      /// <summary>
      /// Appends rows only. gSaveZeitraumData clears the period first so that saving twice does not
      /// duplicate rows.
      /// </summary>
      private void mSaveZeitraumData(long lKanzID, long lType, DateTime dtZeitraumVon, DateTime dtZeitraumBis,
                                     DateTime dtStichtag, List<CMandantenProperties> oManProps) {
         foreach (CMandantenProperties entry in oManProps) {
            var values = new DBValuesList();
            values.gAddValue("kanzid", lKanzID);
            values.gAddValue("ZeitraumVon", dtZeitraumVon);
            values.gAddValue("ZeitraumBis", dtZeitraumBis);
            values.gAddValue("Stichtag", dtStichtag);
            values.gAddValue("Nr", entry.Nr);
            values.gAddValue("Bezeichnung", entry.Name);
            values.gAddValue("Erloese", entry.Erloese);
            values.gAddValue("Kosten", entry.Kosten);
            values.gAddValue("Auslagen", entry.Auslagen);
            values.gAddValue("Stunden", entry.Stunden);
            values.gAddValue("Type", lType);

            string command = "Insert Into dataUmsaetzeZeitraum " + values.gsGetValueSQLInsert() + ";";
            mExecuteScalar(command);
         }
      }
      /// <summary>
      /// Insert-only like mSaveZeitraumData, into dataMitarbeiterProperties, which has no Type
      /// column. gSaveZeitraumData clears the period first.
      /// </summary>
      private void mSaveZeitraumDataMitarbeiter(long lKanzID,
                                                DateTime dtZeitraumVon, DateTime dtZeitraumBis,
                                                DateTime dtStichtag,
                                                List<CMitarbeiterProperties> oManProps) {
         foreach (CMitarbeiterProperties entry in oManProps) {
            var values = new DBValuesList();
            values.gAddValue("kanzid", lKanzID);
            values.gAddValue("ZeitraumVon", dtZeitraumVon);
            values.gAddValue("ZeitraumBis", dtZeitraumBis);
            values.gAddValue("Stichtag", dtStichtag);
            values.gAddValue("Nr", entry.Nr);
            values.gAddValue("Bezeichnung", entry.Name);
            values.gAddValue("StdErfasst", entry.StundenErfasst);
            values.gAddValue("StdVerrech", entry.StundenVerrechnet);
            values.gAddValue("KostenErfasst", entry.KostenErfasst);
            values.gAddValue("KostenVerrech", entry.KostenVerrechnet);

            string command = "Insert Into dataMitarbeiterProperties " + values.gsGetValueSQLInsert() + ";";
            mExecuteScalar(command);
         }
      }
      /// <summary>
      /// Rows that map to the same key are added together into one entry, and so are rows added to
      /// entries already in oProps.
      /// </summary>
      private void mLoadZeitraumData(long lKanzID, long lValueForKey, long lType,
                                     DateTime dtZeitraumVon, DateTime dtZeitraumBis,
                                     Dictionary<string, CMandantenProperties> oProps) {
         string command = "Select Nr,Bezeichnung,Erloese,Kosten,Auslagen,Stunden From dataUmsaetzeZeitraum Where " +
                             "Type=" + lType.ToString() + " AND kanzid=" + lKanzID.ToString() +
                             " AND ZeitraumVon='" + XMLConnect.gsMaskSQL(dtZeitraumVon.ToString()) +
                             "' AND ZeitraumBis='" + XMLConnect.gsMaskSQL(dtZeitraumBis.ToString()) + "';";
         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            int iCount = 0;
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               CMandantenProperties myProp = null;
               bool bChange = false;
               long lNr = Convert.ToInt32(row.ItemArray[0]);
               string sName = row.ItemArray[1].ToString();
               decimal dErloese = Convert.ToDecimal(row.ItemArray[2]);
               decimal dKosten = Convert.ToDecimal(row.ItemArray[3]);
               decimal dAuslagen = Convert.ToDecimal(row.ItemArray[4]);
               decimal dStunden = Convert.ToDecimal(row.ItemArray[5]);
               // lValueForKey goes unchanged into the key and into every new entry. The dictionary
               // may already hold entries from earlier calls, which are extended instead of
               // replaced.
               string key = KMBusinessTools.gsCreateDictionaryManKey(lValueForKey, lNr, sName);
               if (oProps.ContainsKey(key)) {
                  myProp = oProps[key];
               }
               if (myProp == null) {
                  // New entries are created with the flags true, false and false. Entries that
                  // already exist keep their flags and only have their amounts increased.
                  CMandantenProperties myProp2 = new CMandantenProperties(true, bChange, false, lValueForKey, lNr, sName, dErloese, dKosten);
                  myProp2.Auslagen = dAuslagen;
                  myProp2.Stunden = dStunden;
                  oProps.Add(key, myProp2);
               } else {
                  // For example, two rows with the same key and Erloese of 100 and 50 end up as
                  // one entry with Erloese 150.
                  myProp.Erloese += dErloese;
                  myProp.Kosten += dKosten;
                  myProp.Auslagen += dAuslagen;
                  myProp.Stunden += dStunden;
               }
               iCount++;
            }
         }
      }

      private void mLoadZeitraumData2(long lKanzID, long lValueForKey, long lType,
                                      DateTime dtZeitraumVon, DateTime dtZeitraumBis,
                                      Dictionary<string, CMandantenProperties> oProps,
                                      DateTime dtVJZeitraumVon, DateTime dtVJZeitraumBis,
                                      Dictionary<string, CMandantenProperties> oVJProps) {
         // Loads the current and the previous-year period in one query. Each row goes to oProps
         // only when its start matches dtZeitraumVon exactly. Any other row goes to oVJProps.
         string command = "Select Nr,Bezeichnung,Erloese,Kosten,Auslagen,Stunden,ZeitraumVon From dataUmsaetzeZeitraum Where " +
                             "Type=" + lType.ToString() + " AND kanzid=" + lKanzID.ToString() +
                             " AND ((ZeitraumVon=" + XMLConnect.gsFormatDateForSQL(XMLConnect.gsMaskSQL(dtZeitraumVon.ToString())) +
                             " AND ZeitraumBis=" + XMLConnect.gsFormatDateForSQL(XMLConnect.gsMaskSQL(dtZeitraumBis.ToString())) +
                             ") OR (ZeitraumVon=" + XMLConnect.gsFormatDateForSQL(XMLConnect.gsMaskSQL(dtVJZeitraumVon.ToString())) +
                             " AND ZeitraumBis=" + XMLConnect.gsFormatDateForSQL(XMLConnect.gsMaskSQL(dtVJZeitraumBis.ToString())) + "));";
         // Unlike mLoadZeitraumData, the dates here pass through XMLConnect.gsFormatDateForSQL and
         // are not quoted in place.
         var resultDataSet = mExecuteReaderDataSet(command);
         if (resultDataSet != null) {
            int iCount = 0;
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               CMandantenProperties myProp = null;
               bool bChange = false;
               long lNr = Convert.ToInt32(row.ItemArray[0]);
               string sName = row.ItemArray[1].ToString();
               decimal dErloese = Convert.ToDecimal(row.ItemArray[2]);
               decimal dKosten = Convert.ToDecimal(row.ItemArray[3]);
               decimal dAuslagen = Convert.ToDecimal(row.ItemArray[4]);
               decimal dStunden = Convert.ToDecimal(row.ItemArray[5]);
               // The start date is read back as text and parsed with DateTime.Parse under the
               // current culture.
               DateTime dtVon = DateTime.Parse(row.ItemArray[6].ToString());

               string key = KMBusinessTools.gsCreateDictionaryManKey(lValueForKey, lNr, sName);

               // When both periods start on the same day, every row goes to oProps and oVJProps
               // stays as it was.
               Dictionary<string, CMandantenProperties> aoProps = (dtVon == dtZeitraumVon) ? oProps : oVJProps;

               if (aoProps.ContainsKey(key)) {
                  myProp = aoProps[key];
               }
               if (myProp == null) {
                  CMandantenProperties myProp2 = new CMandantenProperties(true, bChange, false, lValueForKey, lNr, sName, dErloese, dKosten);
                  myProp2.Auslagen = dAuslagen;
                  myProp2.Stunden = dStunden;
                  aoProps.Add(key, myProp2);
               } else {
                  myProp.Erloese += dErloese;
                  myProp.Kosten += dKosten;
                  myProp.Auslagen += dAuslagen;
                  myProp.Stunden += dStunden;
               }
               iCount++;
            }
         }
      }

      /// <summary>
      /// Unreadable fields fall back to 0 or an empty string. When entries are merged, only the
      /// hours are summed, not the costs.
      /// </summary>
      private void mLoadZeitraumDataStdSaetze(long lKanzID, long lValueForKey,
         DateTime dtZeitraumVon, DateTime dtZeitraumBis, Dictionary<string, CMitarbeiterProperties> oProps) {
         string command = "Select Nr,Bezeichnung,StdErfasst,StdVerrech,KostenErfasst,KostenVerrech From dataMitarbeiterProperties Where " +
                             "kanzid=" + lKanzID.ToString() +
                             " AND ZeitraumVon='" + XMLConnect.gsMaskSQL(dtZeitraumVon.ToString()) +
                             "' AND ZeitraumBis='" + XMLConnect.gsMaskSQL(dtZeitraumBis.ToString()) + "';";
         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            int iCount = 0;
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               CMitarbeiterProperties myProp = null;
               long lNr = 0;
               string sName = "";
               decimal dStundenErfasst = 0;
               decimal dStundenVerrech = 0;
               decimal dKostenErfasst = 0;
               decimal dKostenVerrech = 0;
               try { lNr = Convert.ToInt32(row.ItemArray[0]); } catch { }
               try { sName = row.ItemArray[1].ToString(); } catch { }
               try { dStundenErfasst = Convert.ToDecimal(row.ItemArray[2]); } catch { }
               try { dStundenVerrech = Convert.ToDecimal(row.ItemArray[3]); } catch { }
               try { dKostenErfasst = Convert.ToDecimal(row.ItemArray[4]); } catch { }
               try { dKostenVerrech = Convert.ToDecimal(row.ItemArray[5]); } catch { }
               string key = KMBusinessTools.gsCreateDictionaryManKey(lValueForKey, lNr, sName);
               if (oProps.ContainsKey(key)) {
                  myProp = oProps[key];
               }
               if (myProp == null) {
                  oProps.Add(key, new CMitarbeiterProperties(false, lValueForKey, lNr, sName, dStundenErfasst, dStundenVerrech, dKostenErfasst, dKostenVerrech));
               } else {
                  myProp.StundenErfasst += dStundenErfasst;
                  myProp.StundenVerrechnet += dStundenVerrech;
               }
               iCount++;
            }
         }
      }
      #endregion Zeitraumdaten

      #region UmsatzartenDetails

      /// <summary>
      /// Names that appear more than once keep only their first row in list order.
      /// </summary>
      private bool mbReadUmsatzartenDetails(long lKanzID, List<AuftragsArtAuswahl> aoAArten) {
         aoAArten.Clear();
         string command = "Select id,bezeichnung From dataUmsatzArt_Details Where kanzid=" + lKanzID.ToString() + " ORDER BY listIndex ASC;";
         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               bool bFound = false;
               string sName = row.ItemArray[1].ToString();
               foreach (AuftragsArtAuswahl NArt in aoAArten) {
                  if (NArt.Name == sName) {
                     bFound = true;
                     break;
                  }
               }
               if (!bFound) {
                  // The stored id is kept with each entry. For a duplicate name only the id of the
                  // first row in listIndex order survives.
                  aoAArten.Add(new AuftragsArtAuswahl(Convert.ToInt32(row.ItemArray[0]), sName));
               }
            }
         }
         return true;
      }
      /// <summary>
      /// Replace-all save. listIndex counts from 0 in list order.
      /// </summary>
      private void mSaveUmsatzartenDetails(long lKanzID, List<AuftragsArtAuswahl> aoAArten) {
         string command = "Delete From dataUmsatzArt_Details Where kanzid=" + lKanzID.ToString() + ";";
         mExecuteScalar(command);

         int iCount = 0;
         foreach (AuftragsArtAuswahl NArt in aoAArten) {
            var values = new DBValuesList();
            values.gAddValue("kanzid", lKanzID);
            values.gAddValue("bezeichnung", NArt.Name);
            // The read sorts by this index, so the list order survives a save and reload.
            values.gAddValue("listIndex", iCount);

            command = "Insert Into dataUmsatzArt_Details " + values.gsGetValueSQLInsert() + ";";
            mExecuteScalar(command);
            iCount++;
         }
      }
      #endregion UmsatzartenDetails

      #region XMLKonsolidierung

      /// <summary>
      /// Deletes every element row that belongs to the circle.
      /// </summary>
      private void mDeletePlanungKonsolidierungsKreisElementes(long kreisID) {
         string command = "Delete From dataPlanungKonsolidierungElement Where idkons=" + kreisID.ToString() + ";";
         mExecuteScalar(command);
      }
      private void mDeletePlanungSachkostenAnteile(long kreisID) {
         mDeletePlanungSachkostenAnteile(kreisID, 0);
      }
      /// <summary>
      /// typeKosten 0 deletes every cost type of the circle. The same filter is applied to the
      /// costs and to their shares.
      /// </summary>
      private void mDeletePlanungSachkostenAnteile(long kreisID, long typeKosten) {
         string masterCommand = "";
         if (typeKosten != 0) {
            // For example, with typeKosten 2 only rows of cost type 2 go from both tables, and
            // type 1 rows of the same circle stay.
            masterCommand = " AND kostenart=" + typeKosten.ToString();
         }
         string command = "Delete From dataPlanungKonsolidierungKosten Where idkons=" + kreisID.ToString() + masterCommand + ";";
         mExecuteScalar(command);
         command = "Delete From dataPlanungKonsolidierungKostenAnteil Where idkons=" + kreisID.ToString() + masterCommand + ";";
         mExecuteScalar(command);
      }
      private long mlSavePlanungKonsolidierungsKreisKostenAnteil(long kreisID, long idSachKosten, CPlanungKonsolidierungsKreisKostenKanzleiAnteil element, long typeKosten) {
         long lResult = 0;
         // SELECT @@IDENTITY in the same batch returns the new id. The number goes in through
         // ToString with the invariant culture.
         string command = "INSERT INTO dataPlanungKonsolidierungKostenAnteil (idSachkosten, idkons, kostenart, kanzid, Anteil) VALUES ("+
                          idSachKosten.ToString()+", "+kreisID.ToString() + ", " + typeKosten.ToString() + ", " + element.idKanzlei.ToString() +", "+
                          element.Anteil.ToString(System.Globalization.CultureInfo.InvariantCulture) + "); SELECT @@IDENTITY;";
         var o = mExecuteScalar(command);
         if (o != null) {
            // The new id is narrowed to int. When nothing comes back, 0 is stored on the element
            // and returned.
            lResult = Convert.ToInt32(o);
         }
         // The element's id is overwritten with the new row id, so the caller's object matches the
         // database after saving.
         element.id = lResult;
         return lResult;
      }
      private long mlSavePlanungKonsolidierungsKreisKosten(long kreisID, CPlanungKonsolidierungsKreisKosten sachkosten, long typeKosten) {
         long lResult = 0;
         // Bezeichnung is the only text value and the only one masked. The amounts are written
         // with the invariant culture, so a comma decimal separator cannot split a value into two.
         string command = "INSERT INTO dataPlanungKonsolidierungKosten (kostenart, idkons, idSTMKanzlei, nummer, bezeichnung, betrag, betrag_vj) VALUES (" +
                          typeKosten.ToString() + ", " + kreisID.ToString() + ", "+
                                                sachkosten.idSTMKanzlei.ToString() +", "+
                                                sachkosten.Nr.ToString() + ", '" +
                                                XMLConnect.gsMaskSQL(sachkosten.Bezeichnung) + "', " +
                                                sachkosten.Betrag.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " +
                                                sachkosten.Betrag_VJ.ToString(System.Globalization.CultureInfo.InvariantCulture) + "); SELECT @@IDENTITY;";
         var o = mExecuteScalar(command);
         if (o != null) {
            lResult = Convert.ToInt32(o);
         }
         sachkosten.id = lResult;
         // Shares are saved only when the cost row got an id, because each share refers to it.
         if (lResult != 0) {
            foreach (CPlanungKonsolidierungsKreisKostenKanzleiAnteil entry in sachkosten.Anteile) {
               mlSavePlanungKonsolidierungsKreisKostenAnteil(kreisID, sachkosten.id, entry, typeKosten);
            }
         }
         return lResult;
      }
      /// <summary>
      /// Returns the new element id; unlike the cost methods, the element object's id is not set
      /// here.
      /// </summary>
      private long mlSavePlanungKonsolidierungsKreisElement(long kreisID, CPlanungKonsolidierungsKreisElement element) {
         long lResult = 0;
         string command = "INSERT INTO dataPlanungKonsolidierungElement (idkons, kanzid, planungid, dbfilename) VALUES (" +kreisID.ToString() + ", "+
                          element.idKanzlei.ToString() + ", "+element.idPlanung.ToString() +", '"+
                          XMLConnect.gsMaskSQL(element.DbFileName) + "'); SELECT @@IDENTITY;";
         var o = mExecuteScalar(command);
         if (o != null) {
            lResult = Convert.ToInt32(o);
         }
         return lResult;
      }
      /// <summary>
      /// Deletes the circle's costs and shares of this type, then inserts the list again, so every
      /// cost and share gets a new id.
      /// </summary>
      private void mSavePlanungKonsolidierungsKreisKostenAnteile(long idKonsolidierungsKreis, List<CPlanungKonsolidierungsKreisKosten> Kosten, long typeKosten) {
         mDeletePlanungSachkostenAnteile(idKonsolidierungsKreis, typeKosten);
         foreach (CPlanungKonsolidierungsKreisKosten entry in Kosten) {
            this.mlSavePlanungKonsolidierungsKreisKosten(idKonsolidierungsKreis, entry, typeKosten);
         }
      }
      /// <summary>
      /// id 0 inserts a new circle and writes the new id back into the object. Elements and costs
      /// are then always replaced, never merged.
      /// </summary>
      private long mlSavePlanungKonsolidierungsKreis(CPlanungKonsolidierungsKreis konsolidierungsKreis) {
         long lResult = konsolidierungsKreis.id;
         var values = new DBValuesList();
         values.gAddValue("planjahr", konsolidierungsKreis.PlanJahr);
         values.gAddValue("bezeichnung", konsolidierungsKreis.Name);
         // Only planjahr and bezeichnung belong to the circle row. Elements, costs and shares sit
         // in child tables keyed by idkons.
         if (lResult != 0) {
            string command = "Update dataPlanungKonsolidierung Set " + values.gsGetValueSQLUpdate() + 
                             " where id = " + lResult.ToString() + "; ";
            var o = mExecuteScalar(command);
         } else {
            // The INSERT is followed by SELECT @@IDENTITY in the same call, which returns the new
            // id.
            string command = "INSERT INTO dataPlanungKonsolidierung (planjahr, bezeichnung) VALUES (" + konsolidierungsKreis.PlanJahr.ToString() +
                             ", '" + XMLConnect.gsMaskSQL(konsolidierungsKreis.Name) + "'); SELECT @@IDENTITY;";
            var o = mExecuteScalar(command);
            if (o != null) {
               lResult = Convert.ToInt32(o);
            }
            konsolidierungsKreis.id = lResult;
         }

         // An insert that returns no id leaves 0 and skips all child saves.
         if (lResult != 0) {
            mDeletePlanungKonsolidierungsKreisElementes(lResult);
            foreach (CPlanungKonsolidierungsKreisElement entry in konsolidierungsKreis.Elements) {
               mlSavePlanungKonsolidierungsKreisElement(lResult, entry);
            }
            // Cost type 1 holds SachKosten and type 2 AnteileMitarbeiter. The loaders use the same
            // two numbers.
            mSavePlanungKonsolidierungsKreisKostenAnteile(lResult, konsolidierungsKreis.SachKosten, 1);
            mSavePlanungKonsolidierungsKreisKostenAnteile(lResult, konsolidierungsKreis.AnteileMitarbeiter, 2);
         }
         return lResult;
      }
      /// <summary>
      /// Replaces the element list of the circle object with the rows stored under its id.
      /// </summary>
      private void mLoadPlanungKonsolidierungsKreisElements(CPlanungKonsolidierungsKreis kreis) {
         kreis.Elements.Clear();
         string command = "Select id, kanzid, planungid, dbfilename From dataPlanungKonsolidierungElement Where idkons=" + kreis.id.ToString();
         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               long id = Convert.ToInt32(row.ItemArray[0]);
               long idkanzlei = Convert.ToInt32(row.ItemArray[1]);
               long idplanung = Convert.ToInt32(row.ItemArray[2]);
               string dbfile = row.ItemArray[3].ToString();
               kreis.Elements.Add(new CPlanungKonsolidierungsKreisElement(id, idkanzlei, idplanung, dbfile));
            }
         }
      }
      /// <summary>
      /// Shares are found by idSachkosten, the id of their cost row, and replace the cost object's
      /// current shares.
      /// </summary>
      private void mLoadPlanungKonsolidierungsKreisKostenAnteile(CPlanungKonsolidierungsKreisKosten sachKosten) {
         sachKosten.Anteile.Clear();
         string command = "Select id, kanzid, Anteil From dataPlanungKonsolidierungKostenAnteil Where idSachkosten=" + sachKosten.id.ToString();
         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               long id = Convert.ToInt32(row.ItemArray[0]);
               long idkanzlei = Convert.ToInt32(row.ItemArray[1]);
               double anteil = Convert.ToDouble(row.ItemArray[2]);
               CPlanungKonsolidierungsKreisKostenKanzleiAnteil newElement = new CPlanungKonsolidierungsKreisKostenKanzleiAnteil(id, idkanzlei, anteil);
               sachKosten.Anteile.Add(newElement);
            }
         }
      }
      /// <summary>
      /// Clears the given list and fills it with the rows of this cost type. Each cost's shares are
      /// read with a query of their own.
      /// </summary>
      private void mLoadPlanungKonsolidierungsKreisKosten(CPlanungKonsolidierungsKreis kreis, List<CPlanungKonsolidierungsKreisKosten> Kosten, long typeKosten) {
         Kosten.Clear();
         string command = "Select id, idSTMKanzlei, nummer, bezeichnung, betrag, betrag_vj From dataPlanungKonsolidierungKosten Where idkons=" + kreis.id.ToString()+ 
                          " AND kostenart=" + typeKosten.ToString();
         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               long id = Convert.ToInt32(row.ItemArray[0]);
               long idSTMKanzlei = Convert.ToInt32(row.ItemArray[1]);
               long nummer = Convert.ToInt32(row.ItemArray[2]);
               string bezeichnung = row.ItemArray[3].ToString();
               double betrag = Convert.ToDouble(row.ItemArray[4]);
               double betrag_vj = Convert.ToDouble(row.ItemArray[5]);
               // The fifth and sixth constructor arguments get 0 and an empty string, since the
               // query reads no value for them.
               CPlanungKonsolidierungsKreisKosten sachKosten = new CPlanungKonsolidierungsKreisKosten(id, idSTMKanzlei, nummer, bezeichnung, 0, "", betrag, betrag_vj);
               this.mLoadPlanungKonsolidierungsKreisKostenAnteile(sachKosten);
               Kosten.Add(sachKosten);
            }
         }
      }

      /// <summary>
      /// With alsListe true, only the header fields are loaded and DetailsLoaded stays unset.
      /// </summary>
      private List<CPlanungKonsolidierungsKreis> mLoadPlanungKonsolidierungsKreise(bool alsListe) {
         List<CPlanungKonsolidierungsKreis> result = new List<CPlanungKonsolidierungsKreis>();
         // Sorted by name. With details, each circle costs three more queries plus one per cost
         // row.
         string command = "Select id,planjahr,bezeichnung From dataPlanungKonsolidierung Order by bezeichnung ASC;";
         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               long id = Convert.ToInt32(row.ItemArray[0]);
               long planjahr = Convert.ToInt32(row.ItemArray[1]);
               string bezeichnung = row.ItemArray[2].ToString();
               CPlanungKonsolidierungsKreis kreis = new CPlanungKonsolidierungsKreis(id, planjahr, bezeichnung);
               if (alsListe == false) {
                  kreis.DetailsLoaded = true;
                  this.mLoadPlanungKonsolidierungsKreisElements(kreis);
                  this.mLoadPlanungKonsolidierungsKreisKosten(kreis, kreis.SachKosten, 1);
                  this.mLoadPlanungKonsolidierungsKreisKosten(kreis, kreis.AnteileMitarbeiter, 2);
               }
               result.Add(kreis);
            }
         }
         return result;
      }
      /// <summary>
      /// Returns null when no circle has this id.
      /// </summary>
      private CPlanungKonsolidierungsKreis mLoadPlanungKonsolidierungsKreis(long id) {
         CPlanungKonsolidierungsKreis result = null;
         string command = "Select id,planjahr,bezeichnung From dataPlanungKonsolidierung Where id=" + id.ToString() + ";";
         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            // With several matching rows, the last one read is returned.
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               id = Convert.ToInt32(row.ItemArray[0]);
               long planjahr = Convert.ToInt32(row.ItemArray[1]);
               string bezeichnung = row.ItemArray[2].ToString();
               result = new CPlanungKonsolidierungsKreis(id, planjahr, bezeichnung);
               result.DetailsLoaded = true;
               this.mLoadPlanungKonsolidierungsKreisElements(result);
               this.mLoadPlanungKonsolidierungsKreisKosten(result, result.SachKosten, 1);
               this.mLoadPlanungKonsolidierungsKreisKosten(result, result.AnteileMitarbeiter, 2);
            }
         }
         return result;
      }
      /// <summary>
      /// Deletes the circle row, then its elements and all its costs and shares.
      /// </summary>
      private void mDeletePlanungKonsolidierung(long id) {
         string command = "";
         command = "Delete From dataPlanungKonsolidierung Where id=" + id.ToString() + ";";
         mExecuteScalar(command);
         this.mDeletePlanungKonsolidierungsKreisElementes(id);
         this.mDeletePlanungSachkostenAnteile(id);
      }

      #endregion XMLKonsolidierung

      #region KM1Konsolidierung

      /// <summary>
      /// New entries are found again by name after the insert, so names must be unique for the
      /// right id to be used. For an existing id, the firm assignments are replaced.
      /// </summary>
      private void saveKM1Konsolidierung(int _id, string _name, List<int> _kanzIDs) {
         string command = "";

         var values = new DBValuesList();
         values.gAddValue("Bezeichnung", _name);

         // An id of 0 means a new entry. Any other id updates the name of the existing entry.
         if (_id == 0) {
            command = "Insert Into dataKM1Konsolidierung " + values.gsGetValueSQLInsert() + ";";
         } else {
            command = "Update dataKM1Konsolidierung SET " + values.gsGetValueSQLUpdate() +
                             " WHERE dataKM1Konsolidierung.id = " + _id.ToString() + ";";
         }
      

         mExecuteScalar(command);

         if (_id == 0) {
            // If the name lookup finds nothing, _id stays 0 and no firms are assigned.
            _id = this.getKM1KonsolidierungID(_name);
         } else {
            command = "Delete From dataKM1KonsolidierungKanzlei Where idKons=" + _id.ToString() + ";";
            mExecuteScalar(command);
         }

         // A null list leaves an existing entry without firms, because the delete above has
         // already run.
         if (_id != 0 && _kanzIDs != null) {
            foreach (int val in _kanzIDs) {
               // The values list is reused and has to be cleared, or the name column would be
               // carried into each assignment insert.
               values.gClearList();
               values.gAddValue("idKons", _id);
               values.gAddValue("idKanzlei", val);

               command = "Insert Into dataKM1KonsolidierungKanzlei " + values.gsGetValueSQLInsert() + ";";
               mExecuteScalar(command);
            }
         }
      }

      /// <summary>
      /// Returns null only when the query itself gives no result. An unknown id gives an empty
      /// list.
      /// </summary>
      private List<int> loadKM1Konsolidierung(int _id) {
         List<int> oResult = null;
         string command = "Select idKanzlei From dataKM1KonsolidierungKanzlei Where idKons=" + _id.ToString();
         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            oResult = new List<int>();
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               oResult.Add(Convert.ToInt32(row.ItemArray[0]));
            }
         }
         return oResult;
      }

      private void deleteKM1Konsolidierung(int _id) {
         // Assignments are deleted before the entry itself.
         string command = "Delete From dataKM1KonsolidierungKanzlei Where idKons=" + _id.ToString();
         mExecuteScalar(command);

         command = "Delete From dataKM1Konsolidierung Where id=" + _id.ToString();
         mExecuteScalar(command);
      }

      private int getKM1KonsolidierungID(string _name) {
         int iResult = 0;
         // Exact match on the name. With duplicate names, the first row the database returns
         // supplies the id.
         string command = "Select id From dataKM1Konsolidierung Where Bezeichnung= '" + XMLConnect.gsMaskSQL(_name) + "'";
         var o = mExecuteScalar(command);
         if (o != null) {
            iResult = Convert.ToInt32(o.ToString());
         }
         return iResult;
      }

      /// <summary>
      /// Duplicate ids would throw when added to the dictionary.
      /// </summary>
      private Dictionary<int, string> getKM1Konsolidierungen() {
         Dictionary<int, string> oResult = null;
         string command = "Select id,Bezeichnung From dataKM1Konsolidierung";
         command = command + " ORDER BY dataKM1Konsolidierung.Bezeichnung ASC;";
         var resultDataSet = mExecuteDataSet(command);
         if (resultDataSet != null) {
            oResult = new Dictionary<int, string>();
            foreach (DataRow row in resultDataSet.Tables[0].Rows) {
               oResult.Add(Convert.ToInt32(row.ItemArray[0]), row.ItemArray[1].ToString());
            }
         }
         return oResult;
      }

      #endregion KM1Konsolidierung

      #region Planungen
      /// <summary>
      /// Lists the firm's plans of every year; mListPlanungen drops the year condition for 0.
      /// </summary>
      public void gListPlanungen(DataTable dt, long lKanzID) {
         this.mListPlanungen(dt, lKanzID, 0);
      }
      public void gListPlanungen(DataTable dt, long lKanzID, long lPlanJahr) {
         this.mListPlanungen(dt, lKanzID, lPlanJahr);
      }
      public bool gbPlanungDelete(long kanzid, string namePlanung, int planjahr) {
         return this.mbPlanungDelete(kanzid, namePlanung, planjahr);
      }
      #endregion Planungen

      #region XML
      public string GetXMLString(long kanzid, string namePlanung, int planjahr, string dataName) {
         return this.msGetXMLString(kanzid, namePlanung, planjahr, dataName);
      }
      public void SetXMLString(long kanzid, string namePlanung, int planjahr, string dataName, string dataValue) {
         // Saving creates the plan if needed. Reading and deleting do not.
         this.mSetXMLString(this.mlPlanungGetID(kanzid, namePlanung, planjahr, true), kanzid, dataName, dataValue);
      }
      public void DeleteXMLString(long kanzid, string namePlanung, int planjahr, string dataName) {
         this.mDeleteXMLString(kanzid, namePlanung, planjahr, dataName);
      }
      #endregion XML

      #region KM2-STM
      public bool GetSTMData(long kanzid, string namePlanung, int planjahr, KaMonDataSet.Plan_MA_STMDataTable oData) {
         return this.mplanungLoadSTMData(kanzid, namePlanung, planjahr, oData);
      }
      /// <summary>
      /// The parameters come in a different order here: name and year before the firm id.
      /// </summary>
      public void SavePlanungStatus(string sDataName, int lPlanjahr, bool b10it, long lKanzID, KaMonConstants.eStatusPlanung eStatus) {
         this.mSavePlanungStatus(sDataName, lPlanjahr, b10it, lKanzID, eStatus);
      }
      public void SaveSTMData(long kanzid, string namePlanung, int planjahr, KaMonDataSet.Plan_MA_STMDataTable oData) {
         this.mplanungSaveSTMData(kanzid, namePlanung, planjahr, oData);
      }
      public bool GetSTMData2(long kanzid, string namePlanung, int planjahr, KaMonDataSet.plan_ma_stammdatenDataTable oData) {
         return this.mplanungLoadSTMData2(kanzid, namePlanung, planjahr, oData);
      }
      public void SaveSTMData2(long kanzid, string namePlanung, int planjahr, KaMonDataSet.plan_ma_stammdatenDataTable oData) {
         this.mplanungSaveSTMData2(kanzid, namePlanung, planjahr, oData);
      }
      public bool GetSTMDataZahlungen(long kanzid, string namePlanung, int planjahr, KaMonDataSet.Plan_MA_STM_ZahlungenDataTable oData) {
         return this.mplanungLoadSTMDataZahlungen(kanzid, namePlanung, planjahr, oData);
      }
      public void SaveSTMDataZahlungen(long kanzid, string namePlanung, int planjahr, KaMonDataSet.Plan_MA_STM_ZahlungenDataTable oData) {
         this.mplanungSaveSTMDataZahlungen(kanzid, namePlanung, planjahr, oData);
      }

      #endregion KM2-STM

      #region KM1-STM
      public bool gbReadSTMWochenstundenDetails(long kanzid) {
         return this.mbReadSTMWochenstundenDetails(kanzid);
      }
      /// <summary>
      /// planungID limits only the monthly-hours delete. The weekly hours and the evaluations of
      /// the people in oData are deleted across the firm.
      /// </summary>
      public void gSaveSTMWochenstunden(long kanzid, long planungID, KaMonDataSet.plan_ma_wochenstundenDataTable oData) {
         this.mSaveSTMWochenstunden(kanzid, planungID, oData);
      }
      public void gSaveSTMPlanbar(long planungID, long persNr, bool planbar) {
         this.mSaveSTMPlanbar(planungID, persNr, planbar);
      }
      public bool gbReadSTMPlanbar(long planungID, long persNr, ref bool found) {
         return this.mbReadSTMPlanbar(planungID, persNr, ref found);
      }
      public long glReadMaxLfdNrOfPlanung(long planungID) {
         return this.mlReadMaxLfdNrOfPlanung(planungID);
      }
      /// <summary>
      /// lfdNr is stored as given. glReadMaxLfdNrOfPlanung gives the highest number already in use
      /// in the plan.
      /// </summary>
      public void gCreatePlanungSTMEntry(long planungID, long persNr, long lfdNr, bool planbar) {
         this.mCreatePlanungSTMEntry(planungID, persNr, lfdNr, planbar);
      }
      public bool gbReadSTMWochenstunden(long kanzid, long lPersNr, KaMonDataSet.plan_ma_wochenstundenDataTable oData) {
         return this.mbReadSTMWochenstunden(kanzid, lPersNr, oData);
      }
      public void gSaveSTMWochenstunden2(long kanzid, long planungID, long lPersNr, DateTime ZeitraumVon, DateTime ZeitraumBis, int lMonat, int lJahr,
                                          decimal WochenStunden, decimal Arbeitstage, decimal BezahlteStunden, decimal AnwesenheitsStunden, bool bInsert) {
         // Builds the statement for one month and runs it at once.
         string command = this.mSaveSTMWochenstunden2(kanzid, planungID, lPersNr, ZeitraumVon, ZeitraumBis, lMonat, lJahr, WochenStunden, Arbeitstage,
                                                      BezahlteStunden, AnwesenheitsStunden, bInsert);
         mExecuteScalar(command);
      }

      /// <summary>
      /// Returns the joined statements without running them.
      /// </summary>
      public string gSaveSTMWochenstunden2(long kanzid, long planungID, long lPersNr, KaMonDataSet.plan_ma_wochenstunden2DataTable oMonatlicheWochenstunden, bool bInsert) {
         string sCommand = "";
         if (oMonatlicheWochenstunden != null) {
            foreach (KaMonDataSet.plan_ma_wochenstunden2Row row in oMonatlicheWochenstunden.Rows) {
               // Every row's statement is appended. The person comes from lPersNr, not from the
               // row's own PersNr.
               sCommand = sCommand + this.mSaveSTMWochenstunden2(kanzid, planungID, lPersNr, row.ZeitraumVon, row.ZeitraumBis, row.Monat, row.Jahr, row.Wochenstunden,
                                                      row.Arbeitstage, row.BezahlteStunden, row.AnwesenheitsStunden, bInsert);
            }
         }
         return sCommand;
      }

      public bool gbReadSTMWochenstunden2(long kanzid, long planungID, long lPersNr, DateTime ZeitraumVon, DateTime ZeitraumBis, KaMonDataSet.plan_ma_wochenstunden2DataTable oData) {
         // Wraps the single number in a list and uses the list overload.
         return this.gbReadSTMWochenstunden2(kanzid, planungID, new List<long>() { lPersNr }, ZeitraumVon, ZeitraumBis, oData);
      }
      public bool gbReadSTMWochenstunden2(long kanzid, long planungID, List<long> lPersNr, DateTime ZeitraumVon, DateTime ZeitraumBis, KaMonDataSet.plan_ma_wochenstunden2DataTable oData) {
         return this.mbReadSTMWochenstunden2(kanzid, planungID, lPersNr, ZeitraumVon, ZeitraumBis, oData);
      }
      public bool gbReadSTMWochenstunden2Fast(long kanzid, long planungID, DateTime ZeitraumVon, DateTime ZeitraumBis, List<long> alPersNr, List<KaMonDataSet.plan_ma_wochenstunden2DataTable> aoData) {
         return this.mbReadSTMWochenstunden2Fast(kanzid, planungID, ZeitraumVon, ZeitraumBis, alPersNr, aoData);
      }

      public bool gbSTMWochenstunden2Valid(long kanzid, long planungID, long lPersNr, int lMonat, int lJahr) {
         return this.mbSTMWochenstunden2Valid(kanzid, planungID, lPersNr, lMonat, lJahr);
      }
      public void gSTMWochenstunden2Delete(long kanzid, long planungID, long lPersNr, int lMonat, int lJahr) {
         this.mSTMWochenstunden2Delete(kanzid, planungID, lPersNr, lMonat, lJahr);
      }
      public void gSTMWochenstunden2DeleteJahr(long kanzid, long planungID, long lPersNr, int lJahr) {
         this.mSTMWochenstunden2DeleteJahr(kanzid, planungID, lPersNr, lJahr);
      }
      /// <summary>
      /// Runs in batches of up to 257 personnel numbers through msGetSetString. A null or empty
      /// list deletes nothing.
      /// </summary>
      public void gSTMWochenstunden2DeleteJahr(long kanzid, long planungID, List<long> alPersNr, int lJahr) {
         if(alPersNr != null) {
            if (alPersNr.Count > 0) {
               string command = "Delete From dataSTMWochenstunden2 where dataSTMWochenstunden2.kanzid = " + kanzid.ToString() +
                                " AND dataSTMWochenstunden2.planungid = " + planungID.ToString() +
                                " AND dataSTMWochenstunden2.persNr IN (" + DBConnect.msINVALUES_PLACEHOLDER + ") AND dataSTMWochenstunden2.Jahr = " + lJahr.ToString() + ";";
               // The returned string is always empty here, since a template is given.
               this.msGetSetString(alPersNr, command);
            }
         }
      }

      public void gSaveSTMMtlAuswertungen(long kanzid, long planungID, long lPersNr, int lMonat, int lJahr, decimal BerechneteStunden,
                                          decimal Personalkosten, decimal VerrechenbareStunden, decimal VerrechenbareKosten, decimal GeplanteZielumsaetze, bool bInsert) {
         // Builds the statement for one month's evaluation and runs it at once through
         // mExecuteDataSet.
         string command = this.mSaveSTMMtlAuswertungen(kanzid, planungID, lPersNr, lMonat, lJahr, BerechneteStunden, Personalkosten, VerrechenbareStunden, 
                                                       VerrechenbareKosten, GeplanteZielumsaetze, bInsert);
         mExecuteDataSet(command);

      }
      /// <summary>
      /// Returns the joined statements without running them. As with monthly hours, the person
      /// comes from lPersNr, not from the rows.
      /// </summary>
      public string gSaveSTMMtlAuswertungen(long kanzid, long planungID, long lPersNr, KaMonDataSet.plan_ma_mtlAuswertungenDataTable oMonatlicheAuswertungen, bool bInsert) {
            string sCommand = "";
            if (oMonatlicheAuswertungen != null) {
               foreach (KaMonDataSet.plan_ma_mtlAuswertungenRow row in oMonatlicheAuswertungen.Rows) {
                  sCommand = sCommand + this.mSaveSTMMtlAuswertungen(kanzid, planungID, lPersNr, row.Monat, row.Jahr, row.BerechneteStunden,
                                                          row.Personalkosten, row.VerrechenbareStunden, row.VerrechenbareKosten,
                                                          row.GeplanteZielumsaetze, bInsert);
               }
            }
            return sCommand;
      }
      public void gSTMMtlAuswertungenDeleteJahr(long kanzid, long planungID, long lPersNr, int lJahr) {
         this.mSTMMtlAuswertungenDeleteJahr(kanzid, planungID, lPersNr, lJahr);
      }
      /// <summary>
      /// Same batching as the monthly-hours delete: up to 257 personnel numbers per DELETE, and
      /// nothing runs for a null or empty list.
      /// </summary>
      public void gSTMMtlAuswertungenDeleteJahr(long kanzid, long planungID, List<long> alPersNr, int lJahr) {
         if (alPersNr != null) {
            if (alPersNr.Count > 0) {
               string command = "Delete From dataSTMMtlAuswertungen where dataSTMMtlAuswertungen.kanzid = " + kanzid.ToString() +
                                " AND dataSTMMtlAuswertungen.planungid = " + planungID.ToString() +
                                " AND dataSTMMtlAuswertungen.persNr IN (" + DBConnect.msINVALUES_PLACEHOLDER + ") AND dataSTMMtlAuswertungen.Jahr = " + lJahr.ToString() + ";";
               this.msGetSetString(alPersNr, command);
            }
         }
      }

      /// <summary>
      /// Removes every evaluation of the plan, despite the name, because no year is filtered.
      /// </summary>
      public void gSTMMtlAuswertungenDeleteJahr(long kanzid, long planungID) {
         string command = "Delete From dataSTMMtlAuswertungen where dataSTMMtlAuswertungen.kanzid = " + kanzid.ToString() +
                          " AND dataSTMMtlAuswertungen.planungid = " + planungID.ToString() + ";";
         mExecuteScalar(command);
      }

      public bool gbReadSTMMtlAuswertungen(long kanzid, long planungID, long lPersNr, DateTime ZeitraumVon, DateTime ZeitraumBis, KaMonDataSet.plan_ma_mtlAuswertungenDataTable oData) {
         return this.mbReadSTMMtlAuswertungen(kanzid, planungID, lPersNr, ZeitraumVon, ZeitraumBis, oData);
      }

      public bool gbReadSTMMtlAuswertungenFast(long kanzid, long planungID, DateTime ZeitraumVon, DateTime ZeitraumBis, List<long> alPersNr, List<KaMonDataSet.plan_ma_mtlAuswertungenDataTable> aoData) {
         return this.mbReadSTMMtlAuswertungenFast(kanzid, planungID, ZeitraumVon, ZeitraumBis, alPersNr, aoData);
      }

      public void gClearMTLAuswertungen(long kanzid, long planungID, DateTime ZeitraumVon, DateTime ZeitraumBis) {
         this.mClearMTLAuswertungen(kanzid, planungID, ZeitraumVon, ZeitraumBis);
      }

      #endregion KM1-STM

      #region KM2-Umsatzbereiche
      public bool GetUmsatzbereiche(long kanzid, string namePlanung, int planjahr, KaMonDataSet.Plan_UmsatzbereichDataTable oData) {
         return this.mplanungLoadUmsatzbereiche(kanzid, namePlanung, planjahr, oData);
      }
      public void SaveUmsatzbereiche(long kanzid, string namePlanung, int planjahr, KaMonDataSet.Plan_UmsatzbereichDataTable oData) {
         this.mplanungSaveUmsatzbereiche(kanzid, namePlanung, planjahr, oData);
      }
      #endregion KM2-Umsatzbereiche

      #region KM2-Ergebnisplanung
      public bool GetErgplanung(long kanzid, string namePlanung, int planjahr, KaMonDataSet.ErgebnisplanungDataTable oData) {
         return this.mplanungLoadErgplanung(kanzid, namePlanung, planjahr, oData);
      }
      public void SaveErgplanung(long kanzid, string namePlanung, int planjahr, KaMonDataSet.ErgebnisplanungDataTable oData) {
         this.mplanungSaveErgplanung(kanzid, namePlanung, planjahr, oData);
      }
      #endregion KM2-Ergebnisplanung

      #region KM2-Taetigkeiten
      public bool gbLoadTaetigkeiten(long kanzid, string namePlanung, int planjahr, KaMonDataSet.Taetigkeiten_ListeDataTable oData) {
         return this.mbLoadTaetigkeiten(kanzid, namePlanung, planjahr, oData);
      }
      public void gSaveTaetigkeiten(long kanzid, string namePlanung, int planjahr, KaMonDataSet.Taetigkeiten_ListeDataTable oData) {
         this.mSaveTaetigkeiten(kanzid, namePlanung, planjahr, oData);
      }
      #endregion KM2-Taetigkeiten

      #region KM2-LastOpened
      public void gSetKM2LastOpened(long kanzid, string namePlanung, int planjahr) {
         this.mSetKM2LastOpened(kanzid, namePlanung, planjahr);
      }
      public void gGetKM2LastOpened(long kanzid, int planjahr, ref long planungID, ref string planungName) {
         this.mGetKM2LastOpened(kanzid, planjahr, ref planungID, ref planungName);
      }
      public string gGetKM2NameByID(long id) {
         return this.mGetKM2NameByID(id);
      }
      #endregion KM2-LastOpened

      #region KM1
      public void gSaveKM1Data(long KanzID, string KanzName, string sXMLName, string sXMLData, DateTime dtAWBeginn, DateTime dtAWEnde) {
         this.mKM1SaveData(KanzID, KanzName, sXMLName, sXMLData, dtAWBeginn, dtAWEnde);
      }
      public string gsReadKM1Data(long KanzID, string sXMLName, string sXMLDefault,
            DateTime dtAWBeginn, DateTime dtAWEnde) {
         return this.msKM1ReadData(KanzID, sXMLName, sXMLDefault, dtAWBeginn, dtAWEnde);
      }
      #endregion KM1

      #region KM3
      public bool gbReadMandanten(long KanzID,
                                  KaMonDataSet.LeitMandantDataTable oLeitMandanten,
                                  KaMonDataSet.MandantDataTable oMandanten) {
         return this.mbReadMandanten(KanzID, oLeitMandanten, oMandanten);
      }
      public void gSaveMandanten(long KanzID, Dictionary<string, CLeitMandant> aoLeitMandanten) {
         this.mSaveMandanten(KanzID, aoLeitMandanten);
      }
      #endregion KM3

      #region Zusatz
      public bool KM1XMLFileExists(long KanzID, string sXMLName, DateTime dtAWBeginn, DateTime dtAWEnde) {
         return this.mbKM1XMLFileExists(KanzID, sXMLName, dtAWBeginn, dtAWEnde);
      }
      #endregion Zusatz

      #region NeueKonsolidierung

      #region Löschen_Von_KM1_Jahren


      /// <summary>
      /// Collects the distinct calendar years found in the field, adding each year only once.
      /// dataSet is assumed to be returned.
      /// </summary>
      private void getYearsOfTables(string tableName, string fieldName, List<long> years) {
         if (!string.IsNullOrEmpty(tableName) && !string.IsNullOrEmpty(fieldName)) {
            // The year is taken in SQL with YEAR(); table and field names come from
            // createTablesPropertiesToDelete.
            string command = "SELECT DISTINCT YEAR(" + fieldName + ") From " + tableName + ";";
            DataSet dataSet = this.mExecuteDataSet(command);
            foreach (DataRow dataRow in dataSet.Tables[0].Rows) {
               // A NULL date gives an empty string here, and converting that throws.
               int lYear = Convert.ToInt32(dataRow.ItemArray[0].ToString());
               // years holds longs while lYear is an int. The int is widened for Contains and Add,
               // so duplicates are still found.
               if (!years.Contains(lYear)) {
                  years.Add(lYear);
               }
            }
         }
      }

      /// <summary>
      /// Deletes every row whose year in this field equals the given year.
      /// </summary>
      private void deleteYearlyValues(string tableName, string fieldName, long year) {
         if (!string.IsNullOrEmpty(tableName) && !string.IsNullOrEmpty(fieldName)) {
            string sCommand = "DELETE  From " + tableName + " WHERE YEAR(" + fieldName + ")= " + year.ToString() + ";";
            this.mExecuteScalar(sCommand);
         }
      }

      /// <summary>
      /// Keeps the three lists aligned by index: the i-th table goes with the i-th start field and
      /// the i-th end field.
      /// </summary>
      private void createTablesProperties(List<string> tableNames, List<string> fieldNamesFrom, List<string> fieldNamesTo,
         string tableName, string fieldNameFrom, string fieldNameTo) {
            tableNames.Add(tableName);
            fieldNamesFrom.Add(fieldNameFrom);
            fieldNamesTo.Add(fieldNameTo);
      }

      /// <summary>
      /// Liefert alle zu verwendenden datenbankfelder
      /// die gelöscht werden sollen
      /// </summary>
      /// <param name="tableNames"></param>
      /// <param name="fieldNamesFrom"></param>
      /// <param name="fieldNamesTo"></param>
      private void createTablesPropertiesToDelete(out List<string> tableNames, out List<string> fieldNamesFrom, out List<string> fieldNamesTo) {
         tableNames = new List<string>();
         fieldNamesFrom = new List<string>();
         fieldNamesTo = new List<string>();
         // Three tables, each with a start and an end date field. KM1GetYears and KM1DeleteYears
         // both walk this list.
         createTablesProperties(tableNames, fieldNamesFrom, fieldNamesTo, "dataUmsaetzeZeitraum", "ZeitraumVon", "ZeitraumBis");
         createTablesProperties(tableNames, fieldNamesFrom, fieldNamesTo, "dataKM1Values", "beginn", "ende");
         createTablesProperties(tableNames, fieldNamesFrom, fieldNamesTo, "dataMitarbeiterProperties", "ZeitraumVon", "ZeitraumBis");
      }
      /// <summary>
      /// Both the start field and the end field count, so a period running into the next year
      /// yields both years.
      /// </summary>
      public List<long> KM1GetYears() {
         List<long> years = new List<long>();
         List<string> tableNames, fieldNamesFrom, fieldNamesTo;
         this.createTablesPropertiesToDelete(out tableNames, out fieldNamesFrom, out fieldNamesTo);
         for (int i = 0; i < tableNames.Count; i++) {
            getYearsOfTables(tableNames[i], fieldNamesFrom[i], years);
            getYearsOfTables(tableNames[i], fieldNamesTo[i], years);
         }
         // Sorted ascending. For example, a period from December 2022 to January 2023 and one
         // within 2021 give 2021, 2022 and 2023.
         years.Sort();
         return years;
      }

      /// <summary>
      /// A row is deleted when either its start year or its end year matches. This takes out
      /// periods that cross a year boundary. The progress bar and the label are updated before each
      /// year.
      /// </summary>
      public void KM1DeleteYears(List<long> yearsToDelete, ProgressBarControl progressBar, LabelControl labelControlInfo) {
         if (yearsToDelete != null && yearsToDelete.Count > 0) {
            List<string> tableNames, fieldNamesFrom, fieldNamesTo;
            this.createTablesPropertiesToDelete(out tableNames, out fieldNamesFrom, out fieldNamesTo);
            int nCount = yearsToDelete.Count;
            // The bar runs from 0 to the number of years and is moved before each year's deletes,
            // so it already shows n of n while the last year is still being deleted.
            progressBar.Properties.Minimum = 0;
            progressBar.Properties.Maximum = nCount;
            for( int index = 0; index < nCount; index++ ) {
               long lYear = yearsToDelete[index];
               progressBar.Position = index + 1;
               progressBar.Refresh();
               // The label shows a fixed message with the year in place of {0}.
               labelControlInfo.Text = string.Format("Lösche die Daten des Jahres {0}.",lYear);
               labelControlInfo.Refresh();
               for (int i = 0; i < tableNames.Count; i++) {
                  // For example, a row from 2022-12-01 to 2023-01-31 is removed when either 2022
                  // or 2023 is in the list.
                  deleteYearlyValues(tableNames[i], fieldNamesFrom[i], lYear);
                  deleteYearlyValues(tableNames[i], fieldNamesTo[i], lYear);
               }
            }
         }
      }

      #endregion Löschen_Von_KM1_Jahren


      public string gsKM1KanzName(long KanzID) {
         return this.msKM1KanzName(KanzID);
      }
      public List<long> galGetDBKanzIDs(DateTime dtAWBeginn, DateTime dtAWEnde) {
         return this.malGetDBKanzIDs(dtAWBeginn, dtAWEnde);
      }
      public void gSetStateValue(string sValueName, string sValue) {
         this.mSetStateValue(sValueName, sValue);
      }
      public string gsGetStateValue(string sValueName) {
         return this.msGetStateValue(sValueName);
      }
      public void gCompressDBForExport(long kanzid, DateTime dtAWZeitraumBeginn, DateTime dtAWZeitraumEnde) {
         this.mCompressDBForExport(kanzid, dtAWZeitraumBeginn, dtAWZeitraumEnde);
      }
      #endregion NeueKonsolidierung

      #region Server
      public bool gbFindPlanung(string sDBFileName, bool b10it, long lKanzID, ref string sName, ref int lPlanjahr) {
         return this.mbFindPlanung(sDBFileName, b10it, lKanzID, ref sName, ref lPlanjahr);
      }
      /// <summary>
      /// Rewrites kanzid in every listed table. The kanzNr status entry is not changed.
      /// </summary>
      public void gChangeKanzNr(long kanzIDOld, long kanzIDNew) {
         this.mChangeKanzNr(kanzIDOld, kanzIDNew);
      }
      #endregion Server

      #region AusgeblendeteAngelegenheiten
      public bool gbReadAusgeblendeteAngelegenheiten(long lKanzID, Dictionary<string, CAngelegenheitenProperties> aoAngelegenheiten) {
         return this.mbReadAusgeblendeteAngelegenheiten(lKanzID, aoAngelegenheiten);
      }
      public void gSaveAusgeblendeteAngelegenheiten(long lKanzID, Dictionary<string, CAngelegenheitenProperties> aoAngelegenheiten) {
         this.mSaveAusgeblendeteAngelegenheiten(lKanzID, aoAngelegenheiten);
      }
      #endregion AusgeblendeteAngelegenheiten

      #region RefreshTimes
      public DateTime gdtGetRefreshTimesVJ(long lKanzID, DateTime AWZeitraumBeginn, DateTime AWZeitraumEnde, DateTime dtDefault) {
         return this.mdtGetRefreshTimesVJ(lKanzID, AWZeitraumBeginn, AWZeitraumEnde, dtDefault);
      }
      #endregion RefreshTimes

      #region Zeitraumdaten
      public void gSaveZeitraumData(long lKanzID,
                                    DateTime dtZeitraumVon, DateTime dtZeitraumBis, DateTime dtStichtag,
                                    List<CMandantenProperties> oManProps,
                                    List<CMandantenProperties> oMitProps_Umsatz, List<CMandantenProperties> oMitProps_LeistungsErfassung,
                                    List<CMandantenProperties> oAufArtProps, List<CMitarbeiterProperties> oMitPropsStunden) {
         // Clears first because the saves below only insert.
         this.mClearDataZeitraum(lKanzID, dtZeitraumVon, dtZeitraumBis);
         // Four lists share dataUmsaetzeZeitraum and are told apart by the type codes 1 to 4. The
         // staff hours go to their own table.
         this.mSaveZeitraumData(lKanzID, mlTYPE_ZEITRAUMDATA_MAN, dtZeitraumVon, dtZeitraumBis, dtStichtag, oManProps);
         this.mSaveZeitraumData(lKanzID, mlTYPE_ZEITRAUMDATA_MIT_UMSATZ, dtZeitraumVon, dtZeitraumBis, dtStichtag, oMitProps_Umsatz);
         this.mSaveZeitraumData(lKanzID, mlTYPE_ZEITRAUMDATA_MIT_LEISTUNGSERFASSUNG, dtZeitraumVon, dtZeitraumBis, dtStichtag, oMitProps_LeistungsErfassung);
         this.mSaveZeitraumData(lKanzID, mlTYPE_ZEITRAUMDATA_UMSATZART, dtZeitraumVon, dtZeitraumBis, dtStichtag, oAufArtProps);
         this.mSaveZeitraumDataMitarbeiter(lKanzID, dtZeitraumVon, dtZeitraumBis, dtStichtag, oMitPropsStunden);
      }
      /// <summary>
      /// Reads type 1 rows for the period into oProps.
      /// </summary>
      public void gLoadZeitraumDataMandanten(long lKanzID, long lValueForKey, DateTime dtZeitraumVon, DateTime dtZeitraumBis,
                                             Dictionary<string, CMandantenProperties> oProps) {
         this.mLoadZeitraumData(lKanzID, lValueForKey, mlTYPE_ZEITRAUMDATA_MAN, dtZeitraumVon, dtZeitraumBis, oProps);
      }
      public void gLoadZeitraumDataMandanten2(long lKanzID, long lValueForKey, DateTime dtZeitraumVon, DateTime dtZeitraumBis,
                                              Dictionary<string, CMandantenProperties> oProps,
                                              DateTime dtVJZeitraumVon, DateTime dtVJZeitraumBis,
                                             Dictionary<string, CMandantenProperties> oVJProps) {
         this.mLoadZeitraumData2(lKanzID, lValueForKey, mlTYPE_ZEITRAUMDATA_MAN, dtZeitraumVon, dtZeitraumBis, oProps, dtVJZeitraumVon, dtVJZeitraumBis, oVJProps);
      }

      /// <summary>
      /// bLeistungsErfassung picks type 3 instead of type 2.
      /// </summary>
      public void gLoadZeitraumDataMitarbeiter(long lKanzID, long lValueForKey, DateTime dtZeitraumVon, DateTime dtZeitraumBis, bool bLeistungsErfassung, Dictionary<string, CMandantenProperties> oProps) {
         long lType = mlTYPE_ZEITRAUMDATA_MIT_UMSATZ;
         if (bLeistungsErfassung) { lType = mlTYPE_ZEITRAUMDATA_MIT_LEISTUNGSERFASSUNG; }
         this.mLoadZeitraumData(lKanzID, lValueForKey, lType, dtZeitraumVon, dtZeitraumBis, oProps);
      }
      public void gLoadZeitraumDataMitarbeiter2(long lKanzID, long lValueForKey, bool bLeistungsErfassung, DateTime dtZeitraumVon, DateTime dtZeitraumBis, Dictionary<string, CMandantenProperties> oProps,
                                               DateTime dtVJZeitraumVon, DateTime dtVJZeitraumBis, Dictionary<string, CMandantenProperties> oVJProps) {
         long lType = mlTYPE_ZEITRAUMDATA_MIT_UMSATZ;
         if (bLeistungsErfassung) { lType = mlTYPE_ZEITRAUMDATA_MIT_LEISTUNGSERFASSUNG; }
         this.mLoadZeitraumData2(lKanzID, lValueForKey, lType, dtZeitraumVon, dtZeitraumBis, oProps, dtVJZeitraumVon, dtVJZeitraumBis, oVJProps);
      }
      /// <summary>
      /// Reads type 4 rows for the period into oProps.
      /// </summary>
      public void gLoadZeitraumDataAWArten(long lKanzID, long lValueForKey, DateTime dtZeitraumVon, DateTime dtZeitraumBis, Dictionary<string, CMandantenProperties> oProps) {
         this.mLoadZeitraumData(lKanzID, lValueForKey, mlTYPE_ZEITRAUMDATA_UMSATZART, dtZeitraumVon, dtZeitraumBis, oProps);
      }
      public void gLoadZeitraumDataAWArten2(long lKanzID, long lValueForKey, DateTime dtZeitraumVon, DateTime dtZeitraumBis,
                                            Dictionary<string, CMandantenProperties> oProps,
                                            DateTime dtVJZeitraumVon, DateTime dtVJZeitraumBis,
                                            Dictionary<string, CMandantenProperties> oVJProps) {
         this.mLoadZeitraumData2(lKanzID, lValueForKey, mlTYPE_ZEITRAUMDATA_UMSATZART, dtZeitraumVon, dtZeitraumBis, oProps, dtVJZeitraumVon, dtVJZeitraumBis, oVJProps);
      }

      public void gLoadZeitraumDataMitarbeiterStdSatz(long lKanzID, long lValueForKey, DateTime dtZeitraumVon, DateTime dtZeitraumBis, 
                                                      Dictionary<string, CMitarbeiterProperties> oProps) {
         this.mLoadZeitraumDataStdSaetze(lKanzID, lValueForKey, dtZeitraumVon, dtZeitraumBis, oProps);
      }
      #endregion Zeitraumdaten

      #region UmsatzartenDetails
      public bool gbReadUmsatzartenDetails(long lKanzID, List<AuftragsArtAuswahl> aoAArten) {
         return this.mbReadUmsatzartenDetails(lKanzID, aoAArten);
      }
      public void gSaveUmsatzartenDetails(long lKanzID, List<AuftragsArtAuswahl> aoAArten) {
         this.mSaveUmsatzartenDetails(lKanzID, aoAArten);
      }
      #endregion UmsatzartenDetails

      #region XMLKonsolidierung
      #region private
      #endregion private

      #region public
      /// <summary>
      /// Public access to the cached plan lookup. With bCreate true a missing plan is inserted with
      /// the status "in progress".
      /// </summary>
      public long glPlanungGetID(long kanzid, string namePlanung, int planjahr, bool bCreate) {
         return this.mlPlanungGetID(kanzid, namePlanung, planjahr, bCreate);
      }
      /// <summary>
      /// Runs any SQL given, without building or masking anything.
      /// </summary>
      public void gExecuteScalar(string sCommand) {
         this.mExecuteScalar(sCommand);
      }
      public List<CPlanungKonsolidierungsKreis> gLoadPlanungKonsolidierungsKreise(bool alsListe) {
         return this.mLoadPlanungKonsolidierungsKreise(alsListe);
      }
      public CPlanungKonsolidierungsKreis gLoadPlanungKonsolidierungsKreis(long id) {
         return this.mLoadPlanungKonsolidierungsKreis(id);
      }
      public long glSavePlanungKonsolidierungsKreis(CPlanungKonsolidierungsKreis konsolidierungsKreis) {
         return this.mlSavePlanungKonsolidierungsKreis(konsolidierungsKreis);
      }
      public void gDeletePlanungKonsolidierung(long id) {
         this.mDeletePlanungKonsolidierung(id);
      }
      #endregion public
      #endregion XMLKonsolidierung

      #region KM1 Konsolidierung
      #region private
      #endregion private

      #region public
      public void SaveKM1Konsolidierung(int _id, string _name, List<int> _kanzIDs) {
         this.saveKM1Konsolidierung(_id, _name, _kanzIDs);
      }

      public List<int> LoadKM1Konsolidierung(int _id) {
         return this.loadKM1Konsolidierung(_id);
      }

      public void DeleteKM1Konsolidierung(int _id) {
         this.deleteKM1Konsolidierung(_id);
      }

      public int GetKM1KonsolidierungID(string _name) {
         return this.getKM1KonsolidierungID(_name);
      }

      public Dictionary<int, string> GetKM1Konsolidierungen() {
         return this.getKM1Konsolidierungen();
      }
      #endregion public
      #endregion KM1 Konsolidierung

      #region Window

      /// <summary>
      /// Stored as XML in the status table under KM2splitterWidths.
      /// </summary>
      public void SaveSplitterWidths(CKM2SplitterWidths splitterWidths) {
         // The serializer is built from the runtime type of the object passed in.
         XmlSerializer serializer = new XmlSerializer(splitterWidths.GetType());
         StringWriter writer = new StringWriter();
         serializer.Serialize(writer, splitterWidths);
         string result = writer.ToString();
         // Goes through mSetStatusValue, so a second save updates the same status row.
         this.mSetStatusValue("KM2splitterWidths", result);
      }
      /// <summary>
      /// When stored data exists, splitterWidths must not be null, because its type is used for
      /// deserializing. When no data exists, an existing object is kept and a null one is replaced
      /// by a new one.
      /// </summary>
      public void LoadSplitterWidths(ref CKM2SplitterWidths splitterWidths) {
         string data = mGetStatusValue("KM2splitterWidths");
         if (data.Length > 0) {
            XmlSerializer serializer = new XmlSerializer(splitterWidths.GetType());
            using (TextReader reader = new StringReader(data)) {
               // The result is cast to CKM2SplitterWidths, so the stored XML must match the type
               // it was written from.
               splitterWidths = (CKM2SplitterWidths)serializer.Deserialize(reader);
            }
         } else {
            if (splitterWidths == null) {
               splitterWidths = new CKM2SplitterWidths();
            }
         }
      }
      #endregion Window

      /// <summary>
      /// Drops the reference only. The next database call connects again.
      /// </summary>
      public void gDisconnect() {
         if (_dataAccess != null) {
            _dataAccess = null;
         }
      }
   }
}
