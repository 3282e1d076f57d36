// Stand-in for the DevExpress WinForms controls: the combo box and date editors, group and hyperlink label
// (DevExpress.XtraEditors), plain WinForms-based types with only the members the project calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftCenter }

    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl()
        {
            ForeColor = Color.Blue;
            Cursor = Cursors.Hand;
        }

        public ImageOptions ImageOptions { get; } = new ImageOptions();

        public ImageAlignToText ImageAlignToText { get; set; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A drop-down list of Properties.Items; EditValue is the chosen item, and choosing one, with the mouse or
    /// Up/Down, raises the repository item's SelectedValueChanged.</summary>
    public class ComboBoxEdit : BaseEdit
    {
        readonly ComboBox _box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        int _selectedIndex = -1;

        public ComboBoxEdit()
        {
            _box.DropDown += (s, e) => Anzeigen();
            // Mono raises SelectionChangeCommitted only for a click, SelectedIndexChanged for the keys too. The box shows
            // another item than the one held only by a choice: Anzeigen empties it (-1) and sets the item held.
            _box.SelectedIndexChanged += (s, e) => {
                if (_box.SelectedIndex >= 0 && _box.SelectedIndex != _selectedIndex) {
                    SelectedIndex = _box.SelectedIndex;
                    Properties.RaiseSelectedValueChanged(this);
                }
            };
            Controls.Add(_box);
        }

        public override string EditorTypeName => "ComboBoxEdit";

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { return _selectedIndex >= 0 ? Properties.Items[_selectedIndex] : null; }
            set { EditValue = value; }
        }

        public event EventHandler SelectedIndexChanged;

        protected override void OnEditValueChanged()
        {
            int index = Properties.Items.IndexOf(EditValue);
            bool changed = index != _selectedIndex;
            _selectedIndex = index;
            Anzeigen();
            if (changed) {
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void Anzeigen()
        {
            _box.Items.Clear();
            _box.Items.AddRange(Properties.Items.ToArray());
            _box.SelectedIndex = _selectedIndex;
        }
    }

    /// <summary>A text edit for a date; typed text that reads as a date becomes the DateTime EditValue, empty text null.</summary>
    public class DateEdit : TextEdit
    {
        public override string EditorTypeName => "DateEdit";

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value is string text) {
                    if (text.Trim().Length == 0) {
                        value = null;
                    } else if (DateTime.TryParse(text, out DateTime datum)) {
                        value = datum;
                    } else {
                        return;
                    }
                }
                base.EditValue = value;
            }
        }

        public DateTime DateTime
        {
            get { return EditValue is DateTime datum ? datum : DateTime.MinValue; }
            set { EditValue = value; }
        }

        /// <summary>Shows the date unless the typed text already reads as it.</summary>
        protected override void OnEditValueChanged()
        {
            if (!(DateTime.TryParse(MaskBox.Text, out DateTime gezeigt) && Equals(gezeigt, EditValue))) {
                MaskBox.Text = EditValue is DateTime datum ? datum.ToShortDateString() : "";
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView { Default, Vista }

    /// <summary>Items of a combo box; Add gives the new item's index.</summary>
    public class ComboBoxItemCollection : List<object>
    {
        public new int Add(object item)
        {
            base.Add(item);
            return Count - 1;
        }
    }
}

namespace DevExpress.Utils
{
    public class ImageOptions
    {
        public Image Image { get; set; }
    }

    /// <summary>The images of an ImageCollection as stored in a form's resources.</summary>
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; } = new List<Image>();
    }

    /// <summary>Images by index, or by the key given to an index.</summary>
    public class ImageCollectionImages : List<Image>
    {
        readonly List<string> _keys = new List<string>();

        public Image this[string key] => _keys.IndexOf(key) is int index && index >= 0 && index < Count ? this[index] : null;

        /// <summary>Names the image at index; a missing image is left blank (null).</summary>
        public void SetKeyName(int index, string key)
        {
            while (Count <= index) {
                Add(null);
            }
            while (_keys.Count <= index) {
                _keys.Add(null);
            }
            _keys[index] = key;
        }
    }
}
