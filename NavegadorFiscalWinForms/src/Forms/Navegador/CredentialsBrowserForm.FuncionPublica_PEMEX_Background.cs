/*
 * Handles the Función Pública and PEMEX credential panels of this form, and loads the certificate
 * grids through progress steps. Each Add handler clears the entry fields, disables its Add and
 * Delete buttons and shows an entry panel; Cancel, or a successful PEMEX save, reverses that.
 * Delete handlers ask the user to confirm, delete through the business layer using values read
 * from the focused grid row, and remove that row from the grid only when the layer reports
 * affected rows. InitData reports its progress as named steps through CallBack, and
 * CallBack_GralCallBack turns those step names into splash, grid and event-flag updates.
 * bEnableEvents is cleared while work runs and set back on each exit path, together with the
 * cursor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using NavegacionFiscalCore.BackgroundTask;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Forms.Navegador
{
    public partial class CredentialsBrowserForm : NASA.CONSOFT.WinForms.eBookGeneralRibbonForm
    {
        #region Method onClick: Button cancel FielPermanente
        /// <summary>
        /// Hides the entry panel and re-enables the two buttons that AddCredFPsimpleButton_Click_1
        /// disabled; typed text stays in the fields because the Add handler clears them the next
        /// time the panel opens.
        /// </summary>
        private void CancelFPsimpleButton_Click(object sender, EventArgs e)
        {
            this.AddCredFPsimpleButton.Enabled = true;
            this.DelCredFPsimpleButton.Enabled = true;
            this.AddCredentialsFPlayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void AddCredFPsimpleButton_Click_1(object sender, EventArgs e)
        {
            // Add and Delete stay disabled while the entry panel is open;
            // CancelFPsimpleButton_Click is the handler here that turns them back on.
            this.AddCredFPsimpleButton.Enabled = false;
            this.DelCredFPsimpleButton.Enabled = false;
            this.FPRFCtextEdit.Text = "";
            this.FPHomoclavetextEdit.Text = "";
            this.FPPasswordtextEdit.Text = "";
            this.AddCredentialsFPlayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void DelCredFPsimpleButton_Click_1(object sender, EventArgs e)
        {
            try
            {
                // An empty grid skips everything, and no message is shown.
                if (gridViewCredFP.RowCount > 0)
                {
                    CLS_CredencialesFuncionPublica_BAL businessLayer = new CLS_CredencialesFuncionPublica_BAL();
                    int rowSelect = gridViewCredFP.FocusedRowHandle;
                    // A negative handle means the focus is not on a data row, for example a group
                    // row or no row at all, so nothing is deleted.
                    if (rowSelect >= 0)
                    {
                        // Events are suspended and the wait cursor is set before the confirmation
                        // dialog, so both stay in effect while the user decides; they are restored
                        // below whether the user confirms or cancels.
                        bEnableEvents = false;
                        this.Cursor = Cursors.WaitCursor;
                        string RFC = Convert.ToString(gridViewCredFP.GetFocusedRowCellValue(FP_RFCgridColumn.FieldName));
                        // The RFC is read by the column's field name and the homoclave by the
                        // column object; the two values together identify the record passed to
                        // Delete.
                        string RFChomo = Convert.ToString(gridViewCredFP.GetFocusedRowCellValue(FP_HomoclavegridColumn));
                        if (MessageBox.Show(String.Format("¿Desea eliminar las credenciales asociada al RFC [{0}]?", RFC),
                                                                       "Información",
                                                                       MessageBoxButtons.OKCancel,
                                                                       MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // Delete returns an affected-row count, and only a positive count
                            // removes the row. The row is removed from the grid view locally,
                            // without a reload from the data source.
                            if (businessLayer.Delete(RFC, RFChomo) > 0)
                            {
                                gridViewCredFP.DeleteRow(rowSelect);
                                MessageBox.Show(String.Format("RFC [{0}] eliminado.", RFC),
                                            "Información", MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show(String.Format("La credencial del RFC [{0}] no fue eliminada.", RFC),
                                            "Información", MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                            }
                        }

                        bEnableEvents = true;
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception thrown while reading, confirming or deleting ends here, which
                // restores the event flag and cursor that the try block may have left changed.
                MessageBox.Show(String.Format("DelCredFPsimpleButton_Click: [Err_] El registro patronal no pudo ser eliminado."),
                                        "Información", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void checkEditFunPub_CheckedChanged(object sender, EventArgs e)
        {
            // A '*' mask hides the typed password; the null character '\0' turns masking off so
            // the text shows as typed.
            if (checkEditFunPub.Checked)
            {
                this.FPPasswordtextEdit.Properties.PasswordChar = '*';
            }
            else
            {
                this.FPPasswordtextEdit.Properties.PasswordChar = '\0';
            }
        }
        #endregion

        #region Method onClick: Button cancel Confipemex

        /// <summary>
        /// Fills the PEMEX user and password fields from the stored general configuration,
        /// decrypting the password with AES256_Decrypt, then binds the stored PEMEX credentials to
        /// the grid. When the table is null or has no rows, the grid keeps the DataSource it
        /// already had. Any failure is rethrown as a new Exception whose message is the original
        /// one prefixed with LoadConfiguration:.
        /// </summary>
        private void LoadConfigurationPEMEX()
        {
            try
            {
                CLS_CredencialesPEMEX_BAL businessLayer = new CLS_CredencialesPEMEX_BAL();

                //Obtiene la configuracion general
                generalConfigPEMEX = businessLayer.GetConfiguracionGeneral();
                // A null configuration leaves both fields as they were.
                if (generalConfigPEMEX != null)
                {
                    this.UserPEMEXtextEdit.Text = generalConfigPEMEX.User;
                    this.PassPEMEXtextEdit.Text = NASA.PROCNASA.BusinessLayer.CLS_Encryption.AES256_Decrypt(generalConfigPEMEX.Password);
                }
                //Obtiene las credenciales de PEMEX
                System.Data.DataTable DataTableCredentialesPEMEX = businessLayer.getCredPEMEX();
                if (DataTableCredentialesPEMEX != null && DataTableCredentialesPEMEX.Rows.Count > 0)
                {
                    PEMEXgridControl.DataSource = DataTableCredentialesPEMEX;
                    PEMEXgridView.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("LoadConfiguration: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns false at the first empty field, so each call shows at most one message.
        /// EditValue is checked for null before ToString, so an unset editor counts as empty
        /// instead of throwing. Whitespace-only input is also rejected, which fits the Trim applied
        /// when saving.
        /// </summary>
        private bool IsValidFormPEMEX()
        {
            if (UserPEMEXtextEdit.EditValue == null || string.IsNullOrWhiteSpace(UserPEMEXtextEdit.EditValue.ToString()))
            {
                MessageBox.Show("El Usuario esta vació.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (PassPEMEXtextEdit.EditValue == null || string.IsNullOrWhiteSpace(PassPEMEXtextEdit.EditValue.ToString()))
            {
                MessageBox.Show("El Campo contraseña esta vacío.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates the form, saves the trimmed user and the encrypted password through the
        /// business layer, then reloads the grid. Only a successful save hides the entry panel and
        /// re-enables Add and Delete. On invalid input or an exception the panel stays open and
        /// those buttons stay disabled. Each of the three exits restores bEnableEvents and the
        /// default cursor.
        /// </summary>
        private void AceptarPEMEXsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;

                if (IsValidFormPEMEX())
                {
                    this.SetProgramMessage("Guardando credenciales");
                    CLS_CredencialesPEMEX_BAL businessLayer = new CLS_CredencialesPEMEX_BAL();
                    CLS_CredencialesPEMEX_Info generalConfig = new CLS_CredencialesPEMEX_Info();

                    //Obtiene de la pantalla los valores para insertar
                    generalConfig.User = this.UserPEMEXtextEdit.EditValue.ToString().Trim();
                    // The password is encrypted before it reaches Save; LoadConfigurationPEMEX
                    // reverses this with AES256_Decrypt.
                    generalConfig.Password = NASA.PROCNASA.BusinessLayer.CLS_Encryption.AES256_Encrypt(this.PassPEMEXtextEdit.EditValue.ToString().Trim());

                    //Inserta el registro en la BD
                    businessLayer.Save(generalConfig);

                    // Clears the status message set above before the grid is reloaded.
                    this.SetProgramMessage("");
                    System.Data.DataTable DataTableCredPEMEX = businessLayer.getCredPEMEX();
                    // As in LoadConfigurationPEMEX, a null or empty result leaves the previous
                    // grid contents bound.
                    if (DataTableCredPEMEX != null && DataTableCredPEMEX.Rows.Count > 0)
                    {
                        PEMEXgridControl.DataSource = DataTableCredPEMEX;
                        PEMEXgridView.BestFitColumns();
                    }

                    MessageBox.Show("Usuario agregado", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    bEnableEvents = true;
                    this.Cursor = Cursors.Default;
                    AddPEMEXsimpleButton.Enabled = true;
                    DeletePEMEXsimpleButton.Enabled = true;
                    PEMEXlayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    bEnableEvents = true;
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("AceptarPEMEXsimpleButton_Click: [Err_] Las credenciales no pudieron ser guardadas. {0}", ex.Message),
                                        "Información", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Does for the PEMEX panel what CancelFPsimpleButton_Click does for the Función Pública
        /// panel.
        /// </summary>
        private void CancelPemexsimpleButton_Click(object sender, EventArgs e)
        {
            this.AddPEMEXsimpleButton.Enabled = true;
            this.DeletePEMEXsimpleButton.Enabled = true;
            this.PEMEXlayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void AddPEMEXsimpleButton_Click(object sender, EventArgs e)
        {
            // Clearing both fields here means values filled in by LoadConfigurationPEMEX are not
            // carried into a new entry.
            this.AddPEMEXsimpleButton.Enabled = false;
            this.DeletePEMEXsimpleButton.Enabled = false;
            this.UserPEMEXtextEdit.Text = "";
            this.PassPEMEXtextEdit.Text = "";
            this.PEMEXlayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void DeletePEMEXsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (PEMEXgridView.RowCount > 0)
                {
                    CLS_CredencialesPEMEX_BAL businessLayer = new CLS_CredencialesPEMEX_BAL();
                    // Same focus rule as the Función Pública delete: only a non-negative handle is
                    // a data row.
                    int rowSelect = PEMEXgridView.FocusedRowHandle;
                    if (rowSelect >= 0)
                    {
                        bEnableEvents = false;
                        this.Cursor = Cursors.WaitCursor;
                        // Only the user column identifies the PEMEX record passed to Delete.
                        string user = Convert.ToString(PEMEXgridView.GetFocusedRowCellValue(userPEMEXgridColumn.FieldName));
                        if (MessageBox.Show(String.Format("¿Desea eliminar las credenciales del usuario[{0}]?", user),
                                                                       "Información",
                                                                       MessageBoxButtons.OKCancel,
                                                                       MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // A positive affected count removes the row locally; zero shows a
                            // warning and leaves the grid unchanged.
                            if (businessLayer.Delete(user) > 0)
                            {
                                PEMEXgridView.DeleteRow(rowSelect);
                                MessageBox.Show(String.Format("Usuario: [{0}] eliminado.", user),
                                            "Información", MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show(String.Format("El Usuario: [{0}] no fue eliminado.", user),
                                            "Información", MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                            }
                        }

                        bEnableEvents = true;
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(String.Format("CancelProcuSimpleButton_Click: [Err_] El usuario no pudo ser eliminado."),
                                        "Información", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same masking toggle as checkEditFunPub_CheckedChanged, applied to the PEMEX password.
        /// </summary>
        private void checkEditPEMEX_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditPEMEX.Checked)
            {
                this.PassPEMEXtextEdit.Properties.PasswordChar = '*';
            }
            else
            {
                this.PassPEMEXtextEdit.Properties.PasswordChar = '\0';
            }
        }
        #endregion

        #region Metodo gestiona threads

        /// <summary>
        /// Loads the certificate table for the given type through Fielbal.GetData and reports each
        /// stage as a CLS_BackgroundResponseInfo step: BEGIN, SHOWSPLASH, REFRESHSOURCE plus the
        /// type, and FINISHED, or ERROR when something throws. These are the step names
        /// CallBack_GralCallBack switches on. For example, Tipo IMSS produces REFRESHSOURCEIMSS,
        /// which binds the table to CertificatePFXgridControl. A type other than COFEPRIS, IMSS or
        /// SAT produces a step that no case handles, so no grid is updated, but FINISHED still
        /// hides the splash.
        /// </summary>
        public void InitData(string Tipo)
        {
            //Notifica el incio de interaccion con el proceso background
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "BEGIN" });

            //Mensaje de espera
            CallBack.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = "SHOWSPLASH",
                MssgGral = "Obteniendo Datos de la FIEL"
            });

            try
            {
                // The empty table created here is replaced by the result of GetData; the null
                // check below lets a null result through without error.
                System.Data.DataTable Data = new System.Data.DataTable();
                Data = Fielbal.GetData(Tipo);

                bool HayVencidos = false;
                if(Data != null && Data.Rows.Count > 0)
                {
                    foreach(System.Data.DataRow item in Data.Rows)
                    {
                        // A row counts when its ValidoDe value is empty after trimming, and a
                        // DBNull value also becomes an empty string here. A table without a
                        // ValidoDe column throws, and the load ends in the ERROR step.
                        if(string.IsNullOrEmpty(item["ValidoDe"].ToString().Trim()))
                        {
                            HayVencidos = true;
                        }
                    }
                }

                // This method only ever enables barButtonItem2 and never disables it, so once one
                // load finds such a row the button stays enabled for later loads.
                if(HayVencidos)
                {
                    this.barButtonItem2.Enabled = true;
                }

                //Muestra los datos recuperados
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "REFRESHSOURCE" + Tipo,
                    TableValue = Data
                });

                //Libera barra de progreso
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "FINISHED"
                });
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "ERROR",
                    MssgError = String.Format("InitData:{0}", ex.Message)
                });
            }
        }

        //Atrapa los eventos del proceso background y refleja los resultados en pantalla
        private void CallBack_GralCallBack(object sender, CLS_BackgroundResponse e)
        {
            try
            {
                // Each step sets a matching UI state: BEGIN turns events off and shows the splash,
                // while FINISHED and ERROR turn them back on and hide it. Unknown step names match
                // no case and have no effect.
                switch (e.Response.StepCustom)
                {
                    case "BEGIN":
                        bEnableEvents = false;
                        this.LoadingSplash.Show();
                        break;

                    case "SHOWSPLASH":
                        this.LoadingSplash.SetCaption(e.Response.MssgGral);
                        this.LoadingSplash.SetDescription(e.Response.MssgDet);
                        break;

                    case "ERROR":
                        bEnableEvents = true;
                        // The splash is hidden here only when it is visible; FINISHED hides it
                        // without checking.
                        if (this.LoadingSplash.Visible == true)
                        {
                            LoadingSplash.Hide();
                        }

                        MessageBox.Show(String.Format("{0}", e.Response.MssgError), "Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;

                    case "REFRESHSOURCECOFEPRIS":
                        this.certificategridControl.DataSource = e.Response.TableValue;
                        this.gridView1.RefreshData();
                        break;

                    case "REFRESHSOURCEIMSS":
                        this.CertificatePFXgridControl.DataSource = e.Response.TableValue;
                        this.gridView2.RefreshData();
                        break;

                    case "REFRESHSOURCESAT":
                        this.certificategridControlSAT.DataSource = e.Response.TableValue;
                        this.certificategridViewSAT.RefreshData();
                        break;

                    case "FINISHED":
                        bEnableEvents = true;
                        this.LoadingSplash.Hide();
                        break;

                    case "PROGRAMMESSAGE":
                        this.SetProgramMessage(e.Response.MssgGral);
                        break;

                    // Each CLOSE step clears its panel and then reloads it through InitData, which
                    // fires its own BEGIN to FINISHED sequence back into this handler.
                    case "CLOSECOFEPRIS":
                        CleanCOFEPRIS();
                        InitData("COFEPRIS");
                        break;

                    case "CLOSEIMSS":
                        CleanIMSS();
                        InitData("IMSS");
                        break;

                    case "CLOSESAT":
                        CleanSAT();
                        InitData();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions raised while a step is applied are shown here and do not propagate
                // out of the handler.
                MessageBox.Show(String.Format("CallBack_GralCallBack: {0}", ex.Message), "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

        /// <summary>
        /// Disposes the components container only when disposing is true, that is on an explicit
        /// dispose, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
