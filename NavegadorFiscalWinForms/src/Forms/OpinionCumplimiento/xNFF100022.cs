/*
 * Lets the user pick a document type, choose a target folder, download the document through
 * CLS_DownloadFile_BAL, and then mail the downloaded file, with an option to delete it afterwards.
 * The caller sets DocumentSAT and DeleteDocument before the form loads. Load builds the process
 * info, the download object and the splash, and fills the combo in enum order. From then on the
 * ribbon buttons start work, and all later state comes back through DownloadLS_OnCallback: button
 * enabling, the downloaded file path, the downloaded flag and the session flag. Sending is refused
 * until a download has reported DOWNLOADFINISHED.
 */
#region Using
using System;
using System.IO;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

using NASA.CONSOFT.WinForms;
using NavegacionFiscalCore.EntityObjects.Procesos;
using NavegacionFiscalCore.BusinessLayer.Procesos;
using NavegadorFiscalWinForms.Classes;
using static NavegacionFiscalCore.EntityObjects.CLS_Enums_Info;
using NASA.CONSOFT.CoreFoundation.eBook.EntityObjects.DefaultBooks;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer.DefaultBooks;
using NASA.PROCNASA.Controls;
#endregion


namespace NavegadorFiscalWinForms.Forms.OpinionCumplimiento
{
    public partial class xNFF100022 : NASA.CONSOFT.WinForms.eBookGeneralRibbonForm
    {
        #region Properties
        /// <summary>
        /// Load casts this to int and uses it as the combo index, and the buttons map the index
        /// back. The two only line up when the enum's values are 0, 1, 2… in the order
        /// Enum.GetNames returns them.
        /// </summary>
        public DocumentSAT DocumentSAT { get; set; }
        /// <summary>
        /// Kept in step with checkEditEliminar by its CheckedChanged handler, and set again from
        /// the checkbox just before sending.
        /// </summary>
        public DeleteDocument DeleteDocument { get; set; }
        #endregion

