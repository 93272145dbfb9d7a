// Stand-in for DevExpress WinForms, on System.Windows.Forms: see README.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Net;

namespace DevExpress.Accessibility { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Filtering { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Filtering.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Linq.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Pdf { internal static class NamespaceMarker { } }
namespace DevExpress.Skins { internal static class NamespaceMarker { } }
namespace DevExpress.Tutorials { internal static class NamespaceMarker { } }
namespace DevExpress.Utils { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking2010.Customization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Navigation { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Ribbon { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Controls { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Popup { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Repository { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Columns { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Repository { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Utils { internal static class NamespaceMarker { } }
namespace DevExpress.XtraSplashScreen { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTab { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.Columns { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.Nodes { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.Nodes.Operations { internal static class NamespaceMarker { } }
namespace DevExpress.XtraWizard { internal static class NamespaceMarker { } }

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Custom }
    public enum HorzAlignment { Default, Far }
    public enum VertAlignment { Center, Bottom }
    public enum WordWrap { Wrap, NoWrap }
    public enum Locations { Default, Left }
    public class DxCollection<T> : System.Collections.ObjectModel.Collection<T> { public void AddRange(T[] items) { } }
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer c) { }
        public Size ImageSize { get; set; }
        public ImageCollectionStreamer ImageStream { get; set; }
        public Images Images { get; }
        public void InsertImage(Image img, string name, Type resType, int index) { }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class Images { public void SetKeyName(int index, string name) { } }
    public class ImageCollectionStreamer { }
    public class BaseToolTipItem { }
    public class SuperToolTip { public DxCollection<BaseToolTipItem> Items { get; } }
    public class ToolTipItem : BaseToolTipItem { public string Text { get; set; } }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public Color ForeColor { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }
    }
    public class AppearanceOptions { public bool UseFont { get; set; } public bool UseForeColor { get; set; } public bool UseImage { get; set; } public bool UseTextOptions { get; set; } }
    public class TextOptions { public HorzAlignment HAlignment { get; set; } public WordWrap WordWrap { get; set; } }
    public class FormatInfo { public string FormatString { get; set; } public FormatType FormatType { get; set; } }
}
namespace DevExpress.Utils.Svg { public class SvgImage { } }
namespace DevExpress.Utils.Behaviors { public class BehaviorManager : Component, ISupportInitialize { public BehaviorManager(IContainer c) { } public void BeginInit() { } public void EndInit() { } } }
namespace DevExpress.Data { public enum ColumnSortOrder { None } }
namespace DevExpress.DXperience.Demos { public class DescriptionLabel : Control { } }

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; }
        public FormIconOptions IconOptions { get; }
    }
    public class FormIconOptions { public Icon Icon { get; set; } public bool ShowIcon { get; set; } }
    public class XtraUserControl : UserControl { }
    public class BaseControl : Control
    {
        public object StyleController { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
    }
    public class BaseStyleControl : BaseControl { }
    public class BaseEdit : BaseControl
    {
        public object EditValue { get; set; }
        public object MenuManager { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem Properties { get; }
    }
    public class TextEdit : BaseEdit { public new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Properties { get; } }
    public class ButtonEdit : TextEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit Properties { get; }
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonClick;
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonPressed;
    }
    public class PopupBaseEdit : ButtonEdit { }
    public class ComboBoxEdit : PopupBaseEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemComboBox Properties { get; }
        public int SelectedIndex { get; set; }
        public event EventHandler SelectedIndexChanged;
    }
    public class LookUpEditBase : PopupBaseEdit { }
    public class LookUpEdit : LookUpEditBase
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit Properties { get; }
        public int ItemIndex { get; set; }
    }
    public class CheckEdit : BaseEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Properties { get; }
        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;
    }
    public class SimpleButton : BaseStyleControl
    {
        public SimpleButtonImageOptions ImageOptions { get; }
        public void PerformClick() { }
    }
    public class SimpleButtonImageOptions { public Image Image { get; set; } public ImageLocation Location { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } }
    public class LabelControl : BaseStyleControl
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; }
        public LabelAutoSizeMode AutoSizeMode { get; set; }
    }
    public class PanelControl : Control, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public class GroupControl : PanelControl
    {
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; }
        public bool ShowCaption { get; set; }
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
        public LookUpColumnInfo(string fieldName, string caption) { }
        public LookUpColumnInfo(string fieldName, string caption, int width, DevExpress.Utils.FormatType formatType, string formatString, bool visible, DevExpress.Utils.HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DevExpress.Utils.DefaultBoolean allowSort) { }
    }
    public class CheckBoxOptions { public CheckBoxStyle Style { get; set; } }
    public class CheckEditImageOptions { public Image ImageChecked { get; set; } public Image ImageGrayed { get; set; } public Image ImageUnchecked { get; set; } }
}
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class RepositoryItemTextEdit : RepositoryItem { public char PasswordChar { get; set; } public bool ReadOnly { get; set; } public DevExpress.Utils.AppearanceObject Appearance { get; } public DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle { get; set; } }
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit { public DevExpress.Utils.DxCollection<DevExpress.XtraEditors.Controls.EditorButton> Buttons { get; } }
    public class RepositoryItemComboBox : RepositoryItemButtonEdit { public DevExpress.Utils.DxCollection<object> Items { get; } }
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        public DevExpress.Utils.DxCollection<DevExpress.XtraEditors.Controls.LookUpColumnInfo> Columns { get; }
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public int DropDownRows { get; set; }
        public DevExpress.XtraEditors.PopupFilterMode PopupFilterMode { get; set; }
    }
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; }
        public DevExpress.XtraEditors.Controls.CheckBoxOptions CheckBoxOptions { get; }
        public DevExpress.XtraEditors.Controls.CheckEditImageOptions ImageOptions { get; }
    }
}

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        public string Caption { get; set; }
        public bool Enabled { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemImageOptions ImageOptions { get; }
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public BarItemVisibility Visibility { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public event ItemClickEventHandler ItemClick;
        public BarItemLinkAlignment Alignment { get; set; }
    }
    public class BarEditItem : BarItem { public int EditWidth { get; set; } }
    public class BarItemImageOptions
    {
        public DevExpress.Utils.DefaultBoolean AllowGlyphSkinning { get; set; }
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public int LargeImageIndex { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }
    public class BarButtonItem : BarItem { }
    public class BarStaticItem : BarItem { }
    public class BarItemLinkCollection { public void Add(BarItem item) { } }
    public class ItemClickEventArgs : EventArgs { }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public enum BarItemLinkAlignment { Left, Right, Far }
    public enum BarItemPaintStyle { CaptionGlyph }
    public enum BarItemVisibility { Always, Never }
}
namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : DevExpress.XtraEditors.XtraForm { public RibbonControl Ribbon { get; set; } }
    public class RibbonControl : Control, ISupportInitialize
    {
        public bool AllowKeyTips { get; set; }
        public DevExpress.XtraBars.BarItemImageOptions ApplicationButtonImageOptions { get; }
        public bool AutoHideEmptyItems { get; set; }
        public bool AutoSizeItems { get; set; }
        public DevExpress.Utils.VertAlignment ButtonGroupsVertAlign { get; set; }
        public DevExpress.Utils.VertAlignment ItemsVertAlign { get; set; }
        public DevExpress.XtraBars.BarItem ExpandCollapseItem { get; }
        public DevExpress.XtraBars.BarEditItem SearchEditItem { get; }
        public DevExpress.Utils.DxCollection<DevExpress.XtraBars.BarItem> Items { get; }
        public int MaxItemId { get; set; }
        public bool Minimized { get; set; }
        public event EventHandler MinimizedChanged;
        public DevExpress.Utils.DxCollection<RibbonPage> Pages { get; }
        public DevExpress.XtraBars.BarItemLinkCollection QuickToolbarItemLinks { get; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowApplicationButton { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowExpandCollapseButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; }
        public DevExpress.Utils.DefaultBoolean TransparentEditorsMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class RibbonQuickAccessToolbar { public bool ShowCustomizeItem { get; set; } }
    public class RibbonPage : Component
    {
        public DevExpress.Utils.DxCollection<RibbonPageGroup> Groups { get; }
        public string Name { get; set; }
        public string Text { get; set; }
    }
    public class RibbonPageGroup : Component
    {
        public DevExpress.XtraBars.BarItemLinkCollection ItemLinks { get; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
    }
    [Flags] public enum RibbonItemStyles { Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Office2010, Office2013 }
    public enum ShowPageHeadersMode { Hide, ShowOnMultiplePages }
}
namespace DevExpress.XtraBars.Navigation
{
    public class TabPane : Control, ISupportInitialize
    {
        public DevExpress.Utils.DxCollection<NavigationPageBase> Pages { get; }
        public Size RegularSize { get; set; }
        public NavigationPageBase SelectedPage { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class NavigationPageBase : Control { public string Caption { get; set; } }
    public class TabNavigationPage : NavigationPageBase { }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public object DataSource { get; set; }
        public DevExpress.XtraGrid.Views.Base.BaseView MainView { get; set; }
        public object MenuManager { get; set; }
        public DevExpress.Utils.DxCollection<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; }
        public DevExpress.Utils.DxCollection<DevExpress.XtraGrid.Views.Base.BaseView> ViewCollection { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public DevExpress.XtraGrid.GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class ColumnView : BaseView { }
}
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
        public DevExpress.Utils.DxCollection<DevExpress.XtraGrid.Columns.GridColumn> Columns { get; }
        public void BestFitColumns() { }
        public void DeleteRow(int rowHandle) { }
        public int FixedLineWidth { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int FocusedRowHandle { get; set; }
        public object GetFocusedRowCellValue(string fieldName) => null;
        public object GetFocusedRowCellValue(DevExpress.XtraGrid.Columns.GridColumn column) => null;
        public object GetRow(int rowHandle) => null;
        public object GetRowCellValue(int rowHandle, string fieldName) => null;
        public int[] GetSelectedRows() => null;
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsFind OptionsFind { get; }
        public GridOptionsPrint OptionsPrint { get; }
        public GridOptionsSelection OptionsSelection { get; }
        public GridOptionsView OptionsView { get; }
        public void RefreshData() { }
        public int RowCount { get; }
    }
    public class GridOptionsBehavior { public bool Editable { get; set; } public bool ReadOnly { get; set; } }
    public class GridOptionsFind { public bool AllowFindPanel { get; set; } public bool ShowFindButton { get; set; } public bool ShowSearchNavButtons { get; set; } }
    public class GridOptionsPrint { public bool AutoWidth { get; set; } }
    public class GridOptionsSelection { public bool MultiSelect { get; set; } public GridMultiSelectMode MultiSelectMode { get; set; } }
    public class GridOptionsView { public bool ColumnAutoWidth { get; set; } public bool ShowGroupPanel { get; set; } }
    public enum DrawFocusRectStyle { RowFocus }
    public enum GridMultiSelectMode { CheckBoxRowSelect }
}
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        public string Caption { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public DevExpress.Utils.FormatInfo DisplayFormat { get; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
    }
    public class OptionsColumn { public bool AllowEdit { get; set; } public bool ReadOnly { get; set; } }
}

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control, ISupportInitialize
    {
        public event CheckNodeEventHandler BeforeCheckNode;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public string CheckBoxFieldName { get; set; }
        public void ClearSelection() { }
        public DevExpress.Utils.DxCollection<DevExpress.XtraTreeList.Columns.TreeListColumn> Columns { get; }
        public object DataSource { get; set; }
        public void ExpandAll() { }
        public List<DevExpress.XtraTreeList.Nodes.TreeListNode> GetAllCheckedNodes() => null;
        public System.Data.DataRow GetDataRow(int nodeId) => null;
        public List<DevExpress.XtraTreeList.Nodes.TreeListNode> GetNodeList() => null;
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public object MenuManager { get; set; }
        public TreeListOptionsBehavior OptionsBehavior { get; }
        public TreeListOptionsSelection OptionsSelection { get; }
        public TreeListOptionsView OptionsView { get; }
        public DevExpress.Utils.DxCollection<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class TreeListOptionsBehavior { public bool Editable { get; set; } public bool PopulateServiceColumns { get; set; } }
    public class TreeListOptionsSelection { public bool MultiSelect { get; set; } }
    public class TreeListOptionsView { public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; } }
    public enum DefaultNodeCheckBoxStyle { Check }
    public class CheckNodeEventArgs : EventArgs { public DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; } }
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);
    public class FocusedNodeChangedEventArgs : EventArgs { }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
}
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        public string Caption { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public string FieldName { get; set; }
        public int MaxWidth { get; set; }
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public TreeListOptionsColumnEditForm OptionsEditForm { get; }
        public SortOrder SortOrder { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
    }
}
namespace DevExpress.XtraTreeList.Columns { public class TreeListOptionsColumnEditForm { public DevExpress.Utils.DefaultBoolean Visible { get; set; } } }
namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        public void CheckAll() { }
        public void UncheckAll() { }
        public CheckState CheckState { get; set; }
        public bool Checked { get; set; }
        public int Id { get; }
        public List<TreeListNode> Nodes { get; }
        public TreeListNode ParentNode { get; }
    }
}

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Control, ISupportInitialize
    {
        public OptionsCustomizationForm OptionsCustomizationForm { get; }
        public LayoutControlGroup Root { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public bool AllowHotTrack { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public bool TextVisible { get; set; }
        public DevExpress.Utils.Locations TextLocation { get; set; }
        public DevExpress.XtraLayout.Utils.LayoutVisibility Visibility { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceItemCaption { get; }
        public LayoutItemOptionsPrint OptionsPrint { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }
    public class LayoutItemOptionsPrint { public DevExpress.Utils.AppearanceObject AppearanceItem { get; } }
    public class LayoutItemContainer : BaseLayoutItem { }
    public class LayoutGroup : LayoutItemContainer
    {
        public DevExpress.Utils.AppearanceObject AppearanceGroup { get; }
        public DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
        public DevExpress.Utils.DxCollection<BaseLayoutItem> Items { get; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
    }
    public class LayoutControlGroup : LayoutGroup { }
    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; }
    }
    public class EmptySpaceItem : BaseLayoutItem { }
    public class SimpleSeparator : BaseLayoutItem { }
    public class SimpleLabelItem : BaseLayoutItem { }
    public enum SizeConstraintsType { Custom }
    public enum TextAlignModeItem { AutoSize, CustomSize }
}
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization }
    public struct Padding { public Padding(int left, int right, int top, int bottom) { } }
}
namespace DevExpress.XtraDataLayout { public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl { } }

