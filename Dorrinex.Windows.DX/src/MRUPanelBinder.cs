/*
 * Fills a panel with one file label per element of a most-recently-used list and routes label
 * events back to the caller through delegates. Each label's caption and pinned state come from the
 * getters, toggling its check calls setPinned, and clicking it calls mruClicked. Each label
 * carries its element in Tag, which the handlers cast back to T. Initialize can be called again to
 * rebuild the panel from a new sequence.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace Dorrinex.Windows.DX
{
    public class MRUPanelBinder<T>
    {
        readonly PanelControl _control;
        readonly Func<T, string> _getCaption;
        readonly Func<T, bool> _getPinned;
        readonly Action<T, bool> _setPinned;
        readonly Action<T> _mruClicked;
        readonly Image _imageUnchecked;
        readonly Image _imageChecked;

        public MRUPanelBinder(PanelControl control, Func<T, string> getCaption, Func<T, bool> getPinned, Action<T, bool> setPinned, Action<T> mruClicked, Image imageUnchecked, Image imageChecked) {
            _control = control;
            _imageChecked = imageChecked;
            _imageUnchecked = imageUnchecked;
            _getCaption = getCaption;
            _getPinned = getPinned;
            _setPinned = setPinned;
            _mruClicked = mruClicked;
        }

        public void Initialize(IEnumerable<T> elements) {
            _control.SuspendLayout();
            try {
                foreach (AppMenuFileLabel label in _control.Controls) {
                    label.LabelClick -= OnLabelClick;
                    label.Dispose();
                    break;
                }
                _control.Controls.Clear();

                // Elements are added in reverse because every label docks to the top; with
                // WinForms docking order, the sequence's first element ends up topmost.
                foreach (T element in elements.Reverse()) {
                    var mru = new AppMenuFileLabel();
                    _control.Controls.Add(mru);

                    mru.Tag = element;
                    mru.Text = _getCaption(element);
                    mru.Checked = _getPinned(element);
                    mru.AutoHeight = true;
                    mru.Dock = DockStyle.Top;
                    mru.Image = _imageUnchecked;
                    mru.SelectedImage = _imageChecked;

                    mru.LabelClick += OnLabelClick;
                    mru.CheckedChanged += OnCheckedChanged;
                }
                SetElementsRange();
            }
            finally {
                _control.ResumeLayout(true);
            }
        }

        void OnCheckedChanged(object sender, EventArgs e) {
            var button = (AppMenuFileLabel)sender;
            var element = (T)button.Tag;
            _setPinned(element, button.Checked);
        }

        void OnLabelClick(object sender, EventArgs e) {
            var label = (AppMenuFileLabel)sender;
            var element = (T)label.Tag;
            _mruClicked(element);
        }

        void SetElementsRange() {
            int cnt = 0;
            foreach (AppMenuFileLabel label in _control.Controls) {
                // Captions count down in collection order: elements A, B, C are added as C, B, A
                // and get &3, &2, &1, so the first element is numbered 1.
                label.Caption = string.Format("&{0}", _control.Controls.Count - cnt);
                cnt++;
            }
        }
    }
}
