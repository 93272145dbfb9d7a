// Stand-in for DevExpress XtraEditors (forms, editors, buttons, labels, panels, repository items),
// each editor on a plain System.Windows.Forms control: see README.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); }
        /// <summary>
        /// Stored only: the form's font and colors are not changed by it, unlike DevExpress, which
        /// applies this appearance to the form.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; }
    }
    public class FormIconOptions
    {
        readonly Form form;
        internal FormIconOptions(Form f) { form = f; }
        public Icon Icon { get => form.Icon; set { if (value != null) form.Icon = value; } }
        public bool ShowIcon { get => form.ShowIcon; set => form.ShowIcon = value; }
    }
    public class XtraUserControl : UserControl { }
    public class BaseControl : Control
    {
        /// <summary>
        /// Stored only and never applied in this stub, unlike DevExpress, where a style controller
        /// sets the control's look.
        /// </summary>
        public object StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }
    public class BaseStyleControl : BaseControl { }

    /// <summary>An editor: a plain inner control (text box, combo box, check box) filling this one.
    /// EditValue stays null until it is set or the user edits, as with the vendor's editors.</summary>
    public class BaseEdit : BaseControl
    {
        internal readonly Control Inner;
        readonly RepositoryItem properties;
        internal object editValue;
        internal bool setting;
        public BaseEdit()
        {
            properties = CreateProperties();
            properties.Owner = this;
            Inner = CreateInner();
            Inner.Dock = DockStyle.Fill;
            Inner.TextChanged += (s, e) => { if (!setting) editValue = ReadValue(); OnTextChanged(e); };
            Inner.Click += (s, e) => OnClick(e);
            Controls.Add(Inner);
            Size = new Size(100, 20);
        }
        internal virtual RepositoryItem CreateProperties() => new RepositoryItem();
        internal virtual Control CreateInner() => new TextBox();
        internal virtual object ReadValue() => Inner.Text;
        internal virtual void WriteValue(object v) { Inner.Text = v?.ToString() ?? ""; }
        internal virtual object GetValue() => editValue;
        internal virtual void Sync() { }
        public object EditValue
        {
            get => GetValue();
            set { editValue = value; setting = true; try { WriteValue(value); } finally { setting = false; } }
        }
        public override string Text { get => Inner == null ? base.Text : Inner.Text; set { if (Inner == null) base.Text = value; else Inner.Text = value; } }
        public object MenuManager { get; set; }
        public RepositoryItem Properties => properties;
    }
    public class TextEdit : BaseEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        internal override void Sync()
        {
            if (Inner is TextBox t)
            {
                t.PasswordChar = Properties.PasswordChar;
                t.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle == TextEditStyles.DisableTextEditor;
            }
        }
    }
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit()
        {
            if (this is PopupBaseEdit) return;
            // One fixed "..." button whatever Properties.Buttons holds, unlike DevExpress, which
            // builds one button for each entry in that collection.
            var b = new Button { Text = "...", Dock = DockStyle.Right, Width = 24 };
            b.Click += (s, e) => { ButtonClick?.Invoke(this, new ButtonPressedEventArgs()); ButtonPressed?.Invoke(this, new ButtonPressedEventArgs()); };
            Controls.Add(b);
        }
        internal override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
    }
    public class PopupBaseEdit : ButtonEdit { }
    public class ComboBoxEdit : PopupBaseEdit
    {
        ComboBox Box => (ComboBox)Inner;
        public ComboBoxEdit()
        {
            Box.SelectedIndexChanged += (s, e) => { if (!setting) editValue = ReadValue(); SelectedIndexChanged?.Invoke(this, e); };
            Box.KeyPress += (s, e) => e.Handled = Properties.TextEditStyle == TextEditStyles.DisableTextEditor;
        }
        internal override Control CreateInner() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
        internal override RepositoryItem CreateProperties() => new RepositoryItemComboBox();
        internal override object ReadValue() => Box.SelectedIndex >= 0 ? Box.SelectedItem : Box.Text;
        internal override void WriteValue(object v)
        {
            int i = v == null ? -1 : Properties.Items.IndexOf(v);
            Box.SelectedIndex = i;
            if (i < 0) Box.Text = v?.ToString() ?? "";
        }
        internal override void Sync()
        {
            if (Box.Items.Cast<object>().SequenceEqual(Properties.Items)) return;
            int i = Box.SelectedIndex;
            Box.Items.Clear();
            Box.Items.AddRange(Properties.Items.ToArray());
            Box.SelectedIndex = i >= 0 && i < Box.Items.Count ? i : Properties.Items.IndexOf(editValue);
        }
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public int SelectedIndex { get => Box.SelectedIndex; set => Box.SelectedIndex = value; }
        public event EventHandler SelectedIndexChanged;
    }
    public class LookUpEditBase : PopupBaseEdit { }
    /// <summary>A drop-down list over Properties.DataSource; EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEdit : LookUpEditBase
    {
        ComboBox Box => (ComboBox)Inner;
        internal override Control CreateInner() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        internal override RepositoryItem CreateProperties() => new RepositoryItemLookUpEdit();
        internal override object GetValue() => Box.SelectedIndex >= 0 ? Box.SelectedValue : null;
        internal override void WriteValue(object v) { if (v == null) Box.SelectedIndex = -1; else Box.SelectedValue = v; }
        internal override void Sync()
        {
            var p = Properties;
            Box.DataSource = null;
            Box.DisplayMember = p.DisplayMember ?? "";
            Box.ValueMember = p.ValueMember ?? "";
            Box.DataSource = p.DataSource;
        }
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        public int ItemIndex { get => Box.SelectedIndex; set => Box.SelectedIndex = value < Box.Items.Count ? value : -1; }
    }
    public class CheckEdit : BaseEdit
    {
        CheckBox Box => (CheckBox)Inner;
        public CheckEdit() { Box.CheckedChanged += (s, e) => CheckedChanged?.Invoke(this, e); }
        internal override Control CreateInner() => new CheckBox();
        internal override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();
        /// <summary>
        /// Always the check box state as a bool, so EditValue never reads back null, DBNull or
        /// another assigned value, unlike DevExpress, where EditValue returns the value that was
        /// assigned.
        /// </summary>
        internal override object GetValue() => Box.Checked;
        internal override void WriteValue(object v) { Box.Checked = v is bool b ? b : v != null && v != DBNull.Value && Convert.ToBoolean(v); }
        internal override void Sync() { Box.Text = Properties.Caption; }
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public bool Checked { get => Box.Checked; set => Box.Checked = value; }
        public event EventHandler CheckedChanged;
    }
    public class SimpleButton : BaseStyleControl
    {
        readonly Button button = new Button { Dock = DockStyle.Fill };
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(button);
            button.Click += (s, e) => OnClick(e);
            Controls.Add(button);
            Size = new Size(75, 23);
        }
        public override string Text { get => button.Text; set => button.Text = value; }
        public SimpleButtonImageOptions ImageOptions { get; }
        public void PerformClick() { if (Enabled) OnClick(EventArgs.Empty); }
    }
    public class SimpleButtonImageOptions
    {
        readonly Button button;
        internal SimpleButtonImageOptions(Button b) { button = b; }
        public Image Image { get => button.Image; set { button.Image = value; button.TextImageRelation = TextImageRelation.ImageBeforeText; } }
        public ImageLocation Location { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }
    public class LabelControl : BaseStyleControl
    {
        public LabelControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true); BackColor = Color.Transparent; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Stored only: the label never resizes to its text in this stub, unlike DevExpress, where
        /// this mode makes it grow to fit the text.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, Text, Appearance.Font ?? Font, ClientRectangle,
                Appearance.ForeColor.IsEmpty ? ForeColor : Appearance.ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.Left | TextFormatFlags.Top);
        }
    }
    public class PanelControl : Control, ISupportInitialize
    {
        public PanelControl() { SetStyle(ControlStyles.ResizeRedraw, true); }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnPaint(PaintEventArgs e) { ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid); }
    }
    /// <summary>A panel with its Text as a caption band on top; docked children stay below the caption.</summary>
    public class GroupControl : PanelControl
    {
        const int CaptionHeight = 21;
        bool showCaption = true;
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get => showCaption; set { showCaption = value; PerformLayout(); Invalidate(); } }
        public override Rectangle DisplayRectangle
        {
            get { var r = base.DisplayRectangle; if (showCaption) { r.Y += CaptionHeight; r.Height -= CaptionHeight; } return r; }
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var band = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, band);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font ?? Font, new Rectangle(6, 0, Width - 6, CaptionHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
    public enum LabelAutoSizeMode { Vertical }
    public enum ImageLocation { MiddleCenter }
    public enum PopupFilterMode { StartsWith }
}
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }
    public enum CheckBoxStyle { SvgCheckBox2 }
    public enum TextEditStyles { Standard, DisableTextEditor }
    public class EditorButton { public EditorButton() { } public EditorButton(ButtonPredefines kind) { } }
    public class ButtonPressedEventArgs : EventArgs { }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public class LookUpColumnInfo
    {
        /// <summary>
        /// Both constructors ignore their arguments and Columns is never read, so the drop-down
        /// lists only the DisplayMember text, unlike DevExpress, whose popup shows one column per
        /// LookUpColumnInfo.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption) { }
        public LookUpColumnInfo(string fieldName, string caption, int width, DevExpress.Utils.FormatType formatType, string formatString, bool visible, DevExpress.Utils.HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DevExpress.Utils.DefaultBoolean allowSort) { }
    }
    public class CheckBoxOptions { public CheckBoxStyle Style { get; set; } }
    public class CheckEditImageOptions { public Image ImageChecked { get; set; } public Image ImageGrayed { get; set; } public Image ImageUnchecked { get; set; } }
}
namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings; a change is handed on to the editor that owns them (if any).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal DevExpress.XtraEditors.BaseEdit Owner;
        internal void Set<T>(ref T field, T value) { field = value; Owner?.Sync(); }
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar; bool readOnly; TextEditStyles style;
        public char PasswordChar { get => passwordChar; set => Set(ref passwordChar, value); }
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
        /// <summary>
        /// Stored only: the inner text box keeps its own font and colors, unlike DevExpress, which
        /// applies this appearance to the editor.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public TextEditStyles TextEditStyle { get => style; set => Set(ref style, value); }
    }
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit { public DxCollection<EditorButton> Buttons { get; } = new DxCollection<EditorButton>(); }
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items.Changed += () => Owner?.Sync(); }
        public DxCollection<object> Items { get; } = new DxCollection<object>();
    }
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource; string displayMember, valueMember;
        public DxCollection<LookUpColumnInfo> Columns { get; } = new DxCollection<LookUpColumnInfo>();
        public object DataSource { get => dataSource; set => Set(ref dataSource, value); }
        public string DisplayMember { get => displayMember; set => Set(ref displayMember, value); }
        public string ValueMember { get => valueMember; set => Set(ref valueMember, value); }
        /// <summary>
        /// Stored only: the list's height and its response to typing follow the plain ComboBox,
        /// unlike DevExpress, where these set the number of popup rows and how typed text filters
        /// them.
        /// </summary>
        public int DropDownRows { get; set; }
        public DevExpress.XtraEditors.PopupFilterMode PopupFilterMode { get; set; }
    }
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public string Caption { get => caption; set => Set(ref caption, value); }
        /// <summary>
        /// Stored only: the check box keeps the standard Windows look, unlike DevExpress, which
        /// draws the chosen style or the given images.
        /// </summary>
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
    }
}
