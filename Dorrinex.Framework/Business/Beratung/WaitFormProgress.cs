using System;
using DevExpress.XtraWaitForm;

namespace Dorrinex.Business.Beratung.Base
{
    /// <summary>
    /// Wartefenster mit Text und Balken für den Gesamtfortschritt einer Verarbeitung.
    /// </summary>
    public partial class WaitFormProgress : WaitForm
    {
        /// <summary>
        /// Befehle an das Wartefenster
        /// </summary>
        public enum WaitFormCommand
        {
            /// <summary>Neuer Fortschritt, als CustomProgressChangedEventArgs</summary>
            ProgressChanged
        }

        public WaitFormProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zeigt einen neuen Fortschritt: Text, Bereich und Stand des Balkens.
        /// </summary>
        public override void ProcessCommand(Enum cmd, object arg)
        {
            CustomProgressChangedEventArgs fortschritt = arg as CustomProgressChangedEventArgs;
            if (WaitFormCommand.ProgressChanged.Equals(cmd) && fortschritt != null)
            {
                labelText.Text = fortschritt.TextTotal;
                progressBarGesamt.Minimum = fortschritt.MinValueTotal;
                progressBarGesamt.Maximum = Math.Max(fortschritt.MinValueTotal, fortschritt.MaxValueTotal);
                progressBarGesamt.Value = Math.Max(progressBarGesamt.Minimum, Math.Min(progressBarGesamt.Maximum, fortschritt.ValueTotal));
            }
        }
    }
}
