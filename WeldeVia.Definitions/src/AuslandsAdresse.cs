/*
 * Exposes an Adresse through a second type whose properties all read and write the wrapped
 * instance directly, so a change made through either object is visible through the other. The
 * street-part properties forward to Adresse's lazy getters, so reading them here can derive and
 * cache values inside the shared Adresse.
 */
using System;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
    public class AuslandsAdresse
    {
        #region private Variables
        /// <summary>
        /// The wrapped address, held by reference and not copied. The constructor does not check it
        /// for null, so a null address makes every property access throw NullReferenceException.
        /// </summary>
        protected Adresse _internalAdresse;

        protected bool _isChecked;

        #endregion private Variables

        #region Constructor
        /// <summary>
        /// Mit diesem Constructor werden die internen Variablen gesetzt.
        /// </summary>
        /// <param name="adresse"></param>
        public AuslandsAdresse(Adresse adresse)
        {
            _internalAdresse = adresse;

            _isChecked = false;
        }
        #endregion Constructor

        public AdressTyp AdressTyp
        {
            get { return _internalAdresse.AdressTyp; }
            set { _internalAdresse.AdressTyp = value; }
        }

        public string Land
        {
            get { return _internalAdresse.Land; }
            set { _internalAdresse.Land = value; }
        }

        public string Bundesland
        {
            get { return _internalAdresse.Bundesland; }
            set { _internalAdresse.Bundesland = value; }
        }

        public string Plz
        {
            get { return _internalAdresse.Plz; }
            set { _internalAdresse.Plz = value; }
        }

        public string Ort
        {
            get { return _internalAdresse.Ort; }
            set { _internalAdresse.Ort = value; }
        }

        /// <summary>
        /// Setting Strasse here doesn't clear the street, number or suffix the wrapped Adresse has
        /// already derived and cached.
        /// </summary>
        public string Strasse
        {
            get { return _internalAdresse.Strasse; }
            set { _internalAdresse.Strasse = value; }
        }
        /// <summary>
        /// Reading may run the split on Strasse and cache the street part in the wrapped Adresse.
        /// </summary>
        public string StrasseOhneHausNr
        {
            get { return _internalAdresse.StrasseOhneHausNr; }
            set { _internalAdresse.StrasseOhneHausNr = value; }
        }

        /// <summary>
        /// Reading may derive the number from Strasse and cache it in the wrapped Adresse.
        /// </summary>
        public string Hausnummer
        {
            get { return _internalAdresse.Hausnummer; }
            set { _internalAdresse.Hausnummer = value; }
        }

        /// <summary>
        /// Reading may derive the suffix from Strasse and cache it in the wrapped Adresse.
        /// </summary>
        public string Hausnummerzusatz
        {
            get { return _internalAdresse.Hausnummerzusatz; }
            set { _internalAdresse.Hausnummerzusatz = value; }
        }

        public string Adressergaenzung
        {
            get { return _internalAdresse.Adressergaenzung; }
            set { _internalAdresse.Adressergaenzung = value; }
        }
        public string Postfach
        {
            get { return _internalAdresse.Postfach; }
            set { _internalAdresse.Postfach = value; }
        }
        public string PlzPostfach
        {
            get { return _internalAdresse.PlzPostfach; }
            set { _internalAdresse.PlzPostfach = value; }
        }
        public string PlzGrossempfaenger
        {
            get { return _internalAdresse.PlzGrossempfaenger; }
            set { _internalAdresse.PlzGrossempfaenger = value; }
        }
        public string Landkuerzel
        {
            get { return _internalAdresse.Landkuerzel; }
            set { _internalAdresse.Landkuerzel = value; }
        }
        public string LandIso2
        {
            get { return _internalAdresse.LandIso2; }
            set { _internalAdresse.LandIso2 = value; }
        }
        public string OrtPostfach
        {
            get { return _internalAdresse.OrtPostfach; }
            set { _internalAdresse.OrtPostfach = value; }
        }
        /// <summary>
        /// Forwards the identifier of the wrapped address; both objects report the same Guid.
        /// </summary>
        public Guid GUID
        {
            get { return _internalAdresse.GUID; }
            set { _internalAdresse.GUID = value; }
        }
        public bool IsMapped
        {
            get { return _internalAdresse.IsMapped; }
            set { _internalAdresse.IsMapped = value; }
        }
    }
}
