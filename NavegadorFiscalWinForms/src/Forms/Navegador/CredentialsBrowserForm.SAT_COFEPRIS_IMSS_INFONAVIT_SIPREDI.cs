/*
 * Event handlers for a credentials form, grouped into regions for SAT, COFEPRIS, IMSS, INFONAVIT,
 * SIPREDI and PROCURA. The SAT, COFEPRIS and IMSS sections collect certificate, key or PFX paths
 * through CLS_FileAccess open dialogs, along with a password. Once the required fields are filled,
 * they fire BEGIN and SHOWSPLASH on CallBack and hand a new thread running the matching upload
 * method to CallBack.RunMethod. The INFONAVIT and SIPREDI sections validate their editors, pass
 * the password through CLS_Encryption.AES256_Encrypt, save through a business-layer object and
 * rebind their grid from the returned DataTable. The load methods fill the editors and grids and
 * decrypt the stored password with AES256_Decrypt. TipoLogeoImss is shared by the IMSS handlers;
 * it is set from the login-type combo or from the loaded configuration, and it decides which IMSS
 * fields and file filters apply.
 */
using NASA.CONSOFT.WinForms;
using NASA.CONSOFT.WinForms.Common.Classes;
using NavegacionFiscalCore.BackgroundTask;
using NASA.PROCNASA.BusinessLayer;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjecs;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Forms.Navegador
{
    public partial class CredentialsBrowserForm : eBookGeneralRibbonForm
    {
        #region SAT

        //Metodo que busca archivo certificado cer
        private void ebtnCertificateFileSAT_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // FilePathCer is a form field rather than a local as in the COFEPRIS handler, so the
            // chosen path stays on the form after the dialog closes. The field takes whatever the
            // dialog returns, while the editor text is only replaced when that value is non-null
            // and non-empty.
            FilePathCer = CLS_FileAccess.PerformOpenFileDialog("Cargar archivos", "Archivo cer (*.cer)|*.cer", ".cer");

            if (FilePathCer != null && FilePathCer.Length > 0)
                this.ebtnCertificateFileSAT.Text = FilePathCer;
        }

        //Metodo que busca archivo certificado key
        private void ebtnKeyFileSAT_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same pattern as the certificate picker: FilePathKey keeps the dialog result, and
            // ebtnKeyFileSAT shows it only when a non-empty path came back.
            FilePathKey = CLS_FileAccess.PerformOpenFileDialog("Cargar archivos", "Archivo key (*.key)|*.key", ".key");

            if (FilePathKey != null && FilePathKey.Length > 0)
                this.ebtnKeyFileSAT.Text = FilePathKey;
        }

        //Boton que abre el panel de carga de certificados SAT
        private void AgregarsimpleButtonSAT_Click(object sender, EventArgs e)
        {
            // Shows the CER upload group and disables both AgregarsimpleButtonSAT and
            // ClavePrivadasimpleButton, so neither can be pressed again while the group is open.
            CERControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            AgregarsimpleButtonSAT.Enabled = false;
            ClavePrivadasimpleButton.Enabled = false;
        }

        //Checkbox que validad que se muestre la contraseña del certificado SAT
        private void checkEditSAT_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, the text is masked with '*'. When unchecked, PasswordChar becomes
            // '\0', which makes the editor show the characters as typed.
            if (checkEditSAT.Checked)
                txtPasswordSAT.Properties.PasswordChar = '*';
            else
                txtPasswordSAT.Properties.PasswordChar = '\0';
        }

        //Boton que valida certificado SAT
        private void AceptarsimpleButtonSAT_Click(object sender, EventArgs e)
        {
            // The three checks compare against "", so a value made only of spaces passes here,
            // unlike ValidFields, which uses IsNullOrWhiteSpace. If any field is empty, only an
            // ERROR event is fired and no thread is created.
            if (this.ebtnKeyFileSAT.Text != "" && this.ebtnCertificateFileSAT.Text != "" && this.txtPasswordSAT.Text != "")
            {
                // BEGIN and SHOWSPLASH are fired before the work is handed over, so the
                // "Verificando archivo FIEL" splash is requested before UploadFielSAT can start.
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "BEGIN" });
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Verificando archivo FIEL" });
                // UploadFielSAT runs inside a new Thread object passed to CallBack.RunMethod, not
                // inside this click handler; the thread is constructed here but not started here.
                this.CallBack.RunMethod(new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                {
                    UploadFielSAT();
                })));
            }
            else
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = "Todos los campos son obligatorios" });
        }

        //Boton que Limpia la información
        private void CancelarsimpleButtonSAT_Click(object sender, EventArgs e)
        {
            // Resetting the SAT inputs is left entirely to CleanSAT.
            CleanSAT();
        }

        //Boton que llama la forma de carga de clave privada de SAT
        private void ClavePrivadasimpleButton_Click(object sender, EventArgs e)
        {
            // ShowDialog makes xNFC160010 modal, so this handler does not return until that form
            // closes; its dialog result is not read.
            xNFC160010 frm = new xNFC160010();
            frm.ShowDialog();
        }
        #endregion

        #region Guardar previamente lo informado
        private void SavebarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This handler does nothing while bEnableEvents is false, so it cannot run while
            // another save or delete has cleared the flag. The flag is cleared below and restored
            // in finally, so even an exception re-enables events and resets the cursor and status
            // message.
            if (!bEnableEvents) return;
            try
            {
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                // IsValidForm shows its own message and returns false at the first bad field, so
                // nothing is saved in that case. It also rejects a null EditValue for the three
                // editors read below, so their ToString calls receive values.
                if (this.IsValidForm())
                {
                    base.SetProgramMessage("Guardando Información");

                    CLS_CredencialesInfonavit_BAL credencialesBAL = new CLS_CredencialesInfonavit_BAL();

                    // When LoadConfiguration found no stored configuration, a new
                    // CLS_CredencialesInfonavit_Info is created so there is an object to fill.
                    // Otherwise the loaded object is updated in place and saved again.
                    if (generalConfig == null)
                        generalConfig = new CLS_CredencialesInfonavit_Info();

                    generalConfig.NumeroDeRegistro = this.NRegistroPatronltextEdit.EditValue.ToString();
                    generalConfig.CorreoElectronico = this.CorreoElectronicotextEdit.EditValue.ToString();
                    // SelectedIndex is stored as a plain number, which is -1 when nothing is
                    // selected. LoadConfiguration later casts the stored number back to
                    // TipoLogeoImss.
                    generalConfig.TipoLoginIMSS = this.TipocomboBoxEdit.SelectedIndex;
                    // Only the output of AES256_Encrypt is stored, and LoadConfiguration reverses
                    // it with AES256_Decrypt, so the two calls must stay paired. Unlike
                    // simpleButtonAceptar_Click, none of these values are trimmed.
                    generalConfig.Password = CLS_Encryption.AES256_Encrypt(this.ContraseñatextEdit.EditValue.ToString());
                    credencialesBAL.Save(generalConfig);

                    MessageBox.Show("Configuración actualizada.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The form closes only after Save returns without throwing. On an exception,
                    // the catch shows the message and the form stays open with its values.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("barButtonItemGuardar_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                bEnableEvents = true;
                this.Cursor = Cursors.Default;
                base.SetProgramMessage("");
            }
        }
        #endregion

        #region COFEPRIS

        private void AceptarsimpleButton_Click(object sender, EventArgs e)
        {
            // COFEPRIS uses the same check as SAT, but on ebtnKeyFile, ebtnCertificateFile and
            // txtPassword. These are plain "" comparisons, so whitespace-only text passes, and on
            // success UploadFiel is handed to CallBack.RunMethod.
            if (this.ebtnKeyFile.Text != "" && this.ebtnCertificateFile.Text != "" && this.txtPassword.Text != "")
            {
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "BEGIN" });
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Verificando archivo FIEL" });
                this.CallBack.RunMethod(new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                {
                    UploadFiel();
                })));

            }
            else
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = "Todos los campos son obligatorios" });
        }

        private void ebtnCertificateFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The path is kept only in a local and then in the editor text. The editor text is
            // what AceptarsimpleButton_Click checks, so a cancelled or empty dialog result leaves
            // the earlier choice in place.
            string fileName = CLS_FileAccess.PerformOpenFileDialog("Cargar archivos", "Archivo cer (*.cer)|*.cer", ".cer");

            if (fileName != null && fileName.Length > 0)
                this.ebtnCertificateFile.Text = fileName;
        }

        private void ebtnKeyFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The key picker follows the same rule: ebtnKeyFile changes only when the dialog
            // returns a non-empty path.
            string fileName = CLS_FileAccess.PerformOpenFileDialog("Cargar archivos", "Archivo key (*.key)|*.key", ".key");

            if (fileName != null && fileName.Length > 0)
                this.ebtnKeyFile.Text = fileName;
        }

        private void AgregarsimpleButton_Click(object sender, EventArgs e)
        {
            // Shows the COFEPRIS certificate group and disables AgregarsimpleButton while that
            // group is visible.
            UpluadCertificatelayoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            AgregarsimpleButton.Enabled = false;
        }

        private void CancelarsimpleButton_Click(object sender, EventArgs e)
        {
            // Clearing the COFEPRIS inputs is delegated to CleanCOFEPRIS.
            CleanCOFEPRIS();
        }

        private void checkEdit_CheckedChanged(object sender, EventArgs e)
        {

            // '*' hides the COFEPRIS password while checked; '\0' shows it as typed.
            if (checkEdit.Checked)
                txtPassword.Properties.PasswordChar = '*';
            else
                txtPassword.Properties.PasswordChar = '\0';
        }
        #endregion

        #region CredenciaIMSS

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // ValidFields decides by TipoLogeoImss which editors must be filled. Both PFX and
            // CERKEY then go through the same splash sequence and hand UploadPFX to
            // CallBack.RunMethod.
            if (ValidFields())
            {
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "BEGIN" });
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Verificando archivo FIEL" });
                this.CallBack.RunMethod(new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                {
                    UploadPFX();
                })));
            }
            else
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = "Todos los campos son obligatorios" });
        }

        /// <summary>
        /// Checks the IMSS fields required by the current login type. PFX needs certificate,
        /// user and password. CERKEY needs the same plus the key file. Any other enum value
        /// returns false, so the form reports missing fields.
        /// </summary>
        private bool ValidFields()
        {
            // TipoLogeoImss is set by comboBoxEdit1_SelectedIndexChanged and by LoadConfiguration,
            // so this check follows whichever type was selected or loaded last.
            switch (TipoLogeoImss)
            {
                case CLS_CredencialesInfonavit_Info.TipoLogeoImss.PFX:
                    if (!string.IsNullOrWhiteSpace(CertificatePFXbuttonEdit.Text) &&
                        !string.IsNullOrWhiteSpace(UsertextEdit.Text) &&
                        !string.IsNullOrWhiteSpace(PasstextEdit.Text))
                        return true;
                    break;
                case CLS_CredencialesInfonavit_Info.TipoLogeoImss.CERKEY:
                    if (!string.IsNullOrWhiteSpace(CertificatePFXbuttonEdit.Text) &&
                        !string.IsNullOrWhiteSpace(KeybuttonEdit.Text) &&
                        !string.IsNullOrWhiteSpace(PasstextEdit.Text) &&
                        !string.IsNullOrWhiteSpace(UsertextEdit.Text))
                        return true;
                    break;
            }
            return false;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Resetting the IMSS inputs is left to CleanIMSS.
            CleanIMSS();
        }

        private void AgregarPFXsimpleButton_Click(object sender, EventArgs e)
        {
            // Shows the PFX upload group and disables AgregarPFXsimpleButton while that group is
            // open.
            UploadCertificatePFXlayoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            AgregarPFXsimpleButton.Enabled = false;
        }

        private void CertificatePFXbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string fileName = "";
            // The file filter follows the login type: PFX asks for a .pfx and CERKEY asks
            // for a .cer. For any other type no dialog opens and fileName stays empty, so the
            // editor keeps its text.
            if (TipoLogeoImss == CLS_CredencialesInfonavit_Info.TipoLogeoImss.PFX)
            {
                fileName = CLS_FileAccess.PerformOpenFileDialog("Cargar archivos", "Archivo cer (*.pfx)|*.pfx", ".pfx");
            }
            else if(TipoLogeoImss == CLS_CredencialesInfonavit_Info.TipoLogeoImss.CERKEY)
            {
                fileName = CLS_FileAccess.PerformOpenFileDialog("Cargar archivos", "Archivo cer (*.cer)|*.cer", ".cer");
            }
            if (!string.IsNullOrWhiteSpace(fileName) && fileName.Length > 0)
                CertificatePFXbuttonEdit.Text = fileName;
        }

        private void chkHide_CheckedChanged(object sender, EventArgs e)
        {

            // '*' masks the IMSS password while checked; '\0' shows it in plain text.
            if (chkHide.Checked)
                PasstextEdit.Properties.PasswordChar = '*';
            else
                PasstextEdit.Properties.PasswordChar = '\0';
        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is cast straight to the enum, so the item order in TipocomboBoxEdit
            // must match the enum's numeric values. For example, an index that maps to neither PFX
            // nor CERKEY makes ValidFields return false and opens no dialog in
            // CertificatePFXbuttonEdit_ButtonClick.
            TipoLogeoImss = (CLS_CredencialesInfonavit_Info.TipoLogeoImss)TipocomboBoxEdit.SelectedIndex;
            // HideControlSAT receives the new type right after it is stored, so the shown controls
            // follow the selection.
            HideControlSAT(TipoLogeoImss);
        }

        private void KeybuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The key dialog opens for any login type, but ValidFields requires KeybuttonEdit only
            // when the type is CERKEY.
            string fileName = CLS_FileAccess.PerformOpenFileDialog("Cargar archivos", "Archivo key (*.key)|*.key", ".key");

            if (!string.IsNullOrWhiteSpace(fileName) && fileName.Length > 0)
                KeybuttonEdit.Text = fileName;
        }
        #endregion

        #region Credenciales INFONAVIT

        /// <summary>
        /// Metodo que carga la configuración
        /// </summary>
        private void LoadConfiguration()
        {
            try
            {
                NavegacionFiscalCore.BusinessLayer.CLS_CredencialesInfonavit_BAL credencialesBAL = new NavegacionFiscalCore.BusinessLayer.CLS_CredencialesInfonavit_BAL();

                // A null result leaves the editors as they were and generalConfig null.
                // SavebarButtonItem_ItemClick handles that case by creating a new object.
                generalConfig = credencialesBAL.GetConfiguracionGeneral();
                if (generalConfig != null)
                {
                    NRegistroPatronltextEdit.Text = generalConfig.NumeroDeRegistro;
                    CorreoElectronicotextEdit.Text = generalConfig.CorreoElectronico;
                    // Decrypts the value that the save handlers wrote through AES256_Encrypt.
                    ContraseñatextEdit.Text = CLS_Encryption.AES256_Decrypt(generalConfig.Password);
                    // If setting SelectedIndex raises comboBoxEdit1_SelectedIndexChanged,
                    // TipoLogeoImss is set there. The next line sets it directly in any case, from
                    // the same stored number.
                    TipocomboBoxEdit.SelectedIndex = generalConfig.TipoLoginIMSS;
                    TipoLogeoImss = (NavegacionFiscalCore.EntityObjecs.CLS_CredencialesInfonavit_Info.TipoLogeoImss)generalConfig.TipoLoginIMSS;
                }

                System.Data.DataTable dt = credencialesBAL.getCredInfonavit();
                // The grid is rebound only when the table has rows; a null or empty table leaves
                // the previous DataSource in place.
                if (dt != null && dt.Rows.Count > 0)
                {
                    this.gridControlCredInfonavit.DataSource = dt;
                    this.gridViewCredInfonavit.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                // Any failure is raised again as a new Exception. Its message carries the
                // "LoadConfiguration: " prefix plus the original message only, so the caller must
                // catch it.
                throw new Exception("LoadConfiguration: " + ex.Message);
            }
        }
        private bool IsValidForm()
        {
            // The checks run in order and stop at the first failure, showing exactly one message.
            // A null EditValue is tested before ToString is called.
            if (this.NRegistroPatronltextEdit.EditValue == null || string.IsNullOrWhiteSpace(this.NRegistroPatronltextEdit.EditValue.ToString()))
            {
                MessageBox.Show("El Campo numero de registro patronal esta vació.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (this.CorreoElectronicotextEdit.EditValue == null || !Regex.IsMatch(this.CorreoElectronicotextEdit.EditValue.ToString(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$", RegexOptions.IgnoreCase, TimeSpan.FromMilliseconds(250)))
            {
                MessageBox.Show("Correo electrónico incorrecto.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // The password is only checked for presence; no length or content rule applies.
            if (this.ContraseñatextEdit.EditValue == null || string.IsNullOrWhiteSpace(this.ContraseñatextEdit.EditValue.ToString()))
            {
                MessageBox.Show("El Campo contraseña esta vacío.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        private void simpleButtonAddCredInf_Click(object sender, EventArgs e)
        {
            // Add and delete are disabled and the editors cleared while the entry panel is open. A
            // valid save in simpleButtonAceptar_Click, or simpleButtonCancelar_Click, re-enables
            // the buttons and hides AddCredFPlayoutControlItem.
            this.simpleButtonAddCredInf.Enabled = false;
            this.simpleButtonDelCredInf.Enabled = false;
            this.NRegistroPatronltextEdit.Text = "";
            this.CorreoElectronicotextEdit.Text = "";
            this.ContraseñatextEdit.Text = "";
            this.AddCredFPlayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void simpleButtonDelCredInf_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows, or no focused data row (handle below zero), nothing happens and
                // bEnableEvents and the cursor are left untouched.
                if (this.gridViewCredInfonavit.RowCount > 0)
                {
                    CLS_CredencialesInfonavit_BAL credencialesBAL = new CLS_CredencialesInfonavit_BAL();

                    int ifocusedRowHandle = this.gridViewCredInfonavit.FocusedRowHandle;
                    if (ifocusedRowHandle >= 0)
                    {
                        this.bEnableEvents = false;
                        this.Cursor = Cursors.WaitCursor;
                        // The register number is read by field name and the email by column
                        // object, both from the focused row. Delete receives the pair, so the
                        // record is identified by both values.
                        string SPRegistroPatronal = Convert.ToString(this.gridViewCredInfonavit.GetFocusedRowCellValue(this.gridColumnNumReg.FieldName));
                        string email = Convert.ToString(this.gridViewCredInfonavit.GetFocusedRowCellValue(this.gridColumnEmail));

                        if (MessageBox.Show("¿Desea eliminar las credenciales con Número de Registro Patronal [" + SPRegistroPatronal + "]?", "Información", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                        {
                            // The row is removed from the view only when Delete reports more than
                            // zero affected; otherwise a warning is shown and the grid stays
                            // unchanged.
                            if (credencialesBAL.Delete(SPRegistroPatronal, email) > 0)
                            {
                                this.gridViewCredInfonavit.DeleteRow(ifocusedRowHandle);
                                MessageBox.Show("Registro patronal [" + SPRegistroPatronal + "] eliminado.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("El registro patronal [" + SPRegistroPatronal + "] no fue eliminado.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        // Reached whether the user confirmed or cancelled; the catch restores the
                        // same state when an exception is thrown.
                        this.bEnableEvents = true;
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception)
            {
                // The caught exception is discarded and a fixed message is shown.
                MessageBox.Show("simpleButtonDelCredInf_Click: [Err_] El registro patronal no pudo ser eliminado.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // Events are cleared before validation, so IsValidForm's messages and the save run
                // with the flag off. With no finally block, the valid branch, the invalid branch
                // and the catch each set it back.
                this.bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                if (this.IsValidForm())
                {
                    base.SetProgramMessage("Guardando credenciales");

                    CLS_CredencialesInfonavit_BAL credencialesBAL = new CLS_CredencialesInfonavit_BAL();
                    // A new entity is built each time instead of reusing generalConfig, and
                    // number, email and password are trimmed before saving and encrypting.
                    NavegacionFiscalCore.EntityObjecs.CLS_CredencialesInfonavit_Info credencial = new NavegacionFiscalCore.EntityObjecs.CLS_CredencialesInfonavit_Info();
                    credencial.NumeroDeRegistro = this.NRegistroPatronltextEdit.EditValue.ToString().Trim();
                    credencial.CorreoElectronico = this.CorreoElectronicotextEdit.EditValue.ToString().Trim();
                    credencial.TipoLoginIMSS = this.TipocomboBoxEdit.SelectedIndex;
                    credencial.Password = CLS_Encryption.AES256_Encrypt(this.ContraseñatextEdit.EditValue.ToString().Trim());
                    credencialesBAL.Save(credencial);

                    // The status text is cleared right after Save, before the grid reload and the
                    // confirmation message.
                    base.SetProgramMessage("");

                    // The grid is reloaded from the business layer so the new record appears. An
                    // empty or null table leaves the previous DataSource bound.
                    System.Data.DataTable dt = credencialesBAL.getCredInfonavit();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        this.gridControlCredInfonavit.DataSource = dt;
                        this.gridViewCredInfonavit.BestFitColumns();
                    }
                    MessageBox.Show("Registro patronal guardado.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    this.bEnableEvents = true;
                    this.Cursor = Cursors.Default;

                    // Buttons are re-enabled and the panel hidden only after a successful save. On
                    // a validation failure or an exception, the panel stays open with the entered
                    // values.
                    this.simpleButtonAddCredInf.Enabled = true;
                    this.simpleButtonDelCredInf.Enabled = true;
                    this.AddCredFPlayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    this.bEnableEvents = true;
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("simpleButtonAceptar_Click: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void simpleButtonCancelar_Click(object sender, EventArgs e)
        {
            this.simpleButtonAddCredInf.Enabled = true;
            this.simpleButtonDelCredInf.Enabled = true;
            // Cancel hides the panel without clearing the editors; simpleButtonAddCredInf_Click
            // clears them the next time it opens the panel.
            this.AddCredFPlayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        #endregion

        #region SIPREDI
        //Metodo que carga la configuración de Sipredi
        private void LoadConfigurationSipredi()
        {
            try
            {
                CLS_CredencialesSIPREDI_BAL credencialesBAL = new CLS_CredencialesSIPREDI_BAL();

                // Follows the same load pattern as LoadConfiguration: a null result leaves the
                // editors unchanged and generalConfigSipre null.
                this.generalConfigSipre = credencialesBAL.GetConfiguracionGeneral();
                if (generalConfigSipre != null)
                {
                    this.UserSipreTextEdit.Text = generalConfigSipre.User;
                    // Decrypts the password that AceptSipreSimpleButton_Click stored through
                    // AES256_Encrypt.
                    this.PassSipreTextEdit.Text = CLS_Encryption.AES256_Decrypt(generalConfigSipre.Password);
                }
                System.Data.DataTable dt = credencialesBAL.getCredSIPREDI();
                // The SIPREDI grid is bound only when the table has rows.
                if (dt != null && dt.Rows.Count > 0)
                {
                    this.CredSipregridControl.DataSource = dt;
                    this.CredSipregridView.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                // Failures are raised again with the "LoadConfiguration: " prefix and the original
                // message only.
                throw new Exception("LoadConfiguration: " + ex.Message);
            }
        }
        //Validar campos ingresados
        private bool IsValidFormSipre()
        {

            // User is checked before password, and only the first failure is reported.
            if (this.UserSipreTextEdit.EditValue == null || string.IsNullOrWhiteSpace(this.UserSipreTextEdit.EditValue.ToString()))
            {
                MessageBox.Show("El Usuario esta vació.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (this.PassSipreTextEdit.EditValue == null || string.IsNullOrWhiteSpace(this.PassSipreTextEdit.EditValue.ToString()))
            {
                MessageBox.Show("El Campo contraseña esta vacío.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }
        //Boton que gurda el usuario nuevo
        private void AceptSipreSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flag handling as simpleButtonAceptar_Click: the valid branch, the invalid
                // branch and the catch each restore bEnableEvents and the cursor.
                this.bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                if (this.IsValidFormSipre())
                {
                    base.SetProgramMessage("Guardando credenciales");

                    CLS_CredencialesSIPREDI_BAL credencialesBAL = new CLS_CredencialesSIPREDI_BAL();
                    NavegacionFiscalCore.EntityObjects.CLS_CredencialesSIPREDI_info credencial = new NavegacionFiscalCore.EntityObjects.CLS_CredencialesSIPREDI_info();
                    credencial.User = this.UserSipreTextEdit.EditValue.ToString().Trim();
                    // The SIPREDI record takes TipoLoginIMSS from TipocomboBoxEdit, the same combo
                    // that drives the IMSS section.
                    credencial.TipoLoginIMSS = this.TipocomboBoxEdit.SelectedIndex;
                    // The password is trimmed before encryption, so leading or trailing spaces are
                    // not stored; the user is trimmed the same way.
                    credencial.Password = CLS_Encryption.AES256_Encrypt(this.PassSipreTextEdit.EditValue.ToString().Trim());
                    credencialesBAL.Save(credencial);

                    base.SetProgramMessage("");

                    // The grid is reloaded after Save so the new user appears, unless the returned
                    // table is null or empty.
                    System.Data.DataTable dt = credencialesBAL.getCredSIPREDI();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        this.CredSipregridControl.DataSource = dt;
                        this.CredSipregridView.BestFitColumns();
                    }
                    MessageBox.Show("Usuario Agregado Correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    this.bEnableEvents = true;
                    this.Cursor = Cursors.Default;

                    // Buttons come back and layoutControlItem38 is hidden only after a successful
                    // save; a failed check or exception keeps the panel open.
                    this.AddcredsipredisimpleButton.Enabled = true;
                    this.DelCredsipreSimpleButton.Enabled = true;
                    this.layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    this.bEnableEvents = true;
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("AceptSipreSimpleButton_Click: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }
        //Boton que cancela el alta de usuario
        private void CancelSipreimpleButton_Click(object sender, EventArgs e)
        {
            // Closes the entry panel without clearing UserSipreTextEdit or PassSipreTextEdit.
            this.AddcredsipredisimpleButton.Enabled = true;
            this.DelCredsipreSimpleButton.Enabled = true;
            this.layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        //Btn para añadir nuevo usuario y contraseña
        private void AddcredsipredisimpleButton_Click(object sender, EventArgs e)
        {
            // Disables add and delete and clears both editors before showing layoutControlItem38,
            // so each new entry starts empty.
            this.AddcredsipredisimpleButton.Enabled = false;
            this.DelCredsipreSimpleButton.Enabled = false;
            this.UserSipreTextEdit.Text = "";
            this.PassSipreTextEdit.Text = "";
            this.layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        //Boton para eliminar el usuario del grid
        private void DelCredsipreSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens without rows or a focused data row, and the flag and cursor are
                // not touched in that case.
                if (this.CredSipregridView.RowCount > 0)
                {
                    CLS_CredencialesSIPREDI_BAL credencialesBAL = new CLS_CredencialesSIPREDI_BAL();

                    int ifocusedRowHandle = this.CredSipregridView.FocusedRowHandle;
                    if (ifocusedRowHandle >= 0)
                    {
                        this.bEnableEvents = false;
                        this.Cursor = Cursors.WaitCursor;
                        // Only the user value identifies the record, unlike the INFONAVIT delete,
                        // which passes register number and email.
                        string UserSipre = Convert.ToString(this.CredSipregridView.GetFocusedRowCellValue(this.UserSipreGridColumn.FieldName));

                        if (MessageBox.Show("¿Desea eliminar las credenciales del usuario[" + UserSipre + "]?", "Información", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                        {
                            // The grid row is deleted only when Delete reports at least one
                            // affected record.
                            if (credencialesBAL.Delete(UserSipre) > 0)
                            {
                                this.CredSipregridView.DeleteRow(ifocusedRowHandle);
                                MessageBox.Show("Usuario: [" + UserSipre + "] eliminado.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("El Usuario: [" + UserSipre + "] no fue eliminado.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        // Restored whether or not the user confirmed the deletion.
                        this.bEnableEvents = true;
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception)
            {
                // The exception detail is dropped in favour of a fixed message.
                MessageBox.Show("DelCredsipreSimpleButton_Click: [Err_] El usuario no pudo ser eliminado.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }
        //CheckBox para visualizar la contraseña
        private void checkEditSIPREDI_CheckedChanged(object sender, EventArgs e)
        {

            // '*' masks the SIPREDI password while checked; '\0' shows it as typed.
            if (checkEditSIPREDI.Checked)
                PassSipreTextEdit.Properties.PasswordChar = '*';
            else
                PassSipreTextEdit.Properties.PasswordChar = '\0';
        }
        #endregion

        #region Procura
        private void LoadConfigurationPROCURA()
        {
            try
            {
                NavegacionFiscalCore.BusinessLayer.CLS_CredencialesPROCURA_BAL credencialesBAL = new NavegacionFiscalCore.BusinessLayer.CLS_CredencialesPROCURA_BAL();

                // Follows the same load pattern as the other sections: a null configuration leaves
                // the PROCURA editors as they were.
                this.generalConfigPROCU = credencialesBAL.GetConfiguracionGeneral();
                if (generalConfigPROCU != null)
                {
                    this.UserProcuTextEdit.Text = generalConfigPROCU.User;
                    // The stored password is decrypted with the same AES256_Decrypt used by the
                    // other loaders.
                    this.PassProcuTextEdit.Text = CLS_Encryption.AES256_Decrypt(generalConfigPROCU.Password);
                }
                System.Data.DataTable dt = credencialesBAL.getCredPROCURA();
                // ProcuGridControl is rebound only when the table has rows.
                if (dt != null && dt.Rows.Count > 0)
                {
                    this.ProcuGridControl.DataSource = dt;
                    this.ProcuGridView.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                // Failures are raised again as a new Exception with the "LoadConfiguration: "
                // prefix and the original message only.
                throw new Exception("LoadConfiguration: " + ex.Message);
            }
        }
        #endregion

    }
}
