// Stand-in for DevExpress XtraLayout, XtraDataLayout, XtraTab and XtraWizard on
// System.Windows.Forms: controls stay where the designer put them, item captions are drawn
// beside them, tab pages and wizard pages switch: see README.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>Keeps its child controls at the designer's places and draws each visible item's caption to the left of its control.</summary>
    public class LayoutControl : Control, ISupportInitialize
    {
        LayoutControlGroup root;
        public LayoutControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public LayoutControlGroup Root { get => root; set { root = value; Invalidate(); } }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root == null) return;
            foreach (var item in root.AllItems().OfType<LayoutControlItem>())
            {
                var c = item.Control;
                if (c == null || c.Parent != this || !item.Shown || !item.TextVisible || string.IsNullOrEmpty(item.Text)) continue;
                var font = item.AppearanceItemCaption.Font ?? Font;
                int w = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, font).Width;
                var r = new Rectangle(c.Left - w - 5, c.Top, w, Math.Min(c.Height, 22));
                TextRenderer.DrawText(e.Graphics, item.Text, font, r, item.AppearanceItemCaption.ForeColor.IsEmpty ? ForeColor : item.AppearanceItemCaption.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            }
        }
    }
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        string text;
        LayoutVisibility visibility;
        internal LayoutGroup Group;
        public bool AllowHotTrack { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public string Text { get => text; set { text = value; Repaint(); } }
        public string CustomizationFormText { get; set; }
        public bool TextVisible { get; set; } = true;
        /// <summary>
        /// TextLocation, TextToControlDistance and TextAlignMode are only stored here: the caption
        /// is always drawn left of the control with a 5-pixel gap. DevExpress places it on the
        /// chosen side at the set distance.
        /// </summary>
        public Locations TextLocation { get; set; }
        /// <summary>Never (or a hidden group above) hides the item's control and caption.</summary>
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; ApplyVisibility(); Repaint(); } }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public LayoutItemOptionsPrint OptionsPrint { get; } = new LayoutItemOptionsPrint();
        public void BeginInit() { }
        public void EndInit() { }
        internal bool Shown => visibility == LayoutVisibility.Always && (Group == null || Group.Shown);
        internal virtual void ApplyVisibility() { }
        internal virtual void Repaint() { Group?.Repaint(); }
    }
    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }
    public class LayoutItemOptionsPrint { public AppearanceObject AppearanceItem { get; } = new AppearanceObject(); }
    public class LayoutItemContainer : BaseLayoutItem { }
    public class LayoutGroup : LayoutItemContainer
    {
        public LayoutGroup() { Items.Changed += () => { foreach (var i in Items) i.Group = this; ApplyVisibility(); }; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        /// <summary>
        /// No group frame or group caption is ever drawn in this stub, whatever GroupBordersVisible
        /// says. A DevExpress group with visible borders draws a frame with its text.
        /// </summary>
        public bool GroupBordersVisible { get; set; }
        public DxCollection<BaseLayoutItem> Items { get; } = new DxCollection<BaseLayoutItem>();
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        internal IEnumerable<BaseLayoutItem> AllItems() => Items.SelectMany(i => i is LayoutGroup g ? g.AllItems().Prepend(g) : new[] { i });
        internal override void ApplyVisibility() { foreach (var i in Items) i.ApplyVisibility(); }
        internal override void Repaint()
        {
            base.Repaint();
            foreach (var c in AllItems().OfType<LayoutControlItem>().Select(i => i.Control?.Parent).Where(p => p != null).Distinct()) c.Invalidate();
        }
    }
    public class LayoutControlGroup : LayoutGroup { }
    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public Control Control { get => control; set { control = value; ApplyVisibility(); } }
        public ContentAlignment ControlAlignment { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; }
        internal override void ApplyVisibility() { if (control != null) control.Visible = Shown; }
        internal override void Repaint() { control?.Parent?.Invalidate(); }
    }
    /// <summary>
    /// These items draw nothing in this stub, since only LayoutControlItem captions are painted. In
    /// DevExpress, a SimpleLabelItem shows its text and a SimpleSeparator draws a line.
    /// </summary>
    public class EmptySpaceItem : BaseLayoutItem { }
    public class SimpleSeparator : BaseLayoutItem { }
    public class SimpleLabelItem : BaseLayoutItem { }
    public enum SizeConstraintsType { Default, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
}
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization }
    /// <summary>
    /// This stub drops the constructor arguments, unlike the DevExpress struct, which keeps them as
    /// Left, Right, Top and Bottom.
    /// </summary>
    public struct Padding { public Padding(int left, int right, int top, int bottom) { } }
}
namespace DevExpress.XtraDataLayout { public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl { } }

namespace DevExpress.XtraTab
{
    /// <summary>Its XtraTabPage children are the pages: a button strip on top switches them.</summary>
    public class XtraTabControl : Control, ISupportInitialize
    {
        readonly PageHost host;
        public XtraTabControl() { host = new PageHost(this, c => c.Text); }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); host?.Added(e.Control); }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class XtraTabPage : Panel { }
}

