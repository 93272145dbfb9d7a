// Working replacement for the maker's framework WinForms parts (base forms, progress, book editor, splashes, row selectors): see README.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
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
    /// <summary>A small panel over its parent with a caption, a description and (Bar) a progress bar.</summary>
    public class CTRL_LoadingSplash
    {
        public enum eLoadingType { Bar }

        private readonly Panel panel = new Panel { BorderStyle = BorderStyle.FixedSingle, BackColor = SystemColors.Info, Size = new Size(360, 90), Visible = false };
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 28, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter };
        private readonly Label description = new Label { Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.MiddleCenter };
        private readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Bottom, Height = 18, Style = ProgressBarStyle.Marquee };
        private readonly Control parent;
        private readonly bool alignRight;

        public CTRL_LoadingSplash(Control parent)
        {
            this.parent = parent;
            panel.Controls.Add(bar);
            panel.Controls.Add(description);
            panel.Controls.Add(caption);
            parent.Controls.Add(panel);
        }

        public CTRL_LoadingSplash(Form parent, eLoadingType type, DevExpress.Utils.HorzAlignment align) : this(parent)
        {
            alignRight = align == DevExpress.Utils.HorzAlignment.Far;
        }

        public bool Visible { get; private set; }

        private void OnUi(Action a)
        {
            if (panel.IsDisposed) return;
            if (panel.InvokeRequired) panel.Invoke(a); else a();
        }

        public void Show() => OnUi(() =>
        {
            int x = alignRight ? parent.ClientSize.Width - panel.Width - 10 : (parent.ClientSize.Width - panel.Width) / 2;
            panel.Location = new Point(Math.Max(0, x), Math.Max(0, (parent.ClientSize.Height - panel.Height) / 2));
            panel.Visible = Visible = true;
            panel.BringToFront();
            panel.Refresh();
        });

        public void Show(string caption, string description)
        {
            SetCaption(caption);
            SetDescription(description);
            Show();
        }

        public void Hide() => OnUi(() => { panel.Visible = Visible = false; });
        public void Refresh() => OnUi(() => panel.Refresh());
        public void SetCaption(string s) => OnUi(() => caption.Text = s);
        public void SetDescription(string s) => OnUi(() => description.Text = s);

        public void SetProgressValue(int v) => OnUi(() =>
        {
            bar.Style = ProgressBarStyle.Continuous;
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, v));
        });
    }
}
namespace NASA.CONSOFT.WinForms
{
    /// <summary>Status line at the bottom of the framework forms: the form's name and the program message.</summary>
    internal class StatusLine : Panel
    {
        public Func<string> Left = () => "";
        public string Message = "";
        public StatusLine() { Dock = DockStyle.Bottom; Height = 31; BorderStyle = BorderStyle.FixedSingle; }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = Left() ?? "";
            if (!string.IsNullOrEmpty(Message)) text = text.Length > 0 ? text + "   |   " + Message : Message;
            TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(6, 0, Width - 12, Height - 2), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>Application menu component of the main menu (the designer casts it to ISupportInitialize).</summary>
    internal class ApplicationMenu : Component, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }

    /// <summary>
    /// Base of the book screens: a ribbon docked at the top, ClientPanel filling the rest and a status
    /// line at the bottom. Derived designer code adds pages and items to RibbonControl and its content
    /// to ClientPanel (or to the form over it).
    /// </summary>
    public class eBookGeneralRibbonForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private readonly IContainer components = new Container();
        private readonly StatusLine status = new StatusLine();
        public DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl;
        public DevExpress.XtraEditors.PanelControl ClientPanel;
        public DevExpress.Utils.ImageCollection GeneralSmallImageCollection;
        public DevExpress.XtraEditors.Repository.RepositoryItem RepositoryItemProgressBar1;
        public DevExpress.XtraBars.BarStaticItem FormNameBarStaticItem;
        public bool bEnableEvents = true;

        public eBookGeneralRibbonForm()
        {
            RibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl { Name = "RibbonControl", Dock = DockStyle.Top, Height = 130 };
            ClientPanel = new DevExpress.XtraEditors.PanelControl { Name = "ClientPanel", Dock = DockStyle.Fill };
            GeneralSmallImageCollection = new DevExpress.Utils.ImageCollection(components);
            RepositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItem { Name = "RepositoryItemProgressBar1" };
            FormNameBarStaticItem = new DevExpress.XtraBars.BarStaticItem { Name = "FormNameBarStaticItem" };
            status.Left = () => FormNameBarStaticItem.Caption;
            SuspendLayout();
            Controls.Add(ClientPanel);
            Controls.Add(RibbonControl);
            Controls.Add(status);
            Ribbon = RibbonControl;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }

