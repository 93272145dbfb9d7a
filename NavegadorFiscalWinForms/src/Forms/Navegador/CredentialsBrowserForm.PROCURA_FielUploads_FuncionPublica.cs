/*
 * Handles three credential areas of the browser form: PROCURA user/password rows, the certificate
 * and key uploads that build COFEPRIS, IMSS and SAT FIEL records, and Función Pública credentials.
 * Button handlers validate the editors, encrypt the password with AES256_Encrypt, save through a
 * business-layer object, reload the grid from that object and toggle an entry panel together with
 * its Add/Delete buttons. The upload and InitData methods read editor text but report through
 * CallBack.FireEvent step strings: SHOWSPLASH, then FINISHED and a CLOSE step, or ERROR when an
 * exception is caught. The Clean* methods reset the editors and hide each upload group. Handlers
 * that clear the shared bEnableEvents flag and set the wait cursor restore both on their success,
 * invalid-input and catch paths.
 */
using System;
using System.Data;

using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using NASA.CONSOFT.WinForms;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;

using NASA.PROCNASA.Epilogo;
using NASA.PROCNASA.CoreFoundation.DataUpload;
using NavegacionFiscalCore.BackgroundTask;
using DevExpress.XtraGrid.Views.Layout;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using NavegacionFiscalCore.EntityObjecs;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.EntityObjects;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.EntityObjects.DefaultBooks;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer.DefaultBooks;


namespace NavegadorFiscalWinForms.Forms.Navegador
{
    /// <summary>
    /// Representa el formulario del Navegador Fiscal
    /// </summary>
    public partial class CredentialsBrowserForm : eBookGeneralRibbonForm
    {

        #region PROCURA

