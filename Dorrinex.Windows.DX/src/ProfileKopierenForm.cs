/*
 * Dialog that copies or moves one or more saved grid views ("<name>.grid.xml" files) between a
 * user area and a global area. The radio group picks the target area. The initial load and every
 * change of that choice go through InitNameUndVerzeichnis, which sets the target directory and
 * whether source and target area are the same. The OK handler then either generates non-clashing
 * names within the same area or, across areas, asks per view whether an existing file may be
 * overwritten, and hands the work to each item's AnsichtKopieren or AnsichtVerschieben.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dorrinex.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;

namespace Dorrinex.Windows.DX
{
    public class ProfileKopierenForm : XtraForm
    {
        private GridView _GridView;
        private List<ListBoxItem> _Ansichten;
        /// <summary>
        /// True when the selected views come from the global area. It stays fixed while the dialog
        /// is open and is compared with the radio group's value to decide the target area.
        /// </summary>
        private readonly bool _GlobaleAnsichten;
        private bool _CanChangeGlobaleAnsichten;
        /// <summary>
        /// True when source and target area match. The starting value assumes the radio group's
        /// default target, the user area (false); InitNameUndVerzeichnis recomputes it on every
        /// target change.
        /// </summary>
        private bool _GleicherBereich;
        /// <summary>
        /// Directory of the chosen target area for _GridView, set by InitNameUndVerzeichnis from
        /// the Load handler onward.
        /// </summary>
        private string _ZielVerzeichnis;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditAnsichtName;
        private DevExpress.XtraEditors.RadioGroup radioGroupZiel;
        private DevExpress.XtraEditors.CheckEdit checkEditVerschieben;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
 
        /// <summary>
        /// All views in ansichten are treated as coming from the one area given by
        /// globaleAnsichten; canChangeGlobaleAnsichten decides whether the global area can be
        /// chosen as a target.
        /// </summary>
        internal ProfileKopierenForm(GridView gridView, List<ListBoxItem> ansichten, bool globaleAnsichten, bool canChangeGlobaleAnsichten)
        {
            _GridView = gridView;
            _Ansichten = ansichten;
            _GlobaleAnsichten = globaleAnsichten;
            _GleicherBereich = !_GlobaleAnsichten;
            _CanChangeGlobaleAnsichten = canChangeGlobaleAnsichten;

            InitializeComponent();
        }

        private void ProfileKopierenForm_Load(object sender, EventArgs e)
        {
            if (_Ansichten.Count == 0)
            {
                Close();
            }

            // The radio items carry bool values (false = user area, true = global), so this cast
            // holds for either selection.
            bool zielGlobaleAnsichten = (bool)radioGroupZiel.EditValue;
            InitNameUndVerzeichnis(zielGlobaleAnsichten);

            // Views from the global area can only be copied, never moved.
            if (_GlobaleAnsichten)
            {
                checkEditVerschieben.Enabled = false;
            }

            // Without the right to change global views, the global target (item 1) stays
            // unselectable.
            if (!_CanChangeGlobaleAnsichten)
            {
                radioGroupZiel.Properties.Items[1].Enabled = false;
            }
        }

        private void radioGroupZiel_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool zielGlobaleAnsichten = (bool)radioGroupZiel.EditValue;
            InitNameUndVerzeichnis(zielGlobaleAnsichten);

            // For views from the user area, moving is offered only while the target is the global
            // area.
            if (!_GlobaleAnsichten)
            {
                checkEditVerschieben.Enabled = zielGlobaleAnsichten;
            }
        }

        private void checkEditVerschieben_CheckedChanged(object sender, EventArgs e)
        {
            if (!_GlobaleAnsichten)
            {
                // While moving is checked, the user-area target (item 0) is locked, so the
                // selection can't swap back to the source area with moving still on.
                radioGroupZiel.Properties.Items[0].Enabled = !checkEditVerschieben.Checked;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Both values are read before Close so the work below uses what the user entered.
            bool verschieben = checkEditVerschieben.Checked;
            string neuerName = textEditAnsichtName.Text;
            Close();

            if (_Ansichten.Count == 1)
            {
                // Within one area the typed name runs through GetUniqueFilename again, since the
                // user may have edited the suggestion into a name that already exists; no prompt
                // is needed.
                if (_GleicherBereich)
                {
                    if (verschieben)
                    {
                        _Ansichten[0].AnsichtVerschieben(_ZielVerzeichnis, GetUniqueFilename(_ZielVerzeichnis, neuerName));
                    }
                    else
                    {
                        _Ansichten[0].AnsichtKopieren(_ZielVerzeichnis, GetUniqueFilename(_ZielVerzeichnis, neuerName));
                    }
                }
                else
                {
                    // Across areas the typed name is used as is. If "<name>.grid.xml" exists in
                    // the target, the user chooses between overwriting it and dropping the whole
                    // action.
                    string ansichtName = neuerName;
                    bool ansichtUeberschreiben = false;

                    if (File.Exists(Path.Combine(_ZielVerzeichnis, $"{ansichtName}.grid.xml")))
                    {
                        if (MessageBox.Show($"Die Ansicht '{ansichtName}' existiert bereits. Soll die vorhandene Ansicht überschrieben werden?", verschieben ? "Ansicht verschieben" : "Ansicht kopieren", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            ansichtUeberschreiben = true;
                        }
                        else
                        {
                            return;
                        }
                    }

                    if (verschieben)
                    {
                        _Ansichten[0].AnsichtVerschieben(_ZielVerzeichnis, ansichtName, ansichtUeberschreiben);
                    }
                    else
                    {
                        _Ansichten[0].AnsichtKopieren(_ZielVerzeichnis, ansichtName, ansichtUeberschreiben);
                    }
                }
            }
            else
            {
                // With several views the name field is ignored; each view keeps its own name, made
                // unique when staying in the same area.
                if (_GleicherBereich)
                {
                    foreach (var ansicht in _Ansichten)
                    {
                        if (verschieben)
                        {
                            ansicht.AnsichtVerschieben(_ZielVerzeichnis, GetUniqueFilename(_ZielVerzeichnis, ansicht.Name));
                        }
                        else
                        {
                            ansicht.AnsichtKopieren(_ZielVerzeichnis, GetUniqueFilename(_ZielVerzeichnis, ansicht.Name));
                        }
                    }
                }
                else
                {
                    foreach (var ansicht in _Ansichten)
                    {
                        string ansichtName = _GleicherBereich ? GetUniqueFilename(_ZielVerzeichnis, ansicht.Name) : ansicht.Name;
                        bool ansichtUeberschreiben = false;

                        if (File.Exists(Path.Combine(_ZielVerzeichnis, $"{ansichtName}.grid.xml")))
                        {
                            // No skips only this view, Yes overwrites it, and Cancel or closing
                            // the box stops the loop; views handled before that point stay copied
                            // or moved.
                            switch (MessageBox.Show($"Die Ansicht '{ansichtName}' existiert bereits. Soll die vorhandene Ansicht überschrieben werden?", verschieben ? "Ansicht verschieben" : "Ansicht kopieren", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                            {
                                case DialogResult.No:
                                    continue;
                                case DialogResult.Yes:
                                    ansichtUeberschreiben = true;
                                    break;
                                case DialogResult.Cancel:
                                    return;
                                default:
                                    return;
                            }
                        }

                        if (verschieben)
                        {
                            ansicht.AnsichtVerschieben(_ZielVerzeichnis, ansichtName, ansichtUeberschreiben);
                        }
                        else
                        {
                            ansicht.AnsichtKopieren(_ZielVerzeichnis, ansichtName, ansichtUeberschreiben);
                        }
                    }
                }
            }
        }

        private void InitNameUndVerzeichnis(bool zielGlobaleAnsichten)
        {
            // GridProfileController supplies the per-grid directory of the user or global area.
            _ZielVerzeichnis = zielGlobaleAnsichten ? GridProfileController.GetGlobalProfileLocation(_GridView) : GridProfileController.GetProfileLocation(_GridView);
            _GleicherBereich = _GlobaleAnsichten == zielGlobaleAnsichten;

            // Only a single view gets an editable name; with several, the field stays read-only
            // with the designer's placeholder text.
            if (_Ansichten.Count == 1)
            {
                textEditAnsichtName.Properties.ReadOnly = false;
                
                // In the same area the original name would clash with the source file, so a free
                // name is suggested. Across areas the original name is kept and any clash is
                // handled in btnOk_Click.
                if (_GleicherBereich)
                {
                    textEditAnsichtName.EditValue = GetUniqueFilename(_ZielVerzeichnis, _Ansichten[0].Name);
                }
                else
                {
                    textEditAnsichtName.EditValue = _Ansichten[0].Name;
                }
            }
        }

        /// <summary>
        /// Returns a view name, without the ".grid.xml" extension, whose file doesn't exist yet in
        /// zielVerzeichnis; a free name comes back unchanged. Example: with "Standard.grid.xml" and
        /// "Standard (Kopie).grid.xml" present, it checks "Standard (Kopie 1)", then "Standard
        /// (Kopie 2)" if that one exists too, and returns the first free name.
        /// </summary>
        private static string GetUniqueFilename(string zielVerzeichnis, string ansichtName)
        {
            string neuAnsichtName = ansichtName;
            string filename = Path.Combine(zielVerzeichnis, neuAnsichtName + ".grid.xml");

            if (File.Exists(filename))
            {
                neuAnsichtName = $"{ansichtName} (Kopie)";
                filename = Path.Combine(zielVerzeichnis, neuAnsichtName + ".grid.xml");
                int i = 1;

                while (File.Exists(filename))
                {
                    neuAnsichtName = $"{ansichtName} (Kopie {i})";
                    filename = Path.Combine(zielVerzeichnis, neuAnsichtName + ".grid.xml");
                    i++;
                }
            }
            return neuAnsichtName;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The radio group starts on the user area (EditValue false) and the move
        /// checkbox starts disabled; OK and Cancel both close the form through their DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditAnsichtName = new DevExpress.XtraEditors.TextEdit();
            this.radioGroupZiel = new DevExpress.XtraEditors.RadioGroup();
            this.checkEditVerschieben = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAnsichtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupZiel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVerschieben.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(116, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Neuer &Name der Ansicht";
            // 
            // textEditAnsichtName
            // 
            this.textEditAnsichtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditAnsichtName.EditValue = "<mehrere Ansichten ausgewählt>";
            this.textEditAnsichtName.Location = new System.Drawing.Point(135, 10);
            this.textEditAnsichtName.Name = "textEditAnsichtName";
            this.textEditAnsichtName.Properties.ReadOnly = true;
            this.textEditAnsichtName.Size = new System.Drawing.Size(270, 20);
            this.textEditAnsichtName.TabIndex = 1;
            // 
            // radioGroupZiel
            // 
            this.radioGroupZiel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.radioGroupZiel.EditValue = false;
            this.radioGroupZiel.Location = new System.Drawing.Point(13, 36);
            this.radioGroupZiel.Name = "radioGroupZiel";
            this.radioGroupZiel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Kopieren in &benutzerdefinierten Bereich"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Kopieren in &globalen Bereich ")});
            this.radioGroupZiel.Size = new System.Drawing.Size(392, 61);
            this.radioGroupZiel.TabIndex = 2;
            this.radioGroupZiel.SelectedIndexChanged += new System.EventHandler(this.radioGroupZiel_SelectedIndexChanged);
            // 
            // checkEditVerschieben
            // 
            this.checkEditVerschieben.Enabled = false;
            this.checkEditVerschieben.Location = new System.Drawing.Point(13, 104);
            this.checkEditVerschieben.Name = "checkEditVerschieben";
            this.checkEditVerschieben.Properties.Caption = "&Verschieben";
            this.checkEditVerschieben.Size = new System.Drawing.Size(88, 18);
            this.checkEditVerschieben.TabIndex = 3;
            this.checkEditVerschieben.CheckedChanged += new System.EventHandler(this.checkEditVerschieben_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(330, 135);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Abbrechen";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(249, 135);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ProfileKopierenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 170);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.checkEditVerschieben);
            this.Controls.Add(this.radioGroupZiel);
            this.Controls.Add(this.textEditAnsichtName);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ProfileKopierenForm";
            this.ShowInTaskbar = false;
            this.Text = "Profile kopieren";
            this.Load += new System.EventHandler(this.ProfileKopierenForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditAnsichtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupZiel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVerschieben.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
