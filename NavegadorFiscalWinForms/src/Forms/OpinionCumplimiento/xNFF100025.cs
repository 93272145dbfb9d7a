/*
 * A dialog that adds e-mail recipients to the template identified by IdPlantilla. On load it lists
 * system users in a grid, each with an address looked up user by user. On Aceptar it reloads the
 * template and appends the recipient typed into the two text boxes, then each ticked grid user,
 * skipping recipients the template already holds. It saves the whole template and closes. The
 * TypeEmail value is stamped on every appended recipient and is part of every duplicate check.
 */
namespace NavegadorFiscalWinForms.Forms.OpinionCumplimiento
{
    using NASA.CONSOFT.WinForms;
    using DevExpress.XtraEditors;
    using System;
    using DevExpress.XtraBars;
    using NASA.CONSOFT.CoreFoundation.ABCP.BusinessLayer;
    using System.Data;
    using NASA.CONSOFT.WinForms.Common;
    using System.Windows.Forms;
    using NavegacionFiscalCore.BusinessLayer;
    using NavegacionFiscalCore.EntityObjects;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.Utils;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraGrid.Columns;
    using System.ComponentModel;
    using System.Drawing;
    using static NavegacionFiscalCore.EntityObjects.CLS_Enums_Info;

    /// <summary>
    /// Picks e-mail recipients of type TypeEmail for the template IdPlantilla; the caller must set
    /// both before Aceptar is pressed.
    /// </summary>
    public class xNFF100025 : eBookGeneralRibbonForm
    {
        public xNFF100025()
        {
            // Builds the controls and subscribes the Load, Aceptar and Cancelar handlers; the grid
            // stays unbound and the check-box selector is null until Load runs.
            InitializeComponent();
        }
        /// <summary>
        /// Its enum name is copied into Tipo, it sets the CCO flag when equal to CCO, and it is
        /// compared against stored Tipo values when checking for duplicates.
        /// </summary>
        public TypeEmail TypeEmail { get; set; }
        public string Cve_Doc { get; set; }
        public string Documento { get; set; }
        /// <summary>
        /// Passed to GetEntityObject on each Aceptar click; the template it names is the one that
        /// receives the new recipients and is saved.
        /// </summary>
        public int IdPlantilla { get; set; }
        /// <summary>
        /// Overwritten on every Aceptar click and read until Save; it holds the loaded template
        /// plus any recipients appended in memory.
        /// </summary>
        CLS_Template_Email_DocumentSAT_Info TempleteInfo;
        /// <summary>
        /// Used here only to load the template; saving goes through a separate instance created
        /// inside the Aceptar handler.
        /// </summary>
        CLS_Template_Email_DocumentSAT_BAL TempleteBAl = new CLS_Template_Email_DocumentSAT_BAL();
        /// <summary>
        /// Created in Load over gridViewUsers; Aceptar reads ticked rows from it by index, 0
        /// through SelectedCount - 1, and clears it after collecting them.
        /// </summary>
        GridCheckBoxRowSelector TempGridCheckMarkSelection;
        /// <summary>
        /// Fills the grid with system users and their addresses. A failure shows a message and
        /// leaves the grid empty instead of closing the dialog.
        /// </summary>
        private void xNFF100025_Load(object sender, EventArgs e)
        {
            try
            {
                // Shows the form's Name, which InitializeComponent sets to the class name.
                this.FormNameBarStaticItem.Caption = this.Name;
                // The check-box selector must exist before the grid is bound and before Aceptar
                // reads SelectedCount.
                this.TempGridCheckMarkSelection = new GridCheckBoxRowSelector(this.gridViewUsers);
                CLS_User _user = new CLS_User();
                // When this returns null, no column is added and the grid is bound to null, so no
                // rows appear.
                DataTable _result = _user.GetSimpleHelpTable();
                if (_result != null)
                {
                    // The user table has no address column, so one is added and filled per row by
                    // looking up each user by "inicpw". Users not found keep a DBNull address,
                    // which turns into an empty string when selected.
                    _result.Columns.Add("Correo");
                    foreach (DataRow dr in _result.Rows)
                    {
                        // One GetUser call per table row, keyed by the "inicpw" value as a string.
                        var info = _user.GetUser(dr["inicpw"].ToString());
                        if (info != null)
                        {
                            dr["Correo"] = info.Email;
                        }
                    }
                }
                // Binding happens even when _result is null.
                this.gridControlUsers.DataSource = _result;
            }
            catch (Exception ex)
            {

                MessageBox.Show("xNFF100025_Load: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItemCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closes without saving; recipients appended to TempleteInfo during a failed Aceptar
            // are never persisted.
            this.Close();
        }

        /// <summary>
        /// Merges the typed recipient and the ticked users into template IdPlantilla, skipping
        /// duplicates, then saves and closes. Any exception is shown and the dialog stays open.
        /// </summary>
        private void barButtonItemAceptar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var destinatarios = new List<CLS_Template_Email_DocumentSAT_DETInfo>();
                CLS_Template_Email_DocumentSAT_DETInfo destinatario;
                // A fresh BAL instance used only for Save at the end of this handler.
                CLS_Template_Email_DocumentSAT_BAL tempBal = new CLS_Template_Email_DocumentSAT_BAL();
                // The template is reloaded on every click, so recipients added by an earlier
                // failed attempt are not kept in memory.
                this.TempleteInfo = this.TempleteBAl.GetEntityObject(this.IdPlantilla);

                // Nothing is saved when both text boxes are empty and no grid row is ticked.
                if (string.IsNullOrEmpty(this.textEditNombre.Text) && string.IsNullOrEmpty(this.textEditCorreo.Text) && this.TempGridCheckMarkSelection.SelectedCount == 0)
                {
                    MessageBox.Show("No se ha capturado correo o seleccionado usuario", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A name without an address, or an address without a name, only warns and does not
                // return: the entry is dropped, but ticked grid users are still added and the
                // template is saved.
                if (!string.IsNullOrEmpty(this.textEditNombre.Text) && string.IsNullOrEmpty(this.textEditCorreo.Text))
                {
                    MessageBox.Show("No se ha capturado el Correo", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                if (string.IsNullOrEmpty(this.textEditNombre.Text) && !string.IsNullOrEmpty(this.textEditCorreo.Text))
                {
                    MessageBox.Show("No se ha capturado el Nombre", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Text is not trimmed: IsNullOrEmpty treats a name or address of only spaces as
                // filled in, so such an entry is accepted as a recipient.
                if (!string.IsNullOrEmpty(this.textEditNombre.Text) && !string.IsNullOrEmpty(this.textEditCorreo.Text))
                {
                    destinatario = new CLS_Template_Email_DocumentSAT_DETInfo();
                    destinatario.Nombre = this.textEditNombre.Text;
                    destinatario.Correo = this.textEditCorreo.Text;
                    destinatario.Tipo = this.TypeEmail.ToString();
                    // CCO marks blind copy; every other type is stored as a regular recipient, and
                    // Tipo keeps the enum name for matching.
                    if (this.TypeEmail == TypeEmail.CCO)
                    {
                        destinatario.CCO = true;
                    }
                    else
                    {
                        destinatario.CCO = false;
                    }

                    if (this.TempleteInfo.Detalles != null)
                    {
                        // The manual recipient counts as a duplicate only when both address and
                        // type match; the same address may appear once per type. The comparison is
                        // exact and case-sensitive.
                        if (this.TempleteInfo.Detalles.FindAll(x => x.Correo == this.textEditCorreo.Text.ToString() && x.Tipo == this.TypeEmail.ToString()).FirstOrDefault() == null)
                        {
                            destinatarios.Add(destinatario);
                        }
                    }
                    else
                    {
                        destinatarios.Add(destinatario);
                    }
                }


                // A template with no details yet gets a new list here, so later code can add to
                // Detalles without a null check failing.
                if (this.TempleteInfo.Detalles != null)
                {
                    this.TempleteInfo.Detalles.AddRange(destinatarios);
                }
                else
                {
                    this.TempleteInfo.Detalles = new List<CLS_Template_Email_DocumentSAT_DETInfo>();
                    this.TempleteInfo.Detalles.AddRange(destinatarios);
                }

                destinatarios = new List<CLS_Template_Email_DocumentSAT_DETInfo>();
                // The list is rebuilt before this loop so the manual recipient already merged
                // above is not added a second time.
                if (this.TempGridCheckMarkSelection != null && this.TempGridCheckMarkSelection.SelectedCount > 0)
                {
                    // Duplicate checks run against the template, not against this batch, so two
                    // ticked rows with the same address, type and login are both added.
                    for (int row = 0; row <= this.TempGridCheckMarkSelection.SelectedCount - 1; row++)
                    {
                        // Each ticked row is read as a DataRowView because the grid is bound to a
                        // DataTable; these column names must match the table returned by
                        // GetSimpleHelpTable and the added "Correo" column.
                        string Nombre = ((this.TempGridCheckMarkSelection.GetSelectedRow(row) as DataRowView)["nombrepw"]).ToString();
                        string Correo = ((this.TempGridCheckMarkSelection.GetSelectedRow(row) as DataRowView)["Correo"]).ToString();
                        string Usuario = ((this.TempGridCheckMarkSelection.GetSelectedRow(row) as DataRowView)["login"]).ToString();
                        destinatario = new CLS_Template_Email_DocumentSAT_DETInfo();
                        destinatario.Nombre = Nombre;
                        destinatario.Correo = Correo;
                        // Only grid recipients get UsuarioEnvio; the manual recipient built above
                        // leaves it unset.
                        destinatario.UsuarioEnvio = Usuario;
                        destinatario.Tipo = this.TypeEmail.ToString();
                        if (this.TypeEmail == TypeEmail.CCO)
                        {
                            destinatario.CCO = true;
                        }
                        else
                        {
                            destinatario.CCO = false;
                        }

                        if (this.TempleteInfo.Detalles != null)
                        {
                            // Grid recipients also match on the login, so a manual entry with the
                            // same address and type does not block a system user, and two users
                            // sharing an address are both added.
                            if (this.TempleteInfo.Detalles.FindAll(x => x.Correo == Correo && x.Tipo == this.TypeEmail.ToString() && x.UsuarioEnvio == Usuario).FirstOrDefault() == null)
                            {
                                destinatarios.Add(destinatario);
                            }

                        }
                        else
                        {
                            destinatarios.Add(destinatario);
                        }
                    }

                    // Ticks are cleared before saving; if Save throws, the dialog stays open with
                    // no rows selected.
                    this.TempGridCheckMarkSelection.ClearSelection();
                }

                // Appends the grid batch after the manual entry, so saved order is existing
                // details, then the typed recipient, then ticked users in selection order.
                if (this.TempleteInfo.Detalles != null)
                {
                    this.TempleteInfo.Detalles.AddRange(destinatarios);
                }
                else
                {
                    this.TempleteInfo.Detalles = new List<CLS_Template_Email_DocumentSAT_DETInfo>();
                    this.TempleteInfo.Detalles.AddRange(destinatarios);
                }

                // This check comes after Detalles has already been read, so a null template fails
                // earlier and reaches the catch block.
                if (this.TempleteInfo != null)
                {
                    // Saves the whole template, old details plus the appended ones; Close runs
                    // only if Save returns without throwing, otherwise the catch shows the message
                    // and the dialog stays open.
                    tempBal.Save(this.TempleteInfo);
                    this.Close();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("barButtonItemAceptar_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private IContainer components = null;
        private BarButtonItem barButtonItemAceptar;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private GridControl gridControlUsers;
        private GridView gridViewUsers;
        private LayoutControlItem layoutControlItem1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private TextEdit textEditCorreo;
        private TextEdit textEditNombre;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private BarButtonItem barButtonItemCancelar;
        private GridColumn gridColumn3;

        /// <summary>
        /// components stays null unless a designer component registers with it, so usually only the
        /// base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the ribbon with Aceptar and Cancelar, the two text boxes above the user
        /// grid, and the Load and click handlers. The grid columns bind by FieldName to "login",
        /// "nombrepw" and "Correo"; these must match the DataTable built in Load and the keys read
        /// in Aceptar, or the cells show nothing and the row reads throw.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(xNFF100025));
            this.ribbonPage1 = new RibbonPage();
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.barButtonItemAceptar = new BarButtonItem();
            this.barButtonItemCancelar = new BarButtonItem();
            this.layoutControl1 = new LayoutControl();
            this.textEditCorreo = new TextEdit();
            this.textEditNombre = new TextEdit();
            this.gridControlUsers = new GridControl();
            this.gridViewUsers = new GridView();
            this.gridColumn3 = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.Root = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            ((ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.textEditCorreo.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEditNombre.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridControlUsers)).BeginInit();
            ((ISupportInitialize)(this.gridViewUsers)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new BarItem[] {
            this.barButtonItemAceptar,
            this.barButtonItemCancelar});
            this.RibbonControl.MaxItemId = 12;
            this.RibbonControl.Pages.AddRange(new RibbonPage[] {
            this.ribbonPage1});
            this.RibbonControl.SearchEditItem.Alignment = BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DefaultBoolean.True;
            this.RibbonControl.Size = new Size(631, 130);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl1);
            this.ClientPanel.Location = new Point(0, 130);
            this.ClientPanel.Size = new Size(631, 365);
            // 
            // GeneralSmallImageCollection
            // 
            this.GeneralSmallImageCollection.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
            this.GeneralSmallImageCollection.Images.SetKeyName(0, "exit_24_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(1, "user_32.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(2, "win_32_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(3, "Help.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(4, "1412975925_Revert.png");
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Herramientas";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAceptar);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemCancelar);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // barButtonItemAceptar
            // 
            this.barButtonItemAceptar.Caption = "Aceptar";
            this.barButtonItemAceptar.Id = 10;
            this.barButtonItemAceptar.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItemAceptar.ImageOptions.Image")));
            this.barButtonItemAceptar.ImageOptions.LargeImage = ((Image)(resources.GetObject("barButtonItemAceptar.ImageOptions.LargeImage")));
            this.barButtonItemAceptar.Name = "barButtonItemAceptar";
            this.barButtonItemAceptar.RibbonStyle = RibbonItemStyles.All;
            this.barButtonItemAceptar.ItemClick += new ItemClickEventHandler(this.barButtonItemAceptar_ItemClick);
            // 
            // barButtonItemCancelar
            // 
            this.barButtonItemCancelar.Caption = "Cancelar";
            this.barButtonItemCancelar.Id = 11;
            this.barButtonItemCancelar.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItemCancelar.ImageOptions.Image")));
            this.barButtonItemCancelar.Name = "barButtonItemCancelar";
            this.barButtonItemCancelar.RibbonStyle = RibbonItemStyles.All;
            this.barButtonItemCancelar.ItemClick += new ItemClickEventHandler(this.barButtonItemCancelar_ItemClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEditCorreo);
            this.layoutControl1.Controls.Add(this.textEditNombre);
            this.layoutControl1.Controls.Add(this.gridControlUsers);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(631, 365);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEditCorreo
            // 
            this.textEditCorreo.Location = new Point(62, 36);
            this.textEditCorreo.MenuManager = this.RibbonControl;
            this.textEditCorreo.Name = "textEditCorreo";
            this.textEditCorreo.Size = new Size(557, 20);
            this.textEditCorreo.StyleController = this.layoutControl1;
            this.textEditCorreo.TabIndex = 6;
            // 
            // textEditNombre
            // 
            this.textEditNombre.Location = new Point(62, 12);
            this.textEditNombre.MenuManager = this.RibbonControl;
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Size = new Size(557, 20);
            this.textEditNombre.StyleController = this.layoutControl1;
            this.textEditNombre.TabIndex = 5;
            // 
            // gridControlUsers
            // 
            this.gridControlUsers.Location = new Point(12, 60);
            this.gridControlUsers.MainView = this.gridViewUsers;
            this.gridControlUsers.MenuManager = this.RibbonControl;
            this.gridControlUsers.Name = "gridControlUsers";
            this.gridControlUsers.Size = new Size(607, 293);
            this.gridControlUsers.TabIndex = 4;
            this.gridControlUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUsers});
            // 
            // gridViewUsers
            // 
            this.gridViewUsers.Columns.AddRange(new GridColumn[] {
            this.gridColumn3,
            this.gridColumn1,
            this.gridColumn2});
            this.gridViewUsers.GridControl = this.gridControlUsers;
            this.gridViewUsers.Name = "gridViewUsers";
            this.gridViewUsers.OptionsFind.AllowFindPanel = false;
            this.gridViewUsers.OptionsFind.ShowFindButton = false;
            this.gridViewUsers.OptionsFind.ShowSearchNavButtons = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Usuario";
            this.gridColumn3.FieldName = "login";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 105;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nombre";
            this.gridColumn1.FieldName = "nombrepw";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 252;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Correo";
            this.gridColumn2.FieldName = "Correo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 232;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Size = new Size(631, 365);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlUsers;
            this.layoutControlItem1.Location = new Point(0, 48);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(611, 297);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.textEditNombre;
            this.layoutControlItem2.Location = new Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(611, 24);
            this.layoutControlItem2.Text = "Nombre:";
            this.layoutControlItem2.TextSize = new Size(47, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.textEditCorreo;
            this.layoutControlItem3.Location = new Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(611, 24);
            this.layoutControlItem3.Text = "Correo:";
            this.layoutControlItem3.TextSize = new Size(47, 13);
            // 
            // xNFF100025
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(631, 526);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((Icon)(resources.GetObject("xNFF100025.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "xNFF100025";
            this.Text = "Usuarios";
            this.Load += new EventHandler(this.xNFF100025_Load);
            ((ISupportInitialize)(this.RibbonControl)).EndInit();
            ((ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.textEditCorreo.Properties)).EndInit();
            ((ISupportInitialize)(this.textEditNombre.Properties)).EndInit();
            ((ISupportInitialize)(this.gridControlUsers)).EndInit();
            ((ISupportInitialize)(this.gridViewUsers)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
