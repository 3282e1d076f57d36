/*
 * Shows a dialog for choosing the start period of a process, in one of two modes. In the normal
 * mode, the dictionary keys fill the year combo box, and each year selection refills the period
 * combo box with that key's list. The constructor preselects the key whose list contains the
 * process's current period name. In on-demand mode, the entry under key "0" supplies the earliest
 * and latest allowed start date, a date editor replaces both combo boxes, and OK is refused for
 * dates outside that range. SelectedYear and SelectedStartperiode expose the result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    public partial class FormStartperiode : XtraForm
    {
        /// <summary>
        /// Maps each year entry to the period names offered for it; in on-demand mode, key "0"
        /// holds the minimum and maximum start date strings at index 0 and 1.
        /// </summary>
        private Dictionary<string, List<string>> _startPerioden;
        private string _currentStartperiode;
        private bool _IsOnDemandVorgang;
        private DateTime _minStartDateOnDemand;
        private DateTime _maxStartDateOnDemand;

        /// <summary>
        /// Key of the list containing the preselected period name; empty means the first year is
        /// selected instead.
        /// </summary>
        private string _currentFrameName = "";

        public int SelectedYear
        {
            get
            {
                // Yields 0 when nothing is selected or the item is not an integer, as in on-demand
                // mode, where cboJahr is never filled.
                if (int.TryParse(cboJahr.SelectedItem?.ToString(), out int result))
                {
                    return result;
                }

                return 0;

            }
        }

        public string SelectedStartperiode
        {
            get
            {
                if (_IsOnDemandVorgang)
                {
                   // Returns the date formatted with the current culture's short date pattern
                   // instead of a combo box item.
                   return  dateEditOnDemand.DateTime.ToString("d");
                }
                return cboStartperiode.SelectedItem?.ToString();
            }
          
        }


        internal FormStartperiode(VorgangBeenden vorgang, Dictionary<string, List<string>> startPerioden)
        {
            InitializeComponent();
            _startPerioden = startPerioden;

            // Vorauswahl aus den aktuellen Daten setzen
            if (vorgang.SelectedStartPeriod != null && !string.IsNullOrEmpty(vorgang.SelectedStartPeriod.periodName))
            {
                // The first key in enumeration order whose list contains the name wins.
                foreach (var startPeriod in _startPerioden)
                {
                    if (startPeriod.Value.Contains(vorgang.SelectedStartPeriod.periodName))
                    {
                        _currentFrameName = startPeriod.Key;
                        break;
                    }
                }
            }

            _currentStartperiode = vorgang.Startperiode;
            _IsOnDemandVorgang = vorgang.IsOnDemand;
            cmdOk.Click += cmdOk_Click;

            if (_IsOnDemandVorgang)
            {
                // If a date string fails to parse, the bound stays DateTime.MinValue; a missing
                // "0" key or a list with fewer than two entries throws.
                DateTime.TryParse(startPerioden["0"][0], out _minStartDateOnDemand);
                DateTime.TryParse(startPerioden["0"][1], out _maxStartDateOnDemand);

                labelJahr.Text = "Startdatum der Vorgangsperiode";
                labelPeriode.Visible = false;
                dateEditOnDemand.Size = cboJahr.Size;
                dateEditOnDemand.Location = cboJahr.Location;
                dateEditOnDemand.Visible = true;
                if (DateTime.TryParse(_currentStartperiode, out DateTime result))
                {
                    dateEditOnDemand.DateTime = result;
                }
                    
                cboJahr.Visible = false;
                // The info label takes the hidden period label's place, and the range label below
                // it is positioned relative to that new spot.
                lblOnDemandStartterminInfo.Location = labelPeriode.Location;
                lblOnDemandStartterminInfo.Visible = true;
                lblOnDemandStartEnd.Visible = true;
                lblOnDemandStartEnd.Left = lblOnDemandStartterminInfo.Left ;
                lblOnDemandStartEnd.Top = lblOnDemandStartterminInfo.Top + 25;
                lblOnDemandStartEnd.Text = _minStartDateOnDemand.ToShortDateString() + " bis " + _maxStartDateOnDemand.ToShortDateString();
                
                cboStartperiode.Visible = false;
            }
            else
            {
                // Attached before FillComboboxJahr so that selecting a year there already fills
                // cboStartperiode, which the count check below depends on.
                cboJahr.SelectedIndexChanged += CboJahr_SelectedIndexChanged;
                FillComboboxJahr();

                if (cboStartperiode.Properties.Items.Count > 0)
                {
                    if (!string.IsNullOrWhiteSpace(_currentStartperiode))
                    {
                        cboStartperiode.SelectedItem = _currentStartperiode;
                    }
                    else
                    {
                        cboStartperiode.SelectedIndex = 0;
                    }
                }
            }
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            if (_IsOnDemandVorgang)
            {
                // Both bounds are inclusive, and the time part of the edited value takes part in
                // the comparison.
                if (dateEditOnDemand.DateTime < _minStartDateOnDemand || dateEditOnDemand.DateTime > _maxStartDateOnDemand)
                {
                    _ = MessageBox.Show($"Der Starttermin muss zwischen dem {_minStartDateOnDemand.ToShortDateString()} und dem {_maxStartDateOnDemand.ToShortDateString()} liegen.",
                    "Vorgang starten",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                    dateEditOnDemand.Focus();
                    return;
                }
            }

            // Set here because cmdOk has no DialogResult of its own, unlike cmdAbbrechen, so the
            // on-demand check can block closing.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void DateEditOnDemand_EditValueChanged(object sender, EventArgs e)
        {
           
        }

        #region ------------------------------------- Dialog-Events -------------------------------------

        private void CboJahr_SelectedIndexChanged(object sender, EventArgs e)
        {
          
            if (cboJahr.SelectedItem == null)
            {
                return;
            }

            // A year without an entry leaves the previous period list unchanged.
            if(!_startPerioden.TryGetValue(cboJahr.SelectedItem.ToString(), out var startperiode))
            {
                return;
            }

            // Cleared first so that only the selected year's periods are offered.
            cboStartperiode.Properties.Items.Clear();
            foreach (var item in startperiode)
            {
                _= cboStartperiode.Properties.Items.Add(item);
            }

            if (cboStartperiode.Properties.Items.Count > 0)
            {
                cboStartperiode.SelectedIndex = 0;
            }
        }

        #endregion ------------------------------- Dialog-Events -------------------------------

        #region ------------------------------------------ Methoden -------------------------------------------

        private void FillComboboxJahr()
        {
            foreach (var item in _startPerioden)
            {
                _ = cboJahr.Properties.Items.Add(item.Key);

            }

            if (cboJahr.Properties.Items.Count > 0)
            {
                // Both branches raise SelectedIndexChanged, which loads the matching periods
                // before the constructor picks one.
                if(string.IsNullOrEmpty(_currentFrameName))
                {
                    cboJahr.SelectedIndex = 0;
                }
                else
                {
                    cboJahr.SelectedItem = _currentFrameName;
                }
            }
        }

        #endregion ------------------------------------- Methoden -------------------------------------

    }
}
