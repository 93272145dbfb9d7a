namespace NavegadorFiscalWinForms.Forms.Navegador
{
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using NASA.CONSOFT.WinForms;

    public partial class CredentialsBrowserForm : eBookGeneralRibbonForm
    {
    	private void InitializeComponentPart3( )
    	{
    		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof(CredentialsBrowserForm) );
			this.emptySpaceItem13.Location = new System.Drawing.Point(342, 123);
			this.emptySpaceItem13.Name = "emptySpaceItem13";
			this.emptySpaceItem13.Size = new System.Drawing.Size(421, 25);
			this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
			// 
			// TxtPfxlayoutControlItem
			// 
			this.TxtPfxlayoutControlItem.Control = this.labelControl1;
			this.TxtPfxlayoutControlItem.Location = new System.Drawing.Point(0, 24);
			this.TxtPfxlayoutControlItem.Name = "TxtPfxlayoutControlItem";
			this.TxtPfxlayoutControlItem.Size = new System.Drawing.Size(763, 17);
			this.TxtPfxlayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
			this.TxtPfxlayoutControlItem.TextVisible = false;
			// 
			// PasslayoutControlItem
			// 
			this.PasslayoutControlItem.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.PasslayoutControlItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Brown;
			this.PasslayoutControlItem.AppearanceItemCaption.Options.UseFont = true;
			this.PasslayoutControlItem.AppearanceItemCaption.Options.UseForeColor = true;
			this.PasslayoutControlItem.AppearanceItemCaption.Options.UseTextOptions = true;
			this.PasslayoutControlItem.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.PasslayoutControlItem.Control = this.PasstextEdit;
			this.PasslayoutControlItem.Location = new System.Drawing.Point(0, 147);
			this.PasslayoutControlItem.Name = "PasslayoutControlItem";
			this.PasslayoutControlItem.Size = new System.Drawing.Size(342, 24);
			this.PasslayoutControlItem.Text = "Contraseña:";
			this.PasslayoutControlItem.TextSize = new System.Drawing.Size(79, 13);
			// 
			// layoutControlItem16
			// 
			this.layoutControlItem16.Control = this.chkHide;
			this.layoutControlItem16.Location = new System.Drawing.Point(342, 148);
			this.layoutControlItem16.Name = "layoutControlItem16";
			this.layoutControlItem16.Size = new System.Drawing.Size(421, 23);
			this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem16.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.layoutControlItem4.AppearanceItemCaption.ForeColor = System.Drawing.Color.Brown;
			this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem4.AppearanceItemCaption.Options.UseForeColor = true;
			this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem4.Control = this.TipocomboBoxEdit;
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(182, 24);
			this.layoutControlItem4.Text = "Tipo:";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(79, 13);
			// 
			// emptySpaceItem14
			// 
			this.emptySpaceItem14.AllowHotTrack = false;
			this.emptySpaceItem14.Location = new System.Drawing.Point(182, 0);
			this.emptySpaceItem14.Name = "emptySpaceItem14";
			this.emptySpaceItem14.Size = new System.Drawing.Size(581, 24);
			this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem15
			// 
			this.emptySpaceItem15.AllowHotTrack = false;
			this.emptySpaceItem15.Location = new System.Drawing.Point(209, 171);
			this.emptySpaceItem15.Name = "emptySpaceItem15";
			this.emptySpaceItem15.Size = new System.Drawing.Size(10, 26);
			this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
			// 
			// CertificatePFXlayoutControlGroup
			// 
			this.CertificatePFXlayoutControlGroup.CustomizationFormText = "layoutControlGroup";
			this.CertificatePFXlayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.emptySpaceItem5,
            this.layoutControlItem3});
			this.CertificatePFXlayoutControlGroup.Location = new System.Drawing.Point(0, 232);
			this.CertificatePFXlayoutControlGroup.Name = "CertificatePFXlayoutControlGroup";
			this.CertificatePFXlayoutControlGroup.Size = new System.Drawing.Size(787, 273);
			this.CertificatePFXlayoutControlGroup.TextLocation = DevExpress.Utils.Locations.Default;
			this.CertificatePFXlayoutControlGroup.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.CertificatePFXgridControl;
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(718, 249);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// emptySpaceItem5
			// 
			this.emptySpaceItem5.AllowHotTrack = false;
			this.emptySpaceItem5.Location = new System.Drawing.Point(718, 42);
			this.emptySpaceItem5.Name = "emptySpaceItem5";
			this.emptySpaceItem5.Size = new System.Drawing.Size(45, 207);
			this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.AgregarPFXsimpleButton;
			this.layoutControlItem3.Location = new System.Drawing.Point(718, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(45, 42);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// INFONAVIT
			// 
			this.INFONAVIT.Controls.Add(this.groupControl2);
			this.INFONAVIT.Name = "INFONAVIT";
			this.INFONAVIT.Size = new System.Drawing.Size(807, 525);
			this.INFONAVIT.Text = "INFONAVIT";
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.layoutControl3);
			this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl2.Location = new System.Drawing.Point(0, 0);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(807, 525);
			this.groupControl2.TabIndex = 5;
			// 
			// layoutControl3
			// 
			this.layoutControl3.Controls.Add(this.groupControlCredInfonavit);
			this.layoutControl3.Controls.Add(this.simpleButtonDelCredInf);
			this.layoutControl3.Controls.Add(this.simpleButtonAddCredInf);
			this.layoutControl3.Controls.Add(this.gridControlCredInfonavit);
			this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl3.Location = new System.Drawing.Point(2, 20);
			this.layoutControl3.Name = "layoutControl3";
			this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(894, 294, 650, 400);
			this.layoutControl3.Root = this.layoutControlGroup2;
			this.layoutControl3.Size = new System.Drawing.Size(803, 503);
			this.layoutControl3.TabIndex = 0;
			this.layoutControl3.Text = "layoutControl3";
			// 
			// groupControlCredInfonavit
			// 
			this.groupControlCredInfonavit.Controls.Add(this.layoutControl5);
			this.groupControlCredInfonavit.Location = new System.Drawing.Point(12, 12);
			this.groupControlCredInfonavit.Name = "groupControlCredInfonavit";
			this.groupControlCredInfonavit.ShowCaption = false;
			this.groupControlCredInfonavit.Size = new System.Drawing.Size(779, 130);
			this.groupControlCredInfonavit.TabIndex = 13;
			this.groupControlCredInfonavit.Text = "Infonavit";
			// 
			// layoutControl5
			// 
			this.layoutControl5.Controls.Add(this.simpleButtonAceptar);
			this.layoutControl5.Controls.Add(this.simpleButtonCancelar);
			this.layoutControl5.Controls.Add(this.NRegistroPatronltextEdit);
			this.layoutControl5.Controls.Add(this.CorreoElectronicotextEdit);
			this.layoutControl5.Controls.Add(this.ContraseñatextEdit);
			this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl5.Location = new System.Drawing.Point(2, 2);
			this.layoutControl5.Name = "layoutControl5";
			this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(985, 88, 650, 400);
			this.layoutControl5.Root = this.layoutControlGroup4;
			this.layoutControl5.Size = new System.Drawing.Size(775, 126);
			this.layoutControl5.TabIndex = 0;
			this.layoutControl5.Text = "layoutControl5";
			// 
			// simpleButtonAceptar
			// 
			this.simpleButtonAceptar.Location = new System.Drawing.Point(199, 86);
			this.simpleButtonAceptar.Name = "simpleButtonAceptar";
			this.simpleButtonAceptar.Size = new System.Drawing.Size(66, 27);
			this.simpleButtonAceptar.StyleController = this.layoutControl5;
			this.simpleButtonAceptar.TabIndex = 8;
			this.simpleButtonAceptar.Text = "Aceptar";
			this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
			// 
			// simpleButtonCancelar
			// 
			this.simpleButtonCancelar.Location = new System.Drawing.Point(269, 86);
			this.simpleButtonCancelar.Name = "simpleButtonCancelar";
			this.simpleButtonCancelar.Size = new System.Drawing.Size(70, 27);
			this.simpleButtonCancelar.StyleController = this.layoutControl5;
			this.simpleButtonCancelar.TabIndex = 7;
			this.simpleButtonCancelar.Text = "Cancelar";
			this.simpleButtonCancelar.Click += new System.EventHandler(this.simpleButtonCancelar_Click);
			// 
			// NRegistroPatronltextEdit
			// 
			this.NRegistroPatronltextEdit.Location = new System.Drawing.Point(183, 12);
			this.NRegistroPatronltextEdit.Name = "NRegistroPatronltextEdit";
			this.NRegistroPatronltextEdit.Size = new System.Drawing.Size(245, 20);
			this.NRegistroPatronltextEdit.StyleController = this.layoutControl5;
			this.NRegistroPatronltextEdit.TabIndex = 4;
			// 
			// CorreoElectronicotextEdit
			// 
			this.CorreoElectronicotextEdit.Location = new System.Drawing.Point(183, 36);
			this.CorreoElectronicotextEdit.Name = "CorreoElectronicotextEdit";
			this.CorreoElectronicotextEdit.Size = new System.Drawing.Size(245, 20);
			this.CorreoElectronicotextEdit.StyleController = this.layoutControl5;
			this.CorreoElectronicotextEdit.TabIndex = 5;
			// 
			// ContraseñatextEdit
			// 
			this.ContraseñatextEdit.Location = new System.Drawing.Point(183, 60);
			this.ContraseñatextEdit.Name = "ContraseñatextEdit";
			this.ContraseñatextEdit.Properties.PasswordChar = '*';
			this.ContraseñatextEdit.Size = new System.Drawing.Size(162, 20);
			this.ContraseñatextEdit.StyleController = this.layoutControl5;
			this.ContraseñatextEdit.TabIndex = 6;
			// 
			// layoutControlGroup4
			// 
			this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup4.GroupBordersVisible = false;
			this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem12,
            this.simpleSeparator3,
            this.emptySpaceItem16,
            this.emptySpaceItem18,
            this.layoutControlItem13,
            this.emptySpaceItem23,
            this.emptySpaceItem24,
            this.emptySpaceItem25});
			this.layoutControlGroup4.Name = "Root";
			this.layoutControlGroup4.Size = new System.Drawing.Size(775, 126);
			this.layoutControlGroup4.TextVisible = false;
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.layoutControlItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.Brown;
			this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem5.AppearanceItemCaption.Options.UseForeColor = true;
			this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem5.Control = this.NRegistroPatronltextEdit;
			this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.layoutControlItem5.CustomizationFormText = "Número de Registro Patronal:";
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(420, 24);
			this.layoutControlItem5.Text = "Número de Registro Patronal:";
			this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem5.TextSize = new System.Drawing.Size(166, 13);
			this.layoutControlItem5.TextToControlDistance = 5;
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.layoutControlItem6.AppearanceItemCaption.ForeColor = System.Drawing.Color.Brown;
			this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem6.AppearanceItemCaption.Options.UseForeColor = true;
			this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem6.Control = this.CorreoElectronicotextEdit;
			this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.layoutControlItem6.CustomizationFormText = "Correo electrónico:";
			this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(420, 24);
			this.layoutControlItem6.Text = "Correo electrónico:";
			this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem6.TextSize = new System.Drawing.Size(166, 13);
			this.layoutControlItem6.TextToControlDistance = 5;
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.layoutControlItem7.AppearanceItemCaption.ForeColor = System.Drawing.Color.Brown;
			this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem7.AppearanceItemCaption.Options.UseForeColor = true;
			this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem7.Control = this.ContraseñatextEdit;
			this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.layoutControlItem7.CustomizationFormText = "Contraseña:";
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(337, 24);
			this.layoutControlItem7.Text = "Contraseña:";
			this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem7.TextSize = new System.Drawing.Size(166, 13);
			this.layoutControlItem7.TextToControlDistance = 5;
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.Control = this.simpleButtonCancelar;
			this.layoutControlItem12.Location = new System.Drawing.Point(257, 74);
			this.layoutControlItem12.MaxSize = new System.Drawing.Size(74, 31);
			this.layoutControlItem12.MinSize = new System.Drawing.Size(74, 31);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Size = new System.Drawing.Size(74, 32);
			this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem12.TextVisible = false;
			// 
			// simpleSeparator3
			// 
			this.simpleSeparator3.AllowHotTrack = false;
			this.simpleSeparator3.Location = new System.Drawing.Point(0, 72);
			this.simpleSeparator3.Name = "simpleSeparator3";
			this.simpleSeparator3.Size = new System.Drawing.Size(755, 2);
			// 
			// emptySpaceItem16
			// 
			this.emptySpaceItem16.AllowHotTrack = false;
			this.emptySpaceItem16.Location = new System.Drawing.Point(0, 74);
			this.emptySpaceItem16.Name = "emptySpaceItem16";
			this.emptySpaceItem16.Size = new System.Drawing.Size(187, 32);
			this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem18
			// 
			this.emptySpaceItem18.AllowHotTrack = false;
			this.emptySpaceItem18.Location = new System.Drawing.Point(331, 74);
			this.emptySpaceItem18.Name = "emptySpaceItem18";
			this.emptySpaceItem18.Size = new System.Drawing.Size(424, 32);
			this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem13
			// 
			this.layoutControlItem13.Control = this.simpleButtonAceptar;
			this.layoutControlItem13.Location = new System.Drawing.Point(187, 74);
			this.layoutControlItem13.MaxSize = new System.Drawing.Size(70, 31);
			this.layoutControlItem13.MinSize = new System.Drawing.Size(70, 31);
			this.layoutControlItem13.Name = "layoutControlItem13";
			this.layoutControlItem13.Size = new System.Drawing.Size(70, 32);
			this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem13.TextVisible = false;
			// 
			// emptySpaceItem23
			// 
			this.emptySpaceItem23.AllowHotTrack = false;
			this.emptySpaceItem23.Location = new System.Drawing.Point(420, 0);
			this.emptySpaceItem23.Name = "emptySpaceItem23";
			this.emptySpaceItem23.Size = new System.Drawing.Size(335, 24);
			this.emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem24
			// 
			this.emptySpaceItem24.AllowHotTrack = false;
			this.emptySpaceItem24.Location = new System.Drawing.Point(420, 24);
			this.emptySpaceItem24.Name = "emptySpaceItem24";
			this.emptySpaceItem24.Size = new System.Drawing.Size(335, 24);
			this.emptySpaceItem24.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem25
			// 
			this.emptySpaceItem25.AllowHotTrack = false;
			this.emptySpaceItem25.Location = new System.Drawing.Point(337, 48);
			this.emptySpaceItem25.Name = "emptySpaceItem25";
			this.emptySpaceItem25.Size = new System.Drawing.Size(418, 24);
			this.emptySpaceItem25.TextSize = new System.Drawing.Size(0, 0);
			// 
			// simpleButtonDelCredInf
			// 
			this.simpleButtonDelCredInf.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDelCredInf.ImageOptions.SvgImage")));
			this.simpleButtonDelCredInf.Location = new System.Drawing.Point(751, 190);
			this.simpleButtonDelCredInf.Name = "simpleButtonDelCredInf";
			this.simpleButtonDelCredInf.Size = new System.Drawing.Size(40, 38);
			this.simpleButtonDelCredInf.StyleController = this.layoutControl3;
			this.simpleButtonDelCredInf.TabIndex = 12;
			this.simpleButtonDelCredInf.Click += new System.EventHandler(this.simpleButtonDelCredInf_Click);
			// 
			// simpleButtonAddCredInf
			// 
			this.simpleButtonAddCredInf.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAddCredInf.ImageOptions.SvgImage")));
			this.simpleButtonAddCredInf.Location = new System.Drawing.Point(751, 148);
			this.simpleButtonAddCredInf.Name = "simpleButtonAddCredInf";
			this.simpleButtonAddCredInf.Size = new System.Drawing.Size(40, 38);
			this.simpleButtonAddCredInf.StyleController = this.layoutControl3;
			this.simpleButtonAddCredInf.TabIndex = 11;
			this.simpleButtonAddCredInf.Click += new System.EventHandler(this.simpleButtonAddCredInf_Click);
			// 
			// gridControlCredInfonavit
			// 
			this.gridControlCredInfonavit.Location = new System.Drawing.Point(12, 148);
			this.gridControlCredInfonavit.MainView = this.gridViewCredInfonavit;
			this.gridControlCredInfonavit.MenuManager = this.RibbonControl;
			this.gridControlCredInfonavit.Name = "gridControlCredInfonavit";
			this.gridControlCredInfonavit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditPass});
			this.gridControlCredInfonavit.Size = new System.Drawing.Size(735, 343);
			this.gridControlCredInfonavit.TabIndex = 7;
			this.gridControlCredInfonavit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCredInfonavit});
			// 
			// gridViewCredInfonavit
			// 
			this.gridViewCredInfonavit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNumReg,
            this.gridColumnEmail,
            this.gridColumnPass});
			this.gridViewCredInfonavit.FocusRectStyle = DrawFocusRectStyle.RowFocus;
			this.gridViewCredInfonavit.GridControl = this.gridControlCredInfonavit;
			this.gridViewCredInfonavit.Name = "gridViewCredInfonavit";
			this.gridViewCredInfonavit.OptionsBehavior.Editable = false;
			this.gridViewCredInfonavit.OptionsBehavior.ReadOnly = true;
			// 
			// gridColumnNumReg
			// 
			this.gridColumnNumReg.Caption = "Número Registro Patronal";
			this.gridColumnNumReg.FieldName = "NumeroDeRegistro";
			this.gridColumnNumReg.Name = "gridColumnNumReg";
			this.gridColumnNumReg.Visible = true;
			this.gridColumnNumReg.VisibleIndex = 0;
			// 
			// gridColumnEmail
			// 
			this.gridColumnEmail.Caption = "Correo Electrónico";
			this.gridColumnEmail.FieldName = "CorreoElectronico";
			this.gridColumnEmail.Name = "gridColumnEmail";
			this.gridColumnEmail.Visible = true;
			this.gridColumnEmail.VisibleIndex = 1;
			// 
			// gridColumnPass
			// 
			this.gridColumnPass.Caption = "Contraseña";
			this.gridColumnPass.ColumnEdit = this.repositoryItemTextEditPass;
			this.gridColumnPass.DisplayFormat.FormatString = "*";
			this.gridColumnPass.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.gridColumnPass.FieldName = "Password";
			this.gridColumnPass.Name = "gridColumnPass";
			this.gridColumnPass.Visible = true;
			this.gridColumnPass.VisibleIndex = 2;
			// 
			// repositoryItemTextEditPass
			// 
			this.repositoryItemTextEditPass.AutoHeight = false;
			this.repositoryItemTextEditPass.Name = "repositoryItemTextEditPass";
			this.repositoryItemTextEditPass.PasswordChar = '*';
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.simpleSeparator1,
            this.emptySpaceItem3,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.AddCredFPlayoutControlItem});
			this.layoutControlGroup2.Name = "Root";
			this.layoutControlGroup2.Size = new System.Drawing.Size(803, 503);
			this.layoutControlGroup2.TextVisible = false;
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.gridControlCredInfonavit;
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 136);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(739, 347);
			this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem8.TextVisible = false;
			// 
			// simpleSeparator1
			// 
			this.simpleSeparator1.AllowHotTrack = false;
			this.simpleSeparator1.Location = new System.Drawing.Point(0, 134);
			this.simpleSeparator1.Name = "simpleSeparator1";
			this.simpleSeparator1.Size = new System.Drawing.Size(783, 2);
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.Location = new System.Drawing.Point(739, 220);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(44, 263);
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.simpleButtonAddCredInf;
			this.layoutControlItem9.Location = new System.Drawing.Point(739, 136);
			this.layoutControlItem9.MaxSize = new System.Drawing.Size(44, 42);
			this.layoutControlItem9.MinSize = new System.Drawing.Size(44, 42);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(44, 42);
			this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem9.TextVisible = false;
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.simpleButtonDelCredInf;
			this.layoutControlItem10.Location = new System.Drawing.Point(739, 178);
			this.layoutControlItem10.MaxSize = new System.Drawing.Size(44, 42);
			this.layoutControlItem10.MinSize = new System.Drawing.Size(44, 42);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(44, 42);
			this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem10.TextVisible = false;
			// 
			// AddCredFPlayoutControlItem
			// 
			this.AddCredFPlayoutControlItem.Control = this.groupControlCredInfonavit;
			this.AddCredFPlayoutControlItem.Location = new System.Drawing.Point(0, 0);
			this.AddCredFPlayoutControlItem.Name = "layoutControlItem11";
			this.AddCredFPlayoutControlItem.Size = new System.Drawing.Size(783, 134);
			this.AddCredFPlayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
			this.AddCredFPlayoutControlItem.TextVisible = false;
			this.AddCredFPlayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
			// 
			// COFEPRIS
			// 
			this.COFEPRIS.Controls.Add(this.layoutControl2);
			this.COFEPRIS.Name = "COFEPRIS";
			this.COFEPRIS.Size = new System.Drawing.Size(807, 525);
			this.COFEPRIS.Text = "COFEPRIS";
			// 
			// layoutControl2
			// 
			this.layoutControl2.Controls.Add(this.CancelarsimpleButton);
			this.layoutControl2.Controls.Add(this.AceptarsimpleButton);
			this.layoutControl2.Controls.Add(this.checkEdit);
			this.layoutControl2.Controls.Add(this.txtPassword);
			this.layoutControl2.Controls.Add(this.ebtnKeyFile);
			this.layoutControl2.Controls.Add(this.ebtnCertificateFile);
			this.layoutControl2.Controls.Add(this.certificategridControl);
			this.layoutControl2.Controls.Add(this.labelControl8);
			this.layoutControl2.Controls.Add(this.AgregarsimpleButton);
			this.layoutControl2.Controls.Add(this.labelControl10);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 0);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(952, 394, 650, 400);
			this.layoutControl2.Root = this.layoutControlGroup1;
			this.layoutControl2.Size = new System.Drawing.Size(807, 525);
			this.layoutControl2.TabIndex = 0;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// CancelarsimpleButton
			// 
			this.CancelarsimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CancelarsimpleButton.ImageOptions.Image")));
			this.CancelarsimpleButton.Location = new System.Drawing.Point(319, 130);
			this.CancelarsimpleButton.Name = "CancelarsimpleButton";
			this.CancelarsimpleButton.Size = new System.Drawing.Size(96, 22);
			this.CancelarsimpleButton.StyleController = this.layoutControl2;
			this.CancelarsimpleButton.TabIndex = 33;
			this.CancelarsimpleButton.Text = "&Cancelar";
			this.CancelarsimpleButton.Click += new System.EventHandler(this.CancelarsimpleButton_Click);
			// 
			// AceptarsimpleButton
			// 
			this.AceptarsimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("AceptarsimpleButton.ImageOptions.Image")));
			this.AceptarsimpleButton.Location = new System.Drawing.Point(214, 130);
			this.AceptarsimpleButton.Name = "AceptarsimpleButton";
			this.AceptarsimpleButton.Size = new System.Drawing.Size(101, 22);
			this.AceptarsimpleButton.StyleController = this.layoutControl2;
			this.AceptarsimpleButton.TabIndex = 32;
			this.AceptarsimpleButton.Text = "&Aceptar ";
			this.AceptarsimpleButton.Click += new System.EventHandler(this.AceptarsimpleButton_Click);
			// 
			// checkEdit
			// 
			this.checkEdit.EditValue = true;
			this.checkEdit.Location = new System.Drawing.Point(268, 106);
			this.checkEdit.Name = "checkEdit";
			this.checkEdit.Properties.Caption = "Ocultar caracteres.";
			this.checkEdit.Size = new System.Drawing.Size(515, 19);
			this.checkEdit.StyleController = this.layoutControl2;
			this.checkEdit.TabIndex = 28;
			this.checkEdit.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
			// 
			// txtPassword
			// 
			this.txtPassword.EditValue = "";
			this.txtPassword.Location = new System.Drawing.Point(97, 106);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Properties.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(167, 20);
			this.txtPassword.StyleController = this.layoutControl2;
			this.txtPassword.TabIndex = 29;
			// 
			// ebtnKeyFile
			// 
			this.ebtnKeyFile.Location = new System.Drawing.Point(111, 82);
			this.ebtnKeyFile.Name = "ebtnKeyFile";
			this.ebtnKeyFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.ebtnKeyFile.Size = new System.Drawing.Size(672, 20);
			this.ebtnKeyFile.StyleController = this.layoutControl2;
			this.ebtnKeyFile.TabIndex = 30;
			this.ebtnKeyFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ebtnKeyFile_ButtonClick);
			// 
			// ebtnCertificateFile
			// 
			this.ebtnCertificateFile.Location = new System.Drawing.Point(96, 41);
			this.ebtnCertificateFile.Name = "ebtnCertificateFile";
			this.ebtnCertificateFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.ebtnCertificateFile.Size = new System.Drawing.Size(343, 20);
			this.ebtnCertificateFile.StyleController = this.layoutControl2;
			this.ebtnCertificateFile.TabIndex = 31;
			this.ebtnCertificateFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ebtnCertificateFile_ButtonClick);
			// 
			// certificategridControl
			// 
			this.certificategridControl.Location = new System.Drawing.Point(24, 180);
			this.certificategridControl.MainView = this.gridView1;
			this.certificategridControl.Name = "certificategridControl";
			this.certificategridControl.Size = new System.Drawing.Size(715, 321);
			this.certificategridControl.TabIndex = 4;
			this.certificategridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RFC,
            this.FhaAlta,
            this.VALIDODE,
            this.VALIDOHASTA,
            this.NOTIFICAR});
			this.gridView1.FixedLineWidth = 1;
			this.gridView1.GridControl = this.certificategridControl;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// RFC
			// 
			this.RFC.Caption = "RFC";
			this.RFC.FieldName = "RFC";
			this.RFC.Name = "RFC";
			this.RFC.OptionsColumn.AllowEdit = false;
			this.RFC.Visible = true;
			this.RFC.VisibleIndex = 0;
			// 
			// FhaAlta
			// 
			this.FhaAlta.Caption = "Fecha de Alta";
			this.FhaAlta.FieldName = "FHA_ALTA";
			this.FhaAlta.Name = "FhaAlta";
			this.FhaAlta.OptionsColumn.AllowEdit = false;
			this.FhaAlta.Visible = true;
			this.FhaAlta.VisibleIndex = 1;
			// 
			// VALIDODE
			// 
			this.VALIDODE.Caption = "Valido De";
			this.VALIDODE.FieldName = "VALIDODE";
			this.VALIDODE.Name = "VALIDODE";
			this.VALIDODE.OptionsColumn.AllowEdit = false;
			this.VALIDODE.Visible = true;
			this.VALIDODE.VisibleIndex = 2;
			// 
			// VALIDOHASTA
			// 
			this.VALIDOHASTA.Caption = "Valido Hasta";
			this.VALIDOHASTA.FieldName = "VALIDOHASTA";
			this.VALIDOHASTA.Name = "VALIDOHASTA";
			this.VALIDOHASTA.OptionsColumn.AllowEdit = false;
			this.VALIDOHASTA.Visible = true;
			this.VALIDOHASTA.VisibleIndex = 3;
			// 
			// NOTIFICAR
			// 
			this.NOTIFICAR.Caption = "Notificar";
			this.NOTIFICAR.FieldName = "Notificar";
			this.NOTIFICAR.Name = "NOTIFICAR";
			this.NOTIFICAR.Visible = true;
			this.NOTIFICAR.VisibleIndex = 4;
			// 
			// labelControl8
			// 
			this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl8.Appearance.Options.UseFont = true;
			this.labelControl8.Appearance.Options.UseTextOptions = true;
			this.labelControl8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl8.Location = new System.Drawing.Point(24, 65);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(759, 13);
			this.labelControl8.StyleController = this.layoutControl2;
			this.labelControl8.TabIndex = 25;
			this.labelControl8.Text = "Seleccione el archivo de llave privada para el certificado seleccionado. Archivo " +
    "de llave privada con extensión (.key)";
			// 
			// AgregarsimpleButton
			// 
			this.AgregarsimpleButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AgregarsimpleButton.ImageOptions.SvgImage")));
			this.AgregarsimpleButton.Location = new System.Drawing.Point(743, 180);
			this.AgregarsimpleButton.Name = "AgregarsimpleButton";
			this.AgregarsimpleButton.Size = new System.Drawing.Size(40, 38);
			this.AgregarsimpleButton.StyleController = this.layoutControl2;
			this.AgregarsimpleButton.TabIndex = 9;
			this.AgregarsimpleButton.Click += new System.EventHandler(this.AgregarsimpleButton_Click);
			// 
			// labelControl10
			// 
			this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl10.Appearance.Options.UseFont = true;
			this.labelControl10.Appearance.Options.UseTextOptions = true;
			this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl10.Location = new System.Drawing.Point(24, 24);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(759, 13);
			this.labelControl10.StyleController = this.layoutControl2;
			this.labelControl10.TabIndex = 23;
			this.labelControl10.Text = "Seleccione el archivo de Certificado de Sello Digital proporcionado por el SAT. A" +
    "rchivo de certificado con extensión (.cer)";
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CertificatelayoutControlGroup,
            this.UpluadCertificatelayoutControlGroup});
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Size = new System.Drawing.Size(807, 525);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// CertificatelayoutControlGroup
			// 
			this.CertificatelayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CertificatelayoutControlItem,
            this.emptySpaceItem6,
            this.AgregarlayoutControlItem});
			this.CertificatelayoutControlGroup.Location = new System.Drawing.Point(0, 156);
			this.CertificatelayoutControlGroup.Name = "CertificatelayoutControlGroup";
			this.CertificatelayoutControlGroup.Size = new System.Drawing.Size(787, 349);
			this.CertificatelayoutControlGroup.TextVisible = false;
			// 
			// CertificatelayoutControlItem
			// 
			this.CertificatelayoutControlItem.Control = this.certificategridControl;
			this.CertificatelayoutControlItem.Location = new System.Drawing.Point(0, 0);
			this.CertificatelayoutControlItem.Name = "CertificatelayoutControlItem";
			this.CertificatelayoutControlItem.Size = new System.Drawing.Size(719, 325);
			this.CertificatelayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
			this.CertificatelayoutControlItem.TextVisible = false;
			// 
			// emptySpaceItem6
			// 
			this.emptySpaceItem6.AllowHotTrack = false;
			this.emptySpaceItem6.Location = new System.Drawing.Point(719, 42);
			this.emptySpaceItem6.Name = "emptySpaceItem6";
			this.emptySpaceItem6.Size = new System.Drawing.Size(44, 283);
			this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
			// 
			// AgregarlayoutControlItem
			// 
			this.AgregarlayoutControlItem.Control = this.AgregarsimpleButton;
			this.AgregarlayoutControlItem.Location = new System.Drawing.Point(719, 0);
			this.AgregarlayoutControlItem.Name = "AgregarlayoutControlItem";
			this.AgregarlayoutControlItem.Size = new System.Drawing.Size(44, 42);
			this.AgregarlayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
			this.AgregarlayoutControlItem.TextVisible = false;
			// 
			// UpluadCertificatelayoutControlGroup
			// 
			this.UpluadCertificatelayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem19,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.emptySpaceItem10,
            this.emptySpaceItem1,
            this.emptySpaceItem19,
            this.emptySpaceItem20});
			this.UpluadCertificatelayoutControlGroup.Location = new System.Drawing.Point(0, 0);
			this.UpluadCertificatelayoutControlGroup.Name = "UpluadCertificatelayoutControlGroup";
			this.UpluadCertificatelayoutControlGroup.Size = new System.Drawing.Size(787, 156);
			this.UpluadCertificatelayoutControlGroup.TextVisible = false;
			this.UpluadCertificatelayoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
			// 
			// layoutControlItem14
			// 
			this.layoutControlItem14.Control = this.labelControl10;
			this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem14.Name = "layoutControlItem14";
			this.layoutControlItem14.Size = new System.Drawing.Size(763, 17);
			this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem14.TextVisible = false;
			// 
			// layoutControlItem19
			// 
			this.layoutControlItem19.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.layoutControlItem19.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkRed;
			this.layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem19.AppearanceItemCaption.Options.UseForeColor = true;
			this.layoutControlItem19.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem19.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem19.Control = this.ebtnCertificateFile;
			this.layoutControlItem19.Location = new System.Drawing.Point(0, 17);
			this.layoutControlItem19.Name = "layoutControlItem19";
			this.layoutControlItem19.Size = new System.Drawing.Size(419, 24);
			this.layoutControlItem19.Text = "Certificado :";
			this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem19.TextSize = new System.Drawing.Size(67, 13);
			this.layoutControlItem19.TextToControlDistance = 5;
			// 
			// layoutControlItem23
			// 
			this.layoutControlItem23.Control = this.labelControl8;
			this.layoutControlItem23.Location = new System.Drawing.Point(0, 41);
			this.layoutControlItem23.Name = "layoutControlItem23";
			this.layoutControlItem23.Size = new System.Drawing.Size(763, 17);
			this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem23.TextVisible = false;
			// 
			// layoutControlItem24
			// 
			this.layoutControlItem24.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.layoutControlItem24.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkRed;
			this.layoutControlItem24.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem24.AppearanceItemCaption.Options.UseForeColor = true;
			this.layoutControlItem24.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem24.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem24.Control = this.ebtnKeyFile;
			this.layoutControlItem24.Location = new System.Drawing.Point(0, 58);
			this.layoutControlItem24.Name = "layoutControlItem24";
			this.layoutControlItem24.Size = new System.Drawing.Size(763, 24);
			this.layoutControlItem24.Text = "Llave Privada :";
			this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem24.TextSize = new System.Drawing.Size(82, 13);
			this.layoutControlItem24.TextToControlDistance = 5;
			// 
			// layoutControlItem25
			// 
			this.layoutControlItem25.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.layoutControlItem25.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkRed;
		}
    }
}
