namespace NavegadorFiscalWinForms.Forms.OpinionCumplimiento
{
    partial class xNFF100022
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xNFF100022));
            this.barButtonItemDescargar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEnviar = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageHerramientas = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupOpciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonOpenFolder = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditEliminar = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditDir = new DevExpress.XtraEditors.ButtonEdit();
            this.comboBoxEditdDocument = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEliminar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditDir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditdDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemDescargar,
            this.barButtonItemEnviar});
            this.RibbonControl.MaxItemId = 12;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageHerramientas});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(584, 130);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl1);
            this.ClientPanel.Location = new System.Drawing.Point(0, 130);
            this.ClientPanel.Size = new System.Drawing.Size(584, 137);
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
            // barButtonItemDescargar
            // 
            this.barButtonItemDescargar.Caption = "Descargar";
            this.barButtonItemDescargar.Id = 10;
            this.barButtonItemDescargar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDescargar.ImageOptions.Image")));
            this.barButtonItemDescargar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDescargar.ImageOptions.LargeImage")));
            this.barButtonItemDescargar.Name = "barButtonItemDescargar";
            this.barButtonItemDescargar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonItemDescargar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDescargar_ItemClick);
            // 
            // barButtonItemEnviar
            // 
            this.barButtonItemEnviar.Caption = "Enviar Correo";
            this.barButtonItemEnviar.Id = 11;
            this.barButtonItemEnviar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemEnviar.ImageOptions.Image")));
            this.barButtonItemEnviar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemEnviar.ImageOptions.LargeImage")));
            this.barButtonItemEnviar.Name = "barButtonItemEnviar";
            this.barButtonItemEnviar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonItemEnviar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEnviar_ItemClick);
            // 
            // ribbonPageHerramientas
            // 
            this.ribbonPageHerramientas.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupOpciones});
            this.ribbonPageHerramientas.Name = "ribbonPageHerramientas";
            this.ribbonPageHerramientas.Text = "Herramientas";
            // 
            // ribbonPageGroupOpciones
            // 
            this.ribbonPageGroupOpciones.ItemLinks.Add(this.barButtonItemDescargar);
            this.ribbonPageGroupOpciones.ItemLinks.Add(this.barButtonItemEnviar);
            this.ribbonPageGroupOpciones.Name = "ribbonPageGroupOpciones";
            this.ribbonPageGroupOpciones.Text = "Opciones";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButtonOpenFolder);
            this.layoutControl1.Controls.Add(this.checkEditEliminar);
            this.layoutControl1.Controls.Add(this.buttonEditDir);
            this.layoutControl1.Controls.Add(this.comboBoxEditdDocument);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(912, 521, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(584, 137);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButtonOpenFolder
            // 
            this.simpleButtonOpenFolder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonOpenFolder.ImageOptions.Image")));
            this.simpleButtonOpenFolder.Location = new System.Drawing.Point(12, 83);
            this.simpleButtonOpenFolder.Name = "simpleButtonOpenFolder";
            this.simpleButtonOpenFolder.Size = new System.Drawing.Size(25, 22);
            this.simpleButtonOpenFolder.StyleController = this.layoutControl1;
            this.simpleButtonOpenFolder.TabIndex = 7;
            this.simpleButtonOpenFolder.Click += new System.EventHandler(this.simpleButtonOpenFolder_Click);
            // 
            // checkEditEliminar
            // 
            this.checkEditEliminar.Location = new System.Drawing.Point(12, 60);
            this.checkEditEliminar.MenuManager = this.RibbonControl;
            this.checkEditEliminar.Name = "checkEditEliminar";
            this.checkEditEliminar.Properties.Caption = "Eliminar despues de envio a correo";
            this.checkEditEliminar.Size = new System.Drawing.Size(560, 19);
            this.checkEditEliminar.StyleController = this.layoutControl1;
            this.checkEditEliminar.TabIndex = 6;
            this.checkEditEliminar.CheckedChanged += new System.EventHandler(this.checkEditEliminar_CheckedChanged);
            // 
            // buttonEditDir
            // 
            this.buttonEditDir.Location = new System.Drawing.Point(73, 36);
            this.buttonEditDir.MenuManager = this.RibbonControl;
            this.buttonEditDir.Name = "buttonEditDir";
            this.buttonEditDir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditDir.Properties.ReadOnly = true;
            this.buttonEditDir.Size = new System.Drawing.Size(499, 20);
            this.buttonEditDir.StyleController = this.layoutControl1;
            this.buttonEditDir.TabIndex = 5;
            this.buttonEditDir.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditDir_ButtonPressed);
            // 
            // comboBoxEditdDocument
            // 
            this.comboBoxEditdDocument.Location = new System.Drawing.Point(73, 12);
            this.comboBoxEditdDocument.MenuManager = this.RibbonControl;
            this.comboBoxEditdDocument.Name = "comboBoxEditdDocument";
            this.comboBoxEditdDocument.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditdDocument.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditdDocument.Size = new System.Drawing.Size(499, 20);
            this.comboBoxEditdDocument.StyleController = this.layoutControl1;
            this.comboBoxEditdDocument.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(584, 137);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.comboBoxEditdDocument;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(564, 24);
            this.layoutControlItem1.Text = "Documento:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(58, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.buttonEditDir;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(564, 24);
            this.layoutControlItem2.Text = "Directorio:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(58, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkEditEliminar;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(564, 23);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.simpleButtonOpenFolder;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(29, 46);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(29, 71);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(535, 46);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xNFF100022
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 298);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xNFF100022.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "xNFF100022";
            this.Text = "Descarga documentos SAT";
            this.Load += new System.EventHandler(this.xNFF100022_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEliminar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditDir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditdDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DevExpress.XtraBars.BarButtonItem barButtonItemDescargar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEnviar;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHerramientas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupOpciones;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditdDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ButtonEdit buttonEditDir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit checkEditEliminar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOpenFolder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
