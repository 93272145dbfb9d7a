using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace NavegadorFiscalWinForms.Forms.Navegador
{
    public partial class CredentialsBrowserForm : NASA.CONSOFT.WinForms.eBookGeneralRibbonForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CredentialsBrowserForm));
            this.labelControl11.Text = "Seleccione el archivo de Certificado de Sello Digital proporcionado por el SAT. Archivo de certificado con extensión (.cer)";
            this.ebtnCertificateFileSAT.Location = new System.Drawing.Point(96, 41);
            this.ebtnCertificateFileSAT.Name = "ebtnCertificateFileSAT";
            this.ebtnCertificateFileSAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ebtnCertificateFileSAT.Size = new System.Drawing.Size(447, 20);
            this.ebtnCertificateFileSAT.StyleController = this.layoutControl6;
            this.ebtnCertificateFileSAT.TabIndex = 31;
            this.ebtnCertificateFileSAT.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ebtnCertificateFileSAT_ButtonClick);
            // 
            // CancelarsimpleButtonSAT
            // 
            this.CancelarsimpleButtonSAT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CancelarsimpleButtonSAT.ImageOptions.Image")));
            this.CancelarsimpleButtonSAT.Location = new System.Drawing.Point(306, 130);
            this.CancelarsimpleButtonSAT.Name = "CancelarsimpleButtonSAT";
            this.CancelarsimpleButtonSAT.Size = new System.Drawing.Size(77, 22);
            this.CancelarsimpleButtonSAT.StyleController = this.layoutControl6;
            this.CancelarsimpleButtonSAT.TabIndex = 33;
            this.CancelarsimpleButtonSAT.Text = "&Cancelar";
            this.CancelarsimpleButtonSAT.Click += new System.EventHandler(this.CancelarsimpleButtonSAT_Click);
            // 
            // LabelControl5
            // 
            this.LabelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LabelControl5.Appearance.Options.UseFont = true;
            this.LabelControl5.Appearance.Options.UseTextOptions = true;
            this.LabelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.LabelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LabelControl5.Location = new System.Drawing.Point(24, 65);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(759, 13);
            this.LabelControl5.StyleController = this.layoutControl6;
            this.LabelControl5.TabIndex = 25;
            this.LabelControl5.Text = "Seleccione el archivo de llave privada para el certificado seleccionado. Archivo " +
    "de llave privada con extensión (.key)";
            // 
            // ebtnKeyFileSAT
            // 
            this.ebtnKeyFileSAT.Location = new System.Drawing.Point(111, 82);
            this.ebtnKeyFileSAT.Name = "ebtnKeyFileSAT";
            this.ebtnKeyFileSAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ebtnKeyFileSAT.Size = new System.Drawing.Size(672, 20);
            this.ebtnKeyFileSAT.StyleController = this.layoutControl6;
            this.ebtnKeyFileSAT.TabIndex = 30;
            this.ebtnKeyFileSAT.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ebtnKeyFileSAT_ButtonClick);
            // 
            // checkEditSAT
            // 
            this.checkEditSAT.EditValue = true;
            this.checkEditSAT.Location = new System.Drawing.Point(285, 106);
            this.checkEditSAT.Name = "checkEditSAT";
            this.checkEditSAT.Properties.Caption = "Ocultar caracteres.";
            this.checkEditSAT.Size = new System.Drawing.Size(498, 19);
            this.checkEditSAT.StyleController = this.layoutControl6;
            this.checkEditSAT.TabIndex = 28;
            this.checkEditSAT.CheckedChanged += new System.EventHandler(this.checkEditSAT_CheckedChanged);
            // 
            // txtPasswordSAT
            // 
            this.txtPasswordSAT.EditValue = "";
            this.txtPasswordSAT.Location = new System.Drawing.Point(97, 106);
            this.txtPasswordSAT.Name = "txtPasswordSAT";
            this.txtPasswordSAT.Properties.PasswordChar = '*';
            this.txtPasswordSAT.Size = new System.Drawing.Size(184, 20);
            this.txtPasswordSAT.StyleController = this.layoutControl6;
            this.txtPasswordSAT.TabIndex = 29;
            // 
            // AceptarsimpleButtonSAT
            // 
            this.AceptarsimpleButtonSAT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("AceptarsimpleButtonSAT.ImageOptions.Image")));
            this.AceptarsimpleButtonSAT.Location = new System.Drawing.Point(189, 130);
            this.AceptarsimpleButtonSAT.Name = "AceptarsimpleButtonSAT";
            this.AceptarsimpleButtonSAT.Size = new System.Drawing.Size(86, 22);
            this.AceptarsimpleButtonSAT.StyleController = this.layoutControl6;
            this.AceptarsimpleButtonSAT.TabIndex = 32;
            this.AceptarsimpleButtonSAT.Text = "&Aceptar ";
            this.AceptarsimpleButtonSAT.Click += new System.EventHandler(this.AceptarsimpleButtonSAT_Click);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.layoutControl7);
            this.groupControl3.Location = new System.Drawing.Point(12, 168);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(783, 345);
            this.groupControl3.TabIndex = 5;
            this.groupControl3.Text = "groupControl3";
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.ClavePrivadasimpleButton);
            this.layoutControl7.Controls.Add(this.AgregarsimpleButtonSAT);
            this.layoutControl7.Controls.Add(this.certificategridControlSAT);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(2, 2);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup6;
            this.layoutControl7.Size = new System.Drawing.Size(779, 341);
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // ClavePrivadasimpleButton
            // 
            this.ClavePrivadasimpleButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ClavePrivadasimpleButton.ImageOptions.SvgImage")));
            this.ClavePrivadasimpleButton.Location = new System.Drawing.Point(657, 54);
            this.ClavePrivadasimpleButton.Name = "ClavePrivadasimpleButton";
            this.ClavePrivadasimpleButton.Size = new System.Drawing.Size(110, 38);
            this.ClavePrivadasimpleButton.StyleController = this.layoutControl7;
            this.ClavePrivadasimpleButton.TabIndex = 13;
            this.ClavePrivadasimpleButton.Text = "Clave Privada";
            this.ClavePrivadasimpleButton.Click += new System.EventHandler(this.ClavePrivadasimpleButton_Click);
            // 
            // AgregarsimpleButtonSAT
            // 
            this.AgregarsimpleButtonSAT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AgregarsimpleButtonSAT.ImageOptions.SvgImage")));
            this.AgregarsimpleButtonSAT.Location = new System.Drawing.Point(657, 12);
            this.AgregarsimpleButtonSAT.Name = "AgregarsimpleButtonSAT";
            this.AgregarsimpleButtonSAT.Size = new System.Drawing.Size(110, 38);
            this.AgregarsimpleButtonSAT.StyleController = this.layoutControl7;
            this.AgregarsimpleButtonSAT.TabIndex = 11;
            this.AgregarsimpleButtonSAT.Click += new System.EventHandler(this.AgregarsimpleButtonSAT_Click);
            // 
            // certificategridControlSAT
            // 
            this.certificategridControlSAT.Location = new System.Drawing.Point(12, 12);
            this.certificategridControlSAT.MainView = this.certificategridViewSAT;
            this.certificategridControlSAT.Name = "certificategridControlSAT";
            this.certificategridControlSAT.Size = new System.Drawing.Size(641, 317);
            this.certificategridControlSAT.TabIndex = 10;
            this.certificategridControlSAT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.certificategridViewSAT});
            // 
            // certificategridViewSAT
            // 
            this.certificategridViewSAT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.certificategridViewSAT.FixedLineWidth = 1;
            this.certificategridViewSAT.GridControl = this.certificategridControlSAT;
            this.certificategridViewSAT.Name = "certificategridViewSAT";
            this.certificategridViewSAT.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "RFC";
            this.gridColumn6.FieldName = "RFC";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Fecha de Alta";
            this.gridColumn7.FieldName = "FHA_ALTA";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Valido De";
            this.gridColumn8.FieldName = "VALIDODE";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Valido Hasta";
            this.gridColumn9.FieldName = "VALIDOHASTA";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Notificar";
            this.gridColumn10.FieldName = "Notificar";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(779, 341);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.certificategridControlSAT;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(645, 321);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.AgregarsimpleButtonSAT;
            this.layoutControlItem21.Location = new System.Drawing.Point(645, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(114, 42);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.ClavePrivadasimpleButton;
            this.layoutControlItem22.Location = new System.Drawing.Point(645, 42);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(114, 279);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.CERControlGroup});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(807, 525);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.groupControl3;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(787, 349);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // CERControlGroup
            // 
            this.CERControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem17,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.emptySpaceItem4,
            this.layoutControlItem29,
            this.emptySpaceItem9,
            this.emptySpaceItem21,
            this.emptySpaceItem22});
            this.CERControlGroup.Location = new System.Drawing.Point(0, 0);
            this.CERControlGroup.Name = "CERControlGroup";
            this.CERControlGroup.Size = new System.Drawing.Size(787, 156);
            this.CERControlGroup.TextVisible = false;
            this.CERControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(363, 116);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(400, 16);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.CancelarsimpleButtonSAT;
            this.layoutControlItem30.Location = new System.Drawing.Point(282, 106);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(81, 26);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem31.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkRed;
            this.layoutControlItem31.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem31.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem31.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem31.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem31.Control = this.txtPasswordSAT;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(261, 24);
            this.layoutControlItem31.Text = "Contraseña:";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem31.TextToControlDistance = 5;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.checkEditSAT;
            this.layoutControlItem32.Location = new System.Drawing.Point(261, 82);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(502, 24);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem33.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkRed;
            this.layoutControlItem33.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem33.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem33.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem33.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem33.Control = this.ebtnKeyFileSAT;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(763, 24);
            this.layoutControlItem33.Text = "Llave Privada :";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(82, 13);
            this.layoutControlItem33.TextToControlDistance = 5;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem34.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem34.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem34.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem34.Control = this.LabelControl5;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(763, 17);
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextToControlDistance = 0;
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem35.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkRed;
            this.layoutControlItem35.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem35.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem35.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem35.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem35.Control = this.ebtnCertificateFileSAT;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(523, 24);
            this.layoutControlItem35.Text = "Certificado :";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(67, 13);
            this.layoutControlItem35.TextToControlDistance = 5;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem36.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem36.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem36.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem36.Control = this.labelControl11;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(763, 17);
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextToControlDistance = 0;
            this.layoutControlItem36.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(255, 106);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(27, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.AceptarsimpleButtonSAT;
            this.layoutControlItem29.Location = new System.Drawing.Point(165, 106);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(90, 26);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 106);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(165, 26);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem21
            // 
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.Location = new System.Drawing.Point(363, 106);
            this.emptySpaceItem21.Name = "emptySpaceItem21";
            this.emptySpaceItem21.Size = new System.Drawing.Size(400, 10);
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem22
            // 
            this.emptySpaceItem22.AllowHotTrack = false;
            this.emptySpaceItem22.Location = new System.Drawing.Point(523, 17);
            this.emptySpaceItem22.Name = "emptySpaceItem22";
            this.emptySpaceItem22.Size = new System.Drawing.Size(240, 24);
            this.emptySpaceItem22.TextSize = new System.Drawing.Size(0, 0);
            // 
            // IMSS
            // 
            this.IMSS.Controls.Add(this.layoutControl4);
            this.IMSS.Name = "IMSS";
            this.IMSS.Size = new System.Drawing.Size(807, 525);
            this.IMSS.Text = "IMSS";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.labelControl1);
            this.layoutControl4.Controls.Add(this.btnCancelar);
            this.layoutControl4.Controls.Add(this.UsertextEdit);
            this.layoutControl4.Controls.Add(this.btnAceptar);
            this.layoutControl4.Controls.Add(this.KeylabelControl);
            this.layoutControl4.Controls.Add(this.chkHide);
            this.layoutControl4.Controls.Add(this.KeybuttonEdit);
            this.layoutControl4.Controls.Add(this.CerlabelControl);
            this.layoutControl4.Controls.Add(this.CertificatePFXgridControl);
            this.layoutControl4.Controls.Add(this.CertificatePFXbuttonEdit);
            this.layoutControl4.Controls.Add(this.AgregarPFXsimpleButton);
            this.layoutControl4.Controls.Add(this.PasstextEdit);
            this.layoutControl4.Controls.Add(this.TipocomboBoxEdit);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(935, 380, 650, 400);
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(807, 525);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(24, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(759, 13);
            this.labelControl1.StyleController = this.layoutControl4;
            this.labelControl1.TabIndex = 40;
            this.labelControl1.Text = "Seleccione el Certificado Digital proporcionado por el IMSS. Archivo de certifica" +
    "do con extensión (.pfx)";
            // 
            // btnCancelar
            // 
            this.btnCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.ImageOptions.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(243, 195);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(77, 22);
            this.btnCancelar.StyleController = this.layoutControl4;
            this.btnCancelar.TabIndex = 33;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // UsertextEdit
            // 
            this.UsertextEdit.EditValue = "";
            this.UsertextEdit.Location = new System.Drawing.Point(106, 147);
            this.UsertextEdit.Name = "UsertextEdit";
            this.UsertextEdit.Size = new System.Drawing.Size(256, 20);
            this.UsertextEdit.StyleController = this.layoutControl4;
            this.UsertextEdit.TabIndex = 35;
            // 
            // btnAceptar
            // 
            this.btnAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAceptar.ImageOptions.Image")));
            this.btnAceptar.Location = new System.Drawing.Point(153, 195);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(76, 22);
            this.btnAceptar.StyleController = this.layoutControl4;
            this.btnAceptar.TabIndex = 32;
            this.btnAceptar.Text = "&Aceptar ";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // KeylabelControl
            // 
            this.KeylabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.KeylabelControl.Appearance.Options.UseFont = true;
            this.KeylabelControl.Appearance.Options.UseTextOptions = true;
            this.KeylabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.KeylabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.KeylabelControl.Location = new System.Drawing.Point(24, 106);
            this.KeylabelControl.Name = "KeylabelControl";
            this.KeylabelControl.Size = new System.Drawing.Size(759, 13);
            this.KeylabelControl.StyleController = this.layoutControl4;
            this.KeylabelControl.TabIndex = 38;
            this.KeylabelControl.Text = "Seleccione el archivo de llave privada para el certificado seleccionado. Archivo " +
    "de llave privada con extensión (.key)";
            // 
            // chkHide
            // 
            this.chkHide.EditValue = true;
            this.chkHide.Location = new System.Drawing.Point(366, 172);
            this.chkHide.Name = "chkHide";
            this.chkHide.Properties.Caption = "Ocultar caracteres.";
            this.chkHide.Size = new System.Drawing.Size(417, 19);
            this.chkHide.StyleController = this.layoutControl4;
            this.chkHide.TabIndex = 28;
            this.chkHide.CheckedChanged += new System.EventHandler(this.chkHide_CheckedChanged);
            // 
            // KeybuttonEdit
            // 
            this.KeybuttonEdit.Location = new System.Drawing.Point(106, 123);
            this.KeybuttonEdit.Name = "KeybuttonEdit";
            this.KeybuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KeybuttonEdit.Size = new System.Drawing.Size(329, 20);
            this.KeybuttonEdit.StyleController = this.layoutControl4;
            this.KeybuttonEdit.TabIndex = 36;
            this.KeybuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.KeybuttonEdit_ButtonClick);
            // 
            // CerlabelControl
            // 
            this.CerlabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.CerlabelControl.Appearance.Options.UseFont = true;
            this.CerlabelControl.Appearance.Options.UseTextOptions = true;
            this.CerlabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.CerlabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.CerlabelControl.Location = new System.Drawing.Point(24, 65);
            this.CerlabelControl.Name = "CerlabelControl";
            this.CerlabelControl.Size = new System.Drawing.Size(759, 13);
            this.CerlabelControl.StyleController = this.layoutControl4;
            this.CerlabelControl.TabIndex = 39;
            this.CerlabelControl.Text = "Seleccione el archivo de Certificado de Sello Digital proporcionado por el SAT. A" +
    "rchivo de certificado con extensión (.cer)";
            // 
            // CertificatePFXgridControl
            // 
            this.CertificatePFXgridControl.Location = new System.Drawing.Point(24, 256);
            this.CertificatePFXgridControl.MainView = this.gridView2;
            this.CertificatePFXgridControl.Name = "CertificatePFXgridControl";
            this.CertificatePFXgridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ComboBoxTipoCer});
            this.CertificatePFXgridControl.Size = new System.Drawing.Size(714, 245);
            this.CertificatePFXgridControl.TabIndex = 5;
            this.CertificatePFXgridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.TipoCergridColumn});
            this.gridView2.FixedLineWidth = 1;
            this.gridView2.GridControl = this.CertificatePFXgridControl;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "RFC";
            this.gridColumn1.FieldName = "RFC";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Fecha de Alta";
            this.gridColumn2.FieldName = "FHA_ALTA";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Valido De";
            this.gridColumn3.FieldName = "VALIDODE";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Valido Hasta";
            this.gridColumn4.FieldName = "VALIDOHASTA";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Notificar";
            this.gridColumn5.FieldName = "Notificar";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // TipoCergridColumn
            // 
            this.TipoCergridColumn.Caption = "TipoCer";
            this.TipoCergridColumn.FieldName = "TipoCer";
            this.TipoCergridColumn.Name = "TipoCergridColumn";
            this.TipoCergridColumn.Visible = true;
            this.TipoCergridColumn.VisibleIndex = 5;
            this.TipoCergridColumn.Width = 50;
            // 
            // ComboBoxTipoCer
            // 
            this.ComboBoxTipoCer.AutoHeight = false;
            this.ComboBoxTipoCer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxTipoCer.Items.AddRange(new object[] {
            "PFX",
            "CER KEY"});
            this.ComboBoxTipoCer.Name = "ComboBoxTipoCer";
            // 
            // CertificatePFXbuttonEdit
            // 
            this.CertificatePFXbuttonEdit.Location = new System.Drawing.Point(106, 82);
            this.CertificatePFXbuttonEdit.Name = "CertificatePFXbuttonEdit";
            this.CertificatePFXbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CertificatePFXbuttonEdit.Size = new System.Drawing.Size(329, 20);
            this.CertificatePFXbuttonEdit.StyleController = this.layoutControl4;
            this.CertificatePFXbuttonEdit.TabIndex = 31;
            this.CertificatePFXbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CertificatePFXbuttonEdit_ButtonClick);
            // 
            // AgregarPFXsimpleButton
            // 
            this.AgregarPFXsimpleButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AgregarPFXsimpleButton.ImageOptions.SvgImage")));
            this.AgregarPFXsimpleButton.Location = new System.Drawing.Point(742, 256);
            this.AgregarPFXsimpleButton.Name = "AgregarPFXsimpleButton";
            this.AgregarPFXsimpleButton.Size = new System.Drawing.Size(41, 38);
            this.AgregarPFXsimpleButton.StyleController = this.layoutControl4;
            this.AgregarPFXsimpleButton.TabIndex = 10;
            this.AgregarPFXsimpleButton.Click += new System.EventHandler(this.AgregarPFXsimpleButton_Click);
            // 
            // PasstextEdit
            // 
            this.PasstextEdit.Location = new System.Drawing.Point(106, 171);
            this.PasstextEdit.Margin = new System.Windows.Forms.Padding(2);
            this.PasstextEdit.MenuManager = this.RibbonControl;
            this.PasstextEdit.Name = "PasstextEdit";
            this.PasstextEdit.Properties.PasswordChar = '*';
            this.PasstextEdit.Size = new System.Drawing.Size(256, 20);
            this.PasstextEdit.StyleController = this.layoutControl4;
            this.PasstextEdit.TabIndex = 41;
            // 
            // TipocomboBoxEdit
            // 
            this.TipocomboBoxEdit.EditValue = ".PFX";
            this.TipocomboBoxEdit.Location = new System.Drawing.Point(106, 24);
            this.TipocomboBoxEdit.Margin = new System.Windows.Forms.Padding(2);
            this.TipocomboBoxEdit.MenuManager = this.RibbonControl;
            this.TipocomboBoxEdit.Name = "TipocomboBoxEdit";
            this.TipocomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TipocomboBoxEdit.Properties.Items.AddRange(new object[] {
            ".PFX",
            ".Cer.Key"});
            this.TipocomboBoxEdit.Size = new System.Drawing.Size(96, 20);
            this.TipocomboBoxEdit.StyleController = this.layoutControl4;
            this.TipocomboBoxEdit.TabIndex = 42;
            this.TipocomboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.UploadCertificatePFXlayoutControlGroup,
            this.CertificatePFXlayoutControlGroup});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(807, 525);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 221);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(787, 11);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UploadCertificatePFXlayoutControlGroup
            // 
            this.UploadCertificatePFXlayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TxtCerlayoutControlItem,
            this.TxtKeylayoutControlItem,
            this.KeylayoutControlItem,
            this.UserlayoutControlItem,
            this.layoutControlItem17,
            this.CertlayoutControlItem,
            this.emptySpaceItem8,
            this.layoutControlItem18,
            this.emptySpaceItem7,
            this.emptySpaceItem11,
            this.emptySpaceItem12,
            this.emptySpaceItem13,
            this.TxtPfxlayoutControlItem,
            this.PasslayoutControlItem,
            this.layoutControlItem16,
            this.layoutControlItem4,
            this.emptySpaceItem14,
            this.emptySpaceItem15});
            this.UploadCertificatePFXlayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.UploadCertificatePFXlayoutControlGroup.Name = "UploadCertificatePFXlayoutControlGroup";
            this.UploadCertificatePFXlayoutControlGroup.Size = new System.Drawing.Size(787, 221);
            this.UploadCertificatePFXlayoutControlGroup.TextVisible = false;
            this.UploadCertificatePFXlayoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // TxtCerlayoutControlItem
            // 
            this.TxtCerlayoutControlItem.Control = this.CerlabelControl;
            this.TxtCerlayoutControlItem.Location = new System.Drawing.Point(0, 41);
            this.TxtCerlayoutControlItem.Name = "TxtCerlayoutControlItem";
            this.TxtCerlayoutControlItem.Size = new System.Drawing.Size(763, 17);
            this.TxtCerlayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.TxtCerlayoutControlItem.TextVisible = false;
            this.TxtCerlayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // TxtKeylayoutControlItem
            // 
            this.TxtKeylayoutControlItem.Control = this.KeylabelControl;
            this.TxtKeylayoutControlItem.Location = new System.Drawing.Point(0, 82);
            this.TxtKeylayoutControlItem.Name = "TxtKeylayoutControlItem";
            this.TxtKeylayoutControlItem.Size = new System.Drawing.Size(763, 17);
            this.TxtKeylayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.TxtKeylayoutControlItem.TextVisible = false;
            this.TxtKeylayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // KeylayoutControlItem
            // 
            this.KeylayoutControlItem.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.KeylayoutControlItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Brown;
            this.KeylayoutControlItem.AppearanceItemCaption.Options.UseFont = true;
            this.KeylayoutControlItem.AppearanceItemCaption.Options.UseForeColor = true;
            this.KeylayoutControlItem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.KeylayoutControlItem.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.KeylayoutControlItem.Control = this.KeybuttonEdit;
            this.KeylayoutControlItem.Location = new System.Drawing.Point(0, 99);
            this.KeylayoutControlItem.Name = "KeylayoutControlItem";
            this.KeylayoutControlItem.Size = new System.Drawing.Size(415, 24);
            this.KeylayoutControlItem.Text = "Llave Privada:";
            this.KeylayoutControlItem.TextSize = new System.Drawing.Size(79, 13);
            this.KeylayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // UserlayoutControlItem
            // 
            this.UserlayoutControlItem.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.UserlayoutControlItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Brown;
            this.UserlayoutControlItem.AppearanceItemCaption.Options.UseFont = true;
            this.UserlayoutControlItem.AppearanceItemCaption.Options.UseForeColor = true;
            this.UserlayoutControlItem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.UserlayoutControlItem.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.UserlayoutControlItem.Control = this.UsertextEdit;
            this.UserlayoutControlItem.Location = new System.Drawing.Point(0, 123);
            this.UserlayoutControlItem.Name = "UserlayoutControlItem";
            this.UserlayoutControlItem.Size = new System.Drawing.Size(342, 24);
            this.UserlayoutControlItem.Text = "Usuario:";
            this.UserlayoutControlItem.TextSize = new System.Drawing.Size(79, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.btnAceptar;
            this.layoutControlItem17.Location = new System.Drawing.Point(129, 171);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // CertlayoutControlItem
            // 
            this.CertlayoutControlItem.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.CertlayoutControlItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Brown;
            this.CertlayoutControlItem.AppearanceItemCaption.Options.UseFont = true;
            this.CertlayoutControlItem.AppearanceItemCaption.Options.UseForeColor = true;
            this.CertlayoutControlItem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.CertlayoutControlItem.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CertlayoutControlItem.Control = this.CertificatePFXbuttonEdit;
            this.CertlayoutControlItem.Location = new System.Drawing.Point(0, 58);
            this.CertlayoutControlItem.Name = "CertlayoutControlItem";
            this.CertlayoutControlItem.Size = new System.Drawing.Size(415, 24);
            this.CertlayoutControlItem.Text = "Certificado:";
            this.CertlayoutControlItem.TextSize = new System.Drawing.Size(79, 13);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 171);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(129, 26);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.btnCancelar;
            this.layoutControlItem18.Location = new System.Drawing.Point(219, 171);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(81, 26);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(300, 171);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(463, 26);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(415, 99);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(348, 24);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(415, 58);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(348, 24);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
        }
    }
}