namespace DevExpress.XtraWizard
{
    /// <summary>Shows one page at a time with Back/Next/Cancel/Finish buttons. Next raises NextClick,
    /// then (unless handled) the page's PageValidating; a page raises PageInit each time it is shown.
    /// In a modal form Finish and Cancel close it.</summary>
    public class WizardControl : Control, ISupportInitialize
    {
        /// <summary>
        /// The button captions are fixed in this stub, while DevExpress takes them from its
        /// localization.
        /// </summary>
        readonly Button back = new Button { Text = "< Atrás", Width = 90 }, next = new Button { Text = "Siguiente >", Width = 90 }, cancel = new Button { Text = "Cancelar", Width = 90 };
        readonly Label title = new Label { Dock = DockStyle.Top, Height = 44, Font = new Font(SystemFonts.DefaultFont.FontFamily, 11f, FontStyle.Bold), Padding = new System.Windows.Forms.Padding(8, 4, 8, 4) };
        BaseWizardPage selected;
        public WizardControl()
        {
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new System.Windows.Forms.Padding(4) };
            bar.Controls.AddRange(new Control[] { cancel, next, back });
            back.Click += (s, e) => Move(-1, true);
            next.Click += (s, e) => NextButton();
            cancel.Click += (s, e) => Close(DialogResult.Cancel);
            Controls.Add(title);
            Controls.Add(bar);
        }
        int Index => selected == null ? -1 : Pages.IndexOf(selected);
        void NextButton()
        {
            if (selected == null) return;
            if (Index == Pages.Count - 1) { Close(DialogResult.OK); return; }
            var args = new WizardCommandButtonClickEventArgs(selected);
            NextClick?.Invoke(this, args);
            if (!args.Handled) Move(1, true);
        }
        void Close(DialogResult result) { var f = FindForm(); if (f != null && f.Modal) f.DialogResult = result; }
        bool Move(int step, bool validate)
        {
            int i = Index + step;
            if (selected == null || i < 0 || i >= Pages.Count) return false;
            if (validate)
            {
                var v = new WizardPageValidatingEventArgs(step > 0 ? Direction.Forward : Direction.Backward);
                selected.RaiseValidating(v);
                if (!v.Valid) return false;
            }
            SelectedPage = Pages[i];
            return true;
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!(e.Control is BaseWizardPage p)) return;
            p.Dock = DockStyle.Fill;
            p.BringToFront();
            p.Visible = selected == null || selected == p;
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (selected == null && Pages.Count > 0) BeginInvoke((Action)(() => { if (selected == null) SelectedPage = Pages[0]; }));
        }
        public event WizardCommandButtonClickEventHandler NextClick;
        public DxCollection<BaseWizardPage> Pages { get; } = new DxCollection<BaseWizardPage>();
        public BaseWizardPage SelectedPage
        {
            get => selected ?? Pages.FirstOrDefault();
            set
            {
                if (value == null) return;
                if (!Controls.Contains(value)) Controls.Add(value);
                selected = value;
                foreach (var p in Pages) p.Visible = p == value;
                int i = Index;
                title.Text = value.Text + (value is WizardPage w && !string.IsNullOrEmpty(w.DescriptionText) ? "\n" + w.DescriptionText : "");
                back.Enabled = i > 0 && value.AllowBack;
                cancel.Enabled = value.AllowCancel;
                next.Text = i == Pages.Count - 1 ? "Finalizar" : "Siguiente >";
                value.RaiseInit();
            }
        }
        /// <summary>Goes to the next page, through the current page's validation.</summary>
        public void SetNextPage() { Move(1, true); }
        public bool UseCancelButton { get; set; }
        /// <summary>
        /// WizardStyle is only stored here and changes nothing shown, while DevExpress draws an
        /// Aero-style wizard for WizardAero.
        /// </summary>
        public WizardStyle WizardStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class BaseWizardPage : Panel
    {
        public bool AllowBack { get; set; } = true;
        public bool AllowCancel { get; set; } = true;
        public event EventHandler PageInit;
        public event WizardPageValidatingEventHandler PageValidating;
        internal void RaiseInit() { PageInit?.Invoke(this, EventArgs.Empty); }
        internal void RaiseValidating(WizardPageValidatingEventArgs e) { PageValidating?.Invoke(this, e); }
    }
    public class WizardPage : BaseWizardPage { public string DescriptionText { get; set; } }
    /// <summary>
    /// IntroductionText, ProceedText and FinishText are only stored here, and the title shows just
    /// the page Text. DevExpress welcome and completion pages display these texts.
    /// </summary>
    public class WelcomeWizardPage : BaseWizardPage { public string IntroductionText { get; set; } public string ProceedText { get; set; } }
    public class CompletionWizardPage : BaseWizardPage { public string FinishText { get; set; } public string ProceedText { get; set; } }
    public enum WizardStyle { WizardStandard, WizardAero }
    public enum Direction { Backward, Forward }
    public class WizardPageValidatingEventArgs : EventArgs
    {
        internal WizardPageValidatingEventArgs(Direction d) { Direction = d; }
        public Direction Direction { get; }
        public bool Valid { get; set; } = true;
    }
    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);
    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        internal WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public bool Handled { get; set; }
        public BaseWizardPage Page { get; }
    }
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);
}
