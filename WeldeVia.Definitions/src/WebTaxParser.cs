/*
 * Reads an XML envelope whose root is Schnittstelle, walks Kunde, Mandant and Elster to an inner
 * Elster document, and exposes selected values from it. Parse fills all public properties in one
 * pass, and the two int properties parse their stored strings lazily on each read. The inner
 * element is also serialized back to UTF-8 bytes in ElsterXml.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace WeldeVia.Definitions
{
    public class WebTaxParser
    {
        private string _unterFallart;

        private string _year;

        public WebTaxParser()
        {
        }

        /// <summary>
        /// Parses immediately, so any exception thrown by Parse comes out of this constructor.
        /// </summary>
        public WebTaxParser(MemoryStream memoryStream)
        {
            Parse(memoryStream);
        }

        public int Unterfallart
        {
            get
            {
                int result;
                // A missing or non-numeric value reads as 0: "3" gives 3, while null or "3a" gives
                // 0.
                if (!int.TryParse(_unterFallart, out result))
                {
                    return 0;
                }

                return result;
            }
        }

        public int Year
        {
            get
            {
                int result;
                // Zeitraum is read as a whole number: "2021" gives 2021, while a missing element
                // or text like "2021-01" gives 0.
                if (!int.TryParse(_year, out result))
                {
                    return 0;
                }

                return result;
            }
        }

        public byte[] ElsterXml { get; private set; }

        public string Verfahren { get; private set; }

        public string Datenart { get; private set; }

        public string Datenlieferant { get; private set; }

        public System.Guid MeldungsId { get; private set; }

        public void Parse(MemoryStream memoryStream)
        {
            if (memoryStream == null)
                throw new System.ArgumentNullException("memoryStream");

            // Loads from the stream's current position, so the caller must position it at the
            // start of the XML.
            var document = XDocument.Load(memoryStream);

            XNamespace ns = string.Empty;

            // With any other root, Parse returns without touching the properties, so values from
            // an earlier Parse on the same instance remain.
            if (document.Root == null || document.Root.Name != ns + "Schnittstelle")
                return;

            var elsterElement = document.Root.Element(ns + "Kunde")?.Element(ns + "Mandant")?.Element(ns + "Elster");

            // Takes the first descendant in document order whose local name is ID, whatever its
            // namespace, and parses its text as a Guid.
            MeldungsId = new System.Guid(elsterElement.Descendants()
                .Where(el => el.Name.LocalName == "ID")
                .FirstOrDefault()?
                .Value);

            var datensatzElement = elsterElement?.Element(ns + "Datensatz");

            // The inner Elster is matched by local name only, because its namespace differs from
            // the envelope's empty one.
            var elsterXmlElement = datensatzElement.Descendants()
                .Where(el => el.Name.LocalName == "Elster")
                .FirstOrDefault();

            // The element names that follow are matched in the inner document's default namespace.
            var dsNamespace = elsterXmlElement.GetDefaultNamespace();

            Verfahren = elsterXmlElement.Descendants()
                .Where(el => el.Name == dsNamespace + "Verfahren")
                .FirstOrDefault()?
                .Value;

            Datenart = elsterXmlElement.Descendants()
                .Where(el => el.Name == dsNamespace + "DatenArt")
                .FirstOrDefault()?
                .Value;

            Datenlieferant = elsterXmlElement.Descendants()
                .Where(el => el.Name == dsNamespace + "DatenLieferant")
                .FirstOrDefault()?
                .Value;

            // The namespace for Unterfallart and Zeitraum is built from the lowercased Datenart,
            // so a Datenart of "ESt" selects the segment "est".
            XNamespace e88Namespace = "http://finkonsens.de/elster/elstererklaerung/" + Datenart.ToLower() + "/e88/v2";

            _unterFallart = elsterXmlElement.Descendants()
                .Where(el => el.Name == e88Namespace + "Unterfallart")
                .FirstOrDefault()?
                .Value;

            _year = elsterXmlElement.Descendants()
                .Where(el => el.Name == e88Namespace + "Zeitraum")
                .FirstOrDefault()?
                .Value;

            var xmlSettings = new XmlWriterSettings()
            {
                Indent = true,
                IndentChars = "\t",
                Encoding = new UTF8Encoding(false),
            };

            using (var msOut = new MemoryStream())
            {
                // Disposing the writer flushes its buffered output into msOut, so ToArray must
                // come after this block. The result is tab-indented UTF-8 without a byte-order
                // mark.
                using (var xmlWriter = XmlWriter.Create(msOut, xmlSettings))
                {
                    elsterXmlElement.Save(xmlWriter);
                }

                msOut.Position = 0;
                ElsterXml = msOut.ToArray();
            }
        }
    }
}
