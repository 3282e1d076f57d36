// Stand-in for the DevExpress WinForms controls: appearance and events of the editors and buttons
// (DevExpress.XtraEditors, .Repository, DevExpress.Utils), plain WinForms-based members that the project calls.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils
{
    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter, BottomCenter }

    public partial class BaseEdit
    {
        /// <summary>Raised after EditValue is set.</summary>
        public event EventHandler EditValueChanged;

        /// <summary>Bar manager whose menus the editor uses.</summary>
        public object MenuManager { get; set; }
    }

    public partial class ButtonEdit
    {
        /// <summary>Raised when one of the editor's buttons is clicked.</summary>
        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }
    }

    /// <summary>Text and image placed as the appearance and ImageLocation say.</summary>
    public partial class SimpleButton
    {
        ImageLocation _imageLocation;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public ImageLocation ImageLocation
        {
            get { return _imageLocation; }
            set
            {
                _imageLocation = value;
                ImageAlign = value == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft : value == ImageLocation.MiddleRight ? ContentAlignment.MiddleRight
                    : value == ImageLocation.TopCenter ? ContentAlignment.TopCenter : value == ImageLocation.BottomCenter ? ContentAlignment.BottomCenter : ContentAlignment.MiddleCenter;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemTextEdit
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class RepositoryItemComboBox
    {
        /// <summary>Items are shown in sort order.</summary>
        public bool Sorted { get; set; }

        /// <summary>Raised when another item is chosen in an editor of this repository item.</summary>
        public event EventHandler SelectedValueChanged;

        internal void RaiseSelectedValueChanged(object editor)
        {
            SelectedValueChanged?.Invoke(editor, EventArgs.Empty);
        }
    }
}
