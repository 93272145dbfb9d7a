/*
 * Hosts an embedded web view for one of several government portals, chosen by the Browser
 * property, and hands navigation, login, downloads and mailing to a site-specific
 * CLS_WebBrowserBase subclass picked in Load. Load creates the WebView and the handler, then runs
 * GetURLS on a separate thread through CLS_BackgroundCallBack. That thread reports back with
 * string step codes in StepCustom, and CallBack_GralCallBack turns each code into a UI change such
 * as filling the page lookup or showing the splash. Downloads, and prints sent to a PDF file, land
 * in WebViewBase.TempDownload and go to WebViewBase.Download for mailing. Browser must be set
 * before the form loads, because Load, closing, the background image and the Ingresar button all
 * switch on it.
 */
using DevExpress.Tutorials;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using NavegacionFiscalCore.BackgroundTask;
using NavegacionFiscalCore.EntityObjects;
using NavegadorFiscalCore.Classes;
using NavegadorFiscalWinForms.Controls;
using NavegadorFiscalWinForms.Classes;
using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using static NavegacionFiscalCore.EntityObjects.CLS_Enums_Info;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using EO.WebBrowser;
using DevExpress.XtraEditors;
using EO.WebEngine;
using System.Drawing.Printing;

namespace NavegadorFiscalWinForms.Forms.Navegador
{
    /// <summary>
    /// Ribbon form that owns a single web view per instance. The Browser value picks the site
    /// handler, the background image and a few site-specific buttons.
    /// </summary>
    public class FiscalBrowserForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Variables
        /// <summary>
        /// Splash created in Load with this form as owner. It is shown during long steps and hidden
        /// by the HIDESPLASH, FINISHED and ERROR steps, or after a download or print finishes.
        /// </summary>
        private CTRL_LoadingSplash LoadingSplash;
        /// <summary>
        /// Carries messages from the thread started in Load to CallBack_GralCallBack. The
        /// StepCustom string of each message picks the UI action.
        /// </summary>
        private CLS_BackgroundCallBack callBack;
        private WebView BaseWebView;
        /// <summary>
        /// Site handler chosen by the switch in Load. It stays null when Browser matches no case,
        /// and most handlers below call it without a null check.
        /// </summary>
        private CLS_WebBrowserBase WebViewBase;
        /// <summary>
        /// Supplies the engine license string. The constructor reads it once.
        /// </summary>
        private CLS_EOBROWSERLICENSES _EOBROWSERLICENSES;
        /// <summary>
        /// Read only by the ENABLECONTROL step, where it chooses which console message is written.
        /// </summary>
        public bool ViewProcess { get; set; }
        public TypeBrowser Browser { get; set; }
        /// <summary>
        /// When true, BeforeDownload redirects files into the temp folder and DownloadCompleted
        /// mails them instead of just reporting success.
        /// </summary>
        public bool SendEmail { get; set; }
        private bool bStart = true;
        /// <summary>
        /// Reentrancy flag. Load and NewWindow return at once while it is false. The BEGIN step
        /// clears it, and the FINISHED, HIDESPLASH and ERROR steps set it again.
        /// </summary>
        private bool bEnableEvents = true;
        #endregion
        #region Controles del usuario
        #region Propiedades
        #endregion
        #endregion
        #region Eventos
        #region Eventos de control
        #region Controles
        #region FiscalBrowserForm
        /// <summary>
        /// The license is registered here, before Load creates any WebView, so every view is built
        /// under it.
        /// </summary>
        public FiscalBrowserForm()
        {
            InitializeComponent();
            // Con este evento cambiamos la interfaz de la cinta de opciones de acuerdo a si esta minimizada o maximizada 
            ribbonControl1.MinimizedChanged += RibbonControl_MinimizedChanged;
            // GetLicences fills License. A blank value skips registration.
            _EOBROWSERLICENSES = new CLS_EOBROWSERLICENSES();
            _EOBROWSERLICENSES.GetLicences();
            if (!string.IsNullOrWhiteSpace(_EOBROWSERLICENSES.License))
            { EO.WebBrowser.Runtime.AddLicense(_EOBROWSERLICENSES.License); }
        }
        /// <summary>
        /// Builds the view and the site handler, sets the background, then starts loading the page
        /// list in the background. The method returns before that list arrives.
        /// </summary>
        private void FiscalBrowserForm_Load(object sender, EventArgs e)
        {
            // Ignores a Load raised while another guarded operation holds the flag.
            if (!bEnableEvents) return;
            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;

                // The enum name appears in the caption, so TypeBrowser.SAT gives "Navegador SAT".
                Text = string.Format("Navegador {0}", Browser);

                // Instanciamos el la ventana como Control
                LoadingSplash = new CTRL_LoadingSplash(this, HorzAlignment.Default, Browser);

                // Edatamos el objeto callback y suscribirnos al evento
                callBack = new CLS_BackgroundCallBack();
                callBack.GralCallBack += CallBack_GralCallBack;

                // Must run before the switch, because every handler constructor receives
                // BaseWebView and callBack.
                CreateWebView();

                // Each case pairs one TypeBrowser value with its handler class. An unmatched value
                // falls to default and leaves WebViewBase null.
                switch (Browser)
                {
                    case TypeBrowser.SAT:
                        WebViewBase = new CLS_WebBrowserSAT(BaseWebView, callBack);
                        break;
                    case TypeBrowser.IMSS:
                        WebViewBase = new CLS_WebBrowserIMSS(BaseWebView, callBack);
                        break;
                    case TypeBrowser.INFONAVIT:
                        WebViewBase = new CLS_WebBrowserINFONAVIT(BaseWebView, callBack);
                        break;
                    case TypeBrowser.COFEPRIS:
                        WebViewBase = new CLS_WebBrowserCOFEPRIS(BaseWebView, callBack);
                        break;
                    case TypeBrowser.SIPREDI:
                        WebViewBase = new CLS_WebBrowserSIPREDI(BaseWebView, callBack);
                        break;
                    case TypeBrowser.PROCURA:
                        WebViewBase = new CLS_WebBrowserProcura(BaseWebView, callBack);
                        break;
                    case TypeBrowser.VUCEM:
                        WebViewBase = new CLS_WebBrowserVUCEM(BaseWebView, callBack);
                        break;
                    case TypeBrowser.FUNCIONPUBLICA:
                        WebViewBase = new CLS_WebBrowserFUNCIONPUBLICA(BaseWebView, callBack);
                        // Only the FUNCIONPUBLICA handler shows the manual signing button in the
                        // ribbon group. The button starts hidden by the designer.
                        FirmarManualbarButtonItem.Visibility = BarItemVisibility.Always;
                        break;
                    case TypeBrowser.SISCON:
                        WebViewBase = new CLS_WebBrowserSISCON(BaseWebView, callBack); 
                        break;
                    case TypeBrowser.COMPRANET:
                        WebViewBase = new CLS_WebBrowserCompranet(BaseWebView, callBack);
                        break;
                    case TypeBrowser.PEMEX:
                        WebViewBase = new CLS_WebBrowserPEMEX1(BaseWebView, callBack);
                        break;
                    default:
                        break;
                }
                // Shows the site image until a page is loaded into the control.
                BackgroundImg(Browser);

                // GetURLS uses WebViewBase, so it is started only after the switch. The lookup is
                // filled later by the TABLE step, not here.
                callBack.RunMethod(new Thread(() => GetURLS()));
            }
            catch (Exception ex)
            {
                // Any failure in the steps above, including a rethrow from CreateWebView, ends
                // here as a message box. The finally block still restores the flag and cursor.
                MessageBox.Show(string.Format("xNFN400010_Load: {0}", ex.Message), "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }
        #endregion
        #region bIbiNavegadorPrincipal
        /// <summary>
        /// Before anything has loaded, Home only restores the background image; after that it asks
        /// the handler to go to its start page.
        /// </summary>
        private void HomePagebarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(BaseWebView.Url))
                    BackgroundImg(Browser);
                else
                    WebViewBase.Home();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Same pattern as Home: background when nothing is loaded, otherwise the handler's GoBack.
        /// </summary>
        private void BackbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(BaseWebView.Url))
                    BackgroundImg(Browser);
                else
                    WebViewBase.GoBack();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Same pattern as Home: background when nothing is loaded, otherwise the handler's Reload.
        /// </summary>
        private void RefreshbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(BaseWebView.Url))
                    BackgroundImg(Browser);
                else
                    WebViewBase.Reload();
            }
            catch (Exception) { }
        }
        #endregion
        #region IngresarsimpleButton
        /// <summary>
        /// Runs the login or navigation for the page picked in URLlookUpEdit. For sites with
        /// several stored credentials, the user first picks one in a help dialog.
        /// </summary>
        private void IngresarsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                // The as-cast matches the handler class that Load created for this Browser value.
                if (Browser == TypeBrowser.INFONAVIT)
                {
                    CLS_WebBrowserINFONAVIT tmp = WebViewBase as CLS_WebBrowserINFONAVIT;
                    // Showhelp tells whether the user must pick a credential row before entering.
                    if (tmp.Showhelp)
                    {
                        // Passes the first three column names of the credential table, with their
                        // captions. Column 0 is treated as the numeric ID of the row.
                        DataRow drRes = Ayuda_x4(tmp.dtCredInfonavit, "", "Ayuda Registro Patronal", tmp.dtCredInfonavit.Columns[0].ColumnName, "ID", tmp.dtCredInfonavit.Columns[1].ColumnName, "Num. Reg. Patronal", tmp.dtCredInfonavit.Columns[2].ColumnName, "Correo Electrónico");

                        // The ID cell is read as text and converted, so a cell holding "7" sets
                        // IdNRP to 7.
                        if (drRes != null) { tmp.IdNRP = Convert.ToInt32(drRes[tmp.dtCredInfonavit.Columns[0].ColumnName].ToString()); }
                        else
                        {
                            MessageBox.Show("Seleccione un registro valido, para poder continuar.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Leaving here skips the splash and navigation. The finally block
                            // still resets the flag and cursor.
                            return;
                        }
                    }
                }
                // SIPREDI shows only two columns: ID and user.
                if (Browser == TypeBrowser.SIPREDI)
                {
                    CLS_WebBrowserSIPREDI tmp = WebViewBase as CLS_WebBrowserSIPREDI;
                    if (tmp.Showhelp)
                    {
                        DataRow drRes = Ayuda_x4(tmp.dtCredSIPREDI, "", "Ayuda SIPREDI", tmp.dtCredSIPREDI.Columns[0].ColumnName, "ID", tmp.dtCredSIPREDI.Columns[1].ColumnName, "Usuario");

                        if (drRes != null) { tmp.IdNRP = Convert.ToInt32(drRes[tmp.dtCredSIPREDI.Columns[0].ColumnName].ToString()); }
                        else
                        {
                            MessageBox.Show("Seleccione un registro valido, para poder continuar.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }
                // The title "Ayuda SIPREDI" makes Ayuda_x4 use the same dialog as SIPREDI. The
                // chosen ID goes to IdRFC rather than IdNRP.
                if (Browser == TypeBrowser.FUNCIONPUBLICA)
                {
                    CLS_WebBrowserFUNCIONPUBLICA tmp = WebViewBase as CLS_WebBrowserFUNCIONPUBLICA;
                    if (tmp.Showhelp)
                    {
                        DataRow drRes = Ayuda_x4(tmp.dtCredFuncionPublica, "", "Ayuda SIPREDI", tmp.dtCredFuncionPublica.Columns[0].ColumnName, "ID", tmp.dtCredFuncionPublica.Columns[1].ColumnName, "RFC", tmp.dtCredFuncionPublica.Columns[2].ColumnName, "HOMOCLAVE");

                        if (drRes != null) { tmp.IdRFC = Convert.ToInt32(drRes[tmp.dtCredFuncionPublica.Columns[0].ColumnName].ToString()); }
                        else
                        {
                            MessageBox.Show("Seleccione un registro valido, para poder continuar.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }

                // The title "Ayuda PEMEX" is also routed by Ayuda_x4 to the SIPREDI-style dialog.
                if (Browser == TypeBrowser.PEMEX)
                {
                    CLS_WebBrowserPEMEX1 tmp = WebViewBase as CLS_WebBrowserPEMEX1;
                    if (tmp.Showhelp)
                    {
                        DataRow drRes = Ayuda_x4(tmp.dtCredPEMEX, "", "Ayuda PEMEX", tmp.dtCredPEMEX.Columns[0].ColumnName, "ID", tmp.dtCredPEMEX.Columns[1].ColumnName, "RFC");

                        if (drRes != null) { tmp.IdNRP = Convert.ToInt32(drRes[tmp.dtCredPEMEX.Columns[0].ColumnName].ToString()); }
                        else
                        {
                            MessageBox.Show("Seleccione un registro valido, para poder continuar.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }
                // The splash is shown before Ingresar starts. It is hidden later by a callback
                // step or an error.
                LoadingSplash.Show("Por favor, espere un momento.", "Redirigiendo");
                // A 10 ms pause on the UI thread before navigation starts.
                System.Threading.Thread.Sleep(10);

                // Attaches the view to the visible control before Ingresar navigates. The
                // CLICKSEACH step depends on this line running again after it disposes the old
                // view.
                BasewebControl.WebView = BaseWebView;

                // EditValue holds the idurl value of the selected row. Convert.ToInt32 turns a
                // null EditValue into 0.
                WebViewBase.Ingresar(Convert.ToInt32(URLlookUpEdit.EditValue));
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("IngresarsimpleButton_Click: {0}", ex.Message), "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }
        #endregion
        #endregion
        #endregion

        #region Eventos de la aplicación
        /// <summary>
        /// Only PEMEX can veto closing. While its handler reports isForClosing, the close is
        /// canceled and Closing is called instead. Other browsers close without a check.
        /// </summary>
        private void FiscalBrowserForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Browser == TypeBrowser.PEMEX)
            {
                if (WebViewBase.isForClosing)
                {
                    e.Cancel = true;
                    WebViewBase.Closing();
                }
                else { e.Cancel = false; }
            }

        }
        /// <summary>
        /// Runs once the window has closed. The handler's Close is called for every browser type.
        /// </summary>
        private void FiscalBrowserForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // CreateWebView turned web security off for every view the engine creates; it goes back
            // on for the views created after this browser.
            if (Browser == TypeBrowser.FUNCIONPUBLICA)
                EO.WebEngine.EngineOptions.Default.SetDefaultWebViewOptions(new EO.WebEngine.WebViewOptions { AllowJavaScript = true, EnableWebSecurity = true });
            WebViewBase.Close();
        }
        /// <summary>
        /// A request for a new window is loaded into this same view and then rejected, so every
        /// page stays in the single tab.
        /// </summary>
        private void BaseWebView_NewWindow(object sender, NewWindowEventArgs e)
        {
            // A new-window request that arrives during another guarded operation is ignored, and
            // the engine handles it with its default behavior.
            if (!bEnableEvents) return;
            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                if (BaseWebView != null)
                {
                    BaseWebView.LoadUrl(e.TargetUrl);
                    e.Accepted = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("SATwebView_NewWindow: {0}", ex.Message), "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Evento que se acciona cuando la cinta de opciones se minimiza o maximiza.
        /// </summary>
        private void RibbonControl_MinimizedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Evento para mostrar u ocultar la cinta de opciones.
        /// </summary>
        private void MaximizebarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            HideRibbon();
        }
        /// <summary>
        /// Reports or mails the finished download. Canceled or failed items only produce the "not
        /// downloaded" message.
        /// </summary>
        private void BaseWebView_DownloadCompleted(object sender, DownloadEventArgs e)
        {
            // Any state other than Completed lands here, including downloads canceled in
            // BeforeDownload.
            if (e.Item.State != DownloadState.Completed)
            {
                MessageBox.Show("El archivo no fue descargado", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Verificamos si el archivo se envía por correo
            if (SendEmail)
            {
                LoadingSplash.Show("Por favor, espere un momento", "Enviando por correo");
                // Download returns whether mailing succeeded, and the message shown depends on
                // that result.
                if (WebViewBase.Download())
                    MessageBox.Show("Correo enviado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show("Ocurrió un error al enviar el correo", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                MessageBox.Show("Documento descargado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // The splash is hidden only if one of the branches above showed it.
            if (LoadingSplash.Visible) { LoadingSplash.Hide(); }
        }
        /// <summary>
        /// Only when SendEmail is set, the download is redirected and described through a dialog.
        /// Otherwise the engine's normal download flow runs untouched.
        /// </summary>
        private void BaseWebView_BeforeDownload(object sender, BeforeDownloadEventArgs e)
        {
            if (SendEmail)
            {
                FileInfo fi = new FileInfo(e.FilePath);
                // The original file name is kept but moved into the temp folder, so "report.pdf"
                // becomes TempDownload\report.pdf.
                e.FilePath = Path.Combine(WebViewBase.TempDownload, fi.Name);

                // Stops the engine's own save dialog, since the file path is already fixed here.
                e.ShowDialog = false;

                string sNombreArchivo = Path.GetFileNameWithoutExtension(fi.Name);
                // The dialog starts with the file name without its extension. The user may rename
                // the file or cancel.
                DownloadFileForm DonwloadForm = new DownloadFileForm() { NombreArchivo = sNombreArchivo };
                DonwloadForm.ShowDialog();
                if (DonwloadForm.ActionDialogResult != DialogResult.OK)
                {
                    // Canceling the item makes DownloadCompleted report that nothing was
                    // downloaded.
                    e.Item.Cancel();
                    return;
                }
                // Only PDFs take the edited name. A blank name falls back to the original, so
                // typing "factura" gives TempDownload\factura.pdf.
                if (e.Item.MimeType == "application/pdf")
                { e.FilePath = Path.Combine(WebViewBase.TempDownload, (string.IsNullOrWhiteSpace(DonwloadForm.NombreArchivo) ? sNombreArchivo : DonwloadForm.NombreArchivo) + ".pdf"); }

                // The task object is taken from the dialog first, and then its File is set to the
                // final path that Download will use.
                WebViewBase.DownloadTaskInfo = DonwloadForm.DownloadTaskInfo;
                WebViewBase.DownloadTaskInfo.File = e.FilePath;
                // This splash stays up until DownloadCompleted hides it.
                LoadingSplash.Show("Por favor, espere un momento", "Descargando archivo");
            }
        }
        /// <summary>
        /// Turns a page print into a PDF file in the temp folder and prepares it for mailing
        /// through the same dialog as downloads.
        /// </summary>
        private void BaseWebView_BeforePrint(object sender, BeforePrintEventArgs e)
        {
            // Cleared first, so a canceled print leaves no task from an earlier download or print.
            WebViewBase.DownloadTaskInfo = null;

            // Drops the text after the last dot of the page title, so "Acuse.pdf" becomes "Acuse".
            string sTitle = Path.GetFileNameWithoutExtension(BaseWebView.Title);

            // The name is the title plus a yyyyMMdd_hhmmss stamp. hh is a 12-hour clock, so
            // morning and afternoon times share the same hour digits.
            string sOutputFileName = Path.Combine(WebViewBase.TempDownload,  sTitle + "_" + DateTime.Now.ToString("yyyyMMdd_hhmmss") + ".pdf");
            // Printing to a file with the named PDF printer writes the page to sOutputFileName
            // instead of paper.
            e.PrinterSettings.PrintToFile = true;
            e.PrinterSettings.PrintFileName = sOutputFileName;
            e.PrinterSettings.PrinterName = "Microsoft Print to PDF";

            DownloadFileForm DonwloadForm = new DownloadFileForm();
            DonwloadForm.ShowDialog();
            if (DonwloadForm.ActionDialogResult != DialogResult.OK)
            {
                // Canceling the print skips the mailing step, because the task was already cleared
                // above.
                e.Cancel();
                return;
            }
            WebViewBase.DownloadTaskInfo = DonwloadForm.DownloadTaskInfo;
            WebViewBase.DownloadTaskInfo.File = sOutputFileName;
            // The print continues with the settings set above.
            e.Continue(false);
            LoadingSplash.Show("Por favor, espere un momento", "Descargando archivo");
        }
        /// <summary>
        /// Unlike DownloadCompleted, this always mails the result and does not check SendEmail.
        /// </summary>
        private void BaseWebView_AfterPrint(object sender, AfterPrintEventArgs e)
        {
            if (e.Result != PrintResult.Success)
            {
                MessageBox.Show("El archivo no fue descargado", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Verificamos si el archivo se envía por correo
            LoadingSplash.Show("Por favor, espere un momento", "Enviando por correo");
            // Pumps pending engine messages and waits two seconds before Download reads the task
            // file.
            WebView.DoEvents();
            System.Threading.Thread.Sleep(2000);
            if (WebViewBase.Download())
                MessageBox.Show("Correo enviado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                MessageBox.Show("Ocurrió un error al enviar el correo", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // Hides the splash shown by BeforePrint or just above.
            if (LoadingSplash.Visible) { LoadingSplash.Hide(); }

        }

        /// <summary>
        /// Goes through FormClosing, so the PEMEX veto still applies.
        /// </summary>
        private void SalirbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Both signing buttons call this handler, and they are shown only for FUNCIONPUBLICA.
        /// </summary>
        private void FirmarManualbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            WebViewBase.Firmado();
        }

        /// <summary>
        /// PDFs are always saved instead of displayed, so they pass through BeforeDownload and
        /// DownloadCompleted.
        /// </summary>
        private void BaseWebView_ShouldForceDownload(object sender, ShouldForceDownloadEventArgs e)
        {
            e.ForceDownload = (e.MimeType == "application/pdf");
        }

        #region Eventos para funciones asincronas
        /// <summary>
        /// Evento que atrapa el CallBack que manda la funcion asincrona. Se puede actualizar cualquier control del formulario
        /// mediante el evento MyCallBack e; con 'e' se accede a todas las propiedades de la clase
        /// </summary>
        private void CallBack_GralCallBack(object sender, CLS_BackgroundResponse e)
        {
            // Step codes not listed below are ignored. An exception in any case is shown rather
            // than passed back to the caller.
            try
            {
                //En el evento podemos realizar operaciones para monitorear la variable de control 'Response.Step', deacuerdo a su valor
                //ejecutar y actualizar los objetos del formulario respectivo
                switch (e.Response.StepCustom)
                {
                    // Blocks the guarded handlers until a closing step runs.
                    case "BEGIN":
                        bEnableEvents = false;
                        break;

                    case "SHOWSPLASH":
                        LoadingSplash.Show(e.Response.MssgGral, e.Response.MssgDet);
                        break;

                    case "ENABLECONTROL":
                        // This step only writes a console line, and no control changes.
                        if (!e.Response.BoolValue && ViewProcess == false)
                            Console.WriteLine("control deshabilitado");
                        else
                            Console.WriteLine("control habilitado");
                        break;

                    case "ERROR":
                        bEnableEvents = true;
                        // Resets the handler's step counter to 0 before the error is shown.
                        WebViewBase.StepNumber = 0;
                        if (LoadingSplash.Visible) { LoadingSplash.Hide(); }
                        MessageBox.Show(string.Format("{0}", e.Response.MssgError), "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case "SHOWMESSAGE":
                        MessageBox.Show(e.Response.MssgGral, "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;

                    case "FINISHED":
                    case "HIDESPLASH":
                        bEnableEvents = true;
                        if (LoadingSplash.Visible) { LoadingSplash.Hide(); }
                        break;
                    case "SETTITLE":
                        BrowsertabPage.Text = e.Response.StrValue;
                        if (e.Response.StrValue != null && e.Response.StrValue.Contains("https://"))
                        {
                            BaseWebView.Title = "";
                            BrowsertabPage.Text = "";
                        }
                        break;
                    // Destroys and disposes the current view, then clicks Ingresar again. That
                    // click reattaches BaseWebView to the control and navigates.
                    case "CLICKSEACH":
                        BaseWebView.Destroy();
                        this.BaseWebView.Dispose();
                        GC.Collect();
                        IngresarsimpleButton.PerformClick();
                        break;
                    case "CLOSE":
                        Close();
                        break;
                    // The table must have "Nombre" and "idurl" columns. ItemIndex 0 preselects the
                    // first row, so Ingresar has a value.
                    case "TABLE":
                        URLlookUpEdit.Properties.DataSource = e.Response.TableValue;
                        URLlookUpEdit.Properties.DisplayMember = "Nombre";
                        URLlookUpEdit.Properties.ValueMember = "idurl";
                        URLlookUpEdit.ItemIndex = 0;
                        break;
                    // Lets the handler restore the site image from the background thread.
                    case "BACKGROUND":
                        BackgroundImg(Browser);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            { MessageBox.Show(string.Format("CallBack_GralCallBack: {0}", ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        #endregion
        #endregion

        #region Métodos
        /// <summary>
        /// The switch reads the Browser property; every call in this form passes that same value.
        /// </summary>
        private void BackgroundImg(TypeBrowser TypeBrowser)
        {
            switch (Browser)
            {
                case TypeBrowser.SAT:
                    BasewebControl.BackgroundImage = Properties.Resources.BackgGoundSAT;
                    break;
                case TypeBrowser.IMSS:
                    BasewebControl.BackgroundImage = Properties.Resources.BackgGoundIMSS2;
                    break;
                case TypeBrowser.INFONAVIT:
                    BasewebControl.BackgroundImage = Properties.Resources.BackgGoundInfonavit;
                    break;
                case TypeBrowser.COFEPRIS:
                    BasewebControl.BackgroundImage = Properties.Resources.BackgGoundCofepris2;
                    break;
                case TypeBrowser.SIPREDI:
                    BasewebControl.BackgroundImage = Properties.Resources.BackgGoundSIPREDI;
                    break;
                case TypeBrowser.PROCURA:
                    // PROCURA and COMPRANET share one image.
                    BasewebControl.BackgroundImage = Properties.Resources.BackgGoundCompranet_procura;
                    break;
                case TypeBrowser.FUNCIONPUBLICA:
                    BasewebControl.BackgroundImage = Properties.Resources.BackgGoundFuncionPublica;
                    break;
                case TypeBrowser.COMPRANET:
                    BasewebControl.BackgroundImage = Properties.Resources.BackgGoundCompranet_procura;
                    break;
                case TypeBrowser.SISCON:
                    BasewebControl.BackgroundImage = Properties.Resources.NavegadorSISCON;
                    break;
                case TypeBrowser.PEMEX:
                    BasewebControl.BackgroundImage = Properties.Resources.NavegadorPEMEX;
                    break;
                case TypeBrowser.VUCEM:
                    BasewebControl.BackgroundImage = Properties.Resources.BackgGoundNavegadorVucem;
                    break;
                // Values with no case keep the image set by the designer.
                default:
                    break;
            }
        }

        /// <summary>
        /// Creates the view and connects its download, print and window events to this form. It is
        /// called once, from Load.
        /// </summary>
        private void CreateWebView()
        {
            try
            {
                BaseWebView = new WebView();
                // Engine-wide default options are set for FUNCIONPUBLICA only, after BaseWebView
                // has been constructed.
                if (Browser == TypeBrowser.FUNCIONPUBLICA)
                {
                    EO.WebEngine.WebViewOptions WebViewOptions = new EO.WebEngine.WebViewOptions();
                    WebViewOptions.AllowJavaScript = true;
                    WebViewOptions.EnableWebSecurity = false;
                    EO.WebEngine.EngineOptions.Default.SetDefaultWebViewOptions(WebViewOptions);
                }
                BaseWebView.InputMsgFilter = null;
                BaseWebView.ObjectForScripting = null;
                BaseWebView.Title = null;
                // These hooks are how every download and print reaches this form's handlers.
                BaseWebView.BeforeDownload += BaseWebView_BeforeDownload;
                BaseWebView.DownloadCompleted += BaseWebView_DownloadCompleted;
                BaseWebView.NewWindow += BaseWebView_NewWindow;
                BaseWebView.BeforePrint += BaseWebView_BeforePrint;
                BaseWebView.AfterPrint += BaseWebView_AfterPrint;
                BaseWebView.ShouldForceDownload += BaseWebView_ShouldForceDownload;
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Runs on the thread started in Load and changes no control directly. It sends SHOWSPLASH,
        /// then TABLE with the handler's page list, then HIDESPLASH, in that order.
        /// </summary>
        private void GetURLS()
        {
            try
            {
                callBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "SHOWSPLASH",
                    MssgGral = "Por favor, espere un momento.",
                    MssgDet = "Obteniendo Páginas"
                });
                callBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "TABLE", TableValue = WebViewBase.LoadDataURL() });
                callBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH" });
            }
            catch (Exception ex)
            { callBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ex.Message }); }
        }

        /// <summary>
        /// Swaps between the full ribbon and the quick toolbar buttons. Their visibility is
        /// computed from the state before the toggle.
        /// </summary>
        private void HideRibbon()
        {
            // If the ribbon is minimized now, it will expand, so the quick buttons get Never. If
            // it is expanded now, the quick buttons get Always while it collapses.
            BarItemVisibility Visibility = ribbonControl1.Minimized ? BarItemVisibility.Never : BarItemVisibility.Always;
            ribbonControl1.Minimized = !ribbonControl1.Minimized;
            barButtonItemHome.Visibility = Visibility;
            barButtonItemBack.Visibility = Visibility;
            barButtonItemReload.Visibility = Visibility;
            barButtonItemShowRibbon.Visibility = Visibility;
            barButtonItemSalir.Visibility = Visibility;
            // The quick signing button follows the others only for FUNCIONPUBLICA, so it stays
            // hidden for other sites.
            if (Browser == TypeBrowser.FUNCIONPUBLICA)
                barButtonItemFirmar.Visibility = Visibility;
        }

        /// <summary>
        /// Shows a modal selection dialog chosen by the exact NombreAyuda text and returns its
        /// selected row. Any other name, or any exception, returns null, which callers treat as no
        /// selection.
        /// </summary>
        public DataRow Ayuda_x4(DataTable dtAyuda, string FiltroAyuda, string NombreAyuda, string FieldName1 = "", string Caption1 = "", string FieldName2 = "", string Caption2 = "", string FieldName3 = "", string Caption3 = "", string FieldName4 = "", string Caption4 = "")
        {
            try
            {
                if (NombreAyuda == "Ayuda Registro Patronal")
                {
                    // Each field/caption pair sets one visible column in the dialog. Unused pairs
                    // stay as empty strings.
                    var Ayuda = new NavegadorFiscalWinForms.Forms.Navegador.xNFN410010() { dt = dtAyuda, FiltroAyuda = FiltroAyuda, NombreAyuda = NombreAyuda, FieldName1 = FieldName1, Caption1 = Caption1, FieldName2 = FieldName2, Caption2 = Caption2, FieldName3 = FieldName3, Caption3 = Caption3, FieldName4 = FieldName4, Caption4 = Caption4 };
                    Ayuda.ShowDialog();
                    DataRow drRes = Ayuda.drRes;
                    return drRes;
                }
                if (NombreAyuda == "Ayuda SIPREDI" || NombreAyuda == "Ayuda PEMEX")
                {
                    var Ayuda = new NavegadorFiscalWinForms.Forms.Navegador.xNFN430010() { dt = dtAyuda, FiltroAyuda = FiltroAyuda, NombreAyuda = NombreAyuda, FieldName1 = FieldName1, Caption1 = Caption1, FieldName2 = FieldName2, Caption2 = Caption2, FieldName3 = FieldName3, Caption3 = Caption3, FieldName4 = FieldName4, Caption4 = Caption4 };
                    Ayuda.ShowDialog();
                    DataRow drRes = Ayuda.drRes;
                    return drRes;
                }
                // An unknown help title shows no dialog.
                return null;
            }
            catch (Exception)
            { return null; }
        }
        #endregion
        #endregion

        #region Diseñador
        /// <summary>
        /// Designer container that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components only when called with disposing true. The base form handles
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The barButtonItem* entries are quick-toolbar copies of the ribbon
        /// buttons; they start hidden and HideRibbon shows them, and each copy calls the same
        /// handler as its ribbon twin.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiscalBrowserForm));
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
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem10 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.HomePagebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.BackbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.RefreshbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.FirmarManualbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemCollapse = new DevExpress.XtraBars.BarButtonItem();
            this.SalirbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHome = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBack = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReload = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowRibbon = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSalir = new DevExpress.XtraBars.BarButtonItem();
            this.FormNameBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.VersionBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.UserNameBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.bIbIProyectoStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.ProgramMessageBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemFirmar = new DevExpress.XtraBars.BarButtonItem();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.PestañatabControl = new System.Windows.Forms.TabControl();
            this.BrowsertabPage = new System.Windows.Forms.TabPage();
            this.BasewebControl = new EO.WinForm.WebControl();
            this.IngresarsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.URLlookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ROOT = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            this.PestañatabControl.SuspendLayout();
            this.BrowsertabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.URLlookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ROOT)).BeginInit();
            this.ROOT.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "General";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.HomePagebarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.BackbarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.RefreshbarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // HomePagebarButtonItem
            // 
            this.HomePagebarButtonItem.Caption = "Página Principal";
            this.HomePagebarButtonItem.Id = 1;
            this.HomePagebarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("HomePagebarButtonItem.ImageOptions.SvgImage")));
            this.HomePagebarButtonItem.Name = "HomePagebarButtonItem";
            toolTipTitleItem1.Text = "Página Principal";
            toolTipItem1.Text = "Redirecciona a la página principal de la opción seleccionada";
            toolTipTitleItem2.Text = "Navegador Fiscal";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.HomePagebarButtonItem.SuperTip = superToolTip1;
            this.HomePagebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HomePagebarButtonItem_ItemClick);
            // 
            // BackbarButtonItem
            // 
            this.BackbarButtonItem.Caption = "Página Anterior";
            this.BackbarButtonItem.Id = 3;
            this.BackbarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BackbarButtonItem.ImageOptions.SvgImage")));
            this.BackbarButtonItem.Name = "BackbarButtonItem";
            toolTipTitleItem3.Text = "Página Anterior";
            toolTipItem2.Text = "Redirecciona a la página anterior";
            toolTipTitleItem4.Text = "Navegador Fiscal";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.BackbarButtonItem.SuperTip = superToolTip2;
            this.BackbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BackbarButtonItem_ItemClick);
            // 
            // RefreshbarButtonItem
            // 
            this.RefreshbarButtonItem.Caption = "Recargar Página";
            this.RefreshbarButtonItem.Id = 2;
            this.RefreshbarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("RefreshbarButtonItem.ImageOptions.SvgImage")));
            this.RefreshbarButtonItem.Name = "RefreshbarButtonItem";
            toolTipTitleItem5.Text = "Recargar Página";
            toolTipItem3.Text = "Recarga la página actual";
            toolTipTitleItem6.Text = "Navegador Fiscal";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipTitleItem6);
            this.RefreshbarButtonItem.SuperTip = superToolTip3;
            this.RefreshbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RefreshbarButtonItem_ItemClick);
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.FirmarManualbarButtonItem);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Firmado Manual";
            // 
            // FirmarManualbarButtonItem
            // 
            this.FirmarManualbarButtonItem.Caption = "Fimar";
            this.FirmarManualbarButtonItem.Id = 246;
            this.FirmarManualbarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FirmarManualbarButtonItem.ImageOptions.SvgImage")));
            this.FirmarManualbarButtonItem.Name = "FirmarManualbarButtonItem";
            this.FirmarManualbarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.FirmarManualbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FirmarManualbarButtonItem_ItemClick);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemCollapse);
            this.ribbonPageGroup2.ItemLinks.Add(this.SalirbarButtonItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // barButtonItemCollapse
            // 
            this.barButtonItemCollapse.Caption = "Minimizar Menú";
            this.barButtonItemCollapse.Id = 244;
            this.barButtonItemCollapse.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCollapse.ImageOptions.SvgImage")));
            this.barButtonItemCollapse.Name = "barButtonItemCollapse";
            toolTipTitleItem7.Text = "Minimizar Menú";
            toolTipItem4.Text = "Minimiza el menú inferior y muestra el menú superior";
            toolTipTitleItem8.Text = "Navegador Fiscal";
            superToolTip4.Items.Add(toolTipTitleItem7);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipTitleItem8);
            this.barButtonItemCollapse.SuperTip = superToolTip4;
            this.barButtonItemCollapse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MaximizebarButtonItem_ItemClick);
            // 
            // SalirbarButtonItem
            // 
            this.SalirbarButtonItem.Caption = "Salir";
            this.SalirbarButtonItem.Id = 238;
            this.SalirbarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SalirbarButtonItem.ImageOptions.SvgImage")));
            this.SalirbarButtonItem.Name = "SalirbarButtonItem";
            toolTipTitleItem9.Text = "Salir";
            toolTipItem5.Text = "Cierra la ventana actual";
            toolTipTitleItem10.Text = "Navegador Fiscal";
            superToolTip5.Items.Add(toolTipTitleItem9);
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipTitleItem10);
            this.SalirbarButtonItem.SuperTip = superToolTip5;
            this.SalirbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SalirbarButtonItem_ItemClick);
            // 
            // barButtonItemHome
            // 
            this.barButtonItemHome.Caption = "Home";
            this.barButtonItemHome.Id = 233;
            this.barButtonItemHome.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHome.ImageOptions.SvgImage")));
            this.barButtonItemHome.Name = "barButtonItemHome";
            toolTipTitleItem11.Text = "Página Principal";
            toolTipItem6.Text = "Redirecciona a la página principal de la opción seleccionada";
            toolTipTitleItem12.Text = "Navegador Fiscal";
            superToolTip6.Items.Add(toolTipTitleItem11);
            superToolTip6.Items.Add(toolTipItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipTitleItem12);
            this.barButtonItemHome.SuperTip = superToolTip6;
            this.barButtonItemHome.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemHome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HomePagebarButtonItem_ItemClick);
            // 
            // barButtonItemBack
            // 
            this.barButtonItemBack.Caption = "Back";
            this.barButtonItemBack.Id = 234;
            this.barButtonItemBack.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemBack.ImageOptions.SvgImage")));
            this.barButtonItemBack.Name = "barButtonItemBack";
            toolTipTitleItem13.Text = "Página Anterior";
            toolTipItem7.Text = "Redirecciona a la página anterior";
            toolTipTitleItem14.Text = "Navegador Fiscal";
            superToolTip7.Items.Add(toolTipTitleItem13);
            superToolTip7.Items.Add(toolTipItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipTitleItem14);
            this.barButtonItemBack.SuperTip = superToolTip7;
            this.barButtonItemBack.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BackbarButtonItem_ItemClick);
            // 
            // barButtonItemReload
            // 
            this.barButtonItemReload.Caption = "Reload";
            this.barButtonItemReload.Id = 235;
            this.barButtonItemReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemReload.ImageOptions.SvgImage")));
            this.barButtonItemReload.Name = "barButtonItemReload";
            toolTipTitleItem15.Text = "Recargar Página";
            toolTipItem8.Text = "Recarga la página actual";
            toolTipTitleItem16.Text = "Navegador Fiscal";
            superToolTip8.Items.Add(toolTipTitleItem15);
            superToolTip8.Items.Add(toolTipItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipTitleItem16);
            this.barButtonItemReload.SuperTip = superToolTip8;
            this.barButtonItemReload.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RefreshbarButtonItem_ItemClick);
            // 
            // barButtonItemShowRibbon
            // 
            this.barButtonItemShowRibbon.Caption = "ShowRibbon";
            this.barButtonItemShowRibbon.Id = 236;
            this.barButtonItemShowRibbon.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemShowRibbon.ImageOptions.SvgImage")));
            this.barButtonItemShowRibbon.Name = "barButtonItemShowRibbon";
            toolTipTitleItem17.Text = "Maximizar Menú";
            toolTipItem9.Text = "Maximiza el menú inferior y oculta el menú superior";
            toolTipTitleItem18.Text = "Navegador Fiscal";
            superToolTip9.Items.Add(toolTipTitleItem17);
            superToolTip9.Items.Add(toolTipItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipTitleItem18);
            this.barButtonItemShowRibbon.SuperTip = superToolTip9;
            this.barButtonItemShowRibbon.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemShowRibbon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MaximizebarButtonItem_ItemClick);
            // 
            // barButtonItemSalir
            // 
            this.barButtonItemSalir.Caption = "Salir";
            this.barButtonItemSalir.Id = 237;
            this.barButtonItemSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSalir.ImageOptions.SvgImage")));
            this.barButtonItemSalir.Name = "barButtonItemSalir";
            toolTipTitleItem19.Text = "Salir";
            toolTipItem10.Text = "Cierra la ventana actual";
            toolTipTitleItem20.Text = "Navegador Fiscal";
            superToolTip10.Items.Add(toolTipTitleItem19);
            superToolTip10.Items.Add(toolTipItem10);
            superToolTip10.Items.Add(toolTipSeparatorItem10);
            superToolTip10.Items.Add(toolTipTitleItem20);
            this.barButtonItemSalir.SuperTip = superToolTip10;
            this.barButtonItemSalir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SalirbarButtonItem_ItemClick);
            // 
            // FormNameBarStaticItem
            // 
            this.FormNameBarStaticItem.Caption = "FormName";
            this.FormNameBarStaticItem.Id = 239;
            this.FormNameBarStaticItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FormNameBarStaticItem.ImageOptions.SvgImage")));
            this.FormNameBarStaticItem.Name = "FormNameBarStaticItem";
            this.FormNameBarStaticItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // VersionBarStaticItem
            // 
            this.VersionBarStaticItem.Caption = "VersionNumber";
            this.VersionBarStaticItem.Id = 240;
            this.VersionBarStaticItem.Name = "VersionBarStaticItem";
            // 
            // UserNameBarStaticItem
            // 
            this.UserNameBarStaticItem.Caption = "UserName";
            this.UserNameBarStaticItem.Id = 241;
            this.UserNameBarStaticItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("UserNameBarStaticItem.ImageOptions.SvgImage")));
            this.UserNameBarStaticItem.Name = "UserNameBarStaticItem";
            this.UserNameBarStaticItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bIbIProyectoStaticItem
            // 
            this.bIbIProyectoStaticItem.Caption = "Proyecto";
            this.bIbIProyectoStaticItem.Id = 242;
            this.bIbIProyectoStaticItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bIbIProyectoStaticItem.ImageOptions.SvgImage")));
            this.bIbIProyectoStaticItem.Name = "bIbIProyectoStaticItem";
            this.bIbIProyectoStaticItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // ProgramMessageBarStaticItem
            // 
            this.ProgramMessageBarStaticItem.Caption = "ProgramMessage";
            this.ProgramMessageBarStaticItem.Id = 243;
            this.ProgramMessageBarStaticItem.Name = "ProgramMessageBarStaticItem";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowKeyTips = false;
            this.ribbonControl1.AutoHideEmptyItems = true;
            this.ribbonControl1.AutoSizeItems = true;
            this.ribbonControl1.ButtonGroupsVertAlign = DevExpress.Utils.VertAlignment.Center;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.HomePagebarButtonItem,
            this.RefreshbarButtonItem,
            this.BackbarButtonItem,
            this.barButtonItemHome,
            this.barButtonItemBack,
            this.barButtonItemReload,
            this.barButtonItemShowRibbon,
            this.barButtonItemSalir,
            this.SalirbarButtonItem,
            this.FormNameBarStaticItem,
            this.VersionBarStaticItem,
            this.UserNameBarStaticItem,
            this.bIbIProyectoStaticItem,
            this.ProgramMessageBarStaticItem,
            this.barButtonItemCollapse,
            this.FirmarManualbarButtonItem,
            this.barButtonItemFirmar});
            this.ribbonControl1.ItemsVertAlign = DevExpress.Utils.VertAlignment.Center;
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 248;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.QuickToolbarItemLinks.Add(this.barButtonItemHome);
            this.ribbonControl1.QuickToolbarItemLinks.Add(this.barButtonItemBack);
            this.ribbonControl1.QuickToolbarItemLinks.Add(this.barButtonItemReload);
            this.ribbonControl1.QuickToolbarItemLinks.Add(this.barButtonItemShowRibbon);
            this.ribbonControl1.QuickToolbarItemLinks.Add(this.barButtonItemFirmar);
            this.ribbonControl1.QuickToolbarItemLinks.Add(this.barButtonItemSalir);
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1172, 141);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.TransparentEditorsMode = DevExpress.Utils.DefaultBoolean.False;
            // 
            // barButtonItemFirmar
            // 
            this.barButtonItemFirmar.Caption = "Firmar";
            this.barButtonItemFirmar.Id = 247;
            this.barButtonItemFirmar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFirmar.ImageOptions.SvgImage")));
            this.barButtonItemFirmar.Name = "barButtonItemFirmar";
            toolTipTitleItem21.Text = "Firmar";
            toolTipItem11.Text = "Realiza Firmado";
            toolTipTitleItem22.Text = "Navegador Fiscal";
            superToolTip11.Items.Add(toolTipTitleItem21);
            superToolTip11.Items.Add(toolTipItem11);
            superToolTip11.Items.Add(toolTipSeparatorItem11);
            superToolTip11.Items.Add(toolTipTitleItem22);
            this.barButtonItemFirmar.SuperTip = superToolTip11;
            this.barButtonItemFirmar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemFirmar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FirmarManualbarButtonItem_ItemClick);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.PestañatabControl);
            this.dataLayoutControl1.Controls.Add(this.IngresarsimpleButton);
            this.dataLayoutControl1.Controls.Add(this.URLlookUpEdit);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(2, 2);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2474, 129, 650, 400);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1168, 648);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // PestañatabControl
            // 
            this.PestañatabControl.Controls.Add(this.BrowsertabPage);
            this.PestañatabControl.Location = new System.Drawing.Point(12, 38);
            this.PestañatabControl.Name = "PestañatabControl";
            this.PestañatabControl.SelectedIndex = 0;
            this.PestañatabControl.Size = new System.Drawing.Size(1144, 598);
            this.PestañatabControl.TabIndex = 8;
            this.PestañatabControl.TabStop = false;
            // 
            // BrowsertabPage
            // 
            this.BrowsertabPage.Controls.Add(this.BasewebControl);
            this.BrowsertabPage.Location = new System.Drawing.Point(4, 22);
            this.BrowsertabPage.Name = "BrowsertabPage";
            this.BrowsertabPage.Padding = new System.Windows.Forms.Padding(3);
            this.BrowsertabPage.Size = new System.Drawing.Size(1136, 572);
            this.BrowsertabPage.TabIndex = 0;
            this.BrowsertabPage.UseVisualStyleBackColor = true;
            // 
            // BasewebControl
            // 
            this.BasewebControl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BasewebControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BasewebControl.BackgroundImage")));
            this.BasewebControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BasewebControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BasewebControl.Location = new System.Drawing.Point(3, 3);
            this.BasewebControl.Name = "BasewebControl";
            this.BasewebControl.Size = new System.Drawing.Size(1130, 566);
            this.BasewebControl.TabIndex = 0;
            this.BasewebControl.Text = "webControl1";
            // 
            // IngresarsimpleButton
            // 
            this.IngresarsimpleButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.IngresarsimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("IngresarsimpleButton.ImageOptions.Image")));
            this.IngresarsimpleButton.Location = new System.Drawing.Point(474, 12);
            this.IngresarsimpleButton.MaximumSize = new System.Drawing.Size(70, 26);
            this.IngresarsimpleButton.Name = "IngresarsimpleButton";
            this.IngresarsimpleButton.Size = new System.Drawing.Size(69, 22);
            this.IngresarsimpleButton.StyleController = this.dataLayoutControl1;
            this.IngresarsimpleButton.TabIndex = 6;
            this.IngresarsimpleButton.Text = "Ingresar";
            this.IngresarsimpleButton.Click += new System.EventHandler(this.IngresarsimpleButton_Click);
            // 
            // URLlookUpEdit
            // 
            this.URLlookUpEdit.Location = new System.Drawing.Point(51, 12);
            this.URLlookUpEdit.Name = "URLlookUpEdit";
            this.URLlookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.URLlookUpEdit.Properties.Appearance.Options.UseFont = true;
            this.URLlookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.URLlookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nombre", "Descripcion"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("idurl", "NUM_DOC", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.URLlookUpEdit.Properties.DropDownRows = 10;
            this.URLlookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.URLlookUpEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.URLlookUpEdit.Size = new System.Drawing.Size(409, 20);
            this.URLlookUpEdit.StyleController = this.dataLayoutControl1;
            this.URLlookUpEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.emptySpaceItem3,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1168, 648);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.URLlookUpEdit;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "Página:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(452, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(452, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(452, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Página:";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(36, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(452, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.IngresarsimpleButton;
            this.layoutControlItem2.Location = new System.Drawing.Point(462, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(73, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(535, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(613, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.PestañatabControl;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1148, 602);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // ROOT
            // 
            this.ROOT.Controls.Add(this.dataLayoutControl1);
            this.ROOT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ROOT.Location = new System.Drawing.Point(0, 141);
            this.ROOT.Name = "ROOT";
            this.ROOT.ShowCaption = false;
            this.ROOT.Size = new System.Drawing.Size(1172, 652);
            this.ROOT.TabIndex = 1;
            this.ROOT.Text = "ROOT";
            // 
            // FiscalBrowserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1172, 793);
            this.Controls.Add(this.ROOT);
            this.Controls.Add(this.ribbonControl1);
            this.IconOptions.ShowIcon = false;
            this.Name = "FiscalBrowserForm";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FiscalBrowserForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FiscalBrowserForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FiscalBrowserForm_FormClosed);
            this.Load += new System.EventHandler(this.FiscalBrowserForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            this.PestañatabControl.ResumeLayout(false);
            this.BrowsertabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.URLlookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ROOT)).EndInit();
            this.ROOT.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem HomePagebarButtonItem;
        private DevExpress.XtraBars.BarButtonItem BackbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem RefreshbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCollapse;
        private DevExpress.XtraBars.BarButtonItem SalirbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHome;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBack;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReload;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowRibbon;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSalir;
        private DevExpress.XtraBars.BarStaticItem FormNameBarStaticItem;
        private DevExpress.XtraBars.BarStaticItem VersionBarStaticItem;
        private DevExpress.XtraBars.BarStaticItem UserNameBarStaticItem;
        private DevExpress.XtraBars.BarStaticItem bIbIProyectoStaticItem;
        private DevExpress.XtraBars.BarStaticItem ProgramMessageBarStaticItem;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private System.Windows.Forms.TabControl PestañatabControl;
        private System.Windows.Forms.TabPage BrowsertabPage;
        /// <summary>
        /// Visible control that hosts BaseWebView once Ingresar assigns it. Its background image is
        /// changed by BackgroundImg.
        /// </summary>
        private EO.WinForm.WebControl BasewebControl;
        private DevExpress.XtraEditors.SimpleButton IngresarsimpleButton;
        /// <summary>
        /// Filled by the TABLE step. Its EditValue gives Ingresar the idurl of the chosen page.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit URLlookUpEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.GroupControl ROOT;
        /// <summary>
        /// Ribbon signing button, hidden until Load shows it for FUNCIONPUBLICA.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem FirmarManualbarButtonItem;
        /// <summary>
        /// Quick-toolbar signing button, shown by HideRibbon only for FUNCIONPUBLICA.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemFirmar;
        #endregion
    }
}
