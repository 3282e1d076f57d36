// Stand-in for the DevExpress WinForms controls: the editors (DevExpress.XtraEditors and its namespaces),
// plain WinForms-based types with only the members the project calls. An editor is a Control holding its
// EditValue and a WinForms control that shows it; its settings (Properties) come from the editor registry. A text
// edit with a numeric mask keeps the number of a text it is given and takes no other characters; a form shown as a
// dialog ends when it is hidden.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Accessibility;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public partial class BaseEdit : Control
    {
        RepositoryItem _properties;
        object _editValue;

        /// <summary>Name under which the editor is registered in EditorRegistrationInfo.</summary>
        public virtual string EditorTypeName => "BaseEdit";

        /// <summary>Settings of the editor, made by its registration on first use.</summary>
        public RepositoryItem Properties
        {
            get
            {
                if (_properties == null) {
                    _properties = EditorRegistrationInfo.Default.Editors[EditorTypeName].CreateRepositoryItem();
                    _properties.OwnerEdit = this;
                    OnPropertiesChanged();
                }
                return _properties;
            }
        }

        public virtual object EditValue
        {
            get { return _editValue; }
            set
            {
                _editValue = value;
                OnEditValueChanged();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Takes the settings of a repository item, as the editor of a grid cell does.</summary>
        internal void UseProperties(RepositoryItem item)
        {
            _properties = item;
            OnPropertiesChanged();
        }

        /// <summary>Value the editor had when editing began.</summary>
        public object OldEditValue { get; internal set; }

        protected virtual void OnEditValueChanged() { }

        protected override AccessibleObject CreateAccessibilityInstance()
        {
            return new BaseEditAccessible(this);
        }

        /// <summary>Called when a setting in Properties changes.</summary>
        protected internal virtual void OnPropertiesChanged() { }
    }

    /// <summary>A text box inside a border; typed keys are raised by the editor itself.</summary>
    public class TextEdit : BaseEdit
    {
        BaseEditViewInfo _viewInfo;

        public TextEdit()
        {
            MaskBox = new TextBoxMaskBox { BorderStyle = BorderStyle.None };
            MaskBox.TextChanged += (s, e) => { if (MaskBox.Text != Convert.ToString(EditValue)) EditValue = MaskBox.Text; };
            MaskBox.KeyDown += (s, e) => OnKeyDown(e);
            MaskBox.KeyPress += (s, e) => e.Handled = Properties.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar) && !IsNumberChar(e.KeyChar);
            MaskBox.KeyPress += (s, e) => OnKeyPress(e);
            Controls.Add(MaskBox);
            UpdateMaskBoxProperties(true);
        }

        public override string EditorTypeName => "TextEdit";

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        public TextBoxMaskBox MaskBox { get; }

        public bool ReadOnly
        {
            get { return Properties.ReadOnly; }
            set { Properties.ReadOnly = value; }
        }

        /// <summary>With a numeric mask the text given is kept as its number, shown in the current culture.</summary>
        public override string Text
        {
            get { return MaskBox.Text; }
            set { EditValue = Properties.Mask.MaskType == MaskType.Numeric ? Number(value) : value; }
        }

        /// <summary>The number a text shows in the current culture ("3.500,00 €" is 3500,00); else the text.</summary>
        static object Number(string text)
        {
            string number = new string(text.Where(IsNumberChar).ToArray());
            return decimal.TryParse(number, NumberStyles.Number, NumberFormatInfo.CurrentInfo, out decimal value) ? (object)value : text;
        }

        /// <summary>A digit, the minus sign or a separator of a number in the current culture.</summary>
        static bool IsNumberChar(char c)
        {
            NumberFormatInfo format = NumberFormatInfo.CurrentInfo;
            return char.IsDigit(c) || (format.NegativeSign + format.NumberGroupSeparator + format.NumberDecimalSeparator).IndexOf(c) >= 0;
        }

        /// <summary>A numeric-masked edit holds a number: left, its text is taken as one, an emptied field as 0.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (Properties.Mask.MaskType == MaskType.Numeric) {
                EditValue = Number(Text) as decimal? ?? 0m;
            }
            base.OnValidating(e);
        }

        protected virtual bool AcceptsReturn => false;

        protected virtual bool AcceptsTab => false;

        /// <summary>Hands the settings on to the text box.</summary>
        protected virtual void UpdateMaskBoxProperties(bool always)
        {
            MaskBox.ReadOnly = Properties.ReadOnly;
            MaskBox.PasswordChar = Properties.PasswordChar;
            MaskBox.AcceptsReturn = AcceptsReturn;
            MaskBox.AcceptsTab = AcceptsTab;
        }

        protected override void OnEditValueChanged()
        {
            MaskBox.Text = Convert.ToString(EditValue);
        }

        protected internal override void OnPropertiesChanged()
        {
            UpdateMaskBoxProperties(false);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (_viewInfo == null) {
                _viewInfo = EditorRegistrationInfo.Default.Editors[EditorTypeName].CreateViewInfo(Properties);
            }
            _viewInfo.CalcViewInfo(ClientRectangle);
            MaskBox.Bounds = _viewInfo.MaskBoxRect;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!(_viewInfo?.BorderPainter is EmptyBorderPainter)) {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
        }
    }

    /// <summary>A text edit with one WinForms button per editor button at its right; a click raises ButtonClick.</summary>
    public partial class ButtonEdit : TextEdit
    {
        public override string EditorTypeName => "ButtonEdit";

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            foreach (var old in Controls.OfType<Button>().ToList()) {
                Controls.Remove(old);
            }
            foreach (EditorButton button in Properties.Buttons) {
                // Each editor button here is a plain WinForms button showing "…", whatever its
                // Kind, Caption, Image or ToolTip. DevExpress draws each button from those
                // settings, for example a drop-down arrow for a combo kind or the caption text
                // when one is set.
                var control = new Button { Text = "…", Dock = DockStyle.Right, Width = ButtonEditViewInfo.ButtonWidth };
                control.Click += (s, e) => Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
                Controls.Add(control);
            }
        }
    }

    /// <summary>A button edit whose buttons drop down Properties.Items to check; EditValue is the checked items as
    /// GetCheckedItems gives them, and checks the items it names.</summary>
    public class CheckedComboBoxEdit : ButtonEdit
    {
        public override string EditorTypeName => "CheckedComboBoxEdit";

        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            string[] values = Convert.ToString(EditValue).Split(new[] { Properties.SeparatorChar + " " }, StringSplitOptions.RemoveEmptyEntries);
            foreach (CheckedListBoxItem item in Properties.Items) {
                item.CheckState = values.Contains(Convert.ToString(item.Value)) ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            foreach (Button button in Controls.OfType<Button>()) {
                button.Click += (s, e) => DropDown();
            }
        }

        void DropDown()
        {
            // The drop-down lists only Properties.Items. SelectAllItemCaption and
            // ShowPopupCloseButton are ignored, so the list has no "Select All" entry and no close
            // button. In DevExpress the popup of a CheckedComboBoxEdit shows a select-all item by
            // default.
            var list = new CheckedListBox { CheckOnClick = true, Width = Width };
            foreach (CheckedListBoxItem item in Properties.Items) {
                list.Items.Add(item, item.CheckState == CheckState.Checked);
            }
            list.ItemCheck += (s, e) => {
                ((CheckedListBoxItem)list.Items[e.Index]).CheckState = e.NewValue;
                EditValue = Properties.GetCheckedItems();
            };
            new ToolStripDropDown { Items = { new ToolStripControlHost(list) } }.Show(this, 0, Height);
        }
    }

    /// <summary>A check box; EditValue is its checked state. With AllowGrayed it has a third, grayed state, which a null
    /// EditValue shows; each change of state raises CheckedChanged.</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox _box = new CheckBox { Dock = DockStyle.Fill };

        public CheckEdit()
        {
            _box.CheckStateChanged += (s, e) => {
                EditValue = _box.CheckState == CheckState.Indeterminate ? null : (object)_box.Checked;
                CheckedChanged?.Invoke(this, e);
            };
            Controls.Add(_box);
        }

        public override string EditorTypeName => "CheckEdit";

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public bool Checked
        {
            get { return _box.CheckState == CheckState.Checked; }
            set { _box.Checked = value; }
        }

        public CheckState CheckState
        {
            get { return _box.CheckState; }
            set { _box.CheckState = value; }
        }

        public event EventHandler CheckedChanged;

        protected override void OnEditValueChanged()
        {
            _box.CheckState = EditValue is bool && (bool)EditValue ? CheckState.Checked
                : EditValue == null && _box.ThreeState ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        protected internal override void OnPropertiesChanged()
        {
            _box.Text = Properties.Caption;
            _box.ThreeState = Properties.AllowGrayed;
            OnEditValueChanged();
        }
    }

    /// <summary>One radio button per item, one below the other; EditValue is the value of the checked item.</summary>
    public class RadioGroup : BaseEdit
    {
        int _selectedIndex = -1;

        public override string EditorTypeName => "RadioGroup";

        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;

        public event EventHandler SelectedIndexChanged;

        protected override void OnEditValueChanged()
        {
            int index = Properties.Items.FindIndex(item => Equals(item.Value, EditValue));
            bool changed = index != _selectedIndex;
            _selectedIndex = index;
            for (int i = 0; i < Properties.Items.Count; i++) {
                Properties.Items[i].Button.Checked = i == index;
            }
            if (changed) {
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected internal override void OnPropertiesChanged()
        {
            int top = 0;
            foreach (RadioGroupItem item in Properties.Items) {
                if (item.Button.Parent != this) {
                    item.Button.CheckedChanged += (s, e) => {
                        if (item.Button.Checked) {
                            EditValue = item.Value;
                        }
                    };
                    Controls.Add(item.Button);
                }
                item.Button.Location = new Point(2, top);
                top += item.Button.Height;
            }
            OnEditValueChanged();
        }
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal }

    public class LabelControl : Label
    {
        LabelAutoSizeMode _autoSizeMode;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelControl()
        {
            AutoSize = true;
        }

        /// <summary>None keeps the size given; the other modes, Default as a new label has, size the label to its text.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set
            {
                _autoSizeMode = value;
                AutoSize = value != LabelAutoSizeMode.None;
            }
        }
    }

    public partial class SimpleButton : Button { }

    public class PanelControl : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : base.BorderStyle == System.Windows.Forms.BorderStyle.Fixed3D ? BorderStyles.Style3D : BorderStyles.Simple; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        public FormIconOptions IconOptions { get; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        /// <summary>Hiding a form shown as a dialog ends the dialog as closing does, so the windows it disabled are enabled again.</summary>
        protected override void SetVisibleCore(bool value)
        {
            if (!value && Modal && DialogResult == DialogResult.None) {
                DialogResult = DialogResult.Cancel;
            }
            base.SetVisibleCore(value);
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Shows a standard WinForms message box with the same text, caption, buttons and icon,
            // whereas DevExpress draws its own XtraMessageBox in the application's skin and
            // look-and-feel.
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor, shared by the editors and grid cells that use it.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool _readOnly;
        internal BaseEdit OwnerEdit;

        public string Name { get; set; }

        /// <summary>
        /// AutoHeight is stored but nothing reads it, so an editor keeps the height it is given. In
        /// DevExpress, AutoHeight set to true makes the editor fit its height to its font and
        /// border.
        /// </summary>
        public bool AutoHeight { get; set; } = true;

        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                OnPropertiesChanged();
            }
        }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public event CustomDisplayTextEventHandler CustomDisplayText;

        /// <summary>Text shown for a value: formatted by DisplayFormat, then offered to CustomDisplayText.</summary>
        public string GetDisplayText(object value)
        {
            var e = new CustomDisplayTextEventArgs(value, DisplayFormat.GetDisplayText(value));
            CustomDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        public void BeginInit() { }

        public void EndInit()
        {
            OnPropertiesChanged();
        }

        protected void OnPropertiesChanged()
        {
            OwnerEdit?.OnPropertiesChanged();
        }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        public char PasswordChar { get; set; }
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection(OnPropertiesChanged) { new EditorButton() };
        }

        public EditorButtonCollection Buttons { get; }

        /// <summary>
        /// TextEditStyle is stored but never handed to the text box, so the text stays editable
        /// under DisableTextEditor and visible under HideTextEditor. In DevExpress those styles
        /// block typing or hide the text box.
        /// </summary>
        public TextEditStyles TextEditStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(BaseEdit editor, ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(editor, e);
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public DefaultBoolean AllowNullInput { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public CalendarView CalendarView { get; set; }
        public bool ShowToday { get; set; } = true;
        public bool ShowClear { get; set; }

        /// <summary>Settings of the time part of the calendar.</summary>
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public partial class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        public int DropDownRows { get; set; } = 7;

        /// <summary>
        /// Nothing in this stub raises CloseUp, BeforePopup or DrawItem, so handlers attached to
        /// them never run. In DevExpress a combo box raises BeforePopup before its list opens,
        /// CloseUp when it closes and DrawItem for each list entry drawn.
        /// </summary>
        public event CloseUpEventHandler CloseUp;
        public event EventHandler BeforePopup;
        public event ListBoxDrawItemEventHandler DrawItem;
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();

        public string SelectAllItemCaption { get; set; }

        public char SeparatorChar { get; set; } = ',';

        public bool ShowPopupCloseButton { get; set; }

        public CheckedListBoxItemCollection GetItems()
        {
            return Items;
        }

        /// <summary>Values of the checked items as edit text, e.g. "a, b" for the separator ','.</summary>
        public object GetCheckedItems()
        {
            return string.Join(SeparatorChar + " ", Items.Where(item => item.CheckState == CheckState.Checked).Select(item => item.Value));
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string _caption;
        bool _allowGrayed;

        /// <summary>The check box has a third, grayed state.</summary>
        public bool AllowGrayed
        {
            get { return _allowGrayed; }
            set
            {
                _allowGrayed = value;
                OnPropertiesChanged();
            }
        }

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                OnPropertiesChanged();
            }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection(OnPropertiesChanged);
        }

        public RadioGroupItemCollection Items { get; }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items) {
                Add(item);
            }
        }

        /// <summary>Adds the item and returns its index.</summary>
        public new int Add(RepositoryItem item)
        {
            base.Add(item);
            return Count - 1;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() { }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public string ToolTip { get; set; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        readonly Action _changed;

        internal EditorButtonCollection(Action changed)
        {
            _changed = changed;
        }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons) {
                Add(button);
            }
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            _changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _changed();
        }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description, CheckState checkState)
        {
            Value = value;
            Description = description;
            CheckState = checkState;
        }

        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }

        public override string ToString()
        {
            return Description ?? Convert.ToString(Value);
        }
    }

    public class CheckedListBoxItemCollection : List<CheckedListBoxItem>
    {
        public void Add(object value, string description)
        {
            Add(new CheckedListBoxItem(value, description, CheckState.Unchecked));
        }

        public void Add(string value)
        {
            base.Add(new CheckedListBoxItem(value, null, CheckState.Unchecked));
        }

        public void Add(object value, bool isChecked)
        {
            Add(new CheckedListBoxItem(value, null, isChecked ? CheckState.Checked : CheckState.Unchecked));
        }
    }

    /// <summary>An item of a radio group, shown by its own radio button.</summary>
    public class RadioGroupItem
    {
        internal readonly RadioButton Button = new RadioButton { AutoSize = true };

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Button.Text = description;
        }

        public object Value { get; }

        public bool Enabled
        {
            get { return Button.Enabled; }
            set { Button.Enabled = value; }
        }
    }

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        readonly Action _changed;

        internal RadioGroupItemCollection(Action changed)
        {
            _changed = changed;
        }

        public new void AddRange(IEnumerable<RadioGroupItem> items)
        {
            base.AddRange(items);
            _changed();
        }
    }

    public class CloseUpEventArgs : EventArgs { }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText)
        {
            Value = value;
            DisplayText = displayText;
        }

        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
}

