using System;
using System.Linq;

namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Diese Klasse repräsentiert die Schemata, beispielsweise E-Bilanz, Standard-XBRL.
    /// </summary>
    public class AuswSchemaInfos
    {
        /// <summary>
        /// Der eindeutige Bezeichner eines Schemas, ist für E-Bilanzschemata für den gleichen Rahmen stets gleich.
        /// </summary>
        public string UniqueId { get; private set; }
        /// <summary>
        /// Bezeichnung des Schemas
        /// </summary>
        public string Bezeichnung { get; private set; }
        /// <summary>
        /// Angabe des Rahmens, beispielsweise 0815 (nach § 266 HGB bzw. Bilanzgliederungsschema E-Bilanz)
        /// </summary>
        public int RahmenNr { get; private set; }
        /// <summary>
        /// Die Dichte kann entweder 1 oder 12 sein, 1 ist der Jahresabschluss, 12 der unterjährige.        
        /// </summary>
        public int Dichte { get; private set; }
        /// <summary>
        /// Angabe, ob es sich um ein mandantenspezifisches Schema handelt.
        /// </summary>
        public bool MandantenSpezifisch { get; private set; }
        /// <summary>
        /// Angabe, ob es sich um ein kanzleispezifisches Schema handelt.
        /// </summary>
        public bool KanzleiSpezifisch { get; private set; }
        /// <summary>
        /// Schemen mit dem Bilanzschemakennzeichen Standardschema sind auf Bilanzen und GuV-Rechnungen eingeschränkt.
        /// Schemen mit dem Bilanzschemakennzeichen E-Bilanz sind auf E-Bilanzen eingeschränkt
        /// </summary>
        public BilanzSchemaKennzeichen BilanzschemaKennzeichen { get; private set; }

        /// <summary>
        /// Liefert die Information zur Taxonomy dieses Schemas.
        /// </summary>
        public SchemaTaxonomyInfo TaxonomyInfo { get; set; }

        /// <summary>
        /// Dieser Konstruktor initialisiert die Schema Information.
        /// </summary>
        /// <param name="bezeichnung">Die Bezeichnung des Schemas</param>
        /// <param name="rahmen">Die Rahmennummer</param>
        /// <param name="dichte">Die Dichte der Abgabe</param>
        /// <param name="mandantenSpezifisch">Angabe, ob es sich um ein auf den Mandanten bezogenes Schema handelt.</param>
        public AuswSchemaInfos(string bezeichnung, int rahmen, int dichte, bool mandantenSpezifisch)
        {
            // UniqueId, KanzleiSpezifisch, BilanzschemaKennzeichen and TaxonomyInfo keep their
            // defaults (null, false, Alle) with this overload.
            MandantenSpezifisch = mandantenSpezifisch;
            RahmenNr = rahmen;
            Dichte = dichte;
            Bezeichnung = bezeichnung;
        }

        /// <summary>
        /// Dieser Konstruktor initialisiert die Schema Information.
        /// </summary>
        /// <param name="bezeichnung">Die Bezeichnung des Schemas</param>
        /// <param name="rahmen">Die Rahmennummer</param>
        /// <param name="dichte">Die Dichte der Abgabe</param>
        /// <param name="mandantenSpezifisch">Angabe, ob es sich um ein auf den Mandanten bezogenes Schema handelt.</param>
        /// <param name="kanzleiSpezifisch">Angabe, ob es sich um ein kanzleispezifisches Schema handelt.</param>
        public AuswSchemaInfos(string bezeichnung, int rahmen, int dichte, bool mandantenSpezifisch, bool kanzleiSpezifisch)
        {
            // UniqueId stays null with this overload; only the overload taking uId sets it.
            MandantenSpezifisch = mandantenSpezifisch;
            KanzleiSpezifisch = kanzleiSpezifisch;
            RahmenNr = rahmen;
            Dichte = dichte;
            Bezeichnung = bezeichnung;
        }

        /// <summary>
        /// Dieser Konstruktor initialisiert die Schema Information.
        /// </summary>
        /// <param name="bezeichnung">Die Bezeichnung des Schemas</param>
        /// <param name="rahmen">Die Rahmennummer</param>
        /// <param name="dichte">Die Dichte der Abgabe</param>
        /// <param name="mandantenSpezifisch">Angabe, ob es sich um ein auf den Mandanten bezogenes Schema handelt.</param>
        /// <param name="uId">Die eindeutige Zeichenfolge des aktuellen Schemas.</param>
        public AuswSchemaInfos(string bezeichnung, int rahmen, int dichte, bool mandantenSpezifisch, string uId) : this(bezeichnung, rahmen,
            dichte, mandantenSpezifisch)
        {
            // Runs after the chained constructor has set the other four values.
            UniqueId = uId;
        }

        /// <summary>
        /// Dieser Konstruktor initialisiert die Schema Information.
        /// </summary>
        /// <param name="bezeichnung">Die Bezeichnung des Schemas</param>
        /// <param name="rahmen">Die Rahmennummer</param>
        /// <param name="dichte">Die Dichte der Abgabe</param>
        /// <param name="mandantenSpezifisch">Angabe, ob es sich um ein auf den Mandanten bezogenes Schema handelt.</param>
        /// <param name="kanzleiSpezifisch">Angabe, ob es sich um ein kanzleispezifisches Schema handelt.</param>
        /// <param name="BilanzschemaKennzeichen">Das Bilanzschemakennzeichen.</param>
        public AuswSchemaInfos(string bezeichnung, int rahmen, int dichte, bool mandantenSpezifisch, bool kanzleiSpezifisch,
            BilanzSchemaKennzeichen BilanzschemaKennzeichen) : this(bezeichnung, rahmen, dichte, mandantenSpezifisch, kanzleiSpezifisch)
        {
            // The parameter shadows the property name, so this qualifier is needed to assign the
            // property.
            this.BilanzschemaKennzeichen = BilanzschemaKennzeichen;
        }
    }
    /// <summary>
    /// Derives XBRL taxonomy, schema file and ID from a schema name. Every property except Name
    /// stays null when the name holds no known version or no known taxonomy keyword.
    /// </summary>
    public class SchemaTaxonomyInfo
    {
        public string Name { get; private set; }
        public string Version { get; private set; }
        public string Date { get; private set; }
        public string Taxonomy { get; private set; }
        public string Schema { get; private set; }
        public string ID { get; private set; }

        /// <summary>
        /// Throws if name is null.
        /// </summary>
        public SchemaTaxonomyInfo(string name)
        {
            Name = name;
            
            // The checks run in order and the first substring match wins, so a name holding
            // several version strings takes the earliest listed one. New versions must be added
            // with that in mind.
            if (name.Contains("1.0"))
            {
                Version = "1.0";
                Date = "2015-12-03";
            }
            else if (name.Contains("1.1"))
            {
                Version = "1.1";
                Date = "2018-08-22";
            }
            else if (name.Contains("2.0"))
            {
                Version = "2.0";
                Date = "2006-12-01";
            }
            else if (name.Contains("3.0"))
            {
                Version = "3.0";
                Date = "2007-12-01";
            }
            else if (name.Contains("4.0"))
            {
                Version = "4.0";
                Date = "2010-01-31";
            }
            else if (name.Contains("4.1"))
            {
                Version = "4.1";
                Date = "2011-02-28";
            }            
            else if (name.Contains("5.0"))
            {
                Version = "5.0";
                Date = "2011-09-14";
            }
            else if (name.Contains("5.1"))
            {
                Version = "5.1";
                Date = "2012-06-01";
            }
            else if (name.Contains("5.2"))
            {
                Version = "5.2";
                Date = "2013-04-30";
            }
            else if (name.Contains("5.3"))
            {
                Version = "5.3";
                Date = "2014-04-02";
            }
            else if (name.Contains("5.4"))
            {
                Version = "5.4";
                Date = "2015-04-03";
            }
            else if (name.Contains("6.0"))
            {
                Version = "6.0";
                Date = "2016-04-01";
            }
            else if (name.Contains("6.1"))
            {
                Version = "6.1";
                Date = "2017-04-01";
            }
            else if (name.Contains("6.2"))
            {
                Version = "6.2";
                Date = "2018-04-01";
            }
            else if (name.Contains("6.3"))
            {
                Version = "6.3";
                Date = "2019-04-01";
            }
            else if (name.Contains("6.4"))
            {
                Version = "6.4";
                Date = "2020-04-01";
            }
            else if (name.Contains("6.5"))
            {
                Version = "6.5";
                Date = "2021-04-14";
            }
            else if (name.Contains("6.6"))
            {
                Version = "6.6";
                Date = "2022-05-02";
            }
            else if (name.Contains("6.7"))
            {
                Version = "6.7";
                Date = "2023-04-01";
            }
            else if (name.Contains("6.8"))
            {
                Version = "6.8";
                Date = "2024-04-01";
            }                                          
            else return;

            // Lower-casing happens only after the version check, so version matching is
            // case-sensitive and the keyword matching below is not.
            string g = "";
            name = name.ToLower();

            // Keywords are also checked in order, and the first match decides the taxonomy prefix,
            // shell schema and ID stem.
            if (name.Contains("standard xbrl"))
            {
                g = "de-gaap-ci";

                if (name.Contains("microbilg"))
                {
                    Schema = "shell-microbilg";
                    ID = "mi";
                }
                else if (Version == "4.0" || Version == "4.1")
                {
                    Schema = "shell";
                    ID = "hgb";
                }
                else
                {
                    Schema = "shell-fiscal";
                    ID = "";
                }
            }
            else if (name.Contains("eür"))
            {
                g = "de-euer";
                Schema = "shell";
                ID = "euer";
            }
            else if (name.Contains("branchentaxonomie"))
            {
                g = "de-bra";
                Schema = "shell-fiscal";
                ID = "bra";
            }
            else if (name.Contains("banken"))
            {
                g = "de-fi";
                Schema = "shell-staffelform-fiscal";
                ID = "fi";
            }
            else if (name.Contains("zahlungsinstitute"))
            {
                g = "de-pi";
                Schema = "shell-staffelform-fiscal";
                ID = "pi";
            }
            else if (name.Contains("versicherer"))
            {
                g = "de-ins";
                Schema = "shell-fiscal";
                ID = "ins";
            }
            else return;

            // Example: the prefix de-gaap-ci with shell-fiscal gives Taxonomy "de-gaap-ci-<Date>"
            // and Schema "de-gaap-ci-<Date>-shell-fiscal.xsd".
            Taxonomy = g + "-" + Date;
            Schema = Taxonomy + "-" + Schema + ".xsd";

            // An empty ID stem makes the ID just the date; otherwise the date is appended with a
            // hyphen, as in "euer-<Date>".
            if (string.IsNullOrEmpty(ID))
                ID = Date;
            else
                ID += "-" + Date;
        }
    }
}
