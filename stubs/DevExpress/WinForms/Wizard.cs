// Plain stand-in for the vendor suite's wizard control (DevExpress.XtraWizard): pages shown one at a time
// above Back / Next / Cancel / Finish buttons; SelectedPageChanging can cancel a move.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public enum Direction { Forward, Backward }

    public partial class WizardPageChangingEventArgs : CancelEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage page, Direction direction) { Page = page; Direction = direction; }
        public BaseWizardPage Page { get; set; }
        public Direction Direction { get; }
    }
    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    /// <summary>A wizard page: a panel of its own controls; the wizard shows the page's title and texts in a header above it.</summary>
    public partial class BaseWizardPage : Panel
    {
        string text;
        public BaseWizardPage() { Visible = false; }
        public override string Text { get { return text ?? ""; } set { text = value; UpdateHeader(); } }
        /// <summary>
        /// These flags are read only when a page is shown. Changing AllowBack, AllowNext or
        /// AllowCancel on the shown page leaves its buttons as they were until the page is shown
        /// again. The suite's wizard updates its buttons at once.
        /// </summary>
        public bool AllowBack { get; set; } = true;
        public bool AllowNext { get; set; } = true;
        public bool AllowCancel { get; set; } = true;
        protected virtual string HeaderText { get { return text; } }
        internal string Header { get { return HeaderText; } }
        protected void UpdateHeader() { (Parent as WizardControl)?.ShowHeader(this); }
    }

    public partial class WizardPage : BaseWizardPage
    {
        string description;
        public string DescriptionText { get { return description; } set { description = value; UpdateHeader(); } }
        protected override string HeaderText { get { return Text + Environment.NewLine + description; } }
    }

    public partial class WelcomeWizardPage : BaseWizardPage
    {
        string intro, proceed;
        public string IntroductionText { get { return intro; } set { intro = value; UpdateHeader(); } }
        public string ProceedText { get { return proceed; } set { proceed = value; UpdateHeader(); } }
        protected override string HeaderText { get { return Text + Environment.NewLine + Environment.NewLine + intro + Environment.NewLine + proceed; } }
    }

    public partial class CompletionWizardPage : BaseWizardPage
    {
        string finish, proceed;
        public string FinishText { get { return finish; } set { finish = value; UpdateHeader(); } }
        public string ProceedText { get { return proceed; } set { proceed = value; UpdateHeader(); } }
        protected override string HeaderText { get { return Text + Environment.NewLine + Environment.NewLine + finish + Environment.NewLine + proceed; } }
    }

    public partial class WizardPageCollection : Collection<BaseWizardPage>
    {
        public void AddRange(BaseWizardPage[] pages) { foreach (var p in pages) Add(p); }
    }

    /// <summary>Shows its selected page; the buttons move through Pages in order.</summary>
    public partial class WizardControl : Control, ISupportInitialize
    {
        BaseWizardPage selected;
        readonly Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
        readonly DevExpress.XtraEditors.LabelControl header = new DevExpress.XtraEditors.LabelControl { Dock = DockStyle.Top, AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical, Padding = new Padding(8), Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        public WizardControl()
        {
            BackButton = new Button { Text = "< Back", Size = new Size(80, 26) };
            NextButton = new Button { Text = "Next >", Size = new Size(80, 26) };
            CancelButton = new Button { Text = "Cancel", Size = new Size(80, 26) };
            BackButton.Click += (s, e) => Move(Direction.Backward);
            NextButton.Click += (s, e) => Move(Direction.Forward);
            CancelButton.Click += (s, e) => { var f = FindForm(); if (f != null) { f.DialogResult = DialogResult.Cancel; f.Close(); } };
            buttons.Controls.AddRange(new Control[] { BackButton, NextButton, CancelButton });
            buttons.Resize += (s, e) => LayoutButtons();
            Controls.Add(buttons);
            Controls.Add(header);
        }
        public Button BackButton { get; }
        public Button NextButton { get; }
        public Button CancelButton { get; }
        public WizardPageCollection Pages { get; } = new WizardPageCollection();
        public event WizardPageChangingEventHandler SelectedPageChanging;

        public BaseWizardPage SelectedPage
        {
            get { return selected ?? Pages.FirstOrDefault(); }
            set { Show(value); }
        }

        void LayoutButtons()
        {
            int x = buttons.Width - 3 * 88;
            BackButton.Location = new Point(x, 7); NextButton.Location = new Point(x + 88, 7); CancelButton.Location = new Point(x + 176, 7);
        }

        void Show(BaseWizardPage page)
        {
            foreach (var p in Pages) if (p != page) p.Visible = false;
            selected = page;
            if (page == null) return;
            if (page.Parent != this) Controls.Add(page);
            page.Dock = DockStyle.Fill;
            page.Visible = true;
            page.BringToFront();
            ShowHeader(page);
            int i = Pages.IndexOf(page);
            bool last = i == Pages.Count - 1;
            BackButton.Enabled = i > 0 && page.AllowBack;
            NextButton.Text = last ? "Finish" : "Next >";
            NextButton.Enabled = page.AllowNext;
            CancelButton.Enabled = page.AllowCancel;
        }

        /// <summary>Moves one page back or forward (Finish on the last page closes the form with OK), unless SelectedPageChanging cancels.</summary>
        public new void Move(Direction direction)
        {
            var current = SelectedPage;
            int i = Pages.IndexOf(current) + (direction == Direction.Forward ? 1 : -1);
            if (direction == Direction.Forward && i >= Pages.Count)
            {
                var f = FindForm();
                if (f != null) { f.DialogResult = DialogResult.OK; f.Close(); }
                return;
            }
            if (i < 0) return;
            var args = new WizardPageChangingEventArgs(Pages[i], direction);
            SelectedPageChanging?.Invoke(this, args);
            if (args.Cancel) return;
            Show(args.Page);
        }

        /// <summary>The selected page's title and texts go above the page.</summary>
        internal void ShowHeader(BaseWizardPage page) { if (page == selected) { header.Text = page.Header; PerformLayout(); } }

        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnCreateControl() { base.OnCreateControl(); LayoutButtons(); Show(SelectedPage); }
    }
}
