using System;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Forms.Navegador
{
    public partial class CredentialsBrowserForm
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CredentialsBrowserForm));
            // 
            // emptySpaceItem29
            // 
            this.emptySpaceItem29.AllowHotTrack = false;
            this.emptySpaceItem29.Location = new System.Drawing.Point(0, 67);
            this.emptySpaceItem29.Name = "emptySpaceItem29";
            this.emptySpaceItem29.Size = new System.Drawing.Size(759, 19);
            this.emptySpaceItem29.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem30
            // 
            this.emptySpaceItem30.AllowHotTrack = false;
            this.emptySpaceItem30.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem30.Name = "emptySpaceItem30";
            this.emptySpaceItem30.Size = new System.Drawing.Size(379, 62);
            this.emptySpaceItem30.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem31
            // 
            this.emptySpaceItem31.AllowHotTrack = false;
            this.emptySpaceItem31.Location = new System.Drawing.Point(379, 24);
            this.emptySpaceItem31.Name = "emptySpaceItem31";
            this.emptySpaceItem31.Size = new System.Drawing.Size(10, 62);
            this.emptySpaceItem31.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem32
            // 
            this.emptySpaceItem32.AllowHotTrack = false;
            this.emptySpaceItem32.Location = new System.Drawing.Point(379, 24);
            this.emptySpaceItem32.Name = "emptySpaceItem32";
            this.emptySpaceItem32.Size = new System.Drawing.Size(380, 62);
            this.emptySpaceItem32.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem33
            // 
            this.emptySpaceItem33.AllowHotTrack = false;
            this.emptySpaceItem33.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem33.Name = "emptySpaceItem33";
            this.emptySpaceItem33.Size = new System.Drawing.Size(379, 62);
            this.emptySpaceItem33.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem34
            // 
            this.emptySpaceItem34.AllowHotTrack = false;
            this.emptySpaceItem34.Location = new System.Drawing.Point(379, 24);
            this.emptySpaceItem34.Name = "emptySpaceItem34";
            this.emptySpaceItem34.Size = new System.Drawing.Size(380, 60);
            this.emptySpaceItem34.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem39
            // 
            this.emptySpaceItem39.AllowHotTrack = false;
            this.emptySpaceItem39.Location = new System.Drawing.Point(673, 0);
            this.emptySpaceItem39.Name = "emptySpaceItem39";
            this.emptySpaceItem39.Size = new System.Drawing.Size(10, 342);
            this.emptySpaceItem39.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem42
            // 
            this.emptySpaceItem42.AllowHotTrack = false;
            this.emptySpaceItem42.Location = new System.Drawing.Point(756, 0);
            this.emptySpaceItem42.Name = "emptySpaceItem42";
            this.emptySpaceItem42.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem42.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem43
            // 
            this.emptySpaceItem43.AllowHotTrack = false;
            this.emptySpaceItem43.Location = new System.Drawing.Point(383, 0);
            this.emptySpaceItem43.Name = "emptySpaceItem43";
            this.emptySpaceItem43.Size = new System.Drawing.Size(383, 24);
            this.emptySpaceItem43.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem44
            // 
            this.emptySpaceItem44.AllowHotTrack = false;
            this.emptySpaceItem44.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem44.Name = "emptySpaceItem44";
            this.emptySpaceItem44.Size = new System.Drawing.Size(766, 62);
            this.emptySpaceItem44.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem51
            // 
            this.emptySpaceItem51.AllowHotTrack = false;
            this.emptySpaceItem51.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem51.Name = "emptySpaceItem51";
            this.emptySpaceItem51.Size = new System.Drawing.Size(760, 52);
            this.emptySpaceItem51.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CredentialsBrowserForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 657);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xNFC170010.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "xNFC170010";

            this.Text = "Configuración de Credenciales de Accesos";
            
            this.Load += new System.EventHandler(this.CredentialsBrowserForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CredencialesxtraTabControl)).EndInit();
            this.CredencialesxtraTabControl.ResumeLayout(false);
            this.SAT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ebtnCertificateFileSAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ebtnKeyFileSAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordSAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.certificategridControlSAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.certificategridViewSAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CERControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem22)).EndInit();
            this.IMSS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UsertextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeybuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificatePFXgridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxTipoCer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificatePFXbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasstextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipocomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UploadCertificatePFXlayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCerlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKeylayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeylayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPfxlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasslayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificatePFXlayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.INFONAVIT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCredInfonavit)).EndInit();
            this.groupControlCredInfonavit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NRegistroPatronltextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorreoElectronicotextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContraseñatextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCredInfonavit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCredInfonavit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddCredFPlayoutControlItem)).EndInit();
            this.COFEPRIS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ebtnKeyFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ebtnCertificateFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.certificategridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificatelayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificatelayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgregarlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpluadCertificatelayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).EndInit();
            this.SIPREDI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).EndInit();
            this.layoutControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CredSipregridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CredSipregridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).EndInit();
            this.layoutControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSIPREDI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PassSipreTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserSipreTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            this.COMPRANET.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            this.layoutControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).EndInit();
            this.layoutControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProcuGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcuGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl12)).EndInit();
            this.layoutControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPROCURA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PassProcuTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserProcuTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            this.FUNCION_PUBLICA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FPgroupControl)).EndInit();
            this.FPgroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FPlayoutControl1)).EndInit();
            this.FPlayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FPlayoutControl2)).EndInit();
            this.FPlayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCredFP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCredFP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPrepositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPlayoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPGridCtrlLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPemptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPAddBtnlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPDelBtnlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPlayoutControl3)).EndInit();
            this.FPlayoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFunPub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPHomoclavetextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPPasswordtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPRFCtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPlayoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RFCFPlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PassFPlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HmcveFPlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPemptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPemptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPemptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPemptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPemptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPlayoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPlayoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPlayoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddCredentialsFPlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPsimpleSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowCredFPlayoutControlItem)).EndInit();
            this.PEMEX.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl14)).EndInit();
            this.layoutControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl15)).EndInit();
            this.layoutControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PEMEXgridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PEMEXgridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl16)).EndInit();
            this.layoutControl16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPEMEX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PassPEMEXtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserPEMEXtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PEMEXlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem51)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
