using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    /// <summary>
    /// Collection, which represents a frame within the WizardView
    /// </summary>
    public class Frame
    {
        /// <summary>
        /// Bezeichnung des Frames
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Beginn des Frames
        /// </summary>
        public DateTime Beginn { get; set; }

        /// <summary>
        /// Ende des Frames
        /// </summary>
        public DateTime Ende { get; set; }

        /// <summary>
        /// Letzter Buchungszeitraum des Frames
        /// </summary>
        [DisplayName("Letzter Buchungszeitraum")]
        public string LetzterBuchungszeitraum { get; set; }

        /// <summary>
        /// Buchungsperiode des Frames
        /// </summary>
        public EnumsWizard.Buchungsperiode? Buchungsperiode { get; set; }

        /// <summary>
        /// Framnetype des Frames (Kalenderjahr oder Wirtschaftsjahr)
        /// </summary>
        [Browsable(false)]
        public EnumsWizard.FrameType Frametype { get; set; }

        /// <summary>
        /// GUID des Frames, welches beim Laden des Dienstleistungsvertrags vorhanden ist
        /// </summary>
        [Browsable(false)]
        public Guid GUID { get; set; }

        /// <summary>
        /// Returns a shallow copy made by reflection over every public instance property, so new
        /// properties are copied without changing this method. Each property needs a public setter,
        /// or SetValue throws. Values are copied as they are; Guid, DateTime and the enum values
        /// are value types, so they are independent copies.
        /// </summary>
        internal Frame Clone()
        {
            var retVal = new Frame();

            // The source and target are both Frame, so each destination lookup by name always
            // finds a match and the null check never skips anything.
            PropertyInfo[] properties = GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                PropertyInfo sourceProp = properties[i];
                // The property array is fetched again for every source property. With n properties
                // this does n lookups over n entries each, which is fine for the seven properties
                // here.
                PropertyInfo destinationProp = retVal.GetType().GetProperties().FirstOrDefault(
                    prop => prop.Name == sourceProp.Name);
                if (destinationProp != null)
                {
                    destinationProp.SetValue(retVal, sourceProp.GetValue(this));
                }

            }

            return retVal;
        }
    }
}
