/*
 * Builds the Nutzdaten XML element for an E12 income tax submission. GetNutzdatenElement wraps an
 * E12 payload whose Vorsatz header comes from GetElementVorsatz, which calls
 * GetElementRueckuebermittlung for the return-delivery settings. The object first goes through
 * ElsterNutzdatenXML.BuildXML2 and is then serialized with XmlSerializer into an in-memory
 * XDocument, whose root element is returned. Trace output uses the shared Static.Trace source.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;

using Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12;

using System.Xml.Serialization;

namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12
{
	/// <summary>
	/// The root is named Nutzdaten in the elster v11 namespace, while the E12 child below is
	/// written in the E12 v2024 namespace, so the output mixes both namespaces.
	/// </summary>
	[XmlRoot("Nutzdaten", Namespace = "http://www.elster.de/elsterxml/schema/v11")]
	public class NutzdatenCType_E12 : NutzdatenCType
	{
		private E12_CType e12Field;

		[XmlElement(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
		public E12_CType E12
		{
			get
			{
				return this.e12Field;
			}
			set
			{
				this.e12Field = value;
			}
		}
	}

	public class ESt2024_E12Factory
	{
		public ESt2024_E12Factory()
		{
		}

		/// <summary>
		/// rabeId is copied from job.Parameters only when the key "RabeId" is present; otherwise it
		/// stays null.
		/// </summary>
		public static XElement GetNutzdatenElement(ElsterJob job, IHostSystemInfo hostSystemInfo, Unterfallart ufa)
		{
			NutzdatenCType_E12 Nutzdaten = new NutzdatenCType_E12
			{
				E12 = new E12_CType { Vorsatz = GetElementVorsatz(job, hostSystemInfo, ufa), rabeId = job.Parameters.ContainsKey("RabeId") ? job.Parameters["RabeId"].ToString() : null }
			};

			ElsterNutzdatenXML ed = new ElsterNutzdatenXML(job, Nutzdaten);
			// BuildXML2 runs on the same Nutzdaten instance before serialization, so any change it
			// makes to that object appears in the returned XML.
			ed.BuildXML2();

			XmlWriterSettings writerSettings = new XmlWriterSettings
			{
				Indent = true,
				IndentChars = "\t",
				OmitXmlDeclaration = true,
				Encoding = new UTF8Encoding(false)
			};

			XmlSerializer xmlSerializer = new XmlSerializer(typeof(NutzdatenCType_E12));
			XDocument linqSaveDoc = new XDocument();

			// Disposing the writer at the end of the using block commits the serialized content
			// into linqSaveDoc, so Root is read only after the block closes.
			using (var writer = XmlWriter.Create(linqSaveDoc.CreateWriter(), writerSettings))
			{
				xmlSerializer.Serialize(writer, Nutzdaten);
			}

			var result = linqSaveDoc.Root;


			return result;
		}

		private static Vorsatz_67909_CType GetElementVorsatz(ElsterJob job, IHostSystemInfo hostSystemInfo, Unterfallart ufa)
		{
			var vorsatz = new Vorsatz_67909_CType();

			if (hostSystemInfo == null)
			{
				return vorsatz;
			}

			// AbsName, AbsOrt, AbsStr, 
			// Mandatory if the return address is transferred, otherwise it is omitted
			if (!string.IsNullOrEmpty(hostSystemInfo.Absender.Name))
			{
				// The limit passed to ElsterValue matches the 45-character maximum of the target
				// type.
				vorsatz.AbsName = new String_MinL1_MaxL45_CType { Value = ElsterFormatHelper.ElsterValue(hostSystemInfo.Absender.Name, 45) };
			}
			// Mandatory if the return address is transferred, otherwise it is omitted
			if (!string.IsNullOrEmpty(hostSystemInfo.Absender.Ort))
			{
				vorsatz.AbsOrt = new String_MinL1_MaxL29_CType { Value = ElsterFormatHelper.ElsterValue(hostSystemInfo.Absender.Ort, 30) }; // 29 is an illegal length!!
			}
			// Mandatory if the return address is transferred, otherwise it is omitted
			if (!string.IsNullOrEmpty(hostSystemInfo.Absender.Strasse))
			{
				vorsatz.AbsStr = new String_MinL1_MaxL30_CType { Value = ElsterFormatHelper.ElsterValue(hostSystemInfo.Absender.Strasse, 30) };
			}

			// Copyright
			vorsatz.Copyright = new String_MinL1_MaxL50_CType { Value = Constants.ElsterCopyright };

			// ID is mandatory for ESt-Taxpayer (ElsterauftragEStESt, ElsterauftragEStEStStpfl) and ESt-Spouse (ElsterauftragEStEStPartner)
			if ((job.MainJobType == "ElsterauftragEStESt" || job.MainJobType == "ElsterauftragEStEStStpfl") &&
				hostSystemInfo.SteuerID?.Length > 0)
			{
				// The ID is taken from SteuerID only for the two taxpayer job types and from
				// SteuerIDEheg only for partner jobs. For any other MainJobType, or when the
				// selected ID is null or empty, no ID is written.
				vorsatz.ID = new IDNrBaseCType { Value = hostSystemInfo.SteuerID };
			}
			else if (job.MainJobType == "ElsterauftragEStEStPartner" &&
				hostSystemInfo.SteuerIDEheg?.Length > 0)
			{
				vorsatz.ID = new IDNrBaseCType { Value = hostSystemInfo.SteuerIDEheg };
			}

			// Type of internal tax number
			// O (original tax number) if the original tax number is transferred in the StNr field,
			// S (Steuer-ID form from "02") if the Steuer-ID is transferred in the StNr field
			vorsatz.OrdNrArt = new String_MinL1_MaxL1_Muster83686_CType
			{
				Value = string.IsNullOrEmpty(hostSystemInfo.SteuerNummer) ? "O" : "S"
			};

			vorsatz.Rueckuebermittlung = GetElementRueckuebermittlung(hostSystemInfo, ufa);

			if (!string.IsNullOrEmpty(hostSystemInfo.SteuerNummer))
			{
				vorsatz.StNr = new SteuernummerBaseCType { Value = hostSystemInfo.SteuerNummer };
			}

			// Type Unterfallart for E2024 has just two Ziffern
			vorsatz.Unterfallart = new String_MinL2_MaxL2_Muster1569_CType { Value = ((int)ufa).ToString() };

			vorsatz.Vorgang = new Enum_Vorsatz_Vorgang_CType { Value = Extensions.XmlEnumToString(VorsatzCTypeVorgang._53002) };
			// Zeitraum is the model year as text, so a year of 2024 becomes "2024", which fits the
			// four-character type.
			vorsatz.Zeitraum = new String_MinL4_MaxL4_Musterm1643987249_CType { Value = job.VersionInfo.ModelInfo.Year.ToString() };


			return vorsatz;
		}


		private static Rueckuebermittlung_m1635471110_CType GetElementRueckuebermittlung(IHostSystemInfo hostSystemInfo, Unterfallart ufa)
		{
			var vorsatzRueckuebermittlung = new Rueckuebermittlung_m1635471110_CType();

			if (hostSystemInfo.RueckuebermittlungErwuenscht)
			{
				// The trace names ADS when no key is present and Bescheidabholung when a key is
				// present.
				Static.Trace.TraceInformation("Bescheidübermittlung via {0}", string.IsNullOrEmpty(hostSystemInfo.RueckuebermittlungKey) ? "ADS" : "Bescheidabholung");

				if (!string.IsNullOrEmpty(hostSystemInfo.Absender.Email))
				{
					// The e-mail address is optional; without it only the delivery type, Bescheid
					// and key are set.
					vorsatzRueckuebermittlung.AdresseRueckuebermittlung = new EMail_MinL1_MaxL290_CType { Value = hostSystemInfo.Absender.Email };
				}
				vorsatzRueckuebermittlung.ArtRueckuebermittlung = new String_MinL1_MaxL10_CType { Value = "INTERNET" };
				// Bescheid is "1" when return delivery is requested and "2" in the else branch,
				// where no other return fields are filled.
				vorsatzRueckuebermittlung.Bescheid = new JaNein12BaseCType { Value = "1" };

				if (!string.IsNullOrEmpty(hostSystemInfo.RueckuebermittlungKey))
				{
					vorsatzRueckuebermittlung.SchluesselRueckuebermittlung = new String_MinL1_MaxL2997_CType { Value = hostSystemInfo.RueckuebermittlungKey };
				}
			}
			else
			{
				vorsatzRueckuebermittlung.Bescheid = new JaNein12BaseCType { Value = "2" };
			}

			return vorsatzRueckuebermittlung;
		}
	}

	internal static class Static
	{
		/// <summary>
		/// The source is created once, on first use of Static, and is named after the executing
		/// assembly.
		/// </summary>
		internal static Dorrinex.Diagnostics.TraceSource Trace = new Dorrinex.Diagnostics.TraceSource(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name);
	}
}
