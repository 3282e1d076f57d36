/*
 * Turns a newline-separated, fixed-position record into an ElsterBescheid object. Parse reads each
 * line: lines starting with 'V' go to ParseVorsatz as the header, lines starting with 'D' are
 * skipped, and every other non-empty line goes to ParseWerte. ParseWerte reads the field ID, type
 * character and length from fixed columns and adds a typed item to the bescheid's item list.
 * ElsterBescheid then finds its date and status by looking up fixed field IDs in that list. The
 * parser keeps explanatory-text state in instance fields across lines and across Parse calls on
 * the same instance, so how text lines are joined depends on their order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace WeldeVia.Definitions.ElsterBescheidDaten
{
    /// <summary>
    /// Id holds the first ten characters of a value line; ElsterBescheid finds items by comparing
    /// this string exactly.
    /// </summary>
    public class ElsterBescheidItem {
        public string Id { get; set; }
        public Char Art { get; set; }
    }
    
    public class ElsterBescheidDatum : ElsterBescheidItem
    {        
        /// <summary>
        /// Parsed from an eight-character ddMMyyyy buffer, so "31122019" becomes 31 Dec 2019.
        /// </summary>
        public DateTime Datum { get; set; }
    }

    public class ElsterBescheidWert : ElsterBescheidItem
    {
        public int Dezimalstellen { get; set; }
        /// <summary>
        /// Already scaled by the parser: 'P' lines are divided by 100 and 'V' lines by 10000.
        /// </summary>
        public double Value { get; set; }
    }

    public class ElsterBescheidOther : ElsterBescheidItem
    {
        /// <summary>
        /// The unparsed field text, kept for IDs whose content is a code or free text rather than a
        /// number.
        /// </summary>
        public string Buffer { get; set; }
    }

    public class ErläuterungsText : ElsterBescheidItem
    {
        /// <summary>
        /// Grows while consecutive lines belong to the same text block, with the pieces joined by
        /// single spaces.
        /// </summary>
        public string Text { get; set; }
    }

    public class ElsterBescheid
    {
        /// <summary>
        /// The list is created here so the computed properties below can query it without a null
        /// check.
        /// </summary>
        public ElsterBescheid() {
            ElsterBescheidItems = new List<ElsterBescheidItem>();
        }
        public int KanzleiId { get; set; }
        public int MandantId { get; set; }
        public string MandantName { get; set; }
        public int Veranlagungsjahr { get; set; }
        public Guid AuftragsId { get; set; }
        public DateTime? Erstellungsdatum { get; set; }
        /// <summary>
        /// Returns the Datum of the first item in list order whose Id is one of the three IDs. If
        /// that first match is not an ElsterBescheidDatum, the `as` cast yields null and the result
        /// is null even if a later item would match.
        /// </summary>
        public DateTime? BescheidDatum
        {
            get
            {
                return (this.ElsterBescheidItems
                    .FirstOrDefault(bi => bi.Id == "0680000852" || bi.Id == "0660000022" || bi.Id == "0700000101") as ElsterBescheidDatum)?.Datum;
            }
        }
        public string BescheidArt { get; set; }
        /// <summary>
        /// Checks the status field IDs in order: first 0680000853 or 0700000102, read as
        /// BescheidStatusFlags, then 0660000025, read as Bearbeitungsergebnis. If neither is
        /// present as an ElsterBescheidOther, the result is an empty string.
        /// </summary>
        public string BescheidStatus
        {
            get
            {
                var status = this.ElsterBescheidItems
                                    .FirstOrDefault(bi => bi.Id == "0680000853" || bi.Id == "0700000102") as ElsterBescheidOther;
                if (status != null)
                {
                    // int.Parse throws a FormatException if the buffer is not an integer, and that
                    // exception escapes the getter.
                    var val = (BescheidStatusFlags)int.Parse(status.Buffer);
                    if ((int)val == 0)
                        return val.GetDescription();

                    var sb = new StringBuilder();
                    // Enum.GetValues returns the values sorted by unsigned magnitude, so starting
                    // at index 1 skips the lowest value and checks only the values after it.
                    var flags = Enum.GetValues(typeof(BescheidStatusFlags));
                    for (int i = 1; i < flags.Length; i++)
                    {
                        var flag = (BescheidStatusFlags)flags.GetValue(i);
                        // A value counts only when every one of its bits is set, so a value
                        // combining several bits appears only if all of them are present. Each
                        // description is written on its own line.
                        if ((val & flag) == flag)
                        {
                            if (sb.Length > 0)
                                sb.AppendLine();
                            sb.Append(flag.GetDescription());
                        }
                    }
                    return sb.ToString();
                }
                var status2 = this.ElsterBescheidItems
                                    .FirstOrDefault(bi => bi.Id == "0660000025") as ElsterBescheidOther;
                if (status2 != null)
                {
                    return ((Bearbeitungsergebnis)int.Parse(status2.Buffer)).GetDescription();
                }

                return string.Empty;
            }
        }
        public SteuernummerFinanzamt SteuernummerFinanzamtDaten { get; set; }
        public List<ElsterBescheidItem> ElsterBescheidItems { get; set; }
        /// <summary>
        /// The three views are lazy LINQ queries, so each enumeration re-reads the current item
        /// list. ErläuterungsTexte matches the exact type, while the other two also accept
        /// subclasses.
        /// </summary>
        public IEnumerable<ElsterBescheidWert> ElsterBescheidWerte { get { return this.ElsterBescheidItems.Where(e => e is ElsterBescheidWert).Select(e => e as ElsterBescheidWert); } }
        public IEnumerable<ElsterBescheidOther>ElsterBescheidOthers { get { return this.ElsterBescheidItems.Where(e => e is ElsterBescheidOther).Select(e => e as ElsterBescheidOther); } }
        public IEnumerable<ErläuterungsText> ErläuterungsTexte { get { return this.ElsterBescheidItems.Where(e => e.GetType() == typeof(ErläuterungsText)).Select(e => e as ErläuterungsText); } }
    }

    public class ElsterBescheidParser
    {
        /// <summary>
        /// The text-block ID from the previous explanatory line; it starts empty, so the first text
        /// line always opens a new ErläuterungsText.
        /// </summary>
        private string _lastTextbausteinId = string.Empty;

        /// <summary>
        /// IDs whose 'N' lines are parsed as ddMMyyyy dates instead of numbers.
        /// </summary>
        List<string> _dateFields = new List<string>()
        {
            "0660000022",
            "0660000023",
            "0660000062",
            "0680000852",
            "0680000857",
            "0700000101",
            "0700000127",
            "0700000137",
            "0700000147",
            "0700000167",
            "0700000177",
        };

        /// <summary>
        /// IDs whose 'N' lines are kept as raw text in ElsterBescheidOther; the status getters rely
        /// on finding 0680000853, 0700000102 and 0660000025 stored this way.
        /// </summary>
        List<string> _nonValueFields = new List<string>()
        {
            "0300000069",
            "0320000059",
            "0650000077",
            "0650000459",
            "0650000553",
            "0650000624",
            "0650000627",
            "0650000666",
            "0660000025",
            "0660000061",
            "0680000853",
            "0700000102"
        };

        /// <summary>
        /// Set after each text line with text; when true, the next text line starts a new
        /// ErläuterungsText even if its block ID is unchanged.
        /// </summary>
        private bool _newParagraph = false;
        private ErläuterungsText _currentErläuterungsText;

        public ElsterBescheid Parse(string datensatz)
        {
            var elsterBescheid = new ElsterBescheid();
            
            // Datensatz analysieren
            var items = datensatz.Split('\n');
            foreach(var item in items)
            {
                // Skips the empty string that Split produces after a trailing newline or between
                // blank lines.
                if (string.IsNullOrEmpty(item))
                    continue;

                switch (item[0])
                {
                    case 'V':
                        ParseVorsatz(item, elsterBescheid);
                        break;
                    case 'D':
                        // Nutzdaten; interessieren uns nicht
                        break;
                    default:
                        ParseWerte(item, elsterBescheid);
                        break;
                }
            }

            return elsterBescheid;
        }

        /// <summary>
        /// Reads the header by fixed offsets: FinanzamtsNr at columns 5-8, Steuernummer at 10-22,
        /// Veranlagungsjahr at 25-28, BescheidArt at 45-46 and Erstellungsdatum as yyyyMMdd at
        /// 68-75. A line shorter than 76 characters throws ArgumentOutOfRangeException. The method
        /// always returns 0.
        /// </summary>
        public static int ParseVorsatz(string v, ElsterBescheid elsterBescheid)
        {
            int ret = 0;

            elsterBescheid.Veranlagungsjahr = int.Parse(v.Substring(25, 4));
            elsterBescheid.SteuernummerFinanzamtDaten = new SteuernummerFinanzamt()
            {
                FinanzamtsNr = int.Parse(v.Substring(5, 4)),
                Steuernummer = v.Substring(10, 13)
            };
            elsterBescheid.BescheidArt = v.Substring(45, 2);

            elsterBescheid.Erstellungsdatum = DateTime.ParseExact(v.Substring(68, 8), "yyyyMMdd", new CultureInfo("de-DE"));
            return ret;
        }

        /// <summary>
        /// Line layout: ID in columns 0-9, type character at 25, a three-digit length at 26-28, and
        /// that many characters of data from column 29. For example, a length of "008" takes
        /// columns 29-36. A line too short for its stated length throws. The method always returns
        /// 0, and types not handled below add nothing.
        /// </summary>
        public int ParseWerte(string s, ElsterBescheid elsterBescheid)
        {
            int ret = 0;
            var id = s.Substring(0, 10);
            var art = s[25];
            var len = int.Parse(s.Substring(26, 3));
            var buffer = s.Substring(29, len);

            try
            {
                switch (art)
                {
                    // The ID decides how the buffer is read: date IDs as dates, listed IDs as raw
                    // text, and all others as plain numbers.
                    case 'N': // Text oder Datum
                        if (_dateFields.Contains(id))
                        {
                            elsterBescheid.ElsterBescheidItems.Add(new ElsterBescheidDatum()
                            {
                                Id = id,
                                Datum = DateTime.ParseExact(buffer, "ddMMyyyy", new CultureInfo("de-DE"))
                            });
                        }
                        // A date field is stored only as a date; other fields go to the
                        // non-value or numeric branches below.
                        else if (_nonValueFields.Contains(id))
                        {
                            elsterBescheid.ElsterBescheidItems.Add(new ElsterBescheidOther() { Id = id, Buffer = buffer });
                        }
                        else
                        {
                            // AllowLeadingSign accepts only digits with an optional leading sign,
                            // so "-00123" gives -123, while a decimal point or surrounding spaces
                            // throw a FormatException.
                            elsterBescheid.ElsterBescheidItems.Add(new ElsterBescheidWert()
                            {
                                Id = id,
                                Value = double.Parse(buffer, NumberStyles.AllowLeadingSign)
                            });
                        }

                        break;
                    // The buffer holds an integer count of hundredths: "0012345" becomes 123.45.
                    case 'P': // 2 Dezimalstellen; 
                        elsterBescheid.ElsterBescheidItems.Add(new ElsterBescheidWert()
                        {
                            Id = id,
                            Value =double.Parse(buffer)/100
                        });
                        break;
                    // The buffer holds ten-thousandths: "12345" becomes 1.2345.
                    case 'V': // Wert mit 4 Dezimalstellen
                        elsterBescheid.ElsterBescheidItems.Add(new ElsterBescheidWert()
                        {
                            Id = id,
                            Value = double.Parse(buffer)/10000
                        });
                        break;
                    case 'C':
                        switch (id)
                        {
                            case "0080000103":
                                // The leading digits become MandantId, and the text from the first
                                // letter on, trimmed, becomes MandantName. For example, "123
                                // Muster" gives 123 and "Muster". A buffer that does not start
                                // with a digit gives int.Parse an empty string and throws.
                                var mandantIdBuffer = new string(buffer.TakeWhile(c => char.IsDigit(c)).ToArray());
                                elsterBescheid.MandantId = int.Parse(mandantIdBuffer);
                                elsterBescheid.MandantName = new string(buffer.SkipWhile(c => !char.IsLetter(c)).ToArray()).Trim();
                                break;
                            case "0080000104":
                                // Appended with no separator, so "Muster" followed by "mann" gives
                                // "Mustermann".
                                elsterBescheid.MandantName += buffer.Trim();
                                break;
                            default:
                                // Buffers for these ID prefixes start with a six-character
                                // text-block ID followed by text. Lines of the same block are
                                // joined into one ErläuterungsText, and none of them is stored as
                                // ElsterBescheidOther.
                                if (id.StartsWith("012") || id.StartsWith("049"))
                                {
                                    var len_Textbaustein = 6;
                                    // Lines shorter than the block ID, or whose text after it is
                                    // blank, are dropped without changing the stored state.
                                    if (len >= len_Textbaustein)
                                    {
                                        var outputFeldBuffer = buffer.Substring(len_Textbaustein);
                                        if (!string.IsNullOrWhiteSpace(outputFeldBuffer))
                                        {
                                            // A new entry starts when the block ID changes or the
                                            // previous line ended a paragraph; otherwise the text
                                            // is appended to the current entry.
                                            if (_lastTextbausteinId != buffer.Substring(0, len_Textbaustein) || _newParagraph)
                                            {
                                                _lastTextbausteinId = buffer.Substring(0, len_Textbaustein);
                                                _currentErläuterungsText = new ErläuterungsText()
                                                {
                                                    Id = id,
                                                    Text = buffer.Substring(_lastTextbausteinId.Length).TrimEnd()
                                                };
                                                elsterBescheid.ElsterBescheidItems.Add(_currentErläuterungsText);
                                            }
                                            else
                                            {
                                                _currentErläuterungsText.Text += " ";
                                                _currentErläuterungsText.Text += buffer.Substring(_lastTextbausteinId.Length).TrimEnd();
                                            }
                                            // Only for 049 IDs: a line whose trimmed text is
                                            // shorter than its field width ends the paragraph. For
                                            // example, with a length of 40 the text part is 34
                                            // characters, so a line holding only 20 characters of
                                            // text makes the next line start a new
                                            // ErläuterungsText.
                                            _newParagraph = id.StartsWith("049") && outputFeldBuffer.TrimEnd().Length < len - len_Textbaustein;
                                        }
                                    }
                                }
                                else
                                {
                                    elsterBescheid.ElsterBescheidItems.Add(new ElsterBescheidOther() { Id = id, Buffer = buffer });
                                }
                                break;
                        }
                        break;

                }
            } catch(Exception ex)
            {
                var x = ex.Message;
                // `throw;` rethrows the same exception with its original stack trace.
                throw;
            }
            return ret;
        }
    }

}
