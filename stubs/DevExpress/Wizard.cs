// Stand-in for the DevExpress WinForms controls: the wizard (DevExpress.XtraWizard), plain WinForms-based types
// with only the members the project calls. The WizardControl shows its selected page between a header with the
// page's texts and a row of buttons: Back, Next (Finish on the last page) and Cancel; other controls it is given lie
// above them. Finish closes the form with OK unless a FinishClick handler cancels.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWizard
{
    public class BaseWizardPage : Panel
    {
        bool _allowNext = true;

        public bool AllowNext
        {
            get { return _allowNext; }
            set
            {
                _allowNext = value;
                (Parent as WizardControl)?.UpdateView();
            }
        }

        /// <summary>Text shown under the page's title.</summary>
        internal virtual string HeaderText => "";
    }

    public class WizardPage : BaseWizardPage
    {
        public string DescriptionText { get; set; }

        internal override string HeaderText => DescriptionText;
    }

    public class WelcomeWizardPage : BaseWizardPage
    {
        public string IntroductionText { get; set; }
        public string ProceedText { get; set; }

        internal override string HeaderText => IntroductionText + "\r\n\r\n" + ProceedText;
    }

    public class CompletionWizardPage : BaseWizardPage
    {
        public string FinishText { get; set; }
        public string ProceedText { get; set; }

        internal override string HeaderText => FinishText + "\r\n\r\n" + ProceedText;
    }

    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        public void AddRange(BaseWizardPage[] pages)
        {
            foreach (BaseWizardPage page in pages) {
                Add(page);
            }
        }
    }

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page)
        {
            Page = page;
        }

        public BaseWizardPage Page { get; }

        /// <summary>Set by a handler that has changed the page itself.</summary>
        public bool Handled { get; set; }
    }

    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage page)
        {
            Page = page;
        }

        public BaseWizardPage Page { get; }
    }

    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    public class WizardControl : Control, ISupportInitialize
    {
        readonly Label _header = new Label { Dock = DockStyle.Top, Height = 70, Padding = new Padding(8) };
        readonly Button _back = new Button();
        readonly Button _next = new Button();
        readonly Button _cancel = new Button();
        BaseWizardPage _selectedPage;

        public WizardControl()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { _cancel, _next, _back });
            _back.Click += (s, e) => Blaettern(PrevClick, -1);
            _next.Click += (s, e) => {
                if (Pages.IndexOf(SelectedPage) == Pages.Count - 1) {
                    var finish = new CancelEventArgs();
                    FinishClick?.Invoke(this, finish);
                    if (!finish.Cancel && FindForm() is Form form) {
                        form.DialogResult = DialogResult.OK;
                    }
                } else {
                    Blaettern(NextClick, 1);
                }
            };
            _cancel.Click += (s, e) => CancelClick?.Invoke(this, new CancelEventArgs());
            Controls.Add(buttons);
            Controls.Add(_header);
        }

        public WizardPageCollection Pages { get; } = new WizardPageCollection();

        public string CancelText { get; set; }
        public string FinishText { get; set; }
        public string HelpText { get; set; }
        public string NextText { get; set; }
        public string PreviousText { get; set; }
        public bool UseCancelButton { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public ImageOptions TitleImageOptions { get; } = new ImageOptions();

        public BaseWizardPage SelectedPage
        {
            get { return _selectedPage; }
            set
            {
                _selectedPage = value;
                UpdateView();
                // The stub raises only SelectedPageChanged, after the page is switched. DevExpress
                // first raises SelectedPageChanging, and a handler there can cancel the change.
                SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(value));
            }
        }

        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler CancelClick;
        public event CancelEventHandler FinishClick;
        public event WizardPageChangedEventHandler SelectedPageChanged;

        public void BeginInit() { }

        /// <summary>Shows the first page.</summary>
        public void EndInit()
        {
            if (SelectedPage == null && Pages.Count > 0) {
                SelectedPage = Pages[0];
            }
        }

        /// <summary>Raises the click; unless a handler has changed the page, goes to the neighbour page.</summary>
        void Blaettern(WizardCommandButtonClickEventHandler click, int schritt)
        {
            var e = new WizardCommandButtonClickEventArgs(SelectedPage);
            click?.Invoke(this, e);
            int index = Pages.IndexOf(e.Page) + schritt;
            if (!e.Handled && index >= 0 && index < Pages.Count) {
                SelectedPage = Pages[index];
            }
        }

        internal void UpdateView()
        {
            int index = Pages.IndexOf(SelectedPage);
            foreach (BaseWizardPage page in Pages) {
                page.Visible = page == SelectedPage;
            }
            if (SelectedPage != null) {
                SelectedPage.Bounds = new Rectangle(0, _header.Bottom, Width, Math.Max(0, Height - _header.Height - 36));
                _header.Text = SelectedPage.Text + "\r\n" + SelectedPage.HeaderText;
            }
            _back.Text = PreviousText;
            _back.Enabled = index > 0;
            _next.Text = index == Pages.Count - 1 ? FinishText : NextText;
            _next.Enabled = SelectedPage == null || SelectedPage.AllowNext;
            _cancel.Text = CancelText;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            UpdateView();
        }

        /// <summary>A control given besides the pages lies above the header and the buttons.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!(e.Control is BaseWizardPage)) {
                e.Control.BringToFront();
            }
        }
    }
}
