using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Dorrinex.Business.Kanzlei.Base;
using Dorrinex.Configuration;
using Dorrinex.Framework.Base;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
	/// <summary>
	/// Zugang zu den Planungsdatenbanken: findet die Datei einer Kanzlei, reicht Lesen und Speichern an
	/// DBConnect weiter und legt Tabellen als XML in der Datenbank ab. Ein leerer Dateiname steht für die
	/// Datenbank der aktuellen Kanzlei, ein Name ohne Ordner für eine Datei in deren Ordner.
	/// </summary>
	public class XMLConnect
	{
		#region Hilfsklassen

		/// <summary>
		/// Bezahlte und anwesende Stunden eines Mitarbeiters in einem Monat.
		/// </summary>
		public class CSummeMonatsStunden
		{
			public long plNr;
			public int plMonat;
			public int plJahr;
			public decimal pdBezahlteStunden;
			public decimal pdAnwesenheitsStunden;

			/// <summary>
			/// Schlüssel des Monats, z. B. "2024-03"
			/// </summary>
			public string KeyForDictionary { get { return gsMonatsKey(plJahr, plMonat); } }
		}

		#endregion

		#region SQL-Hilfen

		/// <summary>
		/// Verdoppelt die Hochkommas, damit der Text in einem SQL-Literal stehen kann.
		/// </summary>
		public static string gsMaskSQL(string sText)
		{
			return (sText ?? "").Replace("'", "''");
		}

		/// <summary>
		/// Schreibt ein Datum als SQL-Literal.
		/// </summary>
		public static string gsFormatDateForSQL(string sDatum)
		{
			return "'" + sDatum + "'";
		}

		public static string gsMonatsKey(int lJahr, int lMonat)
		{
			return lJahr.ToString("0000") + "-" + lMonat.ToString("00");
		}

		#endregion

		#region Dateien und Kanzleinummern

		/// <summary>
		/// Ordner der Planungsdatenbank einer Kanzlei im Profil des Kanzleimonitorings.
		/// </summary>
		public static string gsGetKanzleiDir(long lKanzID)
		{
			ProfileContext profileKaMon = new ProfileContext(ProfileType.ApplicationData, ModuleNumber.KanzleiMonitoring, 0, "");
			profileKaMon.ContextName = lKanzID.ToString();
			return ProfileHelper.GetProfileLocation(profileKaMon);
		}

		/// <summary>
		/// Voller Name der Planungsdatenbank: der übergebene, sonst die Standarddatei der aktuellen Kanzlei.
		/// </summary>
		public static string gsGetDBFileName(bool b10it, string sDBFileName)
		{
			if (!string.IsNullOrEmpty(sDBFileName) && Path.GetDirectoryName(sDBFileName).Length > 0)
				return sDBFileName;
			string sOrdner = gsGetKanzleiDir(glGetKanzNr(b10it, 0, false));
			return Path.Combine(sOrdner, string.IsNullOrEmpty(sDBFileName) ? KaMonConstants.psDBNAME_PLANUNG_DEFAULT : sDBFileName);
		}

		/// <summary>
		/// Kanzleinummer: die übergebene, sonst die der Kanzlei des Programms (1 bei Demodaten, 0 ohne Kanzlei).
		/// </summary>
		public static long glGetKanzNr(bool b10it, long lKanzID, bool bDemoData)
		{
			if (lKanzID != 0)
				return lKanzID;
			if (bDemoData)
				return 1;
			IKanzlei oKanzlei = null;
			KanzleiFactory.GetKanzlei(ref oKanzlei);
			if (oKanzlei == null)
				return 0;
			using (oKanzlei)
				return oKanzlei.MandantNr;
		}

		/// <summary>
		/// Kanzleinummer aus dem Namen des Ordners, in dem die Datenbank liegt; 0, wenn er keine Zahl ist.
		/// </summary>
		public static long glGetKanzNrOfPath(string sDBFileName)
		{
			long lKanzNr;
			return long.TryParse(Path.GetFileName(Path.GetDirectoryName(sDBFileName)), out lKanzNr) ? lKanzNr : 0;
		}

		/// <summary>
		/// Hängt die Planungsdatenbanken der Unterordner von sDir an arrAllExtensions an.
		/// </summary>
		public static void gGetSubDataBases(string sDir, List<string> lstFileExtensions, ref string[] arrAllExtensions)
		{
			if (!Directory.Exists(sDir))
				return;
			string[] asGefunden = Directory.GetDirectories(sDir)
				.SelectMany(sOrdner => lstFileExtensions.SelectMany(sEndung => Directory.GetFiles(sOrdner, "*" + sEndung)))
				.Where(sDatei => Static.IsFilePlanung(Path.GetFileName(sDatei))).ToArray();
			arrAllExtensions = (arrAllExtensions ?? new string[0]).Concat(asGefunden).ToArray();
		}

		/// <summary>
		/// Bringt eine Datenbank auf den aktuellen Stand.
		/// </summary>
		public static void UpdateDateBase(string sDBFileName)
		{
			moDB(sDBFileName, true);
		}

		private static DBConnect moDB(string sDBFileName, bool b10it)
		{
			return new DBConnect(gsGetDBFileName(b10it, sDBFileName), DBConstants.plDBMainVersion, DBConstants.plDBSubVersion, b10it);
		}

		#endregion

		#region Kanzlei

		/// <summary>
		/// Name und Anschrift der Kanzlei aus den Einstellungen ihrer ersten Planung in der Standarddatenbank,
		/// ohne Planung ihr Name aus ihren KM1-Daten.
		/// </summary>
		public static void gGetKanzleiSTMData(bool b10it, long lKanzID, ref string sKanzName, ref string sDBKanzName,
			ref string sStrasse, ref string sPLZ, ref string sOrt)
		{
			mGetKanzleiDaten("", b10it, lKanzID, ref sKanzName, ref sStrasse, ref sPLZ, ref sOrt);
			sDBKanzName = sKanzName;
		}

		/// <summary>
		/// Wie gGetKanzleiSTMData für eine weitere Kanzlei aus ihrem eigenen Ordner; bExist sagt, ob dort eine Datenbank liegt.
		/// </summary>
		public static void gGetKanzleiSTMDataAdd(long lKanzID, ref bool bExist, ref string sKanzName, ref string sKanzID,
			ref string sStrasse, ref string sPLZ, ref string sOrt)
		{
			string sDBFileName = Path.Combine(gsGetKanzleiDir(lKanzID), KaMonConstants.psDBNAME_PLANUNG_DEFAULT);
			bExist = File.Exists(sDBFileName);
			sKanzID = lKanzID.ToString();
			if (bExist)
				mGetKanzleiDaten(sDBFileName, false, lKanzID, ref sKanzName, ref sStrasse, ref sPLZ, ref sOrt);
		}

		private static void mGetKanzleiDaten(string sDBFileName, bool b10it, long lKanzID, ref string sKanzName, ref string sStrasse, ref string sPLZ, ref string sOrt)
		{
			sKanzName = sStrasse = sPLZ = sOrt = "";
			DataTable dtPlanungen = new DataTable();
			formatPlanungsListDataTable(ref dtPlanungen);
			DBConnect oDB = moDB(sDBFileName, b10it);
			oDB.gListPlanungen(dtPlanungen, lKanzID);
			foreach (DataRow oRow in dtPlanungen.Rows)
			{
				KaMonDataSet.SettingsDataTable oSettings = new KaMonDataSet.SettingsDataTable();
				if (mbReadXml(oSettings, oDB.GetXMLString(lKanzID, oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_NAME].ToString(),
					Convert.ToInt32(oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_PLANJAHR]), KaMonConstants.psXMLFILENAME_KM2_SETTINGS)) && oSettings.Rows.Count > 0)
				{
					KaMonDataSet.SettingsRow oRowSettings = oSettings[0];
					sKanzName = oRowSettings.IsNull("Kanzleiname") ? "" : oRowSettings.Kanzleiname;
					sStrasse = oRowSettings.IsNull("Strasse") ? "" : oRowSettings.Strasse;
					string sPLZOrt = oRowSettings.IsNull("PLZOrt") ? "" : oRowSettings.PLZOrt.Trim();
					int iLeer = sPLZOrt.IndexOf(' ');
					sPLZ = iLeer < 0 ? sPLZOrt : sPLZOrt.Substring(0, iLeer);
					sOrt = iLeer < 0 ? "" : sPLZOrt.Substring(iLeer + 1);
					return;
				}
			}
			sKanzName = oDB.gsKM1KanzName(lKanzID);
		}

		#endregion

		#region Planungen

		/// <summary>
		/// Spalten der Planungsliste in der Reihenfolge, in der DBConnect.gListPlanungen sie füllt.
		/// </summary>
		public static void formatPlanungsListDataTable(ref DataTable dt)
		{
			dt = new DataTable("Planungen");
			dt.Columns.Add(KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_INDEX, typeof(int));
			dt.Columns.Add(KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_NAME, typeof(string));
			dt.Columns.Add(KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_PLANJAHR, typeof(int));
			dt.Columns.Add(KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_ZUSTAND, typeof(int));
			dt.Columns.Add(KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_KANZID, typeof(int));
			dt.Columns.Add(KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_ID, typeof(int));
			dt.Columns.Add(KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_OPENED, typeof(int));
			dt.Columns.Add(KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_DATABASE, typeof(string));
			dt.Columns.Add(KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_DBFILENAME, typeof(string));
		}

		/// <summary>
		/// Listet die Planungen der Datenbanken in sDir und, mit bUnterordner, in dessen Unterordnern, deren Name mit
		/// sPrefix beginnt; sName und sZustand schränken auf einen Namen und einen Zustand ein, lKanzID und lPlanjahr
		/// (nicht 0) auf eine Kanzlei und ein Jahr. lAnzahl erhält die Zahl der Planungen.
		/// </summary>
		public static void gListFilesPlanung(ref DataTable dt, string sDir, string sPrefix, string sName, string sZustand, bool b10it,
			long lKanzID, long lPlanjahr, ref int lAnzahl, bool bUnterordner)
		{
			List<string> asOrdner = new List<string>();
			if (Directory.Exists(sDir))
			{
				asOrdner.Add(sDir);
				if (bUnterordner)
					asOrdner.AddRange(Directory.GetDirectories(sDir).Where(sOrdner => Path.GetFileName(sOrdner).StartsWith(sPrefix, StringComparison.OrdinalIgnoreCase)));
			}
			foreach (string sDatei in asOrdner.SelectMany(sOrdner => KaMonConstants.psDBNAMES_PLANUNG.Select(sDB => Path.Combine(sOrdner, sDB))).Where(File.Exists))
			{
				DataTable dtDatei = dt.Clone();
				moDB(sDatei, b10it).gListPlanungen(dtDatei, lKanzID, lPlanjahr);
				foreach (DataRow oRow in dtDatei.Rows)
				{
					if ((sName.Length > 0 && oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_NAME].ToString() != sName)
						|| (sZustand.Length > 0 && oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_ZUSTAND].ToString() != sZustand))
						continue;
					oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_INDEX] = dt.Rows.Count + 1;
					oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_DATABASE] = Path.GetFileName(Path.GetDirectoryName(sDatei));
					oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_DBFILENAME] = sDatei;
					dt.ImportRow(oRow);
				}
			}
			lAnzahl = dt.Rows.Count;
		}

		public static long glPlanungGetID(string sDBFileName, bool b10it, long lKanzID, string sNamePlanung, int lPlanjahr)
		{
			return moDB(sDBFileName, b10it).glPlanungGetID(lKanzID, sNamePlanung, lPlanjahr, false);
		}

		/// <summary>
		/// Id der zuletzt geöffneten Planung einer Kanzlei im Jahr; sPlannerName erhält ihren Namen.
		/// </summary>
		public long glGetActivePlanungID(string sDBFileName, bool b10it, long lKanzID, int lPlanjahr, ref string sPlannerName)
		{
			long lID = 0;
			moDB(sDBFileName, b10it).gGetKM2LastOpened(lKanzID, lPlanjahr, ref lID, ref sPlannerName);
			return lID;
		}

		public static bool gbLoadTaetigkeiten(string sDBFileName, KaMonDataSet.Taetigkeiten_ListeDataTable oTaetigkeiten, string sNamePlanung, long lPlanjahr, bool b10it, long lKanzID)
		{
			return moDB(sDBFileName, b10it).gbLoadTaetigkeiten(lKanzID, sNamePlanung, (int)lPlanjahr, oTaetigkeiten);
		}

		public static void gSaveTaetigkeiten(string sDBFileName, KaMonDataSet.Taetigkeiten_ListeDataTable oTaetigkeiten, string sNamePlanung, long lPlanjahr, bool b10it, long lKanzID)
		{
			moDB(sDBFileName, b10it).gSaveTaetigkeiten(lKanzID, sNamePlanung, (int)lPlanjahr, oTaetigkeiten);
		}

		public static bool gbReadXMLPlanSTMData(string sDBFileName, KaMonDataSet.Plan_MA_STMDataTable oData, string sXMLName, string sNamePlanung, int lPlanjahr, bool b10it, long lKanzID)
		{
			return moDB(sDBFileName, b10it).GetSTMData(lKanzID, sNamePlanung, lPlanjahr, oData);
		}

		public static bool gbWriteXMLPlanSTMData(KaMonDataSet.Plan_MA_STMDataTable oData, string sXMLName, string sNamePlanung, int lPlanjahr, bool b10it, long lKanzID)
		{
			moDB("", b10it).SaveSTMData(lKanzID, sNamePlanung, lPlanjahr, oData);
			return true;
		}

		public static bool gbReadXMLPlanSTMData_2(KaMonDataSet.plan_ma_stammdatenDataTable oData, string sDBFileName, string sXMLName, string sNamePlanung, int lPlanjahr, bool b10it, long lKanzID)
		{
			return moDB(sDBFileName, b10it).GetSTMData2(lKanzID, sNamePlanung, lPlanjahr, oData);
		}

		public static bool gbReadXMLPlanSTMZahlungen(KaMonDataSet.Plan_MA_STM_ZahlungenDataTable oData, string sXMLName, string sNamePlanung, int lPlanjahr, bool b10it, long lKanzID)
		{
			return moDB("", b10it).GetSTMDataZahlungen(lKanzID, sNamePlanung, lPlanjahr, oData);
		}

		public static bool gbReadXMLPlanUmsatzbereiche(string sDBFileName, KaMonDataSet.Plan_UmsatzbereichDataTable oData, string sXMLName, string sNamePlanung, int lPlanjahr, bool b10it, long lKanzID)
		{
			return moDB(sDBFileName, b10it).GetUmsatzbereiche(lKanzID, sNamePlanung, lPlanjahr, oData);
		}

		public static bool gbReadXMLPlanErgplanung(string sDBFileName, KaMonDataSet.ErgebnisplanungDataTable oData, string sXMLName, string sNamePlanung, int lPlanjahr, bool b10it, long lKanzID)
		{
			return moDB(sDBFileName, b10it).GetErgplanung(lKanzID, sNamePlanung, lPlanjahr, oData);
		}

		#endregion

		#region Tabellen als XML

		/// <summary>
		/// Liest eine unter dem Namen sXMLName zur Planung abgelegte Tabelle; false, wenn keine abgelegt ist.
		/// </summary>
		public static bool gbReadXMLDataTable(string sDBFileName, DataTable oData, string sXMLName, string sNamePlanung, int lPlanjahr, bool b10it, long lKanzID)
		{
			return mbReadXml(oData, moDB(sDBFileName, b10it).GetXMLString(lKanzID, sNamePlanung, lPlanjahr, sXMLName));
		}

		/// <summary>
		/// Liest eine ohne Planung abgelegte Tabelle der Kanzlei.
		/// </summary>
		public static bool gbReadXMLDataTable2(string sDBFileName, DataTable oData, string sXMLName, bool b10it, long lKanzID)
		{
			return gbReadXMLDataTable(sDBFileName, oData, sXMLName, "", 0, b10it, lKanzID);
		}

		/// <summary>
		/// Löscht eine ohne Planung abgelegte Tabelle der Kanzlei und leert oData.
		/// </summary>
		public static void gDeleteXMLDataTable2(string sDBFileName, DataTable oData, string sXMLName, bool b10it, long lKanzID)
		{
			moDB(sDBFileName, b10it).DeleteXMLString(lKanzID, "", 0, sXMLName);
			oData.Rows.Clear();
		}

		/// <summary>
		/// Legt eine Tabelle ohne Planung unter sXMLName in der Datenbank der Kanzlei ab.
		/// </summary>
		public static bool gbWriteXML(DataTable oData, string sXMLName, bool b10it, long lKanzID)
		{
			moDB("", b10it).SetXMLString(lKanzID, "", 0, sXMLName, msWriteXml(oData));
			return true;
		}

		/// <summary>
		/// True, wenn für den Auswertungszeitraum Daten unter sXMLName gespeichert sind.
		/// </summary>
		public static bool gbDataSaved(string sXMLName, bool b10it, long lKanzID, DateTime dtAWBeginn, DateTime dtAWEnde)
		{
			return moDB("", b10it).KM1XMLFileExists(lKanzID, sXMLName, dtAWBeginn, dtAWEnde);
		}

		/// <summary>
		/// Liest eine für den Auswertungszeitraum gespeicherte Tabelle.
		/// </summary>
		public static bool gbReadXMLKM1DataTable(DataTable oData, string sDBFileName, string sXMLName, bool b10it, long lKanzID, DateTime dtAWBeginn, DateTime dtAWEnde)
		{
			return mbReadXml(oData, moDB(sDBFileName, b10it).gsReadKM1Data(lKanzID, sXMLName, "", dtAWBeginn, dtAWEnde));
		}

		private static bool mbReadXml(DataTable oData, string sXml)
		{
			oData.Rows.Clear();
			if (sXml.Length == 0)
				return false;
			using (StringReader oReader = new StringReader(sXml))
				oData.ReadXml(oReader);
			oData.AcceptChanges();
			return true;
		}

		private static string msWriteXml(DataTable oData)
		{
			using (StringWriter oWriter = new StringWriter())
			{
				oData.WriteXml(oWriter, XmlWriteMode.WriteSchema);
				return oWriter.ToString();
			}
		}

		/// <summary>
		/// Erzeugt die Stammdaten der Mitarbeiter der Planung (plan_ma_stammdaten.xml) für den Auswertungszeitraum
		/// aus den Stundensatz-Stammdaten (Mitarbeiterstundensaetze.xml) und legt diese, soweit gespeichert, als Datei im
		/// Ordner der Auswertungen ab.
		/// </summary>
		public static void gGenerateXMLFilesPlanung(int lPlanjahr, bool b10it, long lKanzID, long lPlanungID, DateTime dtAWBeginn, DateTime dtAWEnde)
		{
			KaMonDataSet.MitarbeiterstundensaetzeDataTable oStdSaetze = new KaMonDataSet.MitarbeiterstundensaetzeDataTable();
			bool bGelesen = gbReadXMLKM1DataTable(oStdSaetze, "", KaMonConstants.psXMLFILENAME_KM1_STDSATZ, b10it, lKanzID, dtAWBeginn, dtAWEnde);
			KaMonDataSet.plan_ma_stammdatenDataTable oStammdaten = new KaMonDataSet.plan_ma_stammdatenDataTable();
			foreach (KaMonDataSet.MitarbeiterstundensaetzeRow oRow in oStdSaetze)
			{
				oStammdaten.LoadDataRow(new object[] { oStammdaten.Rows.Count + 1, oRow.Nummer, oRow.Bezeichnung, oRow["Urlaubstage"], oRow["Wochenstunden"],
					KaMonConstants.plANZAHL_ARBEITSTAGEJEWOCHE, oRow["Eintritt"], oRow["Austritt"], oRow["Team"] }, true);
			}
			moDB("", b10it).gSaveKM1Data(lKanzID, "", KaMonConstants.psXMLFILENAME_KM2_PLAN_MA_STAMMDATEN, msWriteXml(oStammdaten), dtAWBeginn, dtAWEnde);
			// ohne gespeicherte Stundensätze bleibt die Datei der Stundensätze, wie sie ist
			if (!b10it && bGelesen)
				oStdSaetze.WriteXml(new KaMonBasics().gsXMLFileComplete(KaMonConstants.psXMLFILENAME_KM1_STDSATZ), XmlWriteMode.WriteSchema);
		}

		/// <summary>
		/// Monatliche Kosten laut BWA des Jahres; mit bLegacy aus der Datei im Ordner der Auswertungen, sonst aus
		/// den für das Kalenderjahr gespeicherten Daten.
		/// </summary>
		public static void GetBWAKosten(int lJahr, string sDBFileName, KaMonDataSet.Kosten_BWADataTable oData, bool bLegacy, long lKanzID)
		{
			oData.Rows.Clear();
			if (bLegacy)
			{
				string sDatei = new KaMonBasics().gsXMLFileComplete(KaMonConstants.psXMLFILENAME_KM1_BWA_KOSTEN);
				if (File.Exists(sDatei))
					oData.ReadXml(sDatei);
			}
			else
				gbReadXMLKM1DataTable(oData, sDBFileName, KaMonConstants.psXMLFILENAME_KM1_BWA_KOSTEN, false, lKanzID, new DateTime(lJahr, 1, 1), new DateTime(lJahr, 12, 31));
		}

		#endregion

		#region Export und Auswertungszeitraum

		/// <summary>
		/// Auswertungszeitraum, der in der Datenbank als Vorgabe gespeichert ist; ohne Vorgabe bleiben die Werte.
		/// </summary>
		public static void LoadDefaultAWZeitraum(string sDBFileName, bool b10it, long lKanzID, ref DateTime dtBeginn, ref DateTime dtEnde)
		{
			DBConnect oDB = moDB(sDBFileName, b10it);
			mReadDate(oDB, "AWZeitraumBeginn", ref dtBeginn);
			mReadDate(oDB, "AWZeitraumEnde", ref dtEnde);
		}

		/// <summary>
		/// Angaben, die der Export in eine Exportdatei geschrieben hat: Kanzlei, Anschrift, Exportdatum, Zeitraum, Kommentar.
		/// </summary>
		public static void gReadExportParameters(string sDBFileName, bool b10it, ref long lKanzID, ref long lKanzNr, ref string sKanzName,
			ref string sStrasse, ref string sPLZ, ref string sOrt, ref DateTime dtExport, ref DateTime dtBeginn, ref DateTime dtEnde, ref string sKommentar)
		{
			DBConnect oDB = moDB(sDBFileName, b10it);
			long.TryParse(oDB.gsGetStateValue("ExportKanzID"), out lKanzID);
			long.TryParse(oDB.gsGetStateValue("ExportKanzNr"), out lKanzNr);
			sKanzName = oDB.gsGetStateValue("ExportKanzName");
			sStrasse = oDB.gsGetStateValue("ExportStrasse");
			sPLZ = oDB.gsGetStateValue("ExportPLZ");
			sOrt = oDB.gsGetStateValue("ExportOrt");
			sKommentar = oDB.gsGetStateValue("ExportKommentar");
			mReadDate(oDB, "ExportDatum", ref dtExport);
			mReadDate(oDB, "AWZeitraumBeginn", ref dtBeginn);
			mReadDate(oDB, "AWZeitraumEnde", ref dtEnde);
		}

		private static void mReadDate(DBConnect oDB, string sName, ref DateTime dtWert)
		{
			DateTime dtGelesen;
			if (DateTime.TryParse(oDB.gsGetStateValue(sName), out dtGelesen))
				dtWert = dtGelesen;
		}

		public static List<long> galGetDBKanzIDs(string sDBFileName, bool b10it, DateTime dtAWBeginn, DateTime dtAWEnde)
		{
			return moDB(sDBFileName, b10it).galGetDBKanzIDs(dtAWBeginn, dtAWEnde);
		}

		#endregion

		#region KM1-Konsolidierung

		public static Dictionary<int, string> GetKM1Konsolidierungen(string sDBFileName, bool b10it)
		{
			return moDB(sDBFileName, b10it).GetKM1Konsolidierungen();
		}

		public static int GetKM1KonsolidierungID(string sDBFileName, bool b10it, string sName)
		{
			return moDB(sDBFileName, b10it).GetKM1KonsolidierungID(sName);
		}

		public static List<int> LoadKM1Konsolidierung(string sDBFileName, bool b10it, int lID)
		{
			return moDB(sDBFileName, b10it).LoadKM1Konsolidierung(lID);
		}

		public static void SaveKM1Konsolidierung(string sDBFileName, bool b10it, int lID, string sName, List<int> alKanzIDs)
		{
			moDB(sDBFileName, b10it).SaveKM1Konsolidierung(lID, sName, alKanzIDs);
		}

		public static void gDeleteKM1Konsolidierung(string sDBFileName, bool b10it, int lID)
		{
			moDB(sDBFileName, b10it).DeleteKM1Konsolidierung(lID);
		}

		#endregion

		#region Wochenstunden und monatliche Auswertungen

		public static bool gbReadSTMWochenstundenDetails(string sDBFileName, bool b10it, long lKanzID)
		{
			return moDB(sDBFileName, b10it).gbReadSTMWochenstundenDetails(lKanzID);
		}

		public static bool gbReadSTMWochenstunden(string sDBFileName, bool b10it, long lKanzID, long lPersNr, KaMonDataSet.plan_ma_wochenstundenDataTable oData)
		{
			return moDB(sDBFileName, b10it).gbReadSTMWochenstunden(lKanzID, lPersNr, oData);
		}

		public static bool gbReadSTMWochenstunden2Fast(string sDBFileName, bool b10it, long lKanzID, long lPlanungID, DateTime dtVon, DateTime dtBis,
			List<long> alPersNr, List<KaMonDataSet.plan_ma_wochenstunden2DataTable> aoData)
		{
			return moDB(sDBFileName, b10it).gbReadSTMWochenstunden2Fast(lKanzID, lPlanungID, dtVon, dtBis, alPersNr, aoData);
		}

		public static bool gbReadSTMMtlAuswertungenFast(string sDBFileName, bool b10it, long lKanzID, long lPlanungID, DateTime dtVon, DateTime dtBis,
			List<long> alPersNr, List<KaMonDataSet.plan_ma_mtlAuswertungenDataTable> aoData)
		{
			return moDB(sDBFileName, b10it).gbReadSTMMtlAuswertungenFast(lKanzID, lPlanungID, dtVon, dtBis, alPersNr, aoData);
		}

		public static void gClearMTLAuswertungen(bool b10it, long lKanzID, long lPlanungID, DateTime dtBeginn, DateTime dtEnde)
		{
			moDB("", b10it).gClearMTLAuswertungen(lKanzID, lPlanungID, dtBeginn, dtEnde);
		}

		/// <summary>
		/// Gespeicherte Monatsstunden der Mitarbeiter, je Mitarbeiter und Monat ein Eintrag.
		/// </summary>
		public static Dictionary<string, CSummeMonatsStunden> gaoGetMonatsStunden(bool b10it, long lKanzID, long lPlanungID, List<long> alPersNr, DateTime dtBeginn, DateTime dtEnde)
		{
			Dictionary<string, CSummeMonatsStunden> aoResult = new Dictionary<string, CSummeMonatsStunden>();
			List<KaMonDataSet.plan_ma_wochenstunden2DataTable> aoData = alPersNr.Select(l => new KaMonDataSet.plan_ma_wochenstunden2DataTable()).ToList();
			if (alPersNr.Count > 0)
				gbReadSTMWochenstunden2Fast("", b10it, lKanzID, lPlanungID, dtBeginn, dtEnde, alPersNr, aoData);
			foreach (KaMonDataSet.plan_ma_wochenstunden2Row oRow in aoData.SelectMany(oTabelle => oTabelle))
			{
				string sKey = oRow.PersNr.ToString() + "_" + gsMonatsKey(oRow.Jahr, oRow.Monat);
				if (!aoResult.ContainsKey(sKey))
					aoResult.Add(sKey, new CSummeMonatsStunden { plNr = oRow.PersNr, plJahr = oRow.Jahr, plMonat = oRow.Monat });
				aoResult[sKey].pdBezahlteStunden += oRow.BezahlteStunden;
				aoResult[sKey].pdAnwesenheitsStunden += oRow.AnwesenheitsStunden;
			}
			return aoResult;
		}

		/// <summary>
		/// Berechnet die monatlichen Wochenstunden eines Mitarbeiters neu und speichert sie mit bWriteToDB: die
		/// bezahlten Stunden nach den Arbeitstagen der Monate (mit Wochenstunden je Wochentag nach den Stunden, die an
		/// jedem Arbeitstag gelten), die anwesenden im Verhältnis der Anwesenheitstage zu den Arbeitstagen. Mit
		/// bCheckMonatsAuswertungen werden auch die monatlichen Auswertungen gefüllt. Liefert die ausgeführten Befehle.
		/// </summary>
		public static string gCheckMAMonatsStunden(string sDBFileName, bool b10it, long lKanzID, long lPlanungID, DateTime dtAWBeginn, DateTime dtAWEnde,
			KaMonStdSatzCalcSTMManBO oMA, KaMonDataSet.plan_ma_wochenstunden2DataTable oWochenstunden, KaMonDataSet.plan_ma_mtlAuswertungenDataTable oAuswertungen,
			KaMonDataSet.MitarbeiterstundensaetzeDataTable oStdSaetze, bool bWriteToDB, bool bCheckMonatsAuswertungen)
		{
			string sResult = "";
			if (oWochenstunden == null)
				oWochenstunden = new KaMonDataSet.plan_ma_wochenstunden2DataTable();
			DateTime dtBeginn = oMA.pdtKP12_101_Planung_Beginn;
			DateTime dtEnde = oMA.pdtKP12_102_Planung_Ende;
			List<DateTime> adtMonate = maoMonate(dtBeginn, dtEnde);
			// lädt auch die Wochenstunden je Wochentag; mit ihnen summiert pdKP12_106_BezahlteStunden diese Monate
			decimal dWochenStunden = oMA.pdKP12_105_WochenStunden;
			KaMonDataSet.plan_ma_wochenstundenDataTable oDetails = oMA.poWochenstundenDetails;
			decimal[] adTage = adtMonate.Select(dtMonat => (decimal)KanMonStaticBasics.glGetWorkDays(mdtMax(dtMonat, dtBeginn), mdtMin(dtMonat.AddMonths(1).AddDays(-1), dtEnde), oMA.plBundesLandIndex)).ToArray();
			decimal[] adBezahlt = oDetails == null ? madVerteilen(oMA.pdKP12_106_BezahlteStunden, adTage)
				: adtMonate.Select(dtMonat => mdStundenAusDetails(oDetails, mdtMax(dtMonat, dtBeginn), mdtMin(dtMonat.AddMonths(1).AddDays(-1), dtEnde), oMA.plBundesLandIndex,
					dWochenStunden / oMA.pdKP12_108_ArbeitstageJeWoche)).ToArray();
			decimal dAnwesend = oMA.pdKP12_104_Arbeitstage != 0 ? oMA.pdKP13_106_Anwesenheit_Tage / oMA.pdKP12_104_Arbeitstage : 0;
			oWochenstunden.Rows.Clear();
			for (int i = 0; i < adtMonate.Count; i++)
			{
				DateTime dtMonat = adtMonate[i];
				oWochenstunden.LoadDataRow(new object[] { i + 1, oMA.plKP11_101_Nummer, mdtMax(dtMonat, dtBeginn), mdtMin(dtMonat.AddMonths(1).AddDays(-1), dtEnde),
					dtMonat.Month, dtMonat.Year, dWochenStunden, adTage[i], adBezahlt[i], adBezahlt[i] * dAnwesend }, true);
			}
			if (bWriteToDB)
				sResult += gSaveMAMonatsStunden(b10it, lKanzID, lPlanungID, oMA.plKP11_101_Nummer, dtBeginn.Year, oWochenstunden, true);
			if (bCheckMonatsAuswertungen && oAuswertungen != null)
			{
				sResult += gCheckMAMonatsAuswertungen(sDBFileName, b10it, lKanzID, lPlanungID, dtAWBeginn, dtAWEnde, oMA, null, oAuswertungen, oStdSaetze, oWochenstunden);
				if (bWriteToDB)
					sResult += gSaveMAMonatsAuswertungen(b10it, lKanzID, lPlanungID, oMA.plKP11_101_Nummer, dtBeginn.Year, oAuswertungen, true);
			}
			return sResult;
		}

		/// <summary>
		/// Füllt die monatlichen Auswertungen eines Mitarbeiters: die Jahreswerte werden nach den anwesenden Stunden der
		/// Monate verteilt, die Personalkosten nach den monatlichen Zahlungen. Die Monatsstunden kommen aus
		/// aoMonatsStunden, sonst aus oWochenstunden oder den monatlichen Wochenstunden des Mitarbeiters, sonst
		/// werden sie berechnet.
		/// </summary>
		public static string gCheckMAMonatsAuswertungen(string sDBFileName, bool b10it, long lKanzID, long lPlanungID, DateTime dtAWBeginn, DateTime dtAWEnde,
			KaMonStdSatzCalcSTMManBO oMA, Dictionary<string, CSummeMonatsStunden> aoMonatsStunden, KaMonDataSet.plan_ma_mtlAuswertungenDataTable oAuswertungen,
			KaMonDataSet.MitarbeiterstundensaetzeDataTable oStdSaetze, KaMonDataSet.plan_ma_wochenstunden2DataTable oWochenstunden)
		{
			KaMonDataSet.plan_ma_wochenstunden2DataTable oStunden = oWochenstunden ?? oMA.poMonatlicheWochenstunden;
			if ((aoMonatsStunden == null || aoMonatsStunden.Count == 0) && (oStunden == null || oStunden.Rows.Count == 0))
			{
				oStunden = new KaMonDataSet.plan_ma_wochenstunden2DataTable();
				gCheckMAMonatsStunden(sDBFileName, b10it, lKanzID, lPlanungID, dtAWBeginn, dtAWEnde, oMA, oStunden, null, oStdSaetze, false, false);
			}
			List<CSummeMonatsStunden> aoMonate = aoMonatsStunden != null && aoMonatsStunden.Count > 0 ? aoMonatsStunden.Values.OrderBy(o => o.KeyForDictionary).ToList()
				: oStunden.Select(oRow => new CSummeMonatsStunden { plNr = oRow.PersNr, plJahr = oRow.Jahr, plMonat = oRow.Monat,
					pdBezahlteStunden = oRow.BezahlteStunden, pdAnwesenheitsStunden = oRow.AnwesenheitsStunden }).ToList();
			decimal[] adStunden = aoMonate.Select(o => o.pdAnwesenheitsStunden).ToArray();
			List<CMonatlicheKosten> aoKosten = oMA.gaoFillZahlungenDetailDataTable(null, null, null, null, null, true);
			decimal[] adKosten = aoMonate.Select(o => aoKosten.Where(k => k.plMonat == o.plMonat && k.plJahr == o.plJahr).Sum(k => k.pdSumme)).ToArray();
			decimal[] adBerechnet = madVerteilen(oMA.pdKP13_206_Anwesenheit_Stunden, adStunden);
			decimal[] adPersonalkosten = madVerteilen(oMA.pdKP14_208_KostenGesamt_Jahr, adKosten.Sum() != 0 ? adKosten : adStunden);
			decimal[] adVerrechStunden = madVerteilen(oMA.pdKP40_111_Verech_Anteil_Stunden, adStunden);
			decimal[] adVerrechKosten = madVerteilen(oMA.pdKP61_110_PK_inkl_GMK, adStunden);
			decimal[] adZielumsatz = madVerteilen(oMA.pdKP60_110_Zielumsatz, adStunden);
			oAuswertungen.Rows.Clear();
			for (int i = 0; i < aoMonate.Count; i++)
			{
				oAuswertungen.LoadDataRow(new object[] { i + 1, oMA.plKP11_101_Nummer, aoMonate[i].plMonat, aoMonate[i].plJahr,
					adBerechnet[i], adPersonalkosten[i], adVerrechStunden[i], adVerrechKosten[i], adZielumsatz[i] }, true);
			}
			return "";
		}

		/// <summary>
		/// Speichert die monatlichen Wochenstunden eines Mitarbeiters; mit bDeleteFields werden die des Jahres vorher
		/// gelöscht. Liefert die ausgeführten Befehle.
		/// </summary>
		public static string gSaveMAMonatsStunden(bool b10it, long lKanzID, long lPlanungID, long lPersNr, int lJahr, KaMonDataSet.plan_ma_wochenstunden2DataTable oData, bool bDeleteFields)
		{
			DBConnect oDB = moDB("", b10it);
			if (bDeleteFields)
				oDB.gSTMWochenstunden2DeleteJahr(lKanzID, lPlanungID, lPersNr, lJahr);
			string sCommand = oDB.gSaveSTMWochenstunden2(lKanzID, lPlanungID, lPersNr, oData, bDeleteFields);
			if (sCommand.Length > 0)
				oDB.gExecuteScalar(sCommand);
			return sCommand;
		}

		/// <summary>
		/// Speichert die monatlichen Auswertungen eines Mitarbeiters; mit bDeleteFields werden die des Jahres vorher
		/// gelöscht. Liefert die ausgeführten Befehle.
		/// </summary>
		public static string gSaveMAMonatsAuswertungen(bool b10it, long lKanzID, long lPlanungID, long lPersNr, int lJahr, KaMonDataSet.plan_ma_mtlAuswertungenDataTable oData, bool bDeleteFields)
		{
			DBConnect oDB = moDB("", b10it);
			if (bDeleteFields)
				oDB.gSTMMtlAuswertungenDeleteJahr(lKanzID, lPlanungID, lPersNr, lJahr);
			string sCommand = oDB.gSaveSTMMtlAuswertungen(lKanzID, lPlanungID, lPersNr, oData, bDeleteFields);
			if (sCommand.Length > 0)
				oDB.gExecuteScalar(sCommand);
			return sCommand;
		}

		/// <summary>
		/// Erster Tag jedes Monats, den der Zeitraum berührt.
		/// </summary>
		private static List<DateTime> maoMonate(DateTime dtBeginn, DateTime dtEnde)
		{
			List<DateTime> adtMonate = new List<DateTime>();
			for (DateTime dtMonat = new DateTime(dtBeginn.Year, dtBeginn.Month, 1); dtMonat <= dtEnde; dtMonat = dtMonat.AddMonths(1))
				adtMonate.Add(dtMonat);
			return adtMonate;
		}

		/// <summary>
		/// Verteilt dSumme im Verhältnis der Gewichte; ohne Gewichte zu gleichen Teilen.
		/// </summary>
		private static decimal[] madVerteilen(decimal dSumme, decimal[] adGewichte)
		{
			decimal dGesamt = adGewichte.Sum();
			return adGewichte.Select(d => dGesamt != 0 ? dSumme * d / dGesamt : dSumme / adGewichte.Length).ToArray();
		}

		/// <summary>
		/// Stunden der Arbeitstage von dtVon bis dtBis nach den Stunden des Wochentags in der Zeile, die am Tag gilt;
		/// vor der ersten Zeile dStundenJeTag.
		/// </summary>
		private static decimal mdStundenAusDetails(KaMonDataSet.plan_ma_wochenstundenDataTable oDetails, DateTime dtVon, DateTime dtBis, int lLand, decimal dStundenJeTag)
		{
			decimal dStunden = 0;
			for (DateTime dtTag = dtVon.Date; dtTag <= dtBis.Date; dtTag = dtTag.AddDays(1))
			{
				if (KanMonStaticBasics.glGetWorkDays(dtTag, dtTag, lLand) == 0)
					continue;
				KaMonDataSet.plan_ma_wochenstundenRow oRow = oDetails.Where(o => o.GueltigAb <= dtTag).OrderBy(o => o.GueltigAb).LastOrDefault();
				dStunden += oRow == null ? dStundenJeTag
					: new[] { oRow.StundenSo, oRow.StundenMo, oRow.StundenDi, oRow.StundenMi, oRow.StundenDo, oRow.StundenFr, oRow.StundenSa }[(int)dtTag.DayOfWeek];
			}
			return dStunden;
		}

		private static DateTime mdtMax(DateTime dt1, DateTime dt2) { return dt1 > dt2 ? dt1 : dt2; }

		private static DateTime mdtMin(DateTime dt1, DateTime dt2) { return dt1 < dt2 ? dt1 : dt2; }

		#endregion
	}
}