        #region Members
        #region CompanyBAL
        CLS_CompaniaBAL CompanyBAL = new CLS_CompaniaBAL();
        #endregion
        #region Splash
        CTRL_LoadingSplash splash;
        #endregion
        #region DowloadBAL
        CLS_DownloadFile_BAL DowloadBAL;
        #endregion
        #region LorvavexProcess
        private CLS_NasaProcess_Info _LorvavexProcess;
        #endregion
        #region CompanyInfo
        private CLS_CompaniaInfo CompanyInfo;
        #endregion
        #region SessionStarted
        /// <summary>
        /// Filled by the "SESION" callback step and passed back into the next Start call, so a
        /// later download can reuse the state reported by the earlier one.
        /// </summary>
        bool SessionStarted;
        #endregion
        #region Downloaded
        /// <summary>
        /// Cleared at the start of each download and set only by the "DOWNLOADFINISHED" step. The
        /// send button checks it before doing anything.
        /// </summary>
        bool Descargado;
        #endregion
        #region RazonSocial
        /// <summary>
        /// Full path reported by the last finished download. It stays empty until then, and the
        /// open-folder button falls back to the directory text while it is empty.
        /// </summary>
        private string FileToSend = "";
        private string RazonSocial = "";
        /// <summary>
        /// Used both in the default download folder and as an argument to Start. Load replaces it
        /// with a placeholder when no company info is returned.
        /// </summary>
        private string RFC = "";
        #endregion
        #endregion        
        #region EOBROWSERLICENSES
        private CLS_EOBROWSERLICENSES _EOBROWSERLICENSES;
        #endregion
        #region xNFF100022()
        /// <summary>
        /// Loads the browser licence and registers it with the EO.WebBrowser runtime only when it
        /// is not null, empty or whitespace. Otherwise nothing is registered.
        /// </summary>
        public xNFF100022()
        {
            InitializeComponent();
            _EOBROWSERLICENSES = new CLS_EOBROWSERLICENSES();
            _EOBROWSERLICENSES.GetLicences();

            // Agregar licencia
            if (!string.IsNullOrWhiteSpace(_EOBROWSERLICENSES.License))
            {
                EO.WebBrowser.Runtime.AddLicense(_EOBROWSERLICENSES.License);
            }
        }
        #endregion
        #region GetPath()
        /// <summary>
        /// Returns the chosen folder, or an empty string on cancel or after showing an exception.
        /// Callers treat empty as "keep the current value".
        /// </summary>
        private string GetPath()
        {
            try
            {
                if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    return this.folderBrowserDialog1.SelectedPath;
                }
                return string.Empty;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + Environment.NewLine + e.StackTrace, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information); ;
            }
            return string.Empty;
        }
        #endregion
        #region GetProcess()
        /// <summary>
        /// Builds the process description with a fresh GUID on every call. Load calls it once, so
        /// the form keeps one process id for its lifetime. The auto, form and server flags match
        /// the setters the buttons call before each start.
        /// </summary>
        private CLS_NasaProcess_Info GetProcess()
        {
            return new CLS_NasaProcess_Info()
            {
                Id = 1,
                PROCESSID = System.Guid.NewGuid().ToString(),
                MODULE = "Navegacion Fiscal",
                NAME = "Descarga documentos SAT",
                DESCRIPTION = "Descarga de documentos del SAT",
                ISAUTO = false,
                SERVER0 = false,
                FORM = true,
                SERVER0IP = "localhost",
                SERVER0PORT = 3578
            };
        }
        #endregion
        #region EVENTOS EN TIEMPO DE EJECUCIÓN

        #region xNFF100022_Load
        private void xNFF100022_Load(object sender, EventArgs e)
        {
            try
            {
                this.FormNameBarStaticItem.Caption = this.Name;

                // The splash is attached to this form and only shown and hidden from the callback
                // steps.
                splash = new CTRL_LoadingSplash((Control)this);
                _LorvavexProcess = GetProcess();
                DowloadBAL = new CLS_DownloadFile_BAL(_LorvavexProcess, "");
                // Everything that happens after Start or StartSendMail reaches the form through
                // this subscription, so the buttons disabled by the click handlers depend on it to
                // come back.
                DowloadBAL.OnCallback += new CLS_DownloadFile_BAL.Callback(DownloadLS_OnCallback);
                // Names are added in GetNames order with underscores turned into spaces. For
                // example, Constancia_de_Situacion_Fiscal appears as "Constancia de Situacion
                // Fiscal", and the item's index is what the buttons compare against the enum.
                foreach (string p in Enum.GetNames(typeof(DocumentSAT)))
                {
                    comboBoxEditdDocument.Properties.Items.Add(p.Replace("_"," "));
                }
                CompanyInfo = CompanyBAL.GetCompaniaInfo();
                if (CompanyInfo != null)
                {
                    RazonSocial = CompanyInfo.RazonSocial;
                    RFC = CompanyInfo.Rfc;
                }
                else
                {
                    RazonSocial = "Sin Razon social";
                    RFC = "Sin RFC";
                }
                // This selection runs after the items are filled; the document and delete choice
                // passed by the caller are shown.
                comboBoxEditdDocument.SelectedIndex = (int)DocumentSAT;
                checkEditEliminar.Checked = DeleteDocument == DeleteDocument.Si;
                // Default folder is built from the working directory, the RFC and the login,
                // ending in a separator. For example,
                // CurrentDirectory\Temp\DownloadDocument\<RFC>\<login>\. With no company info, the
                // RFC part is "Sin RFC".
                buttonEditDir.Text = Environment.CurrentDirectory + "\\Temp\\DownloadDocument\\" + RFC + "\\" + NASA.PROCNASA.GLOBAL.gUsuario.Login + "\\";
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("xNFF100022_Load: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region DownloadLS_OnCallback
        void DownloadLS_OnCallback(object sender, NavegacionFiscalCore.BackgroundTask.CLS_BackgroundResponseInfo e)
        {
            try
            {
                // Steps are matched by exact string; any step not listed here is ignored without a
                // message.
                switch (e.StepCustom)
                {
                    #region SHOWLOADING
                    case "SHOWLOADING":
                        // bEnableEvents is cleared while the splash is up and set again by
                        // HIDELOADING.
                        bEnableEvents = false;
                        splash.Show(e.MssgGral, e.MssgDet);
                        break;
                    #endregion
                    #region FINISHED
                    case "FINISHED":
                        // Forces the bar to full, then pauses one second on the calling thread
                        // before the message. Only the download button is re-enabled here; the
                        // send button is left as it is.
                        splash.SetProgressValue(100);
                        splash.Refresh();
                        Thread.Sleep(1000);
                        MessageBox.Show("Proceso finalizado.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        barButtonItemDescargar.Enabled = true;
                        break;
                    #endregion
                    #region HIDELOADING
                    case "HIDELOADING":
                        bEnableEvents = true;
                        splash.Hide();
                        break;
                    #endregion
                    #region SHOWMSSG
                    case "SHOWMSSG":
                        MessageBox.Show(e.MssgGral, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    #endregion
                    #region SHOWERROR
                    // Both buttons come back so the user can retry, but Descargado stays false, so
                    // sending is still refused after a failed download.
                    case "SHOWERROR":                        
                        MessageBox.Show(e.MssgGral, "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        barButtonItemDescargar.Enabled = true;
                        barButtonItemEnviar.Enabled = true;
                        break;
                    #endregion
                    #region DOWNLOADFINISHED
                    // The reported path becomes the file to send, and the flag set here is what
                    // lets the send handler proceed.
                    case "DOWNLOADFINISHED":
                        FileToSend = e.StrValue;
                        barButtonItemDescargar.Enabled = true;
                        barButtonItemEnviar.Enabled = true;
                        Descargado = true;
                        break;
                    #endregion
                    #region SENDINGCOMPLETED
                    // Only the send button is re-enabled; the download button was never disabled
                    // by sending.
                    case "SENDINGCOMPLETED":
                        barButtonItemEnviar.Enabled = true;
                        break;
                    #endregion
                    #region SESION
                    case "SESION":
                        SessionStarted = e.BoolValue;
                        break;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region barButtonItemDescargar_ItemClick
        /// <summary>
        /// Maps the combo index back to the enum. If the index matches neither value, for example
        /// -1 with nothing selected, DocumentSAT keeps its previous value. Both buttons are
        /// disabled until a callback step enables them again.
        /// </summary>
        private void barButtonItemDescargar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (comboBoxEditdDocument.SelectedIndex == Convert.ToInt32(DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales))
                {
                    DocumentSAT = DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales;
                }
                if (comboBoxEditdDocument.SelectedIndex == Convert.ToInt32(DocumentSAT.Constancia_de_Situacion_Fiscal))
                {
                    DocumentSAT = DocumentSAT.Constancia_de_Situacion_Fiscal;
                }
                
                DowloadBAL.SetIsAuto(false);
                DowloadBAL.SetWithForm(true);
                DowloadBAL.SetWithServer0(false);
                barButtonItemDescargar.Enabled = false;
                barButtonItemEnviar.Enabled = false;
                // Reset before starting so a file from an earlier run cannot be sent if this
                // download ends in SHOWERROR.
                Descargado = false;                
                // SendEmail.No is passed, so this call only downloads. Mailing happens separately
                // through StartSendMail.
                DowloadBAL.Start(DocumentSAT, buttonEditDir.Text, SendEmail.No, DeleteDocument, SessionStarted, RFC, RazonSocial);
            }
            catch (Exception ex)
            {
                MessageBox.Show("barButtonItemDescargar_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region barButtonItemEnviar_ItemClick
        /// <summary>
        /// Refuses to run before a successful download, repeats the index-to-enum mapping, and
        /// sends FileToSend with the delete choice read from the checkbox at that moment.
        /// </summary>
        private void barButtonItemEnviar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!Descargado)
                {
                    MessageBox.Show("No se ha ejecutado la descarga","Información",MessageBoxButtons.OK);
                    return;
                }

                if (comboBoxEditdDocument.SelectedIndex == Convert.ToInt32(DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales))
                {
                    DocumentSAT = DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales;
                }
                if (comboBoxEditdDocument.SelectedIndex == Convert.ToInt32(DocumentSAT.Constancia_de_Situacion_Fiscal))
                {
                    DocumentSAT = DocumentSAT.Constancia_de_Situacion_Fiscal;
                }

                DowloadBAL.SetIsAuto(false);
                DowloadBAL.SetWithForm(true);
                DowloadBAL.SetWithServer0(false);
                barButtonItemEnviar.Enabled = false;
                // Reads the checkbox here as well, so the value sent matches what is on screen
                // even if DeleteDocument was set elsewhere.
                if (checkEditEliminar.Checked)
                {
                    DeleteDocument = DeleteDocument.Si;
                }
                else
                {
                    DeleteDocument = DeleteDocument.No;
                }
                DowloadBAL.StartSendMail(DocumentSAT, FileToSend, DeleteDocument);
            }
            catch (Exception ex)
            {
                MessageBox.Show("barButtonItemEnviar_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region buttonEditDir_ButtonPressed
        private void buttonEditDir_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string path = this.GetPath();
                // An empty result from a cancelled dialog leaves the text unchanged. The editor is
                // read-only, so this button is how the user changes the folder.
                if (!string.IsNullOrEmpty(path)) { buttonEditDir.Text = path; }
            }
            catch (Exception ex)
            {
                MessageBox.Show("buttonEditDir_ButtonPressed: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region checkEditEliminar_CheckedChanged
        private void checkEditEliminar_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkEditEliminar.Checked)
                {
                    DeleteDocument = DeleteDocument.Si;
                }
                else
                {
                    DeleteDocument = DeleteDocument.No;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("checkEditEliminar_CheckedChanged: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region simpleButtonOpenFolder_Click
        /// <summary>
        /// Opens the folder holding the downloaded file, or the directory in the editor when
        /// nothing has been downloaded. For the default text, which ends in a separator,
        /// DirectoryName is that folder itself: "C:\A\B\" gives "C:\A\B". A folder picked through
        /// the dialog has no trailing separator, so its parent is opened instead.
        /// </summary>
        private void simpleButtonOpenFolder_Click(object sender, EventArgs e)
        {
            try
            {
                FileInfo fileInfo;
                if (string.IsNullOrEmpty(FileToSend))
                {
                    fileInfo = new FileInfo(buttonEditDir.Text);
                }
                else
                {
                    fileInfo = new FileInfo(FileToSend);
                }

                if (fileInfo != null)
                {                    
                    if (Directory.Exists(fileInfo.DirectoryName))
                    {
                        // Process.Start is given a directory path here, which the shell opens as a
                        // folder window.
                        Process.Start(fileInfo.DirectoryName);
                    }
                    else
                    {
                        MessageBox.Show("No existe carpeta de descarga a visualizar","Información", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("simpleButtonOpenFolder_Click: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #endregion
    }
}
