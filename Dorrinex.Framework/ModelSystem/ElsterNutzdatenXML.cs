using System;
using System.Collections.Generic;
using System.Reflection;
using Dorrinex.ModelSystem.Contracts.Elster;

namespace Dorrinex.ModelSystem
{
    /// <summary>
    /// Überträgt die Werte eines <see cref="ElsterJob"/> in die Nutzdaten einer ELSTER-Erklärung.
    /// </summary>
    public class ElsterNutzdatenXML
    {
        private readonly ElsterJob job;

        private readonly NutzdatenCType nutzdaten;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="ElsterNutzdatenXML"/> Klasse
        /// </summary>
        /// <param name="job">Auftrag mit den Werten der Erklärung</param>
        /// <param name="nutzdaten">Nutzdaten, in die die Werte geschrieben werden</param>
        public ElsterNutzdatenXML(ElsterJob job, NutzdatenCType nutzdaten)
        {
            this.job = job;
            this.nutzdaten = nutzdaten;
        }

        /// <summary>
        /// Setzt jeden Wert des Auftrags als <c>Value</c> des Elements an seinem Pfad; fehlende Elemente auf dem Weg werden angelegt.
        /// </summary>
        public void BuildXML2()
        {
            foreach (KeyValuePair<string, string> wert in this.job.Werte)
            {
                object element = this.nutzdaten;
                foreach (string teil in wert.Key.Split('/'))
                {
                    element = GetOderNeu(element, teil);
                }
                element.GetType().GetProperty("Value").SetValue(element, wert.Value, null);
            }
        }

        private static object GetOderNeu(object element, string teil)
        {
            int klammer = teil.IndexOf('[');
            int index = klammer < 0 ? 0 : int.Parse(teil.Substring(klammer + 1, teil.Length - klammer - 2)) - 1;
            PropertyInfo eigenschaft = element.GetType().GetProperty(klammer < 0 ? teil : teil.Substring(0, klammer));
            Type typ = eigenschaft.PropertyType;
            object kind;

            if (typ.IsArray)
            {
                Array liste = (Array)eigenschaft.GetValue(element, null);
                if (liste == null || liste.Length <= index)
                {
                    Array neu = Array.CreateInstance(typ.GetElementType(), index + 1);
                    liste?.CopyTo(neu, 0);
                    eigenschaft.SetValue(element, liste = neu, null);
                }
                kind = liste.GetValue(index) ?? Activator.CreateInstance(typ.GetElementType());
                liste.SetValue(kind, index);
                return kind;
            }

            kind = eigenschaft.GetValue(element, null);
            if (kind == null)
            {
                kind = Activator.CreateInstance(typ);
                eigenschaft.SetValue(element, kind, null);
            }
            return kind;
        }
    }
}