        /// <summary>
        /// Checks the user field and then the password field, and stops at the first one that is
        /// empty. Only one message is shown per call. A null EditValue is tested before ToString so
        /// it cannot throw, and whitespace-only text counts as empty.
        /// </summary>
        private Boolean IsValidFormPROCU()
        {
          
            if (UserProcuTextEdit.EditValue == null || string.IsNullOrWhiteSpace(UserProcuTextEdit.EditValue.ToString()))
            {
                MessageBox.Show("El Usuario esta vació.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (PassProcuTextEdit.EditValue == null || string.IsNullOrWhiteSpace(PassProcuTextEdit.EditValue.ToString()))
            {
                MessageBox.Show("El Campo contraseña esta vacío.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Guardar datos de usuario de PROCURA
        /// </summary>
        private void AceptarProcuSimpleButton_Click(object sender, EventArgs e)
        {
            try {
                // bEnableEvents stays false while the save runs, and every exit path below sets it
                // back to true along with the default cursor.
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;

                if (IsValidFormPROCU())
                {
                    SetProgramMessage("Guardando credenciales");
                    CLS_CredencialesPROCURA_BAL CredPROCU = new CLS_CredencialesPROCURA_BAL();
                    CLS_CredencialesPROCURA_Info lInfo = new CLS_CredencialesPROCURA_Info();

                    // Both the user and the password are trimmed, so leading or trailing spaces
                    // typed in the password are not part of the encrypted value. TipoLoginIMSS
                    // takes the combo's SelectedIndex, which is -1 when nothing is selected.
                    lInfo.User = UserProcuTextEdit.EditValue.ToString().Trim();
                    lInfo.TipoLoginIMSS = TipocomboBoxEdit.SelectedIndex;
                    lInfo.Password = NASA.PROCNASA.BusinessLayer.CLS_Encryption.AES256_Encrypt(PassProcuTextEdit.EditValue.ToString().Trim());

                    CredPROCU.Save(lInfo);
                    SetProgramMessage("");
                    // The grid is reloaded from the store after the save rather than given the new
                    // row directly. If the query returns null or no rows, the grid keeps its
                    // previous DataSource.
                    DataTable parameters = CredPROCU.getCredPROCURA();

                    if (parameters != null && parameters.Rows.Count > 0)
                    {
                        ProcuGridControl.DataSource = parameters;
                        this.ProcuGridView.BestFitColumns();
                    }


                    MessageBox.Show("Usuario agregado", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // The entry panel is hidden only on this success path.
                    bEnableEvents = true;
                    Cursor = Cursors.Default;

                    // Reverses AgregarProcuSimpleButton_Click by re-enabling both buttons and
                    // hiding the entry panel in layoutControlItem44.
                    this.AgregarProcuSimpleButton.Enabled = true;
                    this.CancelProcuSimpleButton.Enabled = true;
                    this.layoutControlItem44.Visibility = LayoutVisibility.Never;
                }
                else
                {
                    bEnableEvents = true;
                    Cursor = Cursors.Default;
                }

            }
            catch (Exception)
            {
                // Restores events and cursor so the form is not left blocked after a failed save.
                // The user is told the credentials were not saved.
                MessageBox.Show("AceptarProcuSimpleButton_Click: [Err_] Las credenciales no pudieron ser guardadas.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Canclar ventana credenciales
        /// </summary>
        private void CancelarProcuSimpleButton_Click(object sender, EventArgs e)
        {
            // Closes the entry panel without saving. The typed values stay in the editors until
            // the next Agregar click clears them.
            this.AgregarProcuSimpleButton.Enabled = true;
            this.CancelProcuSimpleButton.Enabled = true;
            this.layoutControlItem44.Visibility = LayoutVisibility.Never;
        }
        /// <summary>
        /// Agregar credenciales
        /// </summary>
        private void AgregarProcuSimpleButton_Click(object sender, EventArgs e)
        {

            // Add and delete stay disabled while the entry panel is open, so only Aceptar or
            // Cancelar can close it. The editors are cleared so a previous entry is not shown
            // again.
            this.AgregarProcuSimpleButton.Enabled = false;
            this.CancelProcuSimpleButton.Enabled = false;
            this.UserProcuTextEdit.Text = "";
            this.PassProcuTextEdit.Text = "";

            this.layoutControlItem44.Visibility = LayoutVisibility.Always;
        }
        /// <summary>
        /// Eliminar registro seleccionado
        /// </summary>
        private void CancelProcuSimpleButton_Click(object sender, EventArgs e)
        {
            try {
                // Deletion works on the focused grid row. An empty grid, or a negative row handle
                // such as a group row or no focused data row, skips the whole method without a
                // message.
                if (ProcuGridView.RowCount > 0)
                {
                    CLS_CredencialesPROCURA_BAL CredPROCURABAL = new CLS_CredencialesPROCURA_BAL();

                    int selectedRow = ProcuGridView.FocusedRowHandle;

                    if (selectedRow >= 0)
                    {
                        bEnableEvents = false;
                        Cursor = Cursors.WaitCursor;
                        // The user name from the focused row is the key passed to Delete and is
                        // also shown in the confirmation and result messages.
                        String user = Convert.ToString(ProcuGridView.GetFocusedRowCellValue(UserProcugridColumn.FieldName));
                        // Choosing Cancel in the confirmation skips the delete, and events and
                        // cursor are still restored below.
                        if (MessageBox.Show("¿Desea eliminar las credenciales del usuario[" + user + "]?", "Información", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // A positive return from Delete counts as success. Only then is the
                            // row removed from the view locally; the grid is not reloaded from the
                            // store.
                            if (CredPROCURABAL.Delete(user) > 0)
                            {
                                ProcuGridView.DeleteRow(selectedRow);

                                MessageBox.Show("Usuario: [" + user + "] eliminado.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("El Usuario: [" + user + "] no fue eliminado.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        bEnableEvents = true;
                        Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception )
            {
                MessageBox.Show("CancelProcuSimpleButton_Click: [Err_] El usuario no pudo ser eliminado.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }

        }

        private void checkEditPROCURA_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditPROCURA.Checked)
            {
                // Checked masks the password with '*'. Unchecked sets '\0' (new char()), which
                // turns masking off so the password shows as typed.
                this.PassProcuTextEdit.Properties.PasswordChar = '*';
            }
            else
            {
                this.PassProcuTextEdit.Properties.PasswordChar = new char();
            }
           

        }
        #endregion

        #region IMSS/INFONAVIT

        /// <summary>
        /// Builds a COFEPRIS FIEL record. It reads paths and the password from the editors,
        /// reserves a new expediente id, reads validity dates from the certificate, attaches both
        /// files to the FielTemporal_Navegador book and saves the record. The save happens only
        /// when both attachments report success.
        /// </summary>
        public void UploadFiel()
        {
            string AccessTypeFile = "COFEPRIS";
            CLS_FielTemporal_Navegador_Info MyFiel = null;
            CLS_FielTemporal_Navegador_Info MyFielTemp = null;
            CLS_FielTemporal_Navegador_BAL MyFielBAl = new CLS_FielTemporal_Navegador_BAL();
            CLS_Certificado_Navegador_Info MyCert = new CLS_Certificado_Navegador_Info();
            try
            {
                MyCert.KeyFile = ebtnKeyFile.Text;
                MyCert.CetificateFile = ebtnCertificateFile.Text;
                // The password is passed through Codifica_ here, and that encoded value is what is
                // later stored in ClavePrivada.
                MyCert.Password = NASA.PROCNASA.Funciones.Codifica_(txtPassword.Text);
                
                if (MyCert != null)
                {

                    // The splash message is raised through the callback before any work, so a
                    // listener can show progress while the upload runs.
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Actualizando archivo FIEL" });
                    #region Generando archivos
                    // GetNexId supplies the expediente id for a new record, and every later lookup
                    // and attachment in this method uses it.
                    var ExpId = new CLS_FielTemporal_Navegador_BAL().GetNexId();
                    // The .cer/.key and password are checked before any file is attached, so a
                    // refused upload leaves nothing under ExpId. The typed password is passed here
                    // unencoded, while the Codifica_ result in MyCert.Password is what ends up in
                    // ClavePrivada.
                    MyFielTemp = new CLS_FielTemporal_Navegador_BAL().GetFIELInfoByTempFile(ExpId, MyCert.CetificateFile, MyCert.KeyFile, txtPassword.Text,AccessTypeFile);
                    #region Obteniendo libro y campos Expediente
                    // Finds the FielTemporal_Navegador book, then asks which file names are
                    // already attached to the RutaCertificado and RutaKey fields of expediente
                    // ExpId in section "E".
                    var MyBookBal = new CLS_Book();
                    var MyBookE = new CLS_BookInfo();
                    MyBookE = MyBookBal.GetBook("FielTemporal_Navegador");
                    var AdjunBALE = new CLS_FileFieldAttachmentBAL();
                    var bookF_RutaCert = AdjunBALE.GetFileName(MyBookE.Id, "E", ExpId, "RutaCertificado");
                    var bookF_RutaKey = AdjunBALE.GetFileName(MyBookE.Id, "E", ExpId, "RutaKey");
                    #endregion

                    bool x1Result = false;
                    bool x2Result = false;
                    //Si el campo de un archivo es vació se cargará el archivo
                    if (string.IsNullOrWhiteSpace(bookF_RutaCert))
                        x1Result = CLS_File_BAL.UploadFile(MyBookE.Id, "E", ExpId, "RutaCertificado", "NASA", MyCert.CetificateFile.ToString());
                    if (string.IsNullOrWhiteSpace(bookF_RutaKey))
                        x2Result = CLS_File_BAL.UploadFile(MyBookE.Id, "E", ExpId, "RutaKey", "NASA", MyCert.KeyFile.ToString());
                    #endregion

                    #region Buscando Datos de la Compañía FIEL
                    // Both uploads must report success before the record is saved.
                    if (x1Result && x2Result)
                    {
                        var MyCompBal = new CLS_CompaniaBAL();
                        var MyComp = new CLS_CompaniaInfo();
                        MyComp = MyCompBal.GetCompaniaInfo();
                        #endregion

                        // MyFiel starts as null in this method, so a new info object is always
                        // created here.
                        if (MyFiel == null)
                        {
                            MyFiel = new CLS_FielTemporal_Navegador_Info();
                        }

                        // Validity dates come from the certificate read through
                        // GetFIELInfoByTempFile. The RFC is upper-cased from the company record
                        // before the save.
                        MyFiel.ValidoDe = MyFielTemp.ValidoDe;
                        MyFiel.ValidoHasta = MyFielTemp.ValidoHasta;
                        MyFiel.ClavePrivada = MyCert.Password;
                        MyFiel.RutaCertificado = MyCert.CetificateFile;
                        MyFiel.RutaKey = MyCert.KeyFile;
                        MyFiel.RFC = MyComp.Rfc.ToUpper();
                        MyFiel.Tipo = AccessTypeFile;
                        MyFielBAl.Save(MyFiel);


                    }
                    // FINISHED and the CLOSE step are raised even when an upload returned false
                    // and nothing was saved. Only a thrown exception leads to the ERROR step
                    // instead.
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "FINISHED" });
                    // The close step carries the access type ("CLOSECOFEPRIS" here, "CLOSEIMSS" in
                    // UploadPFX, "CLOSESAT" in UploadFielSAT), so the listener must match these
                    // exact strings.
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "CLOSE" + AccessTypeFile });
                }
            }
            catch (Exception ex)
            {
                // On an exception, only ERROR is raised, with the message prefixed by
                // "UploadFiel:". No FINISHED or CLOSE step follows, so the listener has to close
                // the splash on ERROR.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "ERROR",
                    MssgError = String.Format("UploadFiel:{0}",
                                               ex.Message)
                });
            }
        }
        /// <summary>
        /// Resets the COFEPRIS editors, hides the upload group and re-enables its Agregar button.
        /// It is meant to run after an upload has finished.
        /// </summary>
        public void CleanCOFEPRIS()
        {
            this.ebtnCertificateFile.Text = "";
            this.ebtnKeyFile.Text = "";
            this.txtPassword.Text = "";

            this.UpluadCertificatelayoutControlGroup.Visibility = LayoutVisibility.Never;

            this.AgregarsimpleButton.Enabled = true;
        }
        /// <summary>
        /// Same reset for the IMSS group: certificate, key, user and password editors are cleared,
        /// and AgregarPFXsimpleButton is enabled again.
        /// </summary>
        public void CleanIMSS()
        {
            this.CertificatePFXbuttonEdit.Text = "";

            this.KeybuttonEdit.Text = "";

            this.UsertextEdit.Text = "";
            this.PasstextEdit.Text = "";

            this.UploadCertificatePFXlayoutControlGroup.Visibility = LayoutVisibility.Never;

            this.AgregarPFXsimpleButton.Enabled = true;
        }

        /// <summary>
        /// Builds an IMSS record from a certificate, optionally a key, a user and an encoded
        /// password. Unlike UploadFiel, it reads no validity dates from the certificate, does not
        /// check upload results, and always saves.
        /// </summary>
        public void UploadPFX()
        {
            string AccessTypeFile = "IMSS";
            CLS_FielTemporal_Navegador_Info lInfo = null;
            CLS_FielTemporal_Navegador_BAL MyFielBAL = new CLS_FielTemporal_Navegador_BAL();
            CLS_Certificado_Navegador_Info MyCert = new CLS_Certificado_Navegador_Info();
            try
            {
                

                // The key file is read only for CERKEY logins. Otherwise MyCert.KeyFile keeps its
                // default, and that default is what RutaKey receives below.
                if (TipoLogeoImss == CLS_CredencialesInfonavit_Info.TipoLogeoImss.CERKEY)
                    MyCert.KeyFile = KeybuttonEdit.Text;
                MyCert.CetificateFile = CertificatePFXbuttonEdit.Text;
                MyCert.Password =  NASA.PROCNASA.Funciones.Codifica_(PasstextEdit.Text);

                if (MyCert != null)
                {

                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Actualizando archivo FIEL" });
                    #region Generando archivos
                    
                    CLS_FielTemporal_Navegador_BAL MyFielTemp = new CLS_FielTemporal_Navegador_BAL();
                    // lInfo is still null at this point, so ExpId always comes from GetNexId and a
                    // new expediente is created on every call.
                    var ExpId = lInfo==null?MyFielTemp.GetNexId():lInfo.Id;

                    #region Obteniendo libro y campos Expediente
                    var MyBookBal = new CLS_Book();
                    var MyBookE = new CLS_BookInfo();
                    // Only the book is needed here. Existing attachments are not queried, so each
                    // call uploads into the new ExpId.
                    MyBookE = MyBookBal.GetBook("FielTemporal_Navegador");
                    var AdjunBALE = new CLS_FileFieldAttachmentBAL();
                    #endregion
                    // CERKEY uploads both the certificate and the key. Any other login type
                    // uploads only the certificate file. The upload results are not checked, so
                    // the record is saved either way.
                    if (TipoLogeoImss == CLS_CredencialesInfonavit_Info.TipoLogeoImss.CERKEY)
                    {
                        AdjunBALE.UploadFile(MyBookE.Id, "E", ExpId, "RutaCertificado", "NASA", MyCert.CetificateFile.ToString());
                        AdjunBALE.UploadFile(MyBookE.Id, "E", ExpId, "RutaKey", "NASA", MyCert.KeyFile.ToString());
                    }
                    else
                    {
                        AdjunBALE.UploadFile(MyBookE.Id, "E", ExpId, "RutaCertificado", "NASA", MyCert.CetificateFile.ToString());
                    }
                    
                    #endregion

                    #region Buscando Datos de la Compañía FIEL
                    
                    var MyCompBal = new CLS_CompaniaBAL();
                    var MyComp = new CLS_CompaniaInfo();
                    MyComp = MyCompBal.GetCompaniaInfo();

                    
                        // lInfo is still null here as well, so a fresh info object is created.
                        if (lInfo == null)
                    {
                        lInfo = new CLS_FielTemporal_Navegador_Info();
                    }

                    // With no certificate read, both ValidoDe and ValidoHasta are set to the
                    // current time.
                    lInfo.ValidoDe = DateTime.Now;
                    lInfo.ValidoHasta = DateTime.Now;

                    lInfo.ClavePrivada = MyCert.Password;
                    // User and TipoCer come from this form's editors. TipoCer uses
                    // TipocomboBoxEdit, the same combo the PROCURA save reads. The RFC is stored
                    // as the company record returns it, without upper-casing.
                    lInfo.User = UsertextEdit.Text.ToString();
                    lInfo.RutaCertificado = MyCert.CetificateFile;
                    lInfo.RutaKey = MyCert.KeyFile;
                    lInfo.RFC = MyComp.Rfc;
                    lInfo.Tipo = AccessTypeFile;
                    lInfo.TipoCer = TipocomboBoxEdit.SelectedIndex;

                    MyFielBAL.Save(lInfo);
                      
                    #endregion
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "FINISHED" });
                    // The step string becomes "CLOSEIMSS" for this access type.
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "CLOSE" + AccessTypeFile });
                    

                }
            }
            catch (Exception ex)
            {
                // The ERROR message uses the "UploadFiel:" prefix here too, so the text does not
                // tell this method apart from UploadFiel.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "ERROR",
                    MssgError = String.Format("UploadFiel:{0}",
                                               ex.Message)
                });


            }

        }


        #endregion

        #region  SAT

        /// <summary>
        /// CERKEY shows the .cer/.key fields and hides the PFX field, and PFX does the
        /// reverse. Any other value leaves visibility unchanged.
        /// </summary>
        private void HideControlSAT(NavegacionFiscalCore.EntityObjecs.CLS_CredencialesInfonavit_Info.TipoLogeoImss TipoLogeoImss)
        {

            // The two checks are independent ifs, and CERKEY and PFX each set all five layout
            // items. That keeps the two groups of fields from being visible together.
            if (TipoLogeoImss == NavegacionFiscalCore.EntityObjecs.CLS_CredencialesInfonavit_Info.TipoLogeoImss.CERKEY)
            {
                TxtCerlayoutControlItem.Visibility = LayoutVisibility.Always;
                TxtKeylayoutControlItem.Visibility = LayoutVisibility.Always;
                KeylayoutControlItem.Visibility = LayoutVisibility.Always;
                emptySpaceItem11.Visibility = LayoutVisibility.Always;
                TxtPfxlayoutControlItem.Visibility = LayoutVisibility.Never;
            }
            if (TipoLogeoImss == NavegacionFiscalCore.EntityObjecs.CLS_CredencialesInfonavit_Info.TipoLogeoImss.PFX)
            {
                TxtCerlayoutControlItem.Visibility = LayoutVisibility.Never;
                TxtKeylayoutControlItem.Visibility = LayoutVisibility.Never;
                KeylayoutControlItem.Visibility = LayoutVisibility.Never;
                emptySpaceItem11.Visibility = LayoutVisibility.Never;
                TxtPfxlayoutControlItem.Visibility = LayoutVisibility.Always;
            }

        }

        /// <summary>
        /// Resets the SAT editors, hides CERControlGroup and re-enables both the SAT add button and
        /// ClavePrivadasimpleButton.
        /// </summary>
        public void CleanSAT()
        {
            this.ebtnCertificateFileSAT.Text = "";
            this.ebtnKeyFileSAT.Text = "";
            this.txtPasswordSAT.Text = "";

            this.CERControlGroup.Visibility = LayoutVisibility.Never;

            this.AgregarsimpleButtonSAT.Enabled = true;
            this.ClavePrivadasimpleButton.Enabled = true;
        }

        /// <summary>
        /// Obtener el id del expediente y agregarlo en la grilla
        /// </summary>
        public void InitData()
        {
            // BEGIN is raised before SHOWSPLASH, and both are raised before the try, so they are
            // sent even if loading fails.
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "BEGIN" });
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Obteniendo Datos de la FIEL" });

            try
            {
                DataTable parameters = new DataTable();
                // The empty DataTable created above is replaced by the result of GetData, which
                // may be null.
                parameters = new CLS_FielTemporal_BAL().GetData();

                Boolean IsAnyFielEmpty = false;
                if (parameters != null && parameters.Rows.Count > 0)
                {
                    foreach (DataRow item in parameters.Rows)
                    {
                        // A DBNull value turns into an empty string through ToString, so a missing
                        // ValidoDe counts as empty. For example, rows with ValidoDe values of a
                        // date, DBNull and a date set the flag through the second row. The loop
                        // does not stop early.
                        if (String.IsNullOrEmpty(item["ValidoDe"].ToString().Trim()))
                        {
                            IsAnyFielEmpty = true;
                        }
                    }
                }

                if (IsAnyFielEmpty)
                {
                    // barButtonItem2 is only enabled here. When no FIEL is empty, this method
                    // leaves its current state as it is.
                    this.barButtonItem2.Enabled = true;
                }

                #region SI Existe una FIEL sin exito en la carga traerla a la grilla
                // The table goes to the listener through REFRESHSOURCESAT instead of being bound
                // to a grid here. It is sent even when null or empty.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "REFRESHSOURCESAT", TableValue = parameters });

                #endregion

                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "FINISHED" });
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "ERROR",
                    MssgError = String.Format("InitData:{0}", ex.Message)


                });
            }
        }


        /// <summary>
        /// Guardar la FIEL en el libro Aud_FielTemporal
        /// </summary>
        public void UploadFielSAT()
        {
    
            // Saves the SAT FIEL in the Aud_FielTemporal book. It reuses the stored record when
            // one exists, checks the certificate, key and password, uploads both files without a
            // check for existing attachments, and saves only when both uploads succeed.
            CLS_FielTemporalInfo MyFiel = null;
            CLS_FielTemporalInfo MyFielTemp = null;
            CLS_FielTemporal_BAL MyFielBAl = new CLS_FielTemporal_BAL();
            var MyCertBAL =new NASA.CONSOFT.Satelites.Guardata.Core.BusinessLayer.CLS_CertificadoBAL();
            NASA.CONSOFT.Satelites.Guardata.Core.EntityObjects.CLS_CertificadoInfo MyCert = new NASA.CONSOFT.Satelites.Guardata.Core.EntityObjects.CLS_CertificadoInfo();
            try
            {
                MyCert.KeyFile = ebtnKeyFileSAT.Text;
                MyCert.CetificateFile = ebtnCertificateFileSAT.Text;
                // The SAT password is kept as typed, with no Codifica_ step. That raw text is
                // passed to the certificate check and stored in ClavePrivada.
                MyCert.Password = txtPasswordSAT.Text;
                if (MyCert != null)
                {

                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Actualizando archivo FIEL" });

                    #region Generando archivos
                    MyFiel = new CLS_FielTemporal_BAL().GetFIELInfo();
                    // With no stored FIEL, ExpId is 1. With a stored FIEL whose Id is 7, ExpId is
                    // 7, and that same object is later filled with the new values and saved.
                    int ExpId = MyFiel == null ? 1 : MyFiel.Id;
                    // The .cer/.key and password are checked before the files are attached, so a
                    // refused upload leaves the stored files as they were.
                    MyFielTemp = new CLS_FielTemporal_BAL().GetFIELInfoByTempFile(ExpId, MyCert.CetificateFile, MyCert.KeyFile, MyCert.Password);

                    #region Obteniendo libro y campos Expediente
                    CLS_Book MyBookBal = new CLS_Book();
                    CLS_BookInfo MyBookE = new CLS_BookInfo();
                    MyBookE = MyBookBal.GetBook("Aud_FielTemporal");
                    CLS_FileFieldAttachmentBAL AdjunBALE = new CLS_FileFieldAttachmentBAL();
                    var bookF_RutaCert = AdjunBALE.GetFileName(MyBookE.Id, "E", ExpId, "RutaCertificado");
                    var bookF_RutaKey = AdjunBALE.GetFileName(MyBookE.Id, "E", ExpId, "RutaKey");
                    #endregion


                    // Both files are uploaded on every call and replace what is attached to the
                    // expediente. The two results decide whether the record is saved.
                    bool x1Result = AdjunBALE.UploadFile(MyBookE.Id, "E", ExpId, "RutaCertificado", "NASA", MyCert.CetificateFile.ToString());
                    bool x2Result = AdjunBALE.UploadFile(MyBookE.Id, "E", ExpId, "RutaKey", "NASA", MyCert.KeyFile.ToString());

                    #endregion

                    #region Buscando Datos de la Compañía FIEL

                    if (x1Result && x2Result)
                    {

                        CLS_CompaniaBAL MyCompBal = new CLS_CompaniaBAL();
                        CLS_CompaniaInfo MyComp = new CLS_CompaniaInfo();
                        MyComp = MyCompBal.GetCompaniaInfo();
                        #endregion

                        // MyFiel is non-null when GetFIELInfo found a record, so the save updates
                        // that record. Otherwise a new object is created here.
                        if (MyFiel == null)
                        {
                            MyFiel = new CLS_FielTemporalInfo();
                        }


                        MyFiel.ValidoDe = MyFielTemp.ValidoDe;
                        MyFiel.ValidoHasta = MyFielTemp.ValidoHasta;
                        MyFiel.ClavePrivada = MyCert.Password;
                        MyFiel.RutaCertificado = MyCert.CetificateFile;
                        MyFiel.RutaKey = MyCert.KeyFile;
                        MyFiel.RFC = MyComp.Rfc;

                        MyFielBAl.Save(MyFiel);

                    }
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "FINISHED" });
                    // SAT uses the fixed step "CLOSESAT" instead of building it from an access
                    // type.
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "CLOSESAT" });

                }
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "ERROR",
                    MssgError = String.Format("UploadFiel:{0}",
                                               ex.Message)
                });
            }
        }
        #endregion

        #region Función Pública

        /// <summary>
        /// Cargar información de grilla Función Pública
        /// </summary>
        private void LoadConfigurationFuncionPublica()
        {
            // Fills the general Función Pública configuration editors and the credentials grid.
            // generalConfigFP keeps the configuration object on the form.
            try
            {
                CLS_CredencialesFuncionPublica_BAL BAL = new CLS_CredencialesFuncionPublica_BAL();

                this.generalConfigFP = BAL.GetConfiguracionGeneral();

                if (generalConfigFP != null)
                {
                    FPRFCtextEdit.Text = generalConfigFP.RFC;
                    FPHomoclavetextEdit.Text = generalConfigFP.Homoclave;
                    // The stored password is decrypted with AES256_Decrypt, the counterpart of the
                    // AES256_Encrypt used in AceptFPsimpleButton_Click, and shown as plain text in
                    // the editor.
                    FPPasswordtextEdit.Text = NASA.PROCNASA.BusinessLayer.CLS_Encryption.AES256_Decrypt(generalConfigFP.Password);
                }

                DataTable Credentials = BAL.GetCredFuncionPublica();

                // As in the PROCURA grid, the previous DataSource is kept when the query returns
                // null or no rows.
                if (Credentials != null && Credentials.Rows.Count > 0)
                {
                    gridControlCredFP.DataSource = Credentials;
                    this.gridViewCredFP.BestFitColumns();
                }
            }
            catch (Exception ex) { throw new Exception("LoadConfigurationFuncionPublica: " + ex.Message); }


        }

        /// <summary>
        /// Validar formulario Función Pública
        /// </summary>
        private Boolean IsValidFormFuncionPublica()
        {
            // Checks RFC, homoclave and password in that order and stops at the first empty one,
            // then validates the combined fiscal id.
            if (FPRFCtextEdit.EditValue == null || string.IsNullOrWhiteSpace(FPRFCtextEdit.EditValue.ToString()))
            {
                MessageBox.Show("El campo RFC esta vació.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (FPHomoclavetextEdit.EditValue == null || string.IsNullOrWhiteSpace(FPHomoclavetextEdit.EditValue.ToString()))
            {
                MessageBox.Show("El campo homoclave está vacío.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (FPPasswordtextEdit.EditValue == null || string.IsNullOrWhiteSpace(FPPasswordtextEdit.EditValue.ToString()))
            {
                MessageBox.Show("El Campo contraseña esta vacío.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // The RFC and homoclave are joined without trimming before validation. For example,
            // "ABC010101" and "XYZ" give "ABC010101XYZ". The save below trims each part
            // separately.
            String fiscalID = FPRFCtextEdit.EditValue.ToString() + FPHomoclavetextEdit.EditValue.ToString();

            if (!NASA.PROCNASA.BusinessLayer.CLS_RegEx.IsRFCValid(fiscalID))
            {
                MessageBox.Show("El RFC [" + fiscalID + "] no es Valido.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Guardar Credenciales Función Pública
        /// </summary>
        private void AceptFPsimpleButton_Click(object sender, EventArgs e)
        {
            try {
                // bEnableEvents and the cursor are restored on the success, invalid-form and catch
                // paths alike.
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;

                if (IsValidFormFuncionPublica())
                {
                    SetProgramMessage("Guardando credenciales");
                    CLS_CredencialesFuncionPublica_BAL FP_BAL = new CLS_CredencialesFuncionPublica_BAL();
                    CLS_CredencialesFuncionPublica_Info FP_Info = new CLS_CredencialesFuncionPublica_Info();

                    FP_Info.RFC = FPRFCtextEdit.EditValue.ToString().Trim();
                    FP_Info.Homoclave = FPHomoclavetextEdit.EditValue.ToString().Trim();
                    // The password is trimmed and then encrypted with AES256_Encrypt.
                    // LoadConfigurationFuncionPublica reverses this with AES256_Decrypt.
                    FP_Info.Password = NASA.PROCNASA.BusinessLayer.CLS_Encryption.AES256_Encrypt(FPPasswordtextEdit.EditValue.ToString().Trim());

                    FP_BAL.Save(FP_Info);
                    SetProgramMessage("");

                    // After the save, the grid is reloaded from the store. A null or empty result
                    // leaves the old rows shown.
                    DataTable Credentials = FP_BAL.GetCredFuncionPublica();

                    if (Credentials != null && Credentials.Rows.Count > 0)
                    {
                        gridControlCredFP.DataSource = Credentials;
                        this.gridViewCredFP.BestFitColumns();
                    }

                    MessageBox.Show("Credenciales guardadas.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Buttons are restored only after a valid save. The else and catch blocks
                    // restore only events and cursor.
                    bEnableEvents = true;
                    Cursor = Cursors.Default;

                    this.AddCredFPsimpleButton.Enabled = true;
                    this.DelCredFPsimpleButton.Enabled = true;
                    // Hides the credentials entry panel and re-enables the add and delete buttons,
                    // only after a successful save.
                    this.AddCredentialsFPlayoutControlItem.Visibility = LayoutVisibility.Never;
                }
                else
                {
                    bEnableEvents = true;
                    Cursor = Cursors.Default;
                }

            }
            catch (Exception )
            {
                // The message names the handler, and the exception details are not shown to the
                // user.
                MessageBox.Show("AceptFPsimpleButton_Click: [Err_] Las credenciales no pudieron ser guardadas.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }
        #endregion


    }
}
