using DevExpress.XtraWizard;
using System;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    /// <summary>
    /// Diese Klasse ist eine Zuordnungsklasse für die einzelnen Page's im Wizard zu der Klasse BaseWizardPage.
    /// </summary>
    internal class Page
    {

        /// <summary>
        /// In diesem Objekt ist die einzelne BaseWizardPage vorhanden, der dieses Object zugeordnet ist.
        /// </summary>
        internal BaseWizardPage WizardPage { get; set; }
        /// <summary>
        /// Hier steht der Status, ob die Seite aktuell auf aufgrund der Sachgebietsbedingungen angezeigt werden soll oder nicht
        /// </summary>
        internal bool Show { get; set; }

        /// <summary>
        /// Hier steht der Status, ob das Grund-GUI der Seite schon intialisiert wurde, damit dieses nicht bei Vorwärts oder Rückwärtsklick erneut intialisiert wird
        /// </summary>
        internal bool InitializedGui { get; set; }

        /// <summary>
        /// Hier steht der Status, ob die Daten der Seite schon intialisiert wurden, damit diese nicht bei Rückwärtsklick erneut intialisiert werden
        /// </summary>
        internal bool InitializedData { get; set; }
    }

}
