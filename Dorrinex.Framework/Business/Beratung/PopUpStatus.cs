using System;
using System.Windows.Forms;

namespace Dorrinex.Business.Beratung.Base
{
    /// <summary>
    /// Nicht modales Fenster, das den Fortschritt einer Verarbeitung in einer oder mehreren Zeilen aus Text
    /// und Balken zeigt; mit Abbrechen setzt der Benutzer Abbruch.
    /// </summary>
    public partial class PopUpStatus : Form
    {
        private readonly Label[] _texte;
        private readonly ProgressBar[] _balken;

        public PopUpStatus() : this(1, false, false)
        {
        }

        /// <param name="anzahl">Anzahl der Fortschrittszeilen</param>
        /// <param name="immerImVordergrund">Fenster bleibt vor allen anderen</param>
        /// <param name="abbrechbar">Schaltfläche Abbrechen zeigen</param>
        public PopUpStatus(int anzahl, bool immerImVordergrund, bool abbrechbar)
        {
            InitializeComponent();
            TopMost = immerImVordergrund;
            buttonAbbrechen.Visible = abbrechbar;
            _texte = new Label[anzahl];
            _balken = new ProgressBar[anzahl];
            for (int i = 0; i < anzahl; i++)
            {
                _texte[i] = new Label { AutoSize = true };
                _balken[i] = new ProgressBar { Width = 360 };
                flowLayoutPanelZeilen.Controls.Add(_texte[i]);
                flowLayoutPanelZeilen.Controls.Add(_balken[i]);
            }
        }

        /// <summary>
        /// True, sobald der Benutzer Abbrechen gewählt hat.
        /// </summary>
        public bool Abbruch { get; private set; }

        public void ZeigeStatus(IWin32Window owner)
        {
            Show(owner);
            Application.DoEvents();
        }

        public void SetText(string text) => SetText(0, text);

        public void SetText(int index, string text)
        {
            _texte[index].Text = text;
            Application.DoEvents();
        }

        public void InitProgress(int minimum, int maximum) => InitProgress(0, minimum, maximum);

        public void InitProgress(int index, int minimum, int maximum)
        {
            _balken[index].Minimum = minimum;
            _balken[index].Maximum = Math.Max(minimum, maximum);
            _balken[index].Value = minimum;
        }

        public void SetStatus(int wert) => SetStatus(0, wert);

        /// <summary>
        /// Setzt den Balken auf wert, begrenzt auf seinen Bereich, und lässt das Fenster Eingaben verarbeiten.
        /// </summary>
        public void SetStatus(int index, int wert)
        {
            _balken[index].Value = Math.Max(_balken[index].Minimum, Math.Min(_balken[index].Maximum, wert));
            Application.DoEvents();
        }

        private void buttonAbbrechen_Click(object sender, EventArgs e)
        {
            Abbruch = true;
        }
    }
}