namespace DevExpress.XtraEditors.Drawing
{
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    /// <summary>Drawing of one list entry; Handled set by a handler skips the default drawing.</summary>
    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(GraphicsCache cache, AppearanceObject appearance, Rectangle bounds, object item, DrawItemState state)
        {
            Cache = cache;
            Appearance = appearance;
            Bounds = bounds;
            Item = item;
            State = state;
        }

        public GraphicsCache Cache { get; }
        public AppearanceObject Appearance { get; }
        public Rectangle Bounds { get; }
        public object Item { get; }
        public DrawItemState State { get; }
        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, Numeric }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
    }

    public class TextBoxMaskBox : TextBox
    {
        /// <summary>Steps a date shown in the box by one day up or down.</summary>
        public void MaskBoxSpin(bool up)
        {
            // The spin only steps a text that parses as a date, by one day, and changes nothing
            // else. In DevExpress, MaskBoxSpin spins the value according to the active mask, such
            // as a number or the date part under the caret.
            if (DateTime.TryParse(Text, out DateTime datum)) {
                Text = datum.AddDays(up ? 1 : -1).ToShortDateString();
            }
        }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Places the parts of an editor within its bounds.</summary>
    public class BaseEditViewInfo
    {
        protected Rectangle fMaskBoxRect;

        public BaseEditViewInfo(RepositoryItem item)
        {
            Item = item;
        }

        public RepositoryItem Item { get; }

        public BorderPainter BorderPainter { get; } = new BorderPainter();

        public Rectangle ContentRect { get; protected set; }

        /// <summary>Where the text box goes.</summary>
        public Rectangle MaskBoxRect => fMaskBoxRect;

        public void CalcViewInfo(Rectangle bounds)
        {
            CalcContentRect(bounds);
        }

        /// <summary>The content fills the bounds; the text box sits inside the border, if one is drawn.</summary>
        protected virtual void CalcContentRect(Rectangle bounds)
        {
            ContentRect = bounds;
            fMaskBoxRect = ContentRect;
            if (!(BorderPainter is EmptyBorderPainter)) {
                fMaskBoxRect.Inflate(-2, -2);
            }
        }
    }

    public class ButtonEditViewInfo : BaseEditViewInfo
    {
        internal const int ButtonWidth = 20;

        public ButtonEditViewInfo(RepositoryItem item) : base(item) { }

        /// <summary>Leaves room for the buttons at the right.</summary>
        protected override void CalcContentRect(Rectangle bounds)
        {
            int buttons = ((RepositoryItemButtonEdit)Item).Buttons.Count * ButtonWidth;
            base.CalcContentRect(new Rectangle(bounds.X, bounds.Y, Math.Max(0, bounds.Width - buttons), bounds.Height));
        }
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>How an editor is made: its settings and its view info.</summary>
    public class EditorClassInfo
    {
        readonly Type _propertiesType;
        readonly Type _viewInfoType;

        public EditorClassInfo(string name, Type propertiesType, Type viewInfoType)
        {
            Name = name;
            _propertiesType = propertiesType;
            _viewInfoType = viewInfoType;
        }

        public string Name { get; }

        internal RepositoryItem CreateRepositoryItem()
        {
            return (RepositoryItem)Activator.CreateInstance(_propertiesType);
        }

        internal BaseEditViewInfo CreateViewInfo(RepositoryItem item)
        {
            return (BaseEditViewInfo)Activator.CreateInstance(_viewInfoType, item);
        }
    }

    public class EditorClassInfoCollection : Dictionary<string, EditorClassInfo>
    {
        /// <summary>Registers an editor; a later one of the same name replaces the earlier.</summary>
        public void Add(EditorClassInfo info)
        {
            this[info.Name] = info;
        }
    }

    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();

        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection {
            new EditorClassInfo("TextEdit", typeof(RepositoryItemTextEdit), typeof(BaseEditViewInfo)),
            new EditorClassInfo("ButtonEdit", typeof(RepositoryItemButtonEdit), typeof(ButtonEditViewInfo)),
            new EditorClassInfo("CheckedComboBoxEdit", typeof(RepositoryItemCheckedComboBoxEdit), typeof(ButtonEditViewInfo)),
            new EditorClassInfo("CheckEdit", typeof(RepositoryItemCheckEdit), typeof(BaseEditViewInfo)),
            new EditorClassInfo("RadioGroup", typeof(RepositoryItemRadioGroup), typeof(BaseEditViewInfo)),
            new EditorClassInfo("ComboBoxEdit", typeof(RepositoryItemComboBox), typeof(BaseEditViewInfo)),
            new EditorClassInfo("DateEdit", typeof(RepositoryItemDateEdit), typeof(BaseEditViewInfo))
        };
    }
}

namespace DevExpress.Accessibility
{
    using DevExpress.XtraEditors;

    /// <summary>Gives accessibility clients the editor's value.</summary>
    internal class BaseEditAccessible : Control.ControlAccessibleObject
    {
        readonly BaseEdit _edit;

        public BaseEditAccessible(BaseEdit edit) : base(edit)
        {
            _edit = edit;
        }

        public override string Value => Convert.ToString(_edit.EditValue);
    }
}
