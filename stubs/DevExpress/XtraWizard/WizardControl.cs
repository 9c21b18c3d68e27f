// Stand-in for DevExpress XtraWizard: WizardControl with its pages and Back/Next/Finish/Cancel buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    /// <summary>A page of a wizard; its controls are designed within its bounds.</summary>
    public class BaseWizardPage : Panel
    {
        private bool allowNext = true, allowBack = true;

        public BaseWizardPage()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            AllowCancel = true;
            AllowFinish = true;
        }

        public bool AllowNext { get { return allowNext; } set { allowNext = value; OnStateChanged(); } }
        public bool AllowBack { get { return allowBack; } set { allowBack = value; OnStateChanged(); } }
        public bool AllowCancel { get; set; }
        public bool AllowFinish { get; set; }

        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; OnStateChanged(); }
        }

        /// <summary>The wizard this page is in.</summary>
        public WizardControl Owner { get { return Parent as WizardControl; } }

        /// <summary>Whether the page takes the full height beside the wizard's image (welcome and completion pages).</summary>
        internal virtual bool IsExterior { get { return false; } }

        protected void OnStateChanged()
        {
            if (Owner != null) Owner.UpdateState();
            Invalidate();
        }

        /// <summary>Draws a text block of the page, wrapped to its width.</summary>
        protected void DrawText(Graphics g, string text, Rectangle bounds, TextFormatFlags extra)
        {
            if (string.IsNullOrEmpty(text)) return;
            TextRenderer.DrawText(g, text, Font, bounds, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix | extra);
        }
    }

    /// <summary>An inner wizard page with a title and a description in the wizard's header.</summary>
    public class WizardPage : BaseWizardPage
    {
        private string descriptionText = "";

        public string DescriptionText { get { return descriptionText; } set { descriptionText = value ?? ""; OnStateChanged(); } }
    }

    /// <summary>The first page: an introduction above its controls and a line on how to go on below them.</summary>
    public class WelcomeWizardPage : BaseWizardPage
    {
        private string introductionText = "", proceedText = "To continue, click Next";

        public string IntroductionText { get { return introductionText; } set { introductionText = value ?? ""; OnStateChanged(); } }
        public string ProceedText { get { return proceedText; } set { proceedText = value ?? ""; OnStateChanged(); } }

        internal override bool IsExterior { get { return true; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawText(e.Graphics, introductionText, new Rectangle(0, 0, Width, 50), TextFormatFlags.Left);
            DrawText(e.Graphics, proceedText, new Rectangle(0, Height - 20, Width, 20), TextFormatFlags.Bottom);
        }
    }

    /// <summary>The last page: the closing text above its controls and a line on how to finish below them.</summary>
    public class CompletionWizardPage : BaseWizardPage
    {
        private string finishText = "", proceedText = "To close this wizard, click Finish";

        public string FinishText { get { return finishText; } set { finishText = value ?? ""; OnStateChanged(); } }
        public string ProceedText { get { return proceedText; } set { proceedText = value ?? ""; OnStateChanged(); } }

        internal override bool IsExterior { get { return true; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawText(e.Graphics, finishText, new Rectangle(0, 0, Width, 26), TextFormatFlags.Left);
            DrawText(e.Graphics, proceedText, new Rectangle(0, Height - 20, Width, 20), TextFormatFlags.Bottom);
        }
    }

    /// <summary>The pages of a wizard, in order.</summary>
    public class WizardPageCollection : List<BaseWizardPage>
    {
        private readonly WizardControl owner;

        internal WizardPageCollection(WizardControl owner)
        {
            this.owner = owner;
        }

        public new void Add(BaseWizardPage page)
        {
            base.Add(page);
            owner.OnPagesChanged();
        }

        public void AddRange(BaseWizardPage[] pages)
        {
            base.AddRange(pages);
            owner.OnPagesChanged();
        }
    }

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page)
        {
            Page = page;
        }

        public BaseWizardPage Page { get; private set; }

        /// <summary>Set to stay on the page.</summary>
        public bool Handled { get; set; }
    }

    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    /// <summary>
    /// Shows its pages one at a time with Back, Next (Finish on the last page) and Cancel.
    /// NextClick and PrevClick may keep the page by setting Handled; FinishClick and CancelClick
    /// may be cancelled, else they close the form with OK or Cancel.
    /// </summary>
    public class WizardControl : Control, ISupportInitialize
    {
        private const int ButtonBand = 48, HeaderBand = 70, ImageStrip = 200, TitleBand = 60;
        private readonly Button backButton = new Button(), nextButton = new Button(), cancelButton = new Button();
        private BaseWizardPage selectedPage;

        public WizardControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Pages = new WizardPageCollection(this);
            Dock = DockStyle.Fill;
            BackColor = SystemColors.Window;
            backButton.Text = "< Back";
            nextButton.Text = "Next >";
            cancelButton.Text = "Cancel";
            foreach (Button b in new[] { backButton, nextButton, cancelButton })
            {
                b.Size = new Size(80, 25);
                b.BackColor = SystemColors.Control;
                Controls.Add(b);
            }
            backButton.Click += delegate { GoBack(); };
            nextButton.Click += delegate { GoNext(); };
            cancelButton.Click += delegate { DoCancel(); };
        }

        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;
        public event EventHandler SelectedPageChanged;

        public WizardPageCollection Pages { get; private set; }

        /// <summary>The image beside the welcome and completion pages.</summary>
        public Image Image { get; set; }

        public BaseWizardPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (value == selectedPage) return;
                selectedPage = value;
                UpdateState();
                if (selectedPage != null) selectedPage.SelectNextControl(selectedPage, true, true, true, true);
                if (SelectedPageChanged != null) SelectedPageChanged(this, EventArgs.Empty);
            }
        }

        public int SelectedPageIndex
        {
            get { return Pages.IndexOf(selectedPage); }
            set { if (value >= 0 && value < Pages.Count) SelectedPage = Pages[value]; }
        }

        private bool IsLastPage { get { return SelectedPageIndex == Pages.Count - 1; } }

        internal void OnPagesChanged()
        {
            if (selectedPage == null && Pages.Count > 0) selectedPage = Pages[0];
            UpdateState();
        }

        /// <summary>Shows the selected page only and sets the buttons for it.</summary>
        internal void UpdateState()
        {
            foreach (BaseWizardPage p in Pages) p.Visible = p == selectedPage;
            if (selectedPage != null)
            {
                backButton.Enabled = SelectedPageIndex > 0 && selectedPage.AllowBack;
                nextButton.Text = IsLastPage ? "Finish" : "Next >";
                nextButton.Enabled = IsLastPage ? selectedPage.AllowFinish : selectedPage.AllowNext;
                cancelButton.Enabled = selectedPage.AllowCancel;
            }
            PerformLayout();
            Invalidate();
        }

        private void GoNext()
        {
            if (selectedPage == null) return;
            if (IsLastPage) { DoFinish(); return; }
            WizardCommandButtonClickEventArgs e = new WizardCommandButtonClickEventArgs(selectedPage);
            if (NextClick != null) NextClick(this, e);
            if (!e.Handled) SelectedPageIndex = SelectedPageIndex + 1;
        }

        private void GoBack()
        {
            if (selectedPage == null || SelectedPageIndex == 0) return;
            WizardCommandButtonClickEventArgs e = new WizardCommandButtonClickEventArgs(selectedPage);
            if (PrevClick != null) PrevClick(this, e);
            if (!e.Handled) SelectedPageIndex = SelectedPageIndex - 1;
        }

        private void DoFinish()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (FinishClick != null) FinishClick(this, e);
            if (!e.Cancel) CloseForm(DialogResult.OK);
        }

        private void DoCancel()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (CancelClick != null) CancelClick(this, e);
            if (!e.Cancel) CloseForm(DialogResult.Cancel);
        }

        private void CloseForm(DialogResult result)
        {
            Form f = FindForm();
            if (f == null) return;
            f.DialogResult = result;
            f.Close();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int y = Height - ButtonBand + (ButtonBand - 25) / 2;
            cancelButton.Location = new Point(Width - 12 - 80, y);
            nextButton.Location = new Point(cancelButton.Left - 12 - 80, y);
            backButton.Location = new Point(nextButton.Left - 4 - 80, y);
            if (selectedPage != null) selectedPage.Bounds = PageBounds(selectedPage);
        }

        private Rectangle PageBounds(BaseWizardPage page)
        {
            int content = Height - ButtonBand;
            if (page.IsExterior)
            {
                int x = Math.Min(ImageStrip, Math.Max(0, Width - page.Width - 16));
                return new Rectangle(x + 16, TitleBand, Math.Max(1, Width - x - 32), Math.Max(1, content - TitleBand - 8));
            }
            return new Rectangle(16, HeaderBand + 8, Math.Max(1, Width - 32), Math.Max(1, content - HeaderBand - 16));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int content = Height - ButtonBand;
            using (Brush band = new SolidBrush(SystemColors.Control)) g.FillRectangle(band, 0, content, Width, ButtonBand);
            g.DrawLine(SystemPens.ControlDark, 0, content, Width, content);
            if (selectedPage == null) return;
            using (Font title = new Font(Font.FontFamily, Font.Size + 4, FontStyle.Bold))
            {
                if (selectedPage.IsExterior)
                {
                    Rectangle page = PageBounds(selectedPage);
                    Rectangle strip = new Rectangle(0, 0, page.X - 16, content);
                    using (Brush b = new SolidBrush(SystemColors.ActiveCaption)) g.FillRectangle(b, strip);
                    if (Image != null) g.DrawImage(Image, strip.X, strip.Y, Math.Min(strip.Width, Image.Width), Math.Min(strip.Height, Image.Height));
                    TextRenderer.DrawText(g, selectedPage.Text, title, new Rectangle(page.X, 12, page.Width, TitleBand - 16), ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
                }
                else
                {
                    WizardPage inner = selectedPage as WizardPage;
                    g.DrawLine(SystemPens.ControlDark, 0, HeaderBand, Width, HeaderBand);
                    using (Font bold = new Font(Font, FontStyle.Bold))
                        TextRenderer.DrawText(g, selectedPage.Text, bold, new Rectangle(24, 12, Width - 48, 20), ForeColor, TextFormatFlags.NoPrefix);
                    if (inner != null)
                        TextRenderer.DrawText(g, inner.DescriptionText, Font, new Rectangle(40, 34, Width - 64, HeaderBand - 36), ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
                }
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            OnPagesChanged();
        }
    }
}
