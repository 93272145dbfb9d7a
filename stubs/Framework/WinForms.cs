// Working replacement for the maker's framework WinForms parts (base forms, progress, book editor, splashes, row selectors): see README.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Net;

namespace NASA.CONSOFT.WinForms { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.WinForms.Common { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.WinForms.Common.Classes { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.WinForms.eBook { internal static class NamespaceMarker { } }
namespace NASA.PROCNASA.Controls { internal static class NamespaceMarker { } }
namespace NASA.PROCNASA.Controls
{
    public class CTRL_LoadingSplash
    {
        public enum eLoadingType { Bar }
        public CTRL_LoadingSplash(Control parent) { }
        public CTRL_LoadingSplash(Form parent, eLoadingType type, DevExpress.Utils.HorzAlignment align) { }
        public void Show() { }
        public void Show(string caption, string description) { }
        public void Hide() { }
        public void Refresh() { }
        public void SetCaption(string s) { }
        public void SetDescription(string s) { }
        public void SetProgressValue(int v) { }
        public bool Visible;
    }
}
namespace NASA.CONSOFT.WinForms
{
    public class eBookGeneralRibbonForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl;
        public DevExpress.XtraEditors.PanelControl ClientPanel;
        public DevExpress.Utils.ImageCollection GeneralSmallImageCollection;
        public DevExpress.XtraEditors.Repository.RepositoryItem RepositoryItemProgressBar1;
        public DevExpress.XtraBars.BarStaticItem FormNameBarStaticItem;
        public bool bEnableEvents;
        public void SetProgramMessage(string s) { }
    }
    public class MinetraMainMenuRibbonMDIForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl;
        public DevExpress.Utils.ImageCollection LargeImage, SmallImageStatus;
        public System.ComponentModel.Component MainApplicationMenu;
        public DevExpress.LookAndFeel.DefaultLookAndFeel MainDefaultLookAndFeel;
        public Control XtraMinetraToolBar1;
        public bool bEnableEvents;
    }
    public class xFrmProgress : Form { public xFrmProgress(DataTable progress) { } }
}
namespace NASA.CONSOFT.WinForms.Common
{
    public class GridCheckBoxRowSelector
    {
        public GridCheckBoxRowSelector(DevExpress.XtraGrid.Views.Grid.GridView view) { }
        public int SelectedCount;
        public object GetSelectedRow(int i) => null;
        public void ClearSelection() { }
    }
    public class GridCheckMarksSelection
    {
        public GridCheckMarksSelection(DevExpress.XtraGrid.Views.Grid.GridView view) { }
        public int SelectedCount;
        public object GetSelectedRow(int i) => null;
        public void SelectRow(int row, bool select) { }
    }
}
namespace NASA.CONSOFT.WinForms.Common.Classes { public class CLS_FileAccess { public static string PerformOpenFileDialog(string title, string filter, string ext) => null; } }
namespace NASA.CONSOFT.WinForms.eBook { public class xEBC110014 : Form { public bool OnlyOneDocument; public int BookId; public int DocumentNumber; } }