        public void SetProgramMessage(string s)
        {
            status.Message = s ?? "";
            status.Refresh();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            status.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) components.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Base of the main menu: MDI container with a ribbon at the top, a tool bar at the right and a status line.</summary>
    public class MinetraMainMenuRibbonMDIForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private readonly IContainer components = new Container();
        private readonly StatusLine status = new StatusLine();
        public DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl;
        public DevExpress.Utils.ImageCollection LargeImage, SmallImageStatus;
        public System.ComponentModel.Component MainApplicationMenu;
        public DevExpress.LookAndFeel.DefaultLookAndFeel MainDefaultLookAndFeel;
        public Control XtraMinetraToolBar1;
        public bool bEnableEvents = true;

        public MinetraMainMenuRibbonMDIForm()
        {
            RibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl { Name = "RibbonControl", Dock = DockStyle.Top, Height = 143 };
            LargeImage = new DevExpress.Utils.ImageCollection(components);
            SmallImageStatus = new DevExpress.Utils.ImageCollection(components);
            MainApplicationMenu = new ApplicationMenu();
            components.Add(MainApplicationMenu);
            MainDefaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            components.Add(MainDefaultLookAndFeel);
            XtraMinetraToolBar1 = new Panel { Name = "XtraMinetraToolBar1", Dock = DockStyle.Right, Width = 56 };
            status.Left = () =>
            {
                var user = NASA.PROCNASA.GLOBAL.gUsuario;
                return user == null ? "" : "Usuario: " + user.Login;
            };
            SuspendLayout();
            IsMdiContainer = true;
            Controls.Add(XtraMinetraToolBar1);
            Controls.Add(RibbonControl);
            Controls.Add(status);
            Ribbon = RibbonControl;
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) components.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Shows a progress table in a grid and repaints it as its rows are added or change.</summary>
    public class xFrmProgress : Form
    {
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };
        private readonly DataTable progress;

        public xFrmProgress(DataTable progress)
        {
            this.progress = progress;
            Text = "Progreso";
            Size = new Size(640, 420);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(grid);
            grid.DataSource = progress;
            if (progress != null) progress.RowChanged += Progress_RowChanged;
        }

        private void Progress_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (IsDisposed || !IsHandleCreated) return;
            int index = progress.Rows.IndexOf(e.Row);
            if (InvokeRequired) { BeginInvoke(new Action(() => ShowChange(index))); return; }
            ShowChange(index);
        }

        /// <summary>Brings the changed row into view and repaints at once (the check may hold the UI thread).</summary>
        private void ShowChange(int index)
        {
            if (IsDisposed) return;
            if (index >= 0 && index < grid.RowCount && !grid.Rows[index].Displayed)
                grid.FirstDisplayedScrollingRowIndex = index;
            grid.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && progress != null) progress.RowChanged -= Progress_RowChanged;
            base.Dispose(disposing);
        }
    }
}
namespace NASA.CONSOFT.WinForms.Common
{
    /// <summary>Check-box row selection on a grid view: the rows ticked in the view's check column.</summary>
    public class GridCheckBoxRowSelector
    {
        protected readonly DevExpress.XtraGrid.Views.Grid.GridView view;

        public GridCheckBoxRowSelector(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            this.view = view;
            view.OptionsSelection.MultiSelect = true;
            view.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            view.RefreshData();
        }

        public int SelectedCount => view.GetSelectedRows().Length;
        public object GetSelectedRow(int i) => view.GetRow(view.GetSelectedRows()[i]);
        public void ClearSelection() => view.ClearSelection();
    }

    /// <summary>Check-mark selection on a grid view, as GridCheckBoxRowSelector, and rows ticked or unticked from code.</summary>
    public class GridCheckMarksSelection : GridCheckBoxRowSelector
    {
        public GridCheckMarksSelection(DevExpress.XtraGrid.Views.Grid.GridView view) : base(view) { }

