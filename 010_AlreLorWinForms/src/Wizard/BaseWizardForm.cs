/*
 * A wizard window built in code: a caption label on top, a panel hosting a DevExpress
 * WindowsUIView whose PageGroup holds the pages, and Back, Next and Close buttons below. The
 * current page is tracked in m_CurrentPage; ActivatePage changes it and calls UpdateButtons, which
 * asks CanPrev, CanNext and the label methods for button state. Closing goes through Close(bool)
 * and the FormClosing handler, which blocks it while PreventClosingWizard is set.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace AlreLor.WinForms
{
    /// <summary>
    /// A wizard form: the pages added to the page group are shown one at a time; Back and Next go
    /// through OnPrev and OnNext, which subclasses override.
    /// </summary>
    public class BaseWizardForm : DevExpress.XtraEditors.XtraForm, IWizardViewModel
    {
        protected readonly DocumentManager DocumentManager1;
        protected readonly WindowsUIView WindowsUIView1;
        protected readonly PageGroup PageGroup1;
        protected readonly DevExpress.XtraEditors.LabelControl lblCaption;
        protected readonly Panel pnlPages;
        protected readonly DevExpress.XtraEditors.SimpleButton btnBack;
        protected readonly DevExpress.XtraEditors.SimpleButton btnNext;
        protected readonly DevExpress.XtraEditors.SimpleButton btnClose;
        /// <summary>
        /// Set only by ActivatePage. It is null before the first page is shown, or when the page's
        /// control is not a BaseWizardPage, in which case Next stays enabled.
        /// </summary>
        private BaseWizardPage m_CurrentPage;

        public BaseWizardForm()
        {
            lblCaption = new DevExpress.XtraEditors.LabelControl() { Dock = DockStyle.Top, AutoSize = false, Height = 36, Padding = new Padding(10, 8, 10, 4), Font = new Font(Font.FontFamily, 12f, FontStyle.Bold) };
            pnlPages = new Panel() { Dock = DockStyle.Fill };
            var pnlButtons = new Panel() { Dock = DockStyle.Bottom, Height = 44 };
            btnBack = new DevExpress.XtraEditors.SimpleButton() { Text = "Back", Size = new Size(110, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnNext = new DevExpress.XtraEditors.SimpleButton() { Text = "Next", Size = new Size(110, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnClose = new DevExpress.XtraEditors.SimpleButton() { Text = "Close", Size = new Size(110, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            pnlButtons.Controls.AddRange(new Control[] { btnBack, btnNext, btnClose });
            // Places the buttons from the right edge on every layout, 120 pixels apart: with a
            // 600-pixel bar, Close is at 480, Next at 360 and Back at 240, each 110 wide with
            // 10-pixel gaps.
            pnlButtons.Layout += (s, e) =>
            {
                btnClose.Location = new Point(pnlButtons.Width - 120, 8);
                btnNext.Location = new Point(pnlButtons.Width - 240, 8);
                btnBack.Location = new Point(pnlButtons.Width - 360, 8);
            };
            btnBack.Click += (s, e) => OnPrev();
            btnNext.Click += (s, e) => OnNext();
            btnClose.Click += (s, e) => Close(false);
            // The fill panel is added first so that the docked bottom bar and caption take their
            // space before it fills the rest.
            Controls.Add(pnlPages);
            Controls.Add(pnlButtons);
            Controls.Add(lblCaption);
            CancelButton = btnClose;

            // Pages are shown inside pnlPages, as documents of the view's single page group.
            DocumentManager1 = new DocumentManager() { ContainerControl = pnlPages };
            WindowsUIView1 = new WindowsUIView();
            DocumentManager1.View = WindowsUIView1;
            PageGroup1 = new PageGroup();
            WindowsUIView1.ContentContainers.Add(PageGroup1);
            // Keeps a cancel already set by another handler and adds one while
            // PreventClosingWizard is true; this also stops the close after Finish and the close
            // from the Close button.
            FormClosing += (s, e) => e.Cancel = e.Cancel || !CanClose();
        }

        /// <summary>
        /// The view that holds the pages as documents.
        /// </summary>
        protected WindowsUIView view
        {
            get { return WindowsUIView1; }
        }

        public string Caption
        {
            get { return lblCaption.Text; }
            set { lblCaption.Text = value; }
        }

        /// <summary>
        /// While true, the wizard can't be closed.
        /// </summary>
        public bool PreventClosingWizard { get; set; }

        protected AlreLor.Services.RunningApplication.IApplicationState PersistentStateSvc
        {
            get { return GlobalProperties.AppStateService; }
        }

        public BaseWizardPage CurrentPage
        {
            get { return m_CurrentPage; }
        }

        private int CurrentIndex
        {
            // Looks up the page group item holding the current page and returns its position;
            // every navigation method derives its step from this.
            get { return PageGroup1.Items.IndexOf(PageGroup1.Items[m_CurrentPage]); }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Shows the first page at load unless one was activated earlier; with no pages,
            // nothing is shown and the buttons keep their defaults.
            if (m_CurrentPage == null && PageGroup1.Items.Count > 0)
            {
                ActivatePage(0);
            }
        }

        /// <summary>
        /// Shows the page at the index of the page group.
        /// </summary>
        public void ActivatePage(int index)
        {
            // Out-of-range indexes are ignored, so Prev on the first page does nothing.
            if (index < 0 || index >= PageGroup1.Items.Count)
            {
                return;
            }
            var control = PageGroup1.Items[index].Control;
            WindowsUIView1.ActivateDocument(control);
            m_CurrentPage = control as BaseWizardPage;
            // Runs after m_CurrentPage is set, because the button labels and enabled state are
            // read from the new page.
            UpdateButtons();
        }

        protected void UpdateButtons()
        {
            btnBack.Text = GetLabelBack();
            btnNext.Text = GetLabelNext();
            btnBack.Enabled = CanPrev();
            btnNext.Enabled = CanNext();
        }

        protected virtual string GetLabelBack()
        {
            return "Back";
        }

        protected virtual string GetLabelNext()
        {
            // Shows "Finish" on the last page: with three pages, index 2 shows Finish.
            return CurrentIndex == PageGroup1.Items.Count - 1 ? "Finish" : "Next";
        }

        protected virtual void OnNext()
        {
            Next();
        }

        protected virtual void OnPrev()
        {
            Prev();
        }

        public void PageCompleted()
        {
            // Refreshes the buttons, e.g. after the current page's CanNext or CanBack changes.
            UpdateButtons();
        }

        public bool CanPrev()
        {
            // False on the first page, whatever the page says.
            return CurrentIndex > 0 && (m_CurrentPage == null || m_CurrentPage.CanBack);
        }

        public bool CanNext()
        {
            return m_CurrentPage == null || m_CurrentPage.CanNext;
        }

        public void Prev()
        {
            ActivatePage(CurrentIndex - 1);
        }

        /// <summary>
        /// Shows the next page; after the last page the wizard closes with OK.
        /// </summary>
        public void Next()
        {
            // On the last page, OK is set as the result before closing.
            if (CurrentIndex >= PageGroup1.Items.Count - 1)
            {
                DialogResult = DialogResult.OK;
                Close(false);
                return;
            }
            ActivatePage(CurrentIndex + 1);
        }

        public bool CanClose()
        {
            return !PreventClosingWizard;
        }

        public void Close(bool isClosing)
        {
            // True means the form is already closing, so Close is not called again.
            if (!isClosing)
            {
                Close();
            }
        }
    }
}
