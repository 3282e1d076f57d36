/*
 * Plain data row for a service template, holding its subject area both as text and as an enum
 * list.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    internal class Template
    {
        /// <summary>
        /// Browsable(false) keeps Id out of property-bound grid columns.
        /// </summary>
        [Browsable(false)]
        public string Id { get; set; }

        public string Servicevorlage { get; set; }

        public string Beschreibung { get; set; }

        public string Sachgebiet { get; set; }

        [Browsable(false)]
        public List<EnumsWizard.Sachgebiet> Sachgebiete { get; set; }
    }
}
