// Stand-in for DevExpress WinForms (common parts: utilities, look and feel, PDF text search),
// on System.Windows.Forms and PdfPig: see README.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.Accessibility { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Filtering { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Filtering.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Linq.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Skins { internal static class NamespaceMarker { } }
namespace DevExpress.Tutorials { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking2010.Customization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Popup { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Repository { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraSplashScreen { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.Nodes.Operations { internal static class NamespaceMarker { } }

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Custom }
    public enum HorzAlignment { Default, Far }
    public enum VertAlignment { Center, Bottom }
    public enum WordWrap { Wrap, NoWrap }
    public enum Locations { Default, Left }
    /// <summary>The vendor's typed collections; Changed lets the owning control follow edits made after it was built.</summary>
    public class DxCollection<T> : System.Collections.ObjectModel.Collection<T>
    {
        internal event Action Changed;
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer c) { c?.Add(this); }
        public Size ImageSize { get; set; }
        public ImageCollectionStreamer ImageStream { get; set; }
        public Images Images { get; } = new Images();
        /// <summary>
        /// Empty body: the image is dropped and the collection stays empty in this stub, unlike
        /// DevExpress, which stores the image under the given name and index.
        /// </summary>
        public void InsertImage(Image img, string name, Type resType, int index) { }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class Images { public void SetKeyName(int index, string name) { } }
    public class ImageCollectionStreamer { }
    public class BaseToolTipItem { }
    public class SuperToolTip { public DxCollection<BaseToolTipItem> Items { get; } = new DxCollection<BaseToolTipItem>(); }
    public class ToolTipItem : BaseToolTipItem { public string Text { get; set; } }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public Color ForeColor { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
    public class AppearanceOptions { public bool UseFont { get; set; } public bool UseForeColor { get; set; } public bool UseImage { get; set; } public bool UseTextOptions { get; set; } }
    public class TextOptions { public HorzAlignment HAlignment { get; set; } public WordWrap WordWrap { get; set; } }
    public class FormatInfo { public string FormatString { get; set; } public FormatType FormatType { get; set; } }
}
namespace DevExpress.Utils.Svg { public class SvgImage { } }
namespace DevExpress.Utils.Behaviors { public class BehaviorManager : Component, ISupportInitialize { public BehaviorManager(IContainer c) { c?.Add(this); } public void BeginInit() { } public void EndInit() { } } }
namespace DevExpress.Data { public enum ColumnSortOrder { None } }
namespace DevExpress.DXperience.Demos { public class DescriptionLabel : Label { } }

namespace DevExpress.LookAndFeel
{
    public class DefaultLookAndFeel : Component { public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(); }
    /// <summary>
    /// SkinName is only stored and no control here changes its look, unlike DevExpress, where
    /// setting it reskins the application's controls.
    /// </summary>
    public class UserLookAndFeel { public string SkinName { get; set; } }
}

namespace DevExpress.Pdf
{
    /// <summary>Text search in a PDF file through PdfPig: the words of every page, spaces and case not minding.</summary>
    public class PdfDocumentProcessor : IDisposable
    {
        string text = "";
        public void LoadDocument(string path)
        {
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(path))
                text = string.Join(" ", doc.GetPages().Select(p => string.Join(" ", p.GetWords().Select(w => w.Text))));
        }
        public void CloseDocument() { text = ""; }
        /// <summary>
        /// Reports only Found or NotFound over the whole text, with all whitespace removed and case
        /// ignored; unlike DevExpress, no page or bounds of the match are returned.
        /// </summary>
        public PdfTextSearchResults FindText(string find)
        {
            Func<string, string> flat = s => Regex.Replace(s ?? "", @"\s+", "");
            bool found = flat(find).Length > 0 && flat(text).IndexOf(flat(find), StringComparison.OrdinalIgnoreCase) >= 0;
            return new PdfTextSearchResults { Status = found ? PdfTextSearchStatus.Found : PdfTextSearchStatus.NotFound };
        }
        public void Dispose() { CloseDocument(); }
    }
    public class PdfTextSearchResults { public PdfTextSearchStatus Status { get; internal set; } }
    public enum PdfTextSearchStatus { Found, NotFound }
}
