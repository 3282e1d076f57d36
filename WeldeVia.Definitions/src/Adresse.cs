/*
 * Holds a postal address and derives the street name, house number and number suffix from the full
 * Strasse value when those parts were never set. Each of the three part getters runs
 * SplitStrasseHausnummer on Strasse by itself and caches only its own output in its backing field.
 * The split can therefore run up to three times per instance, and again on every read that yields
 * an empty part. Once a part is cached, later changes to Strasse don't refresh it. Setting a part
 * to null or empty lets it be derived again.
 */
using System;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
    public class Adresse
    {
        #region Value Properties

        /// <summary>
        /// Backing field for StrasseOhneHausNr; null or empty means the next read derives it from
        /// Strasse.
        /// </summary>
        private string _strasseOhneHausNr = null;
        public AdressTyp AdressTyp { get; set; }
        public string Land { get; set; }
        public string Bundesland { get; set; }
        public string Plz { get; set; }
        public string Ort { get; set; }

        /// <summary>
        /// Vollständige Straße, die die Hausnummer mit einschließt, funktioniert über die Berechnung hinweg, da nicht umgekehrt 
        /// von StrasseOhneHausNr + Hausnummer auf die ursprüngliche Straße geschlossen werden kann.
        /// </summary>
        public string Strasse { get; set; }
        /// <summary>
        /// Street name without the number: for "Hauptstraße 12 b" this is "Hauptstraße".
        /// </summary>
        public string StrasseOhneHausNr
        {
            get
            {
                if (string.IsNullOrEmpty(_strasseOhneHausNr) && !string.IsNullOrEmpty(Strasse))
                {
                    string hausNr, hausNrZusatz;
                    SplitStrasseHausnummer(Strasse, out _strasseOhneHausNr, out hausNr, out hausNrZusatz);
                }
                return _strasseOhneHausNr;
            }
            set { _strasseOhneHausNr = value; }
        }

        private string _hausnummer = null;

        /// <summary>
        /// Digits only; any letters or text after them go to Hausnummerzusatz instead.
        /// </summary>
        public string Hausnummer
        {
            get
            {
                if (string.IsNullOrEmpty(_hausnummer) && !string.IsNullOrEmpty(Strasse))
                {
                    string strasse, hausNrZusatz;
                    SplitStrasseHausnummer(Strasse, out strasse, out _hausnummer, out hausNrZusatz);
                }
                return _hausnummer;
            }
            set { _hausnummer = value; }
        }


        private string _zusatz = null;
        public string Hausnummerzusatz
        {
            get
            {
                if (string.IsNullOrEmpty(_zusatz) && !string.IsNullOrEmpty(Strasse))
                {
                    string strasse, hausNr;
                    SplitStrasseHausnummer(Strasse, out strasse, out hausNr, out _zusatz);
                }
                return _zusatz;
            }
            set { _zusatz = value; }
        }
        public string Adressergaenzung { get; set; }

        /// <summary>
        /// Splits a full street line into street, house number and suffix. All three outputs start
        /// as empty strings and stay empty when the input is null or empty. Two layouts are
        /// handled: number first, as in "12a Main Street", and street first, as in "Hauptstraße 12
        /// b".
        /// </summary>
        public void SplitStrasseHausnummer(string strStasseHausNr, out string strStrasse, out string strHausNr, out string strHausNrZusatz)
        {
            strStrasse = "";
            strHausNr = "";
            strHausNrZusatz = "";
            try
            {
                if (!string.IsNullOrEmpty(strStasseHausNr))
                {
                    int i = 0;
                    string strStasse1 = strStasseHausNr;
                    // A leading digit means number first: the first comma or space ends the number
                    // token, and the text after that separator becomes the street.
                    if (Char.IsDigit(strStasse1[0]))
                    {
                        string strHausNr1 = strStasseHausNr;
                        string strHausNrZzusatz1 = null;
                        strHausNrZusatz = "";
                        strStrasse = "";
                        for (int j = 0; j < strHausNr1.Length; j++)
                        {
                            if (strHausNr1[j] == ',' || strHausNr1[j] == ' ')
                            {
                                strHausNrZzusatz1 = strHausNr1.Substring(j + 1);
                                strHausNr1 = strHausNr1.Substring(0, j);
                                break;
                            }
                        }

                        // Ordinal tokens fall through to the street-first parsing below, which
                        // then takes the first digit run after the ordinal as the number.
                        if (strHausNr1 == "1st" || strHausNr1 == "2nd" || strHausNr1 == "3rd" || (strHausNr1.Length > 2 && Char.IsDigit(strHausNr1[strHausNr1.Length - 3]) && strHausNr1.EndsWith("th")))
                        {
                            // Skips the ordinal token. For "3rd Avenue 5" the digit search starts
                            // at index 3 and finds "5" at index 11, giving street "3rd Avenue" and
                            // number "5".
                            i = strHausNr1.Length;
                        }
                        else
                        {
                            strHausNr = strHausNr1.Trim();
                            strStrasse = (strHausNrZzusatz1 ?? "").Trim();
                            int indexHausNr = 0;
                            for (; indexHausNr < strHausNr.Length; indexHausNr++)
                            {
                                if (!Char.IsDigit(strHausNr[indexHausNr]))
                                    break;
                            }
                            // Leading digits of the token are the number and the rest of the token
                            // is the suffix: "12a, Main Street" gives number "12", suffix "a" and
                            // street "Main Street".
                            string hausNrMitZusatz = strHausNr;
                            strHausNr  = hausNrMitZusatz.Substring(0, indexHausNr).Trim();
                            strHausNrZusatz = hausNrMitZusatz.Substring(indexHausNr).Trim();
                            return;
                        }
                    }

                    // Street first: i moves to the first digit. If there is no digit, i reaches
                    // the end, the whole line becomes the street, and number and suffix stay
                    // empty.
                    for (; i < strStasse1.Length && !Char.IsDigit(strStasse1[i]); i++)
                    { }

                    int j1 = 0;
                    string str = strStasseHausNr.Substring(i);
                    // j1 ends after the digit run. For "Hauptstraße 12 b", str is "12 b", so the
                    // number is "12" and the trimmed rest "b" is the suffix.
                    for (; j1 < str.Length && Char.IsDigit(str[j1]); j1++)
                    { }
                    // With i == 0 the whole string is the street; an ordinal prefix stays part of
                    // the street.
                    strStrasse = (i == 0 ? strStasseHausNr : (strStasseHausNr.Substring(0, i))).Trim();
                    strHausNr = str.Substring(0, j1).Trim();
                    strHausNrZusatz =(str.Substring(j1)).Trim();
                }
            }
            catch (Exception)
            {
                // Any exception makes the whole input the street; number and suffix keep whatever
                // was assigned before the failure.
                strStrasse = strStasseHausNr;
            }
        }
        
        public string Postfach { get; set; }
        public string PlzPostfach { get; set; }
        public string PlzGrossempfaenger { get; set; }
        public string Landkuerzel { get; set; }
        public string LandIso2 { get; set; }
        public string OrtPostfach { get; set; }

        public Guid GUID { get; set; }
        public bool IsMapped { get; set; }


        #endregion Value Properties

    }
}
