// Stand-in for the DevExpress WinForms controls: the document manager with its widget view (DevExpress.XtraBars.Docking2010
// and its namespaces), plain WinForms-based types with only the members the project calls. The view shows its documents
// side by side in their order, each as a frame with its caption, header buttons and close button around its control; the
// control of a document is asked for through QueryControl once the view is on screen, for a document added later once
// the code that added it has run; a document given no control stays empty; a document whose control is disposed leaves
// the view. A layout is the order of the documents, by ControlName.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton }

    public interface IButton
    {
        ButtonProperties Properties { get; }
    }

    public class ButtonProperties
    {
        readonly Button _view;
        bool _visible = true;

        internal ButtonProperties(Button view)
        {
            _view = view;
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                _view.Visible = value;
            }
        }

        public bool Enabled
        {
            get { return _view.Enabled; }
            set { _view.Enabled = value; }
        }
    }

    /// <summary>A button in the caption of a document.</summary>
    public class CustomHeaderButton : IButton
    {
        internal readonly Button View;

        public CustomHeaderButton(string caption, ButtonStyle style)
        {
            // The style argument is ignored, so each button is a plain push button. DevExpress
            // header buttons can also be check buttons.
            View = new Button { Text = caption, AutoSize = true, Dock = DockStyle.Right };
            Properties = new ButtonProperties(View);
        }

        public ButtonProperties Properties { get; }
    }

    public class ButtonEventArgs : EventArgs
    {
        public ButtonEventArgs(IButton button)
        {
            Button = button;
        }

        public IButton Button { get; }
    }

    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);

    public class DocumentManager : Component, ISupportInitialize
    {
        ContainerControl _containerControl;
        BaseView _view;

        public DocumentManager(IContainer container)
        {
            container.Add(this);
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public BarAndDockingController BarAndDockingController { get; set; }
        public object Images { get; set; }
        public object MenuManager { get; set; }
        public DefaultBoolean ShowThumbnailsInTaskBar { get; set; }

        /// <summary>The control that shows the view.</summary>
        public ContainerControl ContainerControl
        {
            get { return _containerControl; }
            set
            {
                _containerControl = value;
                ShowView();
            }
        }

        public BaseView View
        {
            get { return _view; }
            set
            {
                _view = value;
                ShowView();
            }
        }

        /// <summary>Fills the container with the view, inside the controls docked at its sides.</summary>
        void ShowView()
        {
            if (_containerControl != null && _view != null) {
                _containerControl.Controls.Add(_view.Host);
                _view.Host.BringToFront();
            }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class QueryControlEventArgs : EventArgs
    {
        public QueryControlEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; }
        public Control Control { get; set; }
    }

    public class DocumentCancelEventArgs : CancelEventArgs
    {
        public DocumentCancelEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; }
    }

    public class ControlReleasingEventArgs : EventArgs { }

    public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);
    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);
    public delegate void ControlReleasingEventHandler(object sender, ControlReleasingEventArgs e);

    public class DocumentProperties
    {
        public DefaultBoolean AllowClose { get; set; }
        public DefaultBoolean AllowFloat { get; set; }
    }

    /// <summary>A document of a view: a frame with a caption bar around the document's control.</summary>
    public class BaseDocument
    {
        internal readonly Panel Frame = new Panel { BorderStyle = BorderStyle.FixedSingle, Size = new Size(450, 300), Margin = new Padding(2) };
        internal readonly Panel CaptionBar = new Panel { Dock = DockStyle.Top, Height = 26 };
        readonly Label _caption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        internal readonly Button CloseButton = new Button { Text = "×", Width = 26, Dock = DockStyle.Right };

        public BaseDocument()
        {
            CaptionBar.Controls.Add(_caption);
            CaptionBar.Controls.Add(CloseButton);
            Frame.Controls.Add(CaptionBar);
        }

        public string Caption
        {
            get { return _caption.Text; }
            set { _caption.Text = value; }
        }

        public object Tag { get; set; }
        public string ControlName { get; set; }
        public DocumentProperties Properties { get; } = new DocumentProperties();

        /// <summary>The document's control, once the view asked for it.</summary>
        public Control Control { get; internal set; }
    }

    public class BaseView : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }

        internal virtual Control Host => null;
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public enum LayoutMode { FreeLayout }

    public class Document : BaseDocument
    {
        public List<IButton> CustomHeaderButtons { get; } = new List<IButton>();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceActiveCaption { get; } = new AppearanceObject();
        public int ImageIndex { get; set; } = -1;

        public event ButtonEventHandler CustomButtonClick;

        /// <summary>Puts the document next to another: after it, or before it.</summary>
        public void DockTo(Document document, Orientation orientation, bool after)
        {
            // The orientation is ignored: the document only moves to just before or just after the
            // other one in the single flow, whereas the DevExpress widget view places it beside
            // the other in that direction.
            DocumentCollection documents = ((WidgetView)document.View).Documents;
            documents.Remove(this);
            documents.Insert(documents.IndexOf(document) + (after ? 1 : 0), this);
        }

        internal BaseView View { get; set; }

        internal void ShowHeaderButtons()
        {
            foreach (CustomHeaderButton button in CustomHeaderButtons.OfType<CustomHeaderButton>().Where(b => b.View.Parent == null)) {
                button.View.Click += (s, e) => CustomButtonClick?.Invoke(this, new ButtonEventArgs(button));
                CaptionBar.Controls.Add(button.View);
            }
        }
    }

    public class DocumentCollection : Collection<BaseDocument>
    {
        readonly WidgetView _view;

        internal DocumentCollection(WidgetView view)
        {
            _view = view;
        }

        protected override void InsertItem(int index, BaseDocument item)
        {
            base.InsertItem(index, item);
            _view.Insert(index, (Document)item);
        }

        protected override void RemoveItem(int index)
        {
            _view.Remove(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (BaseDocument document in this) {
                _view.Remove(document);
            }
            base.ClearItems();
        }
    }

    public class StackGroupProperties
    {
        public int Capacity { get; set; }
    }

    public class Length
    {
        public double UnitValue { get; set; } = 1;
    }

    public class StackGroup : Component, ISupportInitialize
    {
        public StackGroup(IContainer container)
        {
            container.Add(this);
        }

        public Length Length { get; } = new Length();
        public StackGroupProperties Properties { get; } = new StackGroupProperties();

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class ColumnDefinition : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class RowDefinition : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class WidgetViewDocumentProperties
    {
        public bool AllowClose { get; set; } = true;
        public bool AllowFloat { get; set; } = true;
    }

    public class LayoutContainer
    {
        public object Element { get; set; }
    }

    /// <summary>Shows its documents in their order in a flow panel.</summary>
    public class WidgetView : BaseView
    {
        /// <summary>
        /// Columns, Rows, StackGroups, DocumentSpacing, LayoutMode and Orientation are kept but
        /// take no part in placing documents. The flow panel lays out the fixed-size frames in
        /// collection order, unlike DevExpress, where these settings define the widget layout.
        /// </summary>
        readonly FlowLayoutPanel _host = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

        public WidgetView(IContainer container)
        {
            container.Add(this);
            Documents = new DocumentCollection(this);
            _host.HandleCreated += (s, e) => {
                foreach (Document document in Documents) {
                    QueryDocumentControl(document);
                }
            };
        }

        public DocumentCollection Documents { get; }
        public List<ColumnDefinition> Columns { get; } = new List<ColumnDefinition>();
        public List<RowDefinition> Rows { get; } = new List<RowDefinition>();
        public List<StackGroup> StackGroups { get; } = new List<StackGroup>();
        public WidgetViewDocumentProperties DocumentProperties { get; } = new WidgetViewDocumentProperties();
        public LayoutContainer RootContainer { get; } = new LayoutContainer();
        public int DocumentSpacing { get; set; }
        public LayoutMode LayoutMode { get; set; }
        public Orientation Orientation { get; set; }

        public event QueryControlEventHandler QueryControl;
        public event DocumentCancelEventHandler DocumentClosing;
        public event ControlReleasingEventHandler ControlReleasing;

        internal override Control Host => _host;

        /// <summary>Writes the order of the documents.</summary>
        public void SaveLayoutToXml(string path)
        {
            // Only the order of the ControlName values is written, unlike the DevExpress widget
            // view, whose layout also holds the documents' sizes and places.
            new XElement("WidgetView", Documents.Select(d => new XElement("Document", new XAttribute("ControlName", d.ControlName)))).Save(path);
        }

        /// <summary>Puts the documents named in the layout into its order, before the others.</summary>
        public void RestoreLayoutFromXml(string path)
        {
            List<string> names = XElement.Load(path).Elements("Document").Select(e => (string)e.Attribute("ControlName")).ToList();
            List<BaseDocument> ordered = Documents.OrderBy(d => names.IndexOf(d.ControlName) is int i && i >= 0 ? i : int.MaxValue).ToList();
            Documents.Clear();
            ordered.ForEach(Documents.Add);
        }

        /// <summary>Gives up the control of a document; the view asks for it again when it shows the document anew.</summary>
        public void ReleaseDeferredLoadControl(BaseDocument document)
        {
            if (document.Control != null) {
                document.Frame.Controls.Remove(document.Control);
                document.Control = null;
                ControlReleasing?.Invoke(this, new ControlReleasingEventArgs());
            }
        }

        internal void Insert(int index, Document document)
        {
            document.View = this;
            document.ShowHeaderButtons();
            // The close button's visibility is read only here, when the document is inserted, so a
            // later change to AllowClose shows only after the document is inserted again.
            // DevExpress applies such a change at once.
            document.CloseButton.Visible = DocumentProperties.AllowClose && document.Properties.AllowClose != DefaultBoolean.False;
            document.CloseButton.Click += CloseButton_Click;
            _host.Controls.Add(document.Frame);
            _host.Controls.SetChildIndex(document.Frame, index);
            if (_host.IsHandleCreated) {
                _host.BeginInvoke((Action)(() => QueryDocumentControl(document)));
            }
        }

        internal void Remove(BaseDocument document)
        {
            ((Document)document).CloseButton.Click -= CloseButton_Click;
            _host.Controls.Remove(document.Frame);
        }

        void QueryDocumentControl(Document document)
        {
            if (document.Control == null) {
                var e = new QueryControlEventArgs(document);
                QueryControl?.Invoke(this, e);
                document.Control = e.Control;
                if (e.Control == null) {
                    return;
                }
                e.Control.Disposed += (s, a) => {
                    if (!document.Frame.Disposing && Documents.Contains(document)) {
                        Documents.Remove(document);
                    }
                };
                e.Control.Dock = DockStyle.Fill;
                document.Frame.Controls.Add(e.Control);
                e.Control.BringToFront();
            }
        }

        /// <summary>Closes the document unless DocumentClosing cancels.</summary>
        void CloseButton_Click(object sender, EventArgs e)
        {
            Document document = Documents.OfType<Document>().First(d => d.CloseButton == sender);
            var args = new DocumentCancelEventArgs(document);
            DocumentClosing?.Invoke(this, args);
            if (!args.Cancel) {
                Documents.Remove(document);
                ReleaseDeferredLoadControl(document);
            }
        }
    }
}
