// Host stand-in: the host's wizard framework. Plain, but it navigates for real: Next validates
// (and saves) the page and shows the page named by its NextPageKey, Back returns, and closing
// asks the current page's WizardClosing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Quaretix.InShop.Designer.Modules.WizardModule
{
    public interface IWizardPage
    {
        string HelpKeyword { get; }
        string PageKey { get; }
        string PageCaption { get; }
        string NavigatorCaption { get; }
        string MainNextPageKey { get; }
        string NextPageKey { get; }
        DefaultWizard Wizard { get; set; }
        bool CanClose { get; }
        ValidationResult Validate();
        ValidationResult ValidAndSave();
        void Shown();
        void WizardClosing(object sender, FormClosingEventArgs e);
    }

    public interface IWizardPageExtend
    {
        bool CallSaveOnNextPage { get; }
        bool NotCallSaveOnCloseWizard { get; }
    }

    public class ValidationResult
    {
        private readonly List<string> _errors = new List<string>();

        public bool Result { get { return _errors.Count == 0; } }

        public void setError(string error)
        {
            _errors.Add(error);
        }

        public override string ToString()
        {
            return string.Join(Environment.NewLine, _errors);
        }
    }

    public class DefaultWizard : Form
    {
        protected Panel pnlWizardPages;
        protected Button btnCancel;
        protected Button btnBack;
        protected Button btnNext;
        protected PictureBox pbHeadLineIco;
        protected Panel panel1;
        protected Panel panel2;
        private readonly Label lblCaption;
        private readonly List<IWizardPage> _pages = new List<IWizardPage>();
        private readonly Stack<IWizardPage> _history = new Stack<IWizardPage>();

        public DefaultWizard()
        {
            panel1 = new Panel { Dock = DockStyle.Top, Height = 69, BackColor = Color.White };
            pbHeadLineIco = new PictureBox { Location = new Point(8, 8), Size = new Size(48, 48) };
            lblCaption = new Label { Location = new Point(64, 20), AutoSize = true, Font = new Font(Font, FontStyle.Bold) };
            panel1.Controls.Add(pbHeadLineIco);
            panel1.Controls.Add(lblCaption);
            panel2 = new Panel { Dock = DockStyle.Bottom, Height = 48 };
            btnBack = new Button { Text = "< Back", Size = new Size(75, 23) };
            btnNext = new Button { Text = "Next >", Size = new Size(75, 23) };
            btnCancel = new Button { Text = "Cancel", Size = new Size(75, 23) };
            panel2.Controls.AddRange(new Control[] { btnBack, btnNext, btnCancel });
            pnlWizardPages = new Panel { Location = new Point(0, 69) };
            Controls.Add(pnlWizardPages);
            Controls.Add(panel2);
            Controls.Add(panel1);
            btnNext.Click += delegate { MoveNext(); };
            btnBack.Click += delegate { MoveBack(); };
            btnCancel.Click += delegate { Close(); };
            FormClosing += DefaultWizard_FormClosing;
            StartPosition = FormStartPosition.CenterParent;
        }

        public bool LinkClickEnabled { get; set; }

        public IWizardPage CurrentPage { get; private set; }

        public void AddWizardPage(IWizardPage page)
        {
            page.Wizard = this;
            _pages.Add(page);
        }

        public void StartWizard()
        {
            if (_pages.Count > 0)
                ShowPage(_pages[0]);
        }

        public void SetBtnNextText(string text)
        {
            btnNext.Text = text;
        }

        public void EnableMoveToNextStep() { btnNext.Enabled = true; }
        public void DisableMoveToNextStep() { btnNext.Enabled = false; }
        public void EnableMoveToBackStep() { btnBack.Enabled = _history.Count > 0; }
        public void DisableMoveToBackStep() { btnBack.Enabled = false; }

        /// <summary>Validates (and saves) the current page, then shows its next page or finishes.</summary>
        public bool MoveNext()
        {
            var extend = CurrentPage as IWizardPageExtend;
            ValidationResult result = extend != null && !extend.CallSaveOnNextPage ? CurrentPage.Validate() : CurrentPage.ValidAndSave();
            if (!result.Result)
            {
                MessageBox.Show(this, result.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            IWizardPage next = _pages.Find(p => p.PageKey == CurrentPage.NextPageKey);
            if (next == null || next == CurrentPage)
            {
                DialogResult = DialogResult.OK;
                Close();
                return true;
            }
            _history.Push(CurrentPage);
            ShowPage(next);
            return true;
        }

        public void MoveBack()
        {
            if (_history.Count > 0)
                ShowPage(_history.Pop());
        }

        private void ShowPage(IWizardPage page)
        {
            CurrentPage = page;
            var control = (Control)page;
            pnlWizardPages.Controls.Clear();
            control.Dock = DockStyle.Fill;
            pnlWizardPages.Controls.Add(control);
            lblCaption.Text = page.PageCaption;
            btnNext.Enabled = true;
            btnNext.Text = page.NextPageKey == page.PageKey ? "Finish" : "Next >";
            EnableMoveToBackStep();
            page.Shown();
        }

        private void DefaultWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CurrentPage == null)
                return;
            CurrentPage.WizardClosing(sender, e);
            if (!CurrentPage.CanClose)
                e.Cancel = true;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (pnlWizardPages == null)
                return;
            pnlWizardPages.Bounds = new Rectangle(0, panel1.Height, ClientSize.Width, ClientSize.Height - panel1.Height - panel2.Height);
            btnCancel.Location = new Point(ClientSize.Width - 85, 12);
            btnNext.Location = new Point(ClientSize.Width - 170, 12);
            btnBack.Location = new Point(ClientSize.Width - 250, 12);
        }
    }
}
