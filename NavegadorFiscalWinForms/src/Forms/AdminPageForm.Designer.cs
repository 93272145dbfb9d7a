namespace NavegadorFiscalWinForms.Forms
{
    partial class AdminPageForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdminPageForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.tabPane = new DevExpress.XtraBars.Navigation.TabPane();
            this.SATtabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.SATtreeList = new DevExpress.XtraTreeList.TreeList();
            this.NombretreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.IMSStabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.IMSStreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.INFONAVITtabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.INFONAVITtreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.COFEPRIStabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.COFEPRIStreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.SIPREDItabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.SIPREDItreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ProcuratabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.PROCURAtreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.VUCEMtabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.VUCEMtreeList = new DevExpress.XtraTreeList.TreeList();
            this.VUCEMtreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.FUNCIONPUBLICAtabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.FUNCIONPUBLICAtreeList = new DevExpress.XtraTreeList.TreeList();
            this.FPtreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.SISCONtabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.SISCONtreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PEMEXtabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.PEMEXtreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.simpleButtonAgregarRelacion = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEliminarRelacion = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupRelacion = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemAgregarRelacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEliminarRelacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.barButtonItemGuardar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemNuevaPagina = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditarPagina = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEliminarPagina = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane)).BeginInit();
            this.tabPane.SuspendLayout();
            this.SATtabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SATtreeList)).BeginInit();
            this.IMSStabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IMSStreeList)).BeginInit();
            this.INFONAVITtabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.INFONAVITtreeList)).BeginInit();
            this.COFEPRIStabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.COFEPRIStreeList)).BeginInit();
            this.SIPREDItabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SIPREDItreeList)).BeginInit();
            this.ProcuratabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PROCURAtreeList)).BeginInit();
            this.VUCEMtabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VUCEMtreeList)).BeginInit();
            this.FUNCIONPUBLICAtabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FUNCIONPUBLICAtreeList)).BeginInit();
            this.SISCONtabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SISCONtreeList)).BeginInit();
            this.PEMEXtabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PEMEXtreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRelacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAgregarRelacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEliminarRelacion)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemGuardar,
            this.barButtonItemCancelar,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItemNuevaPagina,
            this.barButtonItemEditarPagina,
            this.barButtonItemEliminarPagina});
            this.RibbonControl.MaxItemId = 17;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Far;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(1024, 130);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl5);
            this.ClientPanel.Location = new System.Drawing.Point(0, 130);
            this.ClientPanel.Size = new System.Drawing.Size(1024, 504);
            // 
            // GeneralSmallImageCollection
            // 
            this.GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
            this.GeneralSmallImageCollection.Images.SetKeyName(0, "exit_24_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(1, "user_32.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(2, "win_32_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(3, "Help.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(4, "1412975925_Revert.png");
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.tabPane);
            this.layoutControl5.Controls.Add(this.simpleButtonAgregarRelacion);
            this.layoutControl5.Controls.Add(this.simpleButtonEliminarRelacion);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(798, 407, 650, 400);
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.layoutControl5.Size = new System.Drawing.Size(1024, 504);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // tabPane
            // 
            this.tabPane.Controls.Add(this.SATtabNavigationPage);
            this.tabPane.Controls.Add(this.IMSStabNavigationPage);
            this.tabPane.Controls.Add(this.INFONAVITtabNavigationPage);
            this.tabPane.Controls.Add(this.COFEPRIStabNavigationPage);
            this.tabPane.Controls.Add(this.SIPREDItabNavigationPage);
            this.tabPane.Controls.Add(this.ProcuratabNavigationPage);
            this.tabPane.Controls.Add(this.VUCEMtabNavigationPage);
            this.tabPane.Controls.Add(this.FUNCIONPUBLICAtabNavigationPage);
            this.tabPane.Controls.Add(this.SISCONtabNavigationPage);
            this.tabPane.Controls.Add(this.PEMEXtabNavigationPage);
            this.tabPane.Location = new System.Drawing.Point(10, 10);
            this.tabPane.Name = "tabPane";
            this.tabPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.SATtabNavigationPage,
            this.IMSStabNavigationPage,
            this.INFONAVITtabNavigationPage,
            this.COFEPRIStabNavigationPage,
            this.VUCEMtabNavigationPage,
            this.FUNCIONPUBLICAtabNavigationPage,
            this.SIPREDItabNavigationPage,
            this.ProcuratabNavigationPage,
            this.SISCONtabNavigationPage,
            this.PEMEXtabNavigationPage});
            this.tabPane.RegularSize = new System.Drawing.Size(925, 484);
            this.tabPane.SelectedPage = this.SATtabNavigationPage;
            this.tabPane.Size = new System.Drawing.Size(925, 484);
            this.tabPane.TabIndex = 11;
            this.tabPane.Tag = "";
            this.tabPane.Text = " ";
            // 
            // SATtabNavigationPage
            // 
            this.SATtabNavigationPage.Caption = "SAT";
            this.SATtabNavigationPage.Controls.Add(this.SATtreeList);
            this.SATtabNavigationPage.Name = "SATtabNavigationPage";
            this.SATtabNavigationPage.Size = new System.Drawing.Size(925, 457);
            this.SATtabNavigationPage.Tag = "0";
            // 
            // SATtreeList
            // 
            this.SATtreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.NombretreeListColumn});
            this.SATtreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SATtreeList.KeyFieldName = "CLAVE";
            this.SATtreeList.Location = new System.Drawing.Point(0, 0);
            this.SATtreeList.MenuManager = this.RibbonControl;
            this.SATtreeList.Name = "SATtreeList";
            this.SATtreeList.OptionsBehavior.Editable = false;
            this.SATtreeList.OptionsSelection.MultiSelect = true;
            this.SATtreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.SATtreeList.ParentFieldName = "IDPADRE";
            this.SATtreeList.Size = new System.Drawing.Size(925, 457);
            this.SATtreeList.TabIndex = 0;
            // 
            // NombretreeListColumn
            // 
            this.NombretreeListColumn.Caption = "Nombre";
            this.NombretreeListColumn.FieldName = "Nombre";
            this.NombretreeListColumn.Name = "NombretreeListColumn";
            this.NombretreeListColumn.Visible = true;
            this.NombretreeListColumn.VisibleIndex = 0;
            // 
            // IMSStabNavigationPage
            // 
            this.IMSStabNavigationPage.Caption = "IMSS";
            this.IMSStabNavigationPage.Controls.Add(this.IMSStreeList);
            this.IMSStabNavigationPage.Name = "IMSStabNavigationPage";
            this.IMSStabNavigationPage.Size = new System.Drawing.Size(925, 484);
            this.IMSStabNavigationPage.Tag = "1";
            // 
            // IMSStreeList
            // 
            this.IMSStreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.IMSStreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IMSStreeList.KeyFieldName = "CLAVE";
            this.IMSStreeList.Location = new System.Drawing.Point(0, 0);
            this.IMSStreeList.MenuManager = this.RibbonControl;
            this.IMSStreeList.Name = "IMSStreeList";
            this.IMSStreeList.OptionsBehavior.Editable = false;
            this.IMSStreeList.OptionsSelection.MultiSelect = true;
            this.IMSStreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.IMSStreeList.ParentFieldName = "IDPADRE";
            this.IMSStreeList.Size = new System.Drawing.Size(925, 484);
            this.IMSStreeList.TabIndex = 1;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Nombre";
            this.treeListColumn1.FieldName = "Nombre";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // INFONAVITtabNavigationPage
            // 
            this.INFONAVITtabNavigationPage.Caption = "INFONAVIT";
            this.INFONAVITtabNavigationPage.Controls.Add(this.INFONAVITtreeList);
            this.INFONAVITtabNavigationPage.Name = "INFONAVITtabNavigationPage";
            this.INFONAVITtabNavigationPage.Size = new System.Drawing.Size(925, 484);
            this.INFONAVITtabNavigationPage.Tag = "2";
            // 
            // INFONAVITtreeList
            // 
            this.INFONAVITtreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn2});
            this.INFONAVITtreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.INFONAVITtreeList.KeyFieldName = "CLAVE";
            this.INFONAVITtreeList.Location = new System.Drawing.Point(0, 0);
            this.INFONAVITtreeList.MenuManager = this.RibbonControl;
            this.INFONAVITtreeList.Name = "INFONAVITtreeList";
            this.INFONAVITtreeList.OptionsBehavior.Editable = false;
            this.INFONAVITtreeList.OptionsSelection.MultiSelect = true;
            this.INFONAVITtreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.INFONAVITtreeList.ParentFieldName = "IDPADRE";
            this.INFONAVITtreeList.Size = new System.Drawing.Size(925, 484);
            this.INFONAVITtreeList.TabIndex = 1;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Nombre";
            this.treeListColumn2.FieldName = "Nombre";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            // 
            // COFEPRIStabNavigationPage
            // 
            this.COFEPRIStabNavigationPage.Caption = "COFEPRIS";
            this.COFEPRIStabNavigationPage.Controls.Add(this.COFEPRIStreeList);
            this.COFEPRIStabNavigationPage.Name = "COFEPRIStabNavigationPage";
            this.COFEPRIStabNavigationPage.Size = new System.Drawing.Size(925, 484);
            this.COFEPRIStabNavigationPage.Tag = "3";
            // 
            // COFEPRIStreeList
            // 
            this.COFEPRIStreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn3});
            this.COFEPRIStreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.COFEPRIStreeList.KeyFieldName = "CLAVE";
            this.COFEPRIStreeList.Location = new System.Drawing.Point(0, 0);
            this.COFEPRIStreeList.MenuManager = this.RibbonControl;
            this.COFEPRIStreeList.Name = "COFEPRIStreeList";
            this.COFEPRIStreeList.OptionsBehavior.Editable = false;
            this.COFEPRIStreeList.OptionsSelection.MultiSelect = true;
            this.COFEPRIStreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.COFEPRIStreeList.ParentFieldName = "IDPADRE";
            this.COFEPRIStreeList.Size = new System.Drawing.Size(925, 484);
            this.COFEPRIStreeList.TabIndex = 1;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "Nombre";
            this.treeListColumn3.FieldName = "Nombre";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 0;
            // 
            // SIPREDItabNavigationPage
            // 
            this.SIPREDItabNavigationPage.Caption = "SIPREDI";
            this.SIPREDItabNavigationPage.Controls.Add(this.SIPREDItreeList);
            this.SIPREDItabNavigationPage.Name = "SIPREDItabNavigationPage";
            this.SIPREDItabNavigationPage.Size = new System.Drawing.Size(925, 457);
            this.SIPREDItabNavigationPage.Tag = "6";
            // 
            // SIPREDItreeList
            // 
            this.SIPREDItreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn4});
            this.SIPREDItreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SIPREDItreeList.KeyFieldName = "CLAVE";
            this.SIPREDItreeList.Location = new System.Drawing.Point(0, 0);
            this.SIPREDItreeList.MenuManager = this.RibbonControl;
            this.SIPREDItreeList.Name = "SIPREDItreeList";
            this.SIPREDItreeList.OptionsBehavior.Editable = false;
            this.SIPREDItreeList.OptionsSelection.MultiSelect = true;
            this.SIPREDItreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.SIPREDItreeList.ParentFieldName = "IDPADRE";
            this.SIPREDItreeList.Size = new System.Drawing.Size(925, 457);
            this.SIPREDItreeList.TabIndex = 0;
            this.SIPREDItreeList.Tag = "";
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "Nombre";
            this.treeListColumn4.FieldName = "Nombre";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 0;
            // 
            // ProcuratabNavigationPage
            // 
            this.ProcuratabNavigationPage.Caption = "COMPRANET";
            this.ProcuratabNavigationPage.Controls.Add(this.PROCURAtreeList);
            this.ProcuratabNavigationPage.Name = "ProcuratabNavigationPage";
            this.ProcuratabNavigationPage.Size = new System.Drawing.Size(925, 457);
            this.ProcuratabNavigationPage.Tag = "9";
            // 
            // PROCURAtreeList
            // 
            this.PROCURAtreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn5});
            this.PROCURAtreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PROCURAtreeList.KeyFieldName = "CLAVE";
            this.PROCURAtreeList.Location = new System.Drawing.Point(0, 0);
            this.PROCURAtreeList.MenuManager = this.RibbonControl;
            this.PROCURAtreeList.Name = "PROCURAtreeList";
            this.PROCURAtreeList.OptionsBehavior.Editable = false;
            this.PROCURAtreeList.OptionsSelection.MultiSelect = true;
            this.PROCURAtreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.PROCURAtreeList.ParentFieldName = "IDPADRE";
            this.PROCURAtreeList.Size = new System.Drawing.Size(925, 457);
            this.PROCURAtreeList.TabIndex = 0;
            this.PROCURAtreeList.Tag = "";
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "Nombre";
            this.treeListColumn5.FieldName = "Nombre";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 0;
            // 
            // VUCEMtabNavigationPage
            // 
            this.VUCEMtabNavigationPage.Caption = "VUCEM";
            this.VUCEMtabNavigationPage.Controls.Add(this.VUCEMtreeList);
            this.VUCEMtabNavigationPage.Name = "VUCEMtabNavigationPage";
            this.VUCEMtabNavigationPage.Size = new System.Drawing.Size(925, 484);
            this.VUCEMtabNavigationPage.Tag = "4";
            // 
            // VUCEMtreeList
            // 
            this.VUCEMtreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.VUCEMtreeListColumn});
            this.VUCEMtreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VUCEMtreeList.KeyFieldName = "CLAVE";
            this.VUCEMtreeList.Location = new System.Drawing.Point(0, 0);
            this.VUCEMtreeList.MenuManager = this.RibbonControl;
            this.VUCEMtreeList.Name = "VUCEMtreeList";
            this.VUCEMtreeList.OptionsBehavior.Editable = false;
            this.VUCEMtreeList.OptionsSelection.MultiSelect = true;
            this.VUCEMtreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.VUCEMtreeList.ParentFieldName = "IDPADRE";
            this.VUCEMtreeList.Size = new System.Drawing.Size(925, 484);
            this.VUCEMtreeList.TabIndex = 0;
            // 
            // VUCEMtreeListColumn
            // 
            this.VUCEMtreeListColumn.Caption = "Nombre";
            this.VUCEMtreeListColumn.FieldName = "Nombre";
            this.VUCEMtreeListColumn.Name = "VUCEMtreeListColumn";
            this.VUCEMtreeListColumn.Visible = true;
            this.VUCEMtreeListColumn.VisibleIndex = 0;
            // 
            // FUNCIONPUBLICAtabNavigationPage
            // 
            this.FUNCIONPUBLICAtabNavigationPage.Caption = "FUNCIONPUBLICA";
            this.FUNCIONPUBLICAtabNavigationPage.Controls.Add(this.FUNCIONPUBLICAtreeList);
            this.FUNCIONPUBLICAtabNavigationPage.Name = "FUNCIONPUBLICAtabNavigationPage";
            this.FUNCIONPUBLICAtabNavigationPage.Size = new System.Drawing.Size(925, 484);
            this.FUNCIONPUBLICAtabNavigationPage.Tag = "5";
            // 
            // FUNCIONPUBLICAtreeList
            // 
            this.FUNCIONPUBLICAtreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.FPtreeListColumn});
            this.FUNCIONPUBLICAtreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FUNCIONPUBLICAtreeList.KeyFieldName = "CLAVE";
            this.FUNCIONPUBLICAtreeList.Location = new System.Drawing.Point(0, 0);
            this.FUNCIONPUBLICAtreeList.MenuManager = this.RibbonControl;
            this.FUNCIONPUBLICAtreeList.Name = "FUNCIONPUBLICAtreeList";
            this.FUNCIONPUBLICAtreeList.OptionsBehavior.Editable = false;
            this.FUNCIONPUBLICAtreeList.OptionsSelection.MultiSelect = true;
            this.FUNCIONPUBLICAtreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.FUNCIONPUBLICAtreeList.ParentFieldName = "IDPADRE";
            this.FUNCIONPUBLICAtreeList.Size = new System.Drawing.Size(925, 484);
            this.FUNCIONPUBLICAtreeList.TabIndex = 0;
            // 
            // FPtreeListColumn
            // 
            this.FPtreeListColumn.Caption = "Nombre";
            this.FPtreeListColumn.FieldName = "Nombre";
            this.FPtreeListColumn.Name = "FPtreeListColumn";
            this.FPtreeListColumn.Visible = true;
            this.FPtreeListColumn.VisibleIndex = 0;
            // 
            // SISCONtabNavigationPage
            // 
            this.SISCONtabNavigationPage.Caption = "SISCON";
            this.SISCONtabNavigationPage.Controls.Add(this.SISCONtreeList);
            this.SISCONtabNavigationPage.Name = "SISCONtabNavigationPage";
            this.SISCONtabNavigationPage.Size = new System.Drawing.Size(925, 457);
            this.SISCONtabNavigationPage.Tag = "8";
            // 
            // SISCONtreeList
            // 
            this.SISCONtreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn6});
            this.SISCONtreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SISCONtreeList.KeyFieldName = "CLAVE";
            this.SISCONtreeList.Location = new System.Drawing.Point(0, 0);
            this.SISCONtreeList.MenuManager = this.RibbonControl;
            this.SISCONtreeList.Name = "SISCONtreeList";
            this.SISCONtreeList.OptionsBehavior.Editable = false;
            this.SISCONtreeList.OptionsSelection.MultiSelect = true;
            this.SISCONtreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.SISCONtreeList.ParentFieldName = "IDPADRE";
            this.SISCONtreeList.Size = new System.Drawing.Size(925, 457);
            this.SISCONtreeList.TabIndex = 1;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Caption = "Nombre";
            this.treeListColumn6.FieldName = "Nombre";
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 0;
            // 
            // PEMEXtabNavigationPage
            // 
            this.PEMEXtabNavigationPage.Caption = "PEMEX";
            this.PEMEXtabNavigationPage.Controls.Add(this.PEMEXtreeList);
            this.PEMEXtabNavigationPage.Name = "PEMEXtabNavigationPage";
            this.PEMEXtabNavigationPage.Size = new System.Drawing.Size(925, 484);
            this.PEMEXtabNavigationPage.Tag = "10";
            // 
            // PEMEXtreeList
            // 
            this.PEMEXtreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn7});
            this.PEMEXtreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PEMEXtreeList.KeyFieldName = "CLAVE";
            this.PEMEXtreeList.Location = new System.Drawing.Point(0, 0);
            this.PEMEXtreeList.MenuManager = this.RibbonControl;
            this.PEMEXtreeList.Name = "PEMEXtreeList";
            this.PEMEXtreeList.OptionsBehavior.Editable = false;
            this.PEMEXtreeList.OptionsSelection.MultiSelect = true;
            this.PEMEXtreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.PEMEXtreeList.ParentFieldName = "IDPADRE";
            this.PEMEXtreeList.Size = new System.Drawing.Size(925, 484);
            this.PEMEXtreeList.TabIndex = 1;
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.Caption = "Nombre";
            this.treeListColumn7.FieldName = "Nombre";
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.Visible = true;
            this.treeListColumn7.VisibleIndex = 0;
            // 
            // simpleButtonAgregarRelacion
            // 
            this.simpleButtonAgregarRelacion.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonAgregarRelacion.ImageOptions.SvgImage = global::NavegadorFiscalWinForms.Properties.Resources.actions_add1;
            this.simpleButtonAgregarRelacion.Location = new System.Drawing.Point(951, 40);
            this.simpleButtonAgregarRelacion.Name = "simpleButtonAgregarRelacion";
            this.simpleButtonAgregarRelacion.Size = new System.Drawing.Size(51, 38);
            this.simpleButtonAgregarRelacion.StyleController = this.layoutControl5;
            toolTipTitleItem1.Text = "Agregar Relacion";
            toolTipItem1.Text = "Permite agregar varias subopciones a la actual seleccionada.";
            toolTipTitleItem2.Text = "Navegador Fiscal";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.simpleButtonAgregarRelacion.SuperTip = superToolTip1;
            this.simpleButtonAgregarRelacion.TabIndex = 14;
            this.simpleButtonAgregarRelacion.Click += new System.EventHandler(this.simpleButtonAgregarRelacion_Click);
            // 
            // simpleButtonEliminarRelacion
            // 
            this.simpleButtonEliminarRelacion.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonEliminarRelacion.ImageOptions.SvgImage = global::NavegadorFiscalWinForms.Properties.Resources.delete;
            this.simpleButtonEliminarRelacion.Location = new System.Drawing.Point(951, 82);
            this.simpleButtonEliminarRelacion.Name = "simpleButtonEliminarRelacion";
            this.simpleButtonEliminarRelacion.Size = new System.Drawing.Size(51, 38);
            this.simpleButtonEliminarRelacion.StyleController = this.layoutControl5;
            toolTipTitleItem3.Text = "Eliminar";
            toolTipItem2.Text = "Permite eliminar la relacion de la opción seleccionada.";
            toolTipTitleItem4.Text = "Navegador Fiscal";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.simpleButtonEliminarRelacion.SuperTip = superToolTip2;
            this.simpleButtonEliminarRelacion.TabIndex = 15;
            this.simpleButtonEliminarRelacion.Click += new System.EventHandler(this.simpleButtonEliminarRelacion_Click);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup4.Size = new System.Drawing.Size(1024, 504);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlGroupRelacion});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1014, 494);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.tabPane;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(929, 488);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroupRelacion
            // 
            this.layoutControlGroupRelacion.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupRelacion.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupRelacion.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAgregarRelacion,
            this.layoutControlItemEliminarRelacion});
            this.layoutControlGroupRelacion.Location = new System.Drawing.Point(929, 0);
            this.layoutControlGroupRelacion.Name = "layoutControlGroupRelacion";
            this.layoutControlGroupRelacion.Size = new System.Drawing.Size(79, 488);
            this.layoutControlGroupRelacion.Text = "Relación";
            // 
            // layoutControlItemAgregarRelacion
            // 
            this.layoutControlItemAgregarRelacion.Control = this.simpleButtonAgregarRelacion;
            this.layoutControlItemAgregarRelacion.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAgregarRelacion.Name = "layoutControlItemAgregarRelacion";
            this.layoutControlItemAgregarRelacion.Size = new System.Drawing.Size(55, 42);
            this.layoutControlItemAgregarRelacion.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAgregarRelacion.TextVisible = false;
            // 
            // layoutControlItemEliminarRelacion
            // 
            this.layoutControlItemEliminarRelacion.Control = this.simpleButtonEliminarRelacion;
            this.layoutControlItemEliminarRelacion.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItemEliminarRelacion.Name = "layoutControlItemEliminarRelacion";
            this.layoutControlItemEliminarRelacion.Size = new System.Drawing.Size(55, 404);
            this.layoutControlItemEliminarRelacion.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEliminarRelacion.TextVisible = false;
            // 
            // barButtonItemGuardar
            // 
            this.barButtonItemGuardar.Caption = "Guardar";
            this.barButtonItemGuardar.Enabled = false;
            this.barButtonItemGuardar.Id = 10;
            this.barButtonItemGuardar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemGuardar.ImageOptions.Image")));
            this.barButtonItemGuardar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemGuardar.ImageOptions.LargeImage")));
            this.barButtonItemGuardar.Name = "barButtonItemGuardar";
            this.barButtonItemGuardar.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem5.Text = "Guardar";
            toolTipItem3.Text = "Permite guadar los cambios efectuados en la captura de URLs.";
            toolTipTitleItem6.Text = "Navegación Fiscal";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipTitleItem6);
            this.barButtonItemGuardar.SuperTip = superToolTip3;
            // 
            // barButtonItemCancelar
            // 
            this.barButtonItemCancelar.Caption = "Cancelar";
            this.barButtonItemCancelar.Enabled = false;
            this.barButtonItemCancelar.Id = 11;
            this.barButtonItemCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemCancelar.ImageOptions.Image")));
            this.barButtonItemCancelar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemCancelar.ImageOptions.LargeImage")));
            this.barButtonItemCancelar.Name = "barButtonItemCancelar";
            this.barButtonItemCancelar.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem7.Text = "Cancelar";
            toolTipItem4.Text = "Permite finalizar la captura de URLs sin guardar los cambios efectuados.";
            toolTipTitleItem8.Text = "Navegación Fiscal";
            superToolTip4.Items.Add(toolTipTitleItem7);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipTitleItem8);
            this.barButtonItemCancelar.SuperTip = superToolTip4;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 12;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "General";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemNuevaPagina);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemEditarPagina);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemEliminarPagina);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // barButtonItemNuevaPagina
            // 
            this.barButtonItemNuevaPagina.Caption = "Nuevo";
            this.barButtonItemNuevaPagina.Id = 14;
            this.barButtonItemNuevaPagina.ImageOptions.SvgImage = global::NavegadorFiscalWinForms.Properties.Resources.addfile;
            this.barButtonItemNuevaPagina.Name = "barButtonItemNuevaPagina";
            toolTipTitleItem9.Text = "Nuevo";
            toolTipItem5.Text = "Permite agregar una nueva opción.";
            toolTipTitleItem10.Text = "Navegador Fiscal";
            superToolTip5.Items.Add(toolTipTitleItem9);
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipTitleItem10);
            this.barButtonItemNuevaPagina.SuperTip = superToolTip5;
            this.barButtonItemNuevaPagina.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevaPagina_ItemClick);
            // 
            // barButtonItemEditarPagina
            // 
            this.barButtonItemEditarPagina.Caption = "Editar";
            this.barButtonItemEditarPagina.Id = 15;
            this.barButtonItemEditarPagina.ImageOptions.SvgImage = global::NavegadorFiscalWinForms.Properties.Resources.edit;
            this.barButtonItemEditarPagina.Name = "barButtonItemEditarPagina";
            toolTipTitleItem11.Text = "Editar";
            toolTipItem6.Text = "Permite editar las URL´s de la opción seleccionada.";
            toolTipTitleItem12.Text = "Navegador Fiscal";
            superToolTip6.Items.Add(toolTipTitleItem11);
            superToolTip6.Items.Add(toolTipItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipTitleItem12);
            this.barButtonItemEditarPagina.SuperTip = superToolTip6;
            this.barButtonItemEditarPagina.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditarPagina_ItemClick);
            // 
            // barButtonItemEliminarPagina
            // 
            this.barButtonItemEliminarPagina.Caption = "Eliminar";
            this.barButtonItemEliminarPagina.Id = 16;
            this.barButtonItemEliminarPagina.ImageOptions.SvgImage = global::NavegadorFiscalWinForms.Properties.Resources.snapdeletelist;
            this.barButtonItemEliminarPagina.Name = "barButtonItemEliminarPagina";
            toolTipTitleItem13.Text = "Eliminar";
            toolTipItem7.Text = "Permite eliminar las opciones seleccionadas.";
            toolTipTitleItem14.Text = "Navegador Fiscal";
            superToolTip7.Items.Add(toolTipTitleItem13);
            superToolTip7.Items.Add(toolTipItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipTitleItem14);
            this.barButtonItemEliminarPagina.SuperTip = superToolTip7;
            this.barButtonItemEliminarPagina.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEliminarPagina_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 13;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // AdminPageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 665);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xNFC200010.IconOptions.Icon")));
            this.Name = "xNFC200010";
            this.Text = "Administrador de Página";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AdminPageForm_FormClosing);
            this.Load += new System.EventHandler(this.AdminPageForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane)).EndInit();
            this.tabPane.ResumeLayout(false);
            this.SATtabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SATtreeList)).EndInit();
            this.IMSStabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IMSStreeList)).EndInit();
            this.INFONAVITtabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.INFONAVITtreeList)).EndInit();
            this.COFEPRIStabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.COFEPRIStreeList)).EndInit();
            this.SIPREDItabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SIPREDItreeList)).EndInit();
            this.ProcuratabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PROCURAtreeList)).EndInit();
            this.VUCEMtabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VUCEMtreeList)).EndInit();
            this.FUNCIONPUBLICAtabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FUNCIONPUBLICAtreeList)).EndInit();
            this.SISCONtabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SISCONtreeList)).EndInit();
            this.PEMEXtabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PEMEXtreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRelacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAgregarRelacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEliminarRelacion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGuardar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCancelar;
        private DevExpress.XtraBars.Navigation.TabPane tabPane;
        private DevExpress.XtraBars.Navigation.TabNavigationPage SATtabNavigationPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage IMSStabNavigationPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage INFONAVITtabNavigationPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage COFEPRIStabNavigationPage;
        private DevExpress.XtraTreeList.TreeList SATtreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn NombretreeListColumn;
        private DevExpress.XtraTreeList.TreeList IMSStreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.TreeList INFONAVITtreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.TreeList COFEPRIStreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAgregarRelacion;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRelacion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAgregarRelacion;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEliminarRelacion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEliminarRelacion;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevaPagina;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditarPagina;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEliminarPagina;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage SIPREDItabNavigationPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage ProcuratabNavigationPage;
        private DevExpress.XtraTreeList.TreeList SIPREDItreeList;
        private DevExpress.XtraTreeList.TreeList PROCURAtreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraBars.Navigation.TabNavigationPage VUCEMtabNavigationPage;
        private DevExpress.XtraTreeList.TreeList VUCEMtreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn VUCEMtreeListColumn;
        private DevExpress.XtraBars.Navigation.TabNavigationPage FUNCIONPUBLICAtabNavigationPage;
        private DevExpress.XtraTreeList.TreeList FUNCIONPUBLICAtreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn FPtreeListColumn;
        private DevExpress.XtraBars.Navigation.TabNavigationPage SISCONtabNavigationPage;
        private DevExpress.XtraTreeList.TreeList SISCONtreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraBars.Navigation.TabNavigationPage PEMEXtabNavigationPage;
        private DevExpress.XtraTreeList.TreeList PEMEXtreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
    }
}
