namespace NavegadorFiscalWinForms.Forms
{
    partial class PermissionsConfigForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PermissionsConfigForm));
            this.descriptionLabel1 = new DevExpress.DXperience.Demos.DescriptionLabel();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.NuevobarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ModificarbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.EliminarbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.RefrescarbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.PermisosbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ConfiguracionPermisostabPane = new DevExpress.XtraBars.Navigation.TabPane();
            this.UsuariotabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.UsuariogridControl = new DevExpress.XtraGrid.GridControl();
            this.UsuariogridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrupotabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.GrupogridControl = new DevExpress.XtraGrid.GridControl();
            this.GrupogridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PuestotabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.PuestogridControl = new DevExpress.XtraGrid.GridControl();
            this.PuestogridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ConfiguracionPermisostabPane)).BeginInit();
            this.ConfiguracionPermisostabPane.SuspendLayout();
            this.UsuariotabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UsuariogridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsuariogridView)).BeginInit();
            this.GrupotabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrupogridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupogridView)).BeginInit();
            this.PuestotabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PuestogridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PuestogridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.NuevobarButtonItem,
            this.ModificarbarButtonItem,
            this.EliminarbarButtonItem,
            this.RefrescarbarButtonItem,
            this.PermisosbarButtonItem});
            this.RibbonControl.MaxItemId = 15;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(790, 130);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Location = new System.Drawing.Point(0, 130);
            this.ClientPanel.Size = new System.Drawing.Size(790, 338);
            // 
            // GeneralSmallImageCollection
            // 
            this.GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
            this.GeneralSmallImageCollection.InsertImage(global::NavegadorFiscalWinForms.Properties.Resources.Close16x16, "Close16x16", typeof(global::NavegadorFiscalWinForms.Properties.Resources), 0);
            this.GeneralSmallImageCollection.Images.SetKeyName(0, "Close16x16");
            this.GeneralSmallImageCollection.Images.SetKeyName(1, "customer_16x16.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(2, "windows_16x16.png");
            this.GeneralSmallImageCollection.InsertImage(global::NavegadorFiscalWinForms.Properties.Resources.Help16X16, "Help16X16", typeof(global::NavegadorFiscalWinForms.Properties.Resources), 3);
            this.GeneralSmallImageCollection.Images.SetKeyName(3, "Help16X16");
            this.GeneralSmallImageCollection.Images.SetKeyName(4, "resetchanges_16x16.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(5, "exit_24_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(6, "user_32.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(7, "win_32_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(8, "Help.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(9, "1412975925_Revert.png");
            // 
            // descriptionLabel1
            // 
            this.descriptionLabel1.Location = new System.Drawing.Point(0, 0);
            this.descriptionLabel1.Name = "descriptionLabel1";
            this.descriptionLabel1.Size = new System.Drawing.Size(83, 13);
            this.descriptionLabel1.TabIndex = 0;
            this.descriptionLabel1.Text = "descriptionLabel1";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Herramientas";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.NuevobarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.ModificarbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.EliminarbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.RefrescarbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.PermisosbarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // NuevobarButtonItem
            // 
            this.NuevobarButtonItem.Caption = "Nuevo";
            this.NuevobarButtonItem.Id = 10;
            this.NuevobarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("NuevobarButtonItem.ImageOptions.SvgImage")));
            this.NuevobarButtonItem.Name = "NuevobarButtonItem";
            this.NuevobarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.NuevobarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NuevobarButtonItem_ItemClick);
            // 
            // ModificarbarButtonItem
            // 
            this.ModificarbarButtonItem.Caption = "Modificar";
            this.ModificarbarButtonItem.Id = 11;
            this.ModificarbarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ModificarbarButtonItem.ImageOptions.SvgImage")));
            this.ModificarbarButtonItem.Name = "ModificarbarButtonItem";
            this.ModificarbarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.ModificarbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ModificarbarButtonItem_ItemClick);
            // 
            // EliminarbarButtonItem
            // 
            this.EliminarbarButtonItem.Caption = "Eliminar";
            this.EliminarbarButtonItem.Id = 12;
            this.EliminarbarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("EliminarbarButtonItem.ImageOptions.SvgImage")));
            this.EliminarbarButtonItem.Name = "EliminarbarButtonItem";
            this.EliminarbarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.EliminarbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EliminarbarButtonItem_ItemClick);
            // 
            // RefrescarbarButtonItem
            // 
            this.RefrescarbarButtonItem.Caption = "Actualizar lista";
            this.RefrescarbarButtonItem.Id = 13;
            this.RefrescarbarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("RefrescarbarButtonItem.ImageOptions.SvgImage")));
            this.RefrescarbarButtonItem.Name = "RefrescarbarButtonItem";
            this.RefrescarbarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.RefrescarbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RefrescarbarButtonItem_ItemClick);
            // 
            // PermisosbarButtonItem
            // 
            this.PermisosbarButtonItem.Caption = "Permisos";
            this.PermisosbarButtonItem.Id = 14;
            this.PermisosbarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("PermisosbarButtonItem.ImageOptions.SvgImage")));
            this.PermisosbarButtonItem.Name = "PermisosbarButtonItem";
            this.PermisosbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PermisosbarButtonItem_ItemClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ConfiguracionPermisostabPane);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 130);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(232, 176, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(790, 338);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ConfiguracionPermisostabPane
            // 
            this.ConfiguracionPermisostabPane.Controls.Add(this.UsuariotabNavigationPage);
            this.ConfiguracionPermisostabPane.Controls.Add(this.GrupotabNavigationPage);
            this.ConfiguracionPermisostabPane.Controls.Add(this.PuestotabNavigationPage);
            this.ConfiguracionPermisostabPane.Location = new System.Drawing.Point(12, 12);
            this.ConfiguracionPermisostabPane.Name = "ConfiguracionPermisostabPane";
            this.ConfiguracionPermisostabPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.UsuariotabNavigationPage,
            this.GrupotabNavigationPage,
            this.PuestotabNavigationPage});
            this.ConfiguracionPermisostabPane.RegularSize = new System.Drawing.Size(766, 314);
            this.ConfiguracionPermisostabPane.SelectedPage = this.UsuariotabNavigationPage;
            this.ConfiguracionPermisostabPane.Size = new System.Drawing.Size(766, 314);
            this.ConfiguracionPermisostabPane.TabIndex = 4;
            this.ConfiguracionPermisostabPane.Text = "Usuarios";
            // 
            // UsuariotabNavigationPage
            // 
            this.UsuariotabNavigationPage.Caption = "Usuario";
            this.UsuariotabNavigationPage.Controls.Add(this.UsuariogridControl);
            this.UsuariotabNavigationPage.Name = "UsuariotabNavigationPage";
            this.UsuariotabNavigationPage.Size = new System.Drawing.Size(766, 285);
            // 
            // UsuariogridControl
            // 
            this.UsuariogridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsuariogridControl.Location = new System.Drawing.Point(0, 0);
            this.UsuariogridControl.MainView = this.UsuariogridView;
            this.UsuariogridControl.MenuManager = this.RibbonControl;
            this.UsuariogridControl.Name = "UsuariogridControl";
            this.UsuariogridControl.Size = new System.Drawing.Size(766, 285);
            this.UsuariogridControl.TabIndex = 1;
            this.UsuariogridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.UsuariogridView});
            // 
            // UsuariogridView
            // 
            this.UsuariogridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn13});
            this.UsuariogridView.GridControl = this.UsuariogridControl;
            this.UsuariogridView.Name = "UsuariogridView";
            this.UsuariogridView.OptionsPrint.AutoWidth = false;
            this.UsuariogridView.OptionsSelection.MultiSelect = true;
            this.UsuariogridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.UsuariogridView.OptionsView.ColumnAutoWidth = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Folio";
            this.gridColumn1.FieldName = "NUM_DOC";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 45;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Clave";
            this.gridColumn2.FieldName = "Clave";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nombre";
            this.gridColumn3.FieldName = "Nombre";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Tipo";
            this.gridColumn4.FieldName = "Tipo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 527;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Permiso";
            this.gridColumn13.FieldName = "Permiso";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 5;
            // 
            // GrupotabNavigationPage
            // 
            this.GrupotabNavigationPage.Caption = "Grupo";
            this.GrupotabNavigationPage.Controls.Add(this.GrupogridControl);
            this.GrupotabNavigationPage.Name = "GrupotabNavigationPage";
            this.GrupotabNavigationPage.Size = new System.Drawing.Size(766, 287);
            // 
            // GrupogridControl
            // 
            this.GrupogridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrupogridControl.Location = new System.Drawing.Point(0, 0);
            this.GrupogridControl.MainView = this.GrupogridView;
            this.GrupogridControl.MenuManager = this.RibbonControl;
            this.GrupogridControl.Name = "GrupogridControl";
            this.GrupogridControl.Size = new System.Drawing.Size(766, 287);
            this.GrupogridControl.TabIndex = 2;
            this.GrupogridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrupogridView});
            // 
            // GrupogridView
            // 
            this.GrupogridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn14});
            this.GrupogridView.GridControl = this.GrupogridControl;
            this.GrupogridView.Name = "GrupogridView";
            this.GrupogridView.OptionsPrint.AutoWidth = false;
            this.GrupogridView.OptionsSelection.MultiSelect = true;
            this.GrupogridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.GrupogridView.OptionsView.ColumnAutoWidth = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Folio";
            this.gridColumn5.FieldName = "NUM_DOC";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 45;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Clave";
            this.gridColumn6.FieldName = "Clave";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 100;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Nombre";
            this.gridColumn7.FieldName = "Nombre";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Tipo";
            this.gridColumn8.FieldName = "Tipo";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            this.gridColumn8.Width = 527;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Permiso";
            this.gridColumn14.FieldName = "Permiso";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 5;
            // 
            // PuestotabNavigationPage
            // 
            this.PuestotabNavigationPage.Caption = "Puesto";
            this.PuestotabNavigationPage.Controls.Add(this.PuestogridControl);
            this.PuestotabNavigationPage.Name = "PuestotabNavigationPage";
            this.PuestotabNavigationPage.Size = new System.Drawing.Size(766, 287);
            // 
            // PuestogridControl
            // 
            this.PuestogridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PuestogridControl.Location = new System.Drawing.Point(0, 0);
            this.PuestogridControl.MainView = this.PuestogridView;
            this.PuestogridControl.MenuManager = this.RibbonControl;
            this.PuestogridControl.Name = "PuestogridControl";
            this.PuestogridControl.Size = new System.Drawing.Size(766, 287);
            this.PuestogridControl.TabIndex = 2;
            this.PuestogridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PuestogridView});
            // 
            // PuestogridView
            // 
            this.PuestogridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn15});
            this.PuestogridView.GridControl = this.PuestogridControl;
            this.PuestogridView.Name = "PuestogridView";
            this.PuestogridView.OptionsPrint.AutoWidth = false;
            this.PuestogridView.OptionsSelection.MultiSelect = true;
            this.PuestogridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.PuestogridView.OptionsView.ColumnAutoWidth = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Folio";
            this.gridColumn9.FieldName = "NUM_DOC";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn9.Width = 45;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Clave";
            this.gridColumn10.FieldName = "Clave";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 100;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Nombre";
            this.gridColumn11.FieldName = "Nombre";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            this.gridColumn11.Width = 100;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Tipo";
            this.gridColumn12.FieldName = "Tipo";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            this.gridColumn12.Width = 527;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Permiso";
            this.gridColumn15.FieldName = "Permiso";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(790, 338);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ConfiguracionPermisostabPane;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(770, 318);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // PermissionsConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 499);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xNFC100010.IconOptions.Icon")));
            this.Name = "xNFC100010";
            this.Text = "Configuración de permisos";
            this.Load += new System.EventHandler(this.PermissionsConfigForm_Load);
            this.Controls.SetChildIndex(this.RibbonControl, 0);
            this.Controls.SetChildIndex(this.ClientPanel, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ConfiguracionPermisostabPane)).EndInit();
            this.ConfiguracionPermisostabPane.ResumeLayout(false);
            this.UsuariotabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UsuariogridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsuariogridView)).EndInit();
            this.GrupotabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrupogridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupogridView)).EndInit();
            this.PuestotabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PuestogridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PuestogridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.DXperience.Demos.DescriptionLabel descriptionLabel1;
        private DevExpress.XtraBars.BarButtonItem NuevobarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ModificarbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem EliminarbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem RefrescarbarButtonItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.Navigation.TabPane ConfiguracionPermisostabPane;
        private DevExpress.XtraBars.Navigation.TabNavigationPage UsuariotabNavigationPage;
        private DevExpress.XtraGrid.GridControl UsuariogridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView UsuariogridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraBars.Navigation.TabNavigationPage GrupotabNavigationPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage PuestotabNavigationPage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.GridControl GrupogridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView GrupogridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.GridControl PuestogridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView PuestogridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraBars.BarButtonItem PermisosbarButtonItem;
    }
}
