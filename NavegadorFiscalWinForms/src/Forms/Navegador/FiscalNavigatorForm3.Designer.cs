using System;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Forms.Navegador
{
    public class FiscalNavigatorForm3 : NASA.CONSOFT.WinForms.MinetraMainMenuRibbonMDIForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FiscalNavigatorForm3()
        {
            InitializeComponent();
        }

        private void ExecuteOption(string option, string parameters = "")
        {
            if (bEnableEvents)
            {
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    NavegadorFiscalWinForms.Classes.CLS_Execute Execute = new NavegadorFiscalWinForms.Classes.CLS_Execute();

                    Execute.OptionKey = option;
                    Execute.ParentForm = this;
                    Execute.ExecuteOption("", NASA.PROCNASA.GLOBAL.gUsuario.Login + " " + NASA.PROCNASA.GLOBAL.gUsuario.Password + " " + option + " " + parameters,
                                          AppDomain.CurrentDomain.BaseDirectory);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("ExecuteOption " + option + ": " + ex.Message, "Información", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                finally
                {
                    bEnableEvents = true;
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void CHKbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("CHK");
        }

        private void ConfiguracionFIELButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFA");
        }

        private void NavegacionFiscalButtonitem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFO", "SAT");
        }

        private void ConfigurarUsuariobarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFC");
        }

        private void ConfigurarEmpresabarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFD");
        }

        private void ConfigurarURLbarButtonItem_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFE");
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFF");
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFG");
        }

        private void FiscalNavigatorForm3_Load(object sender, EventArgs e)
        {

        }

        private void NavegacionIMSSButtonitem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFO", "IMSS");
        }

        private void ConfiguracionFIELIMSSButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFI");
        }

        private void ConfigurarURLIMSSbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFJ");
        }

        private void DescargDocumentbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFK");
        }

        private void ConfigPlantillaDocumentbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFL");
        }

        private void NavegacionINFONAVITbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFO", "INFONAVIT");
        }

        private void ConfiguracionGeneralbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFÑ");
        }

        private void NavegacionCOFEPRISbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFO", "COFEPRIS");
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFO", "MANUAL");
        }

        private void ConfiguracionUsuariobarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFP");
        }

        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFO", "SISCON");
        }

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFO", "SIPREDI");
        }

        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFO", "VUCEM");
        }

        private void NavegadorFUNCIONPUBLICAbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFO", "FUNCIONPUBLICA");
        }

        private void NavegadorCOMPRANETbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFO", "COMPRANET");
        }

        private void NavegadorPEMEXbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteOption("NFO", "PEMEX");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiscalNavigatorForm3));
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
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.NavegacionFiscalButtonitem = new DevExpress.XtraBars.BarButtonItem();
            this.NavegacionIMSSButtonitem = new DevExpress.XtraBars.BarButtonItem();
            this.NavegacionINFONAVITbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.NavegacionCOFEPRISbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.NavegadorVUCEMbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.NavegadorFUNCIONPUBLICAbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.NavegadorSIPREDIbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.NavegadorCOMPRANETbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.NavegadorSISCONbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.NavegadorPEMEXbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.DescargDocumentbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.PermisosbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ConfigurarEmpresabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ConfigurarUsuariobarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ConfiguracionFIELButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ConfigurarURLbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ConfiguracionFIELIMSSButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ConfigurarURLIMSSbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.CHKbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ContatosButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ComunicadosButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.NotificacionesButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DeclaracionesbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.TramitesbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.InfoFiscalbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.SincronizarContactosButton = new DevExpress.XtraBars.BarButtonItem();
            this.SincronizarComunicadosButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.SincronizarNotificacionesButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.SincronizarTramitesButton = new DevExpress.XtraBars.BarButtonItem();
            this.EmpresasButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ConfigPlantillaDocumentbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ConfiguracionGeneralbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ConfiguracionUsuariobarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainApplicationMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            // 
            // RibbonControl.ExpandCollapseItem
            // 
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.CHKbarButtonItem,
            this.EmpresasButtonItem,
            this.ConfiguracionFIELButtonItem,
            this.SincronizarContactosButton,
            this.SincronizarComunicadosButtonItem,
            this.SincronizarNotificacionesButtonItem,
            this.ComunicadosButtonItem,
            this.NotificacionesButtonItem,
            this.ContatosButtonItem,
            this.DeclaracionesbarButtonItem,
            this.TramitesbarButtonItem,
            this.SincronizarTramitesButton,
            this.InfoFiscalbarButtonItem,
            this.NavegacionFiscalButtonitem,
            this.ConfigurarUsuariobarButtonItem,
            this.ConfigurarURLbarButtonItem,
            this.ConfigurarEmpresabarButtonItem,
            this.ConfiguracionFIELIMSSButtonItem,
            this.ConfigurarURLIMSSbarButtonItem,
            this.NavegacionIMSSButtonitem,
            this.barButtonItem1,
            this.barButtonItem3,
            this.ConfigPlantillaDocumentbarButtonItem,
            this.DescargDocumentbarButtonItem,
            this.NavegacionINFONAVITbarButtonItem,
            this.ConfiguracionGeneralbarButtonItem,
            this.NavegacionCOFEPRISbarButtonItem,
            this.barButtonItem4,
            this.ConfiguracionUsuariobarButtonItem,
            this.PermisosbarButtonItem,
            this.NavegadorSISCONbarButtonItem,
            this.NavegadorSIPREDIbarButtonItem,
            this.NavegadorVUCEMbarButtonItem,
            this.NavegadorFUNCIONPUBLICAbarButtonItem,
            this.NavegadorCOMPRANETbarButtonItem,
            this.NavegadorPEMEXbarButtonItem});
            this.RibbonControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonControl.MaxItemId = 87;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2,
            this.ribbonPage3});
            // 
            // RibbonControl.SearchEditItem
            // 
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(981, 143);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // MainDefaultLookAndFeel.LookAndFeel
            // 
            this.MainDefaultLookAndFeel.LookAndFeel.SkinName = "DevExpress Style";
            // 
            // LargeImage
            // 
            this.LargeImage.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeImage.ImageStream")));
            this.LargeImage.Images.SetKeyName(0, "Documents New_32x32.png");
            this.LargeImage.Images.SetKeyName(1, "Documents Timestamp_32x32.png");
            this.LargeImage.Images.SetKeyName(2, "Documents Check Out_32x32.png");
            this.LargeImage.Images.SetKeyName(3, "Documents Check_32x32.png");
            this.LargeImage.Images.SetKeyName(4, "Documents Delete_32x32.png");
            this.LargeImage.Images.SetKeyName(5, "Perspective Save Configuration_32x32.png");
            this.LargeImage.Images.SetKeyName(6, "Group_32x32.png");
            this.LargeImage.Images.SetKeyName(7, "Shipping 2.png");
            this.LargeImage.Images.SetKeyName(8, "Software.png");
            this.LargeImage.Images.SetKeyName(9, "Bank 2 Add_32x32.png");
            this.LargeImage.Images.SetKeyName(10, "Building_32x32.png");
            this.LargeImage.Images.SetKeyName(11, "Graphic-Design_32x32.png");
            this.LargeImage.Images.SetKeyName(12, "Industrial_32x32.png");
            this.LargeImage.Images.SetKeyName(13, "Industrial-2_32x32.png");
            this.LargeImage.Images.SetKeyName(14, "Mathematics_32x32.png");
            this.LargeImage.Images.SetKeyName(15, "Printing-and-Publishing_32x32.png");
            this.LargeImage.Images.SetKeyName(16, "Security_32x32.png");
            this.LargeImage.Images.SetKeyName(17, "Mail List.png");
            this.LargeImage.Images.SetKeyName(18, "Logout.png");
            this.LargeImage.Images.SetKeyName(19, "Check Book.png");
            this.LargeImage.Images.SetKeyName(20, "confg_32.png");
            this.LargeImage.Images.SetKeyName(21, "ConsSitFiscal.png");
            // 
            // SmallImageStatus
            // 
            this.SmallImageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallImageStatus.ImageStream")));
            this.SmallImageStatus.Images.SetKeyName(0, "User 3_12x12.png");
            this.SmallImageStatus.Images.SetKeyName(1, "Software.png");
            this.SmallImageStatus.Images.SetKeyName(2, "Window.png");
            this.SmallImageStatus.Images.SetKeyName(3, "Symbol New.png");
            this.SmallImageStatus.Images.SetKeyName(4, "Symbol Information 2.png");
            this.SmallImageStatus.Images.SetKeyName(5, "Email Edit 2.png");
            this.SmallImageStatus.Images.SetKeyName(6, "Flag.png");
            // 
            // XtraMinetraToolBar1
            // 
            this.XtraMinetraToolBar1.Location = new System.Drawing.Point(925, 143);
            this.XtraMinetraToolBar1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.XtraMinetraToolBar1.Size = new System.Drawing.Size(56, 416);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup7});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "General";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.NavegacionFiscalButtonitem);
            this.ribbonPageGroup1.ItemLinks.Add(this.NavegacionIMSSButtonitem);
            this.ribbonPageGroup1.ItemLinks.Add(this.NavegacionINFONAVITbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.NavegacionCOFEPRISbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem4);
            this.ribbonPageGroup1.ItemLinks.Add(this.NavegadorVUCEMbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.NavegadorFUNCIONPUBLICAbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.NavegadorSIPREDIbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.NavegadorCOMPRANETbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.NavegadorSISCONbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.NavegadorPEMEXbarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Portales";
            // 
            // NavegacionFiscalButtonitem
            // 
            this.NavegacionFiscalButtonitem.Caption = "Navegacion SAT";
            this.NavegacionFiscalButtonitem.Id = 63;
            this.NavegacionFiscalButtonitem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("NavegacionFiscalButtonitem.ImageOptions.Image")));
            this.NavegacionFiscalButtonitem.Name = "NavegacionFiscalButtonitem";
            this.NavegacionFiscalButtonitem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.NavegacionFiscalButtonitem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavegacionFiscalButtonitem_ItemClick);
            // 
            // NavegacionIMSSButtonitem
            // 
            this.NavegacionIMSSButtonitem.Caption = "Navegacion IMSS";
            this.NavegacionIMSSButtonitem.Id = 69;
            this.NavegacionIMSSButtonitem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("NavegacionIMSSButtonitem.ImageOptions.Image")));
            this.NavegacionIMSSButtonitem.Name = "NavegacionIMSSButtonitem";
            this.NavegacionIMSSButtonitem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.NavegacionIMSSButtonitem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavegacionIMSSButtonitem_ItemClick);
            // 
            // NavegacionINFONAVITbarButtonItem
            // 
            this.NavegacionINFONAVITbarButtonItem.Caption = "Navegacion INFONAVIT";
            this.NavegacionINFONAVITbarButtonItem.Id = 74;
            this.NavegacionINFONAVITbarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("NavegacionINFONAVITbarButtonItem.ImageOptions.Image")));
            this.NavegacionINFONAVITbarButtonItem.Name = "NavegacionINFONAVITbarButtonItem";
            this.NavegacionINFONAVITbarButtonItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.NavegacionINFONAVITbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavegacionINFONAVITbarButtonItem_ItemClick);
            // 
            // NavegacionCOFEPRISbarButtonItem
            // 
            this.NavegacionCOFEPRISbarButtonItem.Caption = "Navegacion COFEPRIS";
            this.NavegacionCOFEPRISbarButtonItem.Id = 76;
            this.NavegacionCOFEPRISbarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("NavegacionCOFEPRISbarButtonItem.ImageOptions.Image")));
            this.NavegacionCOFEPRISbarButtonItem.Name = "NavegacionCOFEPRISbarButtonItem";
            this.NavegacionCOFEPRISbarButtonItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.NavegacionCOFEPRISbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavegacionCOFEPRISbarButtonItem_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Navegador Manual";
            this.barButtonItem4.Enabled = false;
            this.barButtonItem4.Id = 77;
            this.barButtonItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem4.ImageOptions.SvgImage")));
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // NavegadorVUCEMbarButtonItem
            // 
            this.NavegadorVUCEMbarButtonItem.Caption = "Navegador VUCEM";
            this.NavegadorVUCEMbarButtonItem.Id = 83;
            this.NavegadorVUCEMbarButtonItem.ImageOptions.Image = global::NavegadorFiscalWinForms.Properties.Resources.logo_vucem;
            this.NavegadorVUCEMbarButtonItem.Name = "NavegadorVUCEMbarButtonItem";
            this.NavegadorVUCEMbarButtonItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.NavegadorVUCEMbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            // 
            // NavegadorFUNCIONPUBLICAbarButtonItem
            // 
            this.NavegadorFUNCIONPUBLICAbarButtonItem.Caption = "Navegador FUNCIÓN PUBLICA";
            this.NavegadorFUNCIONPUBLICAbarButtonItem.Id = 84;
            this.NavegadorFUNCIONPUBLICAbarButtonItem.ImageOptions.Image = global::NavegadorFiscalWinForms.Properties.Resources.FuncionPublica;
            this.NavegadorFUNCIONPUBLICAbarButtonItem.Name = "NavegadorFUNCIONPUBLICAbarButtonItem";
            this.NavegadorFUNCIONPUBLICAbarButtonItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.NavegadorFUNCIONPUBLICAbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavegadorFUNCIONPUBLICAbarButtonItem_ItemClick);
            // 
            // NavegadorSIPREDIbarButtonItem
            // 
            this.NavegadorSIPREDIbarButtonItem.Caption = "Navegador SIPREDI";
            this.NavegadorSIPREDIbarButtonItem.Id = 82;
            this.NavegadorSIPREDIbarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("NavegadorSIPREDIbarButtonItem.ImageOptions.SvgImage")));
            this.NavegadorSIPREDIbarButtonItem.Name = "NavegadorSIPREDIbarButtonItem";
            this.NavegadorSIPREDIbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // NavegadorCOMPRANETbarButtonItem
            // 
            this.NavegadorCOMPRANETbarButtonItem.Caption = "Navegador COMPRANET";
            this.NavegadorCOMPRANETbarButtonItem.Id = 85;
            this.NavegadorCOMPRANETbarButtonItem.ImageOptions.Image = global::NavegadorFiscalWinForms.Properties.Resources.compranet;
            this.NavegadorCOMPRANETbarButtonItem.Name = "NavegadorCOMPRANETbarButtonItem";
            this.NavegadorCOMPRANETbarButtonItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.NavegadorCOMPRANETbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavegadorCOMPRANETbarButtonItem_ItemClick);
            // 
            // NavegadorSISCONbarButtonItem
            // 
            this.NavegadorSISCONbarButtonItem.Caption = "Navegador SISCON";
            this.NavegadorSISCONbarButtonItem.Id = 81;
            this.NavegadorSISCONbarButtonItem.ImageOptions.Image = global::NavegadorFiscalWinForms.Properties.Resources.imagenlogin;
            this.NavegadorSISCONbarButtonItem.Name = "NavegadorSISCONbarButtonItem";
            this.NavegadorSISCONbarButtonItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.NavegadorSISCONbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // NavegadorPEMEXbarButtonItem
            // 
            this.NavegadorPEMEXbarButtonItem.Caption = "Navegador PEMEX";
            this.NavegadorPEMEXbarButtonItem.Id = 86;
            this.NavegadorPEMEXbarButtonItem.ImageOptions.Image = global::NavegadorFiscalWinForms.Properties.Resources.Logo_Petróleos_Mexicanos;
            this.NavegadorPEMEXbarButtonItem.Name = "NavegadorPEMEXbarButtonItem";
            this.NavegadorPEMEXbarButtonItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.NavegadorPEMEXbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavegadorPEMEXbarButtonItem_ItemClick);
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.DescargDocumentbarButtonItem);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Accesos rápidos";
            // 
            // DescargDocumentbarButtonItem
            // 
            this.DescargDocumentbarButtonItem.Caption = "Descargar Documentos";
            this.DescargDocumentbarButtonItem.Id = 73;
            this.DescargDocumentbarButtonItem.ImageOptions.LargeImageIndex = 21;
            this.DescargDocumentbarButtonItem.Name = "DescargDocumentbarButtonItem";
            this.DescargDocumentbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DescargDocumentbarButtonItem_ItemClick);
            // 
            // PermisosbarButtonItem
            // 
            this.PermisosbarButtonItem.Caption = "Permisos";
            this.PermisosbarButtonItem.Id = 79;
            this.PermisosbarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("PermisosbarButtonItem.ImageOptions.SvgImage")));
            this.PermisosbarButtonItem.Name = "PermisosbarButtonItem";
            // 
            // ConfigurarEmpresabarButtonItem
            // 
            this.ConfigurarEmpresabarButtonItem.Caption = "Configurar Empresa";
            this.ConfigurarEmpresabarButtonItem.Id = 66;
            this.ConfigurarEmpresabarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ConfigurarEmpresabarButtonItem.ImageOptions.SvgImage")));
            this.ConfigurarEmpresabarButtonItem.Name = "ConfigurarEmpresabarButtonItem";
            this.ConfigurarEmpresabarButtonItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.ConfigurarEmpresabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfigurarEmpresabarButtonItem_ItemClick);
            // 
            // ConfigurarUsuariobarButtonItem
            // 
            this.ConfigurarUsuariobarButtonItem.Caption = "Configurar Permisos";
            this.ConfigurarUsuariobarButtonItem.Id = 64;
            this.ConfigurarUsuariobarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ConfigurarUsuariobarButtonItem.ImageOptions.SvgImage")));
            this.ConfigurarUsuariobarButtonItem.Name = "ConfigurarUsuariobarButtonItem";
            this.ConfigurarUsuariobarButtonItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.ConfigurarUsuariobarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfigurarUsuariobarButtonItem_ItemClick);
            // 
            // ConfiguracionFIELButtonItem
            // 
            this.ConfiguracionFIELButtonItem.Caption = "Configuración de FIEL";
            this.ConfiguracionFIELButtonItem.Enabled = false;
            this.ConfiguracionFIELButtonItem.Id = 51;
            this.ConfiguracionFIELButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ConfiguracionFIELButtonItem.ImageOptions.SvgImage")));
            this.ConfiguracionFIELButtonItem.Name = "ConfiguracionFIELButtonItem";
            this.ConfiguracionFIELButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfiguracionFIELButtonItem_ItemClick);
            // 
            // ConfigurarURLbarButtonItem
            // 
            this.ConfigurarURLbarButtonItem.Caption = "Configurar URL";
            this.ConfigurarURLbarButtonItem.Id = 65;
            this.ConfigurarURLbarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ConfigurarURLbarButtonItem.ImageOptions.SvgImage")));
            this.ConfigurarURLbarButtonItem.Name = "ConfigurarURLbarButtonItem";
            this.ConfigurarURLbarButtonItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.ConfigurarURLbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfigurarURLbarButtonItem_ItemClick_1);
            // 
            // ConfiguracionFIELIMSSButtonItem
            // 
            this.ConfiguracionFIELIMSSButtonItem.Caption = "Certificado Digital";
            this.ConfiguracionFIELIMSSButtonItem.Enabled = false;
            this.ConfiguracionFIELIMSSButtonItem.Id = 67;
            this.ConfiguracionFIELIMSSButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ConfiguracionFIELIMSSButtonItem.ImageOptions.SvgImage")));
            this.ConfiguracionFIELIMSSButtonItem.Name = "ConfiguracionFIELIMSSButtonItem";
            this.ConfiguracionFIELIMSSButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfiguracionFIELIMSSButtonItem_ItemClick);
            // 
            // ConfigurarURLIMSSbarButtonItem
            // 
            this.ConfigurarURLIMSSbarButtonItem.Caption = "Configurar URL";
            this.ConfigurarURLIMSSbarButtonItem.Id = 68;
            this.ConfigurarURLIMSSbarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ConfigurarURLIMSSbarButtonItem.ImageOptions.SvgImage")));
            this.ConfigurarURLIMSSbarButtonItem.Name = "ConfigurarURLIMSSbarButtonItem";
            this.ConfigurarURLIMSSbarButtonItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.ConfigurarURLIMSSbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfigurarURLIMSSbarButtonItem_ItemClick);
            // 
            // CHKbarButtonItem
            // 
            this.CHKbarButtonItem.Caption = "Verificación de Tablas";
            this.CHKbarButtonItem.Id = 49;
            this.CHKbarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CHKbarButtonItem.ImageOptions.Image")));
            this.CHKbarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CHKbarButtonItem.ImageOptions.LargeImage")));
            this.CHKbarButtonItem.Name = "CHKbarButtonItem";
            this.CHKbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CHKbarButtonItem_ItemClick);
            // 
            // ContatosButtonItem
            // 
            this.ContatosButtonItem.Caption = "Contactos";
            this.ContatosButtonItem.Id = 57;
            this.ContatosButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ContatosButtonItem.ImageOptions.Image")));
            this.ContatosButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ContatosButtonItem.ImageOptions.LargeImage")));
            this.ContatosButtonItem.Name = "ContatosButtonItem";
            // 
            // ComunicadosButtonItem
            // 
            this.ComunicadosButtonItem.Caption = "Comunicados";
            this.ComunicadosButtonItem.Id = 55;
            this.ComunicadosButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ComunicadosButtonItem.ImageOptions.Image")));
            this.ComunicadosButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ComunicadosButtonItem.ImageOptions.LargeImage")));
            this.ComunicadosButtonItem.Name = "ComunicadosButtonItem";
            // 
            // NotificacionesButtonItem
            // 
            this.NotificacionesButtonItem.Caption = "Notificaciones";
            this.NotificacionesButtonItem.Id = 56;
            this.NotificacionesButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("NotificacionesButtonItem.ImageOptions.Image")));
            this.NotificacionesButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("NotificacionesButtonItem.ImageOptions.LargeImage")));
            this.NotificacionesButtonItem.Name = "NotificacionesButtonItem";
            // 
            // DeclaracionesbarButtonItem
            // 
            this.DeclaracionesbarButtonItem.Caption = "Declaraciones";
            this.DeclaracionesbarButtonItem.Id = 59;
            this.DeclaracionesbarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DeclaracionesbarButtonItem.ImageOptions.Image")));
            this.DeclaracionesbarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("DeclaracionesbarButtonItem.ImageOptions.LargeImage")));
            this.DeclaracionesbarButtonItem.Name = "DeclaracionesbarButtonItem";
            toolTipTitleItem1.Text = "Declaraciones";
            toolTipItem1.Text = "Permite visualizar el historial de declaraciones que se tienen en el sat.";
            toolTipTitleItem2.Text = "RalleNia";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.DeclaracionesbarButtonItem.SuperTip = superToolTip1;
            // 
            // TramitesbarButtonItem
            // 
            this.TramitesbarButtonItem.Caption = "Tramites Devolución y C.";
            this.TramitesbarButtonItem.Id = 60;
            this.TramitesbarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TramitesbarButtonItem.ImageOptions.Image")));
            this.TramitesbarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("TramitesbarButtonItem.ImageOptions.LargeImage")));
            this.TramitesbarButtonItem.Name = "TramitesbarButtonItem";
            toolTipTitleItem3.Text = "Tramites de Devolución y Compensación";
            toolTipItem2.Text = "Despliega los registros de los tramites de devolución y compensación, en base a lo obtenido del SAT.";
            toolTipTitleItem4.Text = "RalleNia";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.TramitesbarButtonItem.SuperTip = superToolTip2;
            // 
            // InfoFiscalbarButtonItem
            // 
            this.InfoFiscalbarButtonItem.Caption = "Información Fiscal";
            this.InfoFiscalbarButtonItem.Id = 62;
            this.InfoFiscalbarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("InfoFiscalbarButtonItem.ImageOptions.Image")));
            this.InfoFiscalbarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("InfoFiscalbarButtonItem.ImageOptions.LargeImage")));
            this.InfoFiscalbarButtonItem.Name = "InfoFiscalbarButtonItem";
            // 
            // SincronizarContactosButton
            // 
            this.SincronizarContactosButton.Caption = "Sincronizar contactos";
            this.SincronizarContactosButton.Id = 52;
            this.SincronizarContactosButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("SincronizarContactosButton.ImageOptions.Image")));
            this.SincronizarContactosButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("SincronizarContactosButton.ImageOptions.LargeImage")));
            this.SincronizarContactosButton.Name = "SincronizarContactosButton";
            // 
            // SincronizarComunicadosButtonItem
            // 
            this.SincronizarComunicadosButtonItem.Caption = "Sincronizar comunicados";
            this.SincronizarComunicadosButtonItem.Id = 53;
            this.SincronizarComunicadosButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("SincronizarComunicadosButtonItem.ImageOptions.Image")));
            this.SincronizarComunicadosButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("SincronizarComunicadosButtonItem.ImageOptions.LargeImage")));
            this.SincronizarComunicadosButtonItem.Name = "SincronizarComunicadosButtonItem";
            // 
            // SincronizarNotificacionesButtonItem
            // 
            this.SincronizarNotificacionesButtonItem.Caption = "Sincronizar notificaciones";
            this.SincronizarNotificacionesButtonItem.Id = 54;
            this.SincronizarNotificacionesButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("SincronizarNotificacionesButtonItem.ImageOptions.Image")));
            this.SincronizarNotificacionesButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("SincronizarNotificacionesButtonItem.ImageOptions.LargeImage")));
            this.SincronizarNotificacionesButtonItem.Name = "SincronizarNotificacionesButtonItem";
            // 
            // SincronizarTramitesButton
            // 
            this.SincronizarTramitesButton.Caption = "Sincronizar trámites de devolución y compensaciones";
            this.SincronizarTramitesButton.Id = 61;
            this.SincronizarTramitesButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("SincronizarTramitesButton.ImageOptions.Image")));
            this.SincronizarTramitesButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("SincronizarTramitesButton.ImageOptions.LargeImage")));
            this.SincronizarTramitesButton.Name = "SincronizarTramitesButton";
            // 
            // EmpresasButtonItem
            // 
            this.EmpresasButtonItem.Caption = "Empresas";
            this.EmpresasButtonItem.Id = 50;
            this.EmpresasButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("EmpresasButtonItem.ImageOptions.Image")));
            this.EmpresasButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("EmpresasButtonItem.ImageOptions.LargeImage")));
            this.EmpresasButtonItem.Name = "EmpresasButtonItem";
            toolTipTitleItem5.Text = "Empresas";
            toolTipItem3.Text = "Permite ver el listado de las empresas además de ofrecer funciones para su edició" +
    "n.";
            toolTipTitleItem6.Text = "RalleNia ";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipTitleItem6);
            this.EmpresasButtonItem.SuperTip = superToolTip3;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Configuración de FIEL";
            this.barButtonItem2.Id = 51;
            this.barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Configuración";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.ConfigurarEmpresabarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.ConfigurarUsuariobarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.ConfigurarURLbarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.ConfigPlantillaDocumentbarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.ConfiguracionGeneralbarButtonItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "General";
            // 
            // ConfigPlantillaDocumentbarButtonItem
            // 
            this.ConfigPlantillaDocumentbarButtonItem.Caption = "Configurar Plantillas Documentos";
            this.ConfigPlantillaDocumentbarButtonItem.Id = 72;
            this.ConfigPlantillaDocumentbarButtonItem.ImageOptions.SvgImage = global::NavegadorFiscalWinForms.Properties.Resources.singlepageview;
            this.ConfigPlantillaDocumentbarButtonItem.Name = "ConfigPlantillaDocumentbarButtonItem";
            this.ConfigPlantillaDocumentbarButtonItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.ConfigPlantillaDocumentbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfigPlantillaDocumentbarButtonItem_ItemClick);
            // 
            // ConfiguracionGeneralbarButtonItem
            // 
            this.ConfiguracionGeneralbarButtonItem.Caption = "Configurar Credenciales de Accesos";
            this.ConfiguracionGeneralbarButtonItem.Id = 75;
            this.ConfiguracionGeneralbarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ConfiguracionGeneralbarButtonItem.ImageOptions.SvgImage")));
            this.ConfiguracionGeneralbarButtonItem.Name = "ConfiguracionGeneralbarButtonItem";
            this.ConfiguracionGeneralbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfiguracionGeneralbarButtonItem_ItemClick);
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup3.ItemLinks.Add(this.ConfiguracionFIELButtonItem);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "SAT";
            this.ribbonPageGroup3.Visible = false;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Configuración Contraseña SAT";
            this.barButtonItem1.Enabled = false;
            this.barButtonItem1.Id = 70;
            this.barButtonItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.ConfiguracionFIELIMSSButtonItem);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "IMSS";
            this.ribbonPageGroup4.Visible = false;
            // 
            // ConfiguracionUsuariobarButtonItem
            // 
            this.ConfiguracionUsuariobarButtonItem.Caption = "Configuracion Permisos";
            this.ConfiguracionUsuariobarButtonItem.Id = 78;
            this.ConfiguracionUsuariobarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ConfiguracionUsuariobarButtonItem.ImageOptions.SvgImage")));
            this.ConfiguracionUsuariobarButtonItem.Name = "ConfiguracionUsuariobarButtonItem";
            this.ConfiguracionUsuariobarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfiguracionUsuariobarButtonItem_ItemClick);
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup6});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "Procesos";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.CHKbarButtonItem);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "CHK";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Procesos";
            this.ribbonPageGroup6.Visible = false;
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Actualizar URL";
            this.barButtonItem3.Enabled = false;
            this.barButtonItem3.Id = 71;
            this.barButtonItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem3.ImageOptions.SvgImage")));
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Navegacion INFONAVIT";
            this.barButtonItem5.Id = 74;
            this.barButtonItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem5.ImageOptions.SvgImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Navegacion INFONAVIT";
            this.barButtonItem6.Id = 74;
            this.barButtonItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem6.ImageOptions.SvgImage")));
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // FiscalNavigatorForm3
            // 
            this.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("xNFM100011.Appearance.Image")));
            this.Appearance.Options.UseImage = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 590);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xNFM100011.IconOptions.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "xNFM100011";
            this.Text = "Navegación Fiscal";
            this.Load += new System.EventHandler(this.FiscalNavigatorForm3_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainApplicationMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraBars.BarButtonItem CHKbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.BarButtonItem EmpresasButtonItem;
        private DevExpress.XtraBars.BarButtonItem ConfiguracionFIELButtonItem;
        private DevExpress.XtraBars.BarButtonItem SincronizarContactosButton;
        private DevExpress.XtraBars.BarButtonItem SincronizarComunicadosButtonItem;
        private DevExpress.XtraBars.BarButtonItem SincronizarNotificacionesButtonItem;
        private DevExpress.XtraBars.BarButtonItem ComunicadosButtonItem;
        private DevExpress.XtraBars.BarButtonItem NotificacionesButtonItem;
        private DevExpress.XtraBars.BarButtonItem ContatosButtonItem;
        private DevExpress.XtraBars.BarButtonItem DeclaracionesbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem TramitesbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem SincronizarTramitesButton;
        private DevExpress.XtraBars.BarButtonItem InfoFiscalbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem NavegacionFiscalButtonitem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem ConfigurarUsuariobarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ConfigurarURLbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ConfigurarEmpresabarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ConfiguracionFIELIMSSButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem ConfigurarURLIMSSbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem NavegacionIMSSButtonitem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem ConfigPlantillaDocumentbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem DescargDocumentbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem NavegacionINFONAVITbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ConfiguracionGeneralbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem NavegacionCOFEPRISbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem ConfiguracionUsuariobarButtonItem;
        private DevExpress.XtraBars.BarButtonItem PermisosbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem NavegadorSISCONbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem NavegadorSIPREDIbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem NavegadorVUCEMbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem NavegadorFUNCIONPUBLICAbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem NavegadorCOMPRANETbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem NavegadorPEMEXbarButtonItem;
    }
}