        public void SelectRow(int row, bool select)
        {
            if (select) view.SelectRow(row); else view.UnselectRow(row);
        }
    }
}
namespace NASA.CONSOFT.WinForms.Common.Classes
{
    public class CLS_FileAccess
    {
        /// <summary>Asks for one existing file; the chosen path, or an empty string when cancelled.</summary>
        public static string PerformOpenFileDialog(string title, string filter, string ext)
        {
            using (var dialog = new OpenFileDialog { Title = title, Filter = filter, DefaultExt = (ext ?? "").TrimStart('.'), CheckFileExists = true, Multiselect = false })
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
        }
    }
}
namespace NASA.CONSOFT.WinForms.eBook
{
    using NASA.CONSOFT.CoreFoundation.Common.DataLayer;
    using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
    using NASA.CONSOFT.CoreFoundation.eBook.DataLayer;
    using NASA.PROCNASA;
    using NASA.PROCNASA.DataAccess;

    /// <summary>
    /// Book document editor: one document (NUM_DOC = DocumentNumber) of the book's header table as a
    /// grid of field/value pairs; Guardar updates it, or inserts it when it does not exist yet.
    /// </summary>
    public class xEBC110014 : Form
    {
        public bool OnlyOneDocument;
        public int BookId;
        public int DocumentNumber;

        // Columns the book keeps itself (key, folio, lock, audit); shown nowhere, never written here.
        private static readonly HashSet<string> FrameworkColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "NUM_DOC", "CVE_ENC", "CVE_BLOQ", "FHA_ALTA", "FHA_CAMBIO", "USUARIO" };

        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        private string bookName, connection;
        private DataTable document;
        private bool exists;

        public xEBC110014()
        {
            Text = "Documento";
            Size = new Size(600, 480);
            StartPosition = FormStartPosition.CenterScreen;
            grid.Columns.Add("Campo", "Campo");
            grid.Columns.Add("Valor", "Valor");
            grid.Columns[0].ReadOnly = true;
            grid.Columns[0].DefaultCellStyle.BackColor = SystemColors.Control;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var close = new Button { Text = "Cerrar", DialogResult = DialogResult.Cancel };
            var save = new Button { Text = "Guardar" };
            save.Click += (s, e) => Save();
            buttons.Controls.Add(close);
            buttons.Controls.Add(save);
            Controls.Add(grid);
            Controls.Add(buttons);
            CancelButton = close;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                connection = GLOBAL.CONFIG.SystemConnectionString;
                // The book catalogue (SYS_BOOKS, see Books.cs) gives the name of book BookId.
                var names = SqlHelper.ExecuteDatatable("SELECT NAME FROM SYS_BOOKS WHERE ID = " + BookId.ToString(CultureInfo.InvariantCulture), connection);
                var book = names == null || names.Rows.Count == 0 ? null : new CLS_Book { ConnectionString = connection }.GetBook(names.Rows[0][0].ToString());
                if (book == null) throw new InvalidOperationException("No existe el libro " + BookId);
                bookName = book.Name;
                Text = string.IsNullOrEmpty(book.Description) ? book.Name : book.Description;
                string table = new CLS_MAESTRA { ConnectionString = connection }.GetHeaderTableName(bookName);
                document = SqlHelper.ExecuteDatatable("SELECT * FROM [" + table + "] WHERE NUM_DOC = " + DocumentNumber.ToString(CultureInfo.InvariantCulture), connection);
                exists = DocumentNumber > 0 && document != null && document.Rows.Count > 0;
                foreach (DataColumn column in document.Columns)
                {
                    if (FrameworkColumns.Contains(column.ColumnName)) continue;
                    object value = exists ? document.Rows[0][column] : DBNull.Value;
                    grid.Rows.Add(column.ColumnName, value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture));
                }
                if (grid.Rows.Count > 0) grid.CurrentCell = grid.Rows[0].Cells[1];
            }
            catch (Exception ex)
            {
                MessageBox.Show("xEBC110014: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void Save()
        {
            try
            {
                grid.EndEdit();
                if (document == null) return;
                var fields = new List<CLS_FieldValues>();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    string name = (string)row.Cells[0].Value;
                    string text = Convert.ToString(row.Cells[1].Value) ?? "";
                    Type type = document.Columns[name].DataType;
                    object value;
                    if (type == typeof(string)) value = text;
                    else if (text.Trim().Length == 0) value = DBNull.Value;
                    else
                    {
                        try { value = Convert.ChangeType(text.Trim(), type, CultureInfo.InvariantCulture); }
                        catch (Exception) { MessageBox.Show("Valor no válido en " + name + ": " + text, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                    }
                    fields.Add(new CLS_FieldValues(name, value));
                }
                if (exists)
                    Functions.UpdateinBook(bookName, fields, null, DocumentNumber, connection);
                else
                    Functions.InsertinBook(bookName, fields, null, connection);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("xEBC110014: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
