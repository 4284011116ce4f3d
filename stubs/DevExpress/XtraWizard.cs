// Stand-in for DevExpress on Windows Forms: DevExpress.XtraWizard. A WizardControl shows one page
// at a time with a title band and Back / Next (Finish) / Cancel buttons. Next validates the page
// (PageValidating), lets SelectedPageChanging redirect it, then shows the new page; Back returns
// to the page before it in Pages (Sequential) or to the page shown before it (Stacked).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    /// <summary>
    /// WizardStyle has only the Aero value and changes nothing shown, unlike DevExpress, whose
    /// Wizard97 and Aero styles lay pages out differently; here every wizard gets the same title
    /// band, footer line and buttons.
    /// </summary>
    public enum Direction { Forward, Backward }
    public enum NavigationMode { Sequential, Stacked }
    public enum WizardStyle { WizardAero }

    public class WizardPageValidatingEventArgs : EventArgs
    {
        public WizardPageValidatingEventArgs(Direction direction) { Direction = direction; }
        public Direction Direction { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);

    public class WizardPageChangingEventArgs : CancelEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; set; }
        public Direction Direction { get; }
    }
    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    public class BaseWizardPage : Panel
    {
        public BaseWizardPage() { Visible = false; }
        public event WizardPageValidatingEventHandler PageValidating;
        internal WizardPageValidatingEventArgs Validate(Direction d) { var e = new WizardPageValidatingEventArgs(d); PageValidating?.Invoke(this, e); return e; }
        internal virtual string Description { get { return ""; } }
    }

    public class WizardPage : BaseWizardPage { }

    public class WelcomeWizardPage : BaseWizardPage
    {
        public string IntroductionText { get; set; } = "";
        internal override string Description { get { return IntroductionText; } }
    }

    public class CompletionWizardPage : BaseWizardPage { }

    public class WizardPageCollection : List<BaseWizardPage>
    {
        readonly WizardControl owner;
        internal WizardPageCollection(WizardControl owner) { this.owner = owner; }
        public void AddRange(BaseWizardPage[] pages) { foreach (var p in pages) { base.Add(p); owner.Adopt(p); } }
    }

    public class WizardControl : Control, ISupportInitialize
    {
        readonly Label title = new Label { Font = new Font(Control.DefaultFont, FontStyle.Bold), AutoEllipsis = true };
        readonly Label description = new Label { AutoEllipsis = true };
        readonly Label error = new Label { ForeColor = Color.Firebrick, AutoEllipsis = true };
        readonly Button back = new Button { Text = "< Back" }, next = new Button(), cancel = new Button { Text = "Cancel" };
        readonly Stack<BaseWizardPage> history = new Stack<BaseWizardPage>();
        BaseWizardPage selected;
        const int Header = 56, Footer = 44;

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            Dock = DockStyle.Fill;
            Controls.AddRange(new Control[] { title, description, error, back, next, cancel });
            back.Click += (s, e) => ClickBack();
            next.Click += (s, e) => ClickNext();
            cancel.Click += (s, e) => CancelClick?.Invoke(this, new CancelEventArgs());
        }

        public WizardPageCollection Pages { get; }
        public NavigationMode NavigationMode { get; set; }
        public WizardStyle WizardStyle { get; set; }
        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event CancelEventHandler FinishClick, CancelClick;
        public BaseWizardPage SelectedPage { get { return selected; } }

        internal void Adopt(BaseWizardPage page)
        {
            if (page.Parent != this) Controls.Add(page);
            if (selected == null) Show(page, Direction.Forward, false); else page.Visible = page == selected;
            PerformLayout();
        }

        bool IsLast(BaseWizardPage p) { return p is CompletionWizardPage || Pages.IndexOf(p) == Pages.Count - 1; }

        /// <summary>Does what the Next button (Finish on the last page) does: the page's PageValidating
        /// may refuse; then SelectedPageChanging may redirect; then the page is shown. True when it moved on or finished.</summary>
        public bool ClickNext()
        {
            if (selected == null) return false;
            error.Text = "";
            bool last = IsLast(selected);
            var v = selected.Validate(Direction.Forward);
            if (!v.Valid) { error.Text = v.ErrorText; return false; }
            if (last) { FinishClick?.Invoke(this, new CancelEventArgs()); return true; }
            return Show(Pages[Pages.IndexOf(selected) + 1], Direction.Forward, true);
        }

        /// <summary>The page Back goes to, or null on the first page.</summary>
        BaseWizardPage Previous
        {
            get
            {
                if (NavigationMode == NavigationMode.Stacked) return history.Count > 0 ? history.Peek() : null;
                int index = Pages.IndexOf(selected);
                return index > 0 ? Pages[index - 1] : null;
            }
        }

        /// <summary>What the Back button does.</summary>
        void ClickBack()
        {
            if (Previous == null) return;
            error.Text = "";
            Show(Previous, Direction.Backward, true);
        }

        bool Show(BaseWizardPage page, Direction direction, bool raise)
        {
            if (raise)
            {
                var e = new WizardPageChangingEventArgs(selected, page, direction);
                SelectedPageChanging?.Invoke(this, e);
                if (e.Cancel || e.Page == null) return false;
                page = e.Page;
                if (direction == Direction.Forward) history.Push(selected);
                else while (history.Count > 0 && history.Pop() != page) { }
            }
            selected = page;
            foreach (var p in Pages) p.Visible = p == page;
            page.Visible = true;
            UpdateChrome();
            return true;
        }

        void UpdateChrome()
        {
            if (selected == null) return;
            title.Text = selected.Text; description.Text = selected.Description;
            back.Enabled = Previous != null;
            next.Text = IsLast(selected) ? "Finish" : "Next >";
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int w = ClientSize.Width, h = ClientSize.Height;
            title.SetBounds(12, 8, Math.Max(0, w - 24), 18);
            description.SetBounds(24, 28, Math.Max(0, w - 36), Header - 30);
            foreach (var p in Pages) p.SetBounds(0, Header, w, Math.Max(0, h - Header - Footer));
            int y = h - Footer + 10;
            cancel.SetBounds(w - 87, y, 75, 24); next.SetBounds(w - 172, y, 75, 24); back.SetBounds(w - 250, y, 75, 24);
            error.SetBounds(12, y + 4, Math.Max(0, w - 270), 20);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Header - 1, Width, Header - 1);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - Footer, Width, Height - Footer);
        }

        public void BeginInit() { }
        public void EndInit() { UpdateChrome(); }
    }
}