namespace DevExpress.XtraTab
{
    public class XtraTabControl : Control, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public class XtraTabPage : Panel { }
}

namespace DevExpress.XtraWizard
{
    public class WizardControl : Control, ISupportInitialize
    {
        public event WizardCommandButtonClickEventHandler NextClick;
        public DevExpress.Utils.DxCollection<BaseWizardPage> Pages { get; }
        public BaseWizardPage SelectedPage { get; set; }
        public void SetNextPage() { }
        public bool UseCancelButton { get; set; }
        public WizardStyle WizardStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class BaseWizardPage : Panel
    {
        public bool AllowBack { get; set; }
        public bool AllowCancel { get; set; }
        public event EventHandler PageInit;
        public event WizardPageValidatingEventHandler PageValidating;
    }
    public class WizardPage : BaseWizardPage { public string DescriptionText { get; set; } }
    public class WelcomeWizardPage : BaseWizardPage { public string IntroductionText { get; set; } public string ProceedText { get; set; } }
    public class CompletionWizardPage : BaseWizardPage { public string FinishText { get; set; } public string ProceedText { get; set; } }
    public enum WizardStyle { WizardAero }
    public enum Direction { Backward, Forward }
    public class WizardPageValidatingEventArgs : EventArgs { public Direction Direction { get; } public bool Valid { get; set; } }
    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);
    public class WizardCommandButtonClickEventArgs : EventArgs { public bool Handled { get; set; } public BaseWizardPage Page { get; } }
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);
}
namespace DevExpress.Pdf
{
    public class PdfDocumentProcessor : IDisposable
    {
        public void LoadDocument(string path) { }
        public void CloseDocument() { }
        public PdfTextSearchResults FindText(string text) => null;
        public void Dispose() { }
    }
    public class PdfTextSearchResults { public PdfTextSearchStatus Status { get; } }
    public enum PdfTextSearchStatus { Found }
}

namespace DevExpress.LookAndFeel
{
    public class DefaultLookAndFeel : Component { public UserLookAndFeel LookAndFeel { get; } }
    public class UserLookAndFeel { public string SkinName { get; set; } }
}

