/*
 * Downloads a taxpayer's SAT document, either the constancia de situación fiscal or the opinión de
 * cumplimiento, as a PDF by driving an EO WebView through the SAT e.firma login. Start stores the
 * FIEL settings and fetches the certificate and key files through the base class. It then fills
 * the per-process page fields from literals and hands control to FindConstanciaSituacionFiscal or
 * FindOpinionCumplimiento. Each of those runs the same chain: create the view, AttachEvents,
 * PerformLogin, download, SendEmail, finish, and DeleteCerKey. The download handlers and the
 * polling loops share _fileFullPath and _fileDownloaded.
 */
using EO.WebBrowser;
using NASA.PROCNASA;
using NASA.PROCNASA.BusinessLayer;
using NavegacionFiscalCore.BackgroundTask;
using NavegacionFiscalCore.BusinessLayer.Procesos;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace NavegacionFiscalCore.BusinessLayer.Classes
{
    /// <summary>
    /// Encapsula los documentos del SAT
    /// </summary>
    public class CLS_SATDocument : CLS_SatWebBase
    {
        #region Variables y propiedades

        #region Rutas
        /// <summary>
        /// Estructura que contiene las rutas de cada pagina de la constancia de situación fiscal
        /// </summary>
        public struct LinksConstaciaSituacionFiscal
        {
            /// <summary>
            /// Launcher page for the constancia flow. Start copies this same value into the
            /// InitialPage field, and PerformLogin loads it first.
            /// </summary>
            public const string InitialPage = "https://wwwmat.sat.gob.mx/app/seg/faces/pages/lanzador.jsf?url=/operacion/53027/genera-tu-constancia-de-situacion-fiscal.&tipoLogeo=c&target=principal&hostServer=https://wwwmat.sat.gob.mx";

            /// <summary>
            /// After InitialPage loads, PerformLogin waits up to 20 polls for the browser URL to
            /// contain this login page.
            /// </summary>
            public const string LoginBasePage = "https://login.siat.sat.gob.mx/nidp/idff/sso?id=mat-ptsc-totp_Aviso";

            /// <summary>
            /// e.firma credential page. PerformLogin polls until the URL equals it exactly, and
            /// EFirmaLogin reloads it when the token field is missing.
            /// </summary>
            public const string FielLogin = "https://login.siat.sat.gob.mx/nidp/idff/sso?id=fiel_Aviso&sid=0&option=credential&sid=0";

            /// <summary>
            /// Session broker entry that PerformLogin loads directly once login has gone through.
            /// It should end up redirected to ConstaciaSituacionFiscalBasePage.
            /// </summary>
            public const string ConstaciaSituacionFiscalPage = "https://rfcampc.siat.sat.gob.mx/app/seg/SessionBroker?url=/PTSC/IdcSiat/autc/ReimpresionTramite/ConsultaTramite.jsf&amp;parametro=c&idSessionBit=&idSessionBit=null";

            /// <summary>
            /// PerformLogin treats the login as failed unless the final URL contains this page.
            /// </summary>
            public const string ConstaciaSituacionFiscalBasePage = "https://rfcampc.siat.sat.gob.mx/PTSC/IdcSiat/autc/ReimpresionTramite/ConsultaTramite.jsf";

            /// <summary>
            /// Public SAT page that the constancia flow waits for, up to 60 polls, after the FIEL
            /// form is submitted.
            /// </summary>
            public const string ConstaciaSituacionFiscalSATPage = "https://wwwmat.sat.gob.mx/operacion/53027/genera-tu-constancia-de-situacion-fiscal.";

            /// <summary>
            /// Loading this page while the session is open produces the constancia PDF, which the
            /// download handlers capture.
            /// </summary>
            public const string PDFPage = "https://rfcampc.siat.sat.gob.mx/PTSC/IdcSiat/IdcGeneraConstancia.jsf";

            /// <summary>
            /// Logout endpoint. Start copies it into the LogOutPage field for both flows.
            /// </summary>
            public const string LogOutPage = "https://login.siat.sat.gob.mx/nidp/app/plogout";
        }

        /// <summary>
        /// Estructura que contiene las rutas de cada pagina de la opinion de cumplimiento
        /// </summary>
        public struct LinksOpinionCumplimiento
        {
            /// <summary>
            /// Launcher page for the opinión flow. Its value is copied into InitialPage by Start.
            /// </summary>
            public const string InitialPage = "https://wwwmat.sat.gob.mx/app/seg/faces/pages/lanzador.jsf?url=/operacion/20777/consulta-tu-opinion-de-cumplimiento-de-obligaciones-fiscales&tipoLogeo=c&target=principal&hostServer=https://wwwmat.sat.gob.mx";

            public const string LoginBasePage = "https://login.siat.sat.gob.mx/nidp/idff/sso?id=mat-ptsc-totp_Aviso";

            public const string FielLogin = "https://login.siat.sat.gob.mx/nidp/idff/sso?id=fiel_Aviso&sid=0&option=credential&sid=0";

            /// <summary>
            /// Public opinión page, copied into SATPage by Start.
            /// </summary>
            public const string OpinionCumplimientoSATPage = "https://wwwmat.sat.gob.mx/operacion/20777/consulta-tu-opinion-de-cumplimiento-de-obligaciones-fiscales";

            /// <summary>
            /// Report page of the opinión flow, copied into PDFPage by Start.
            /// </summary>
            public const string PDFPage = "https://gsc.siat.sat.gob.mx/PTSC/RFC/COBReporteOpinionR32dLoginRFC/reporteOpinion32DContribuyente.xhtml";

            /// <summary>
            /// DownloadOpinionCumplimiento compares the current URL to this page with exact
            /// equality and throws "Acceso denegado" on a match.
            /// </summary>
            public const string ErrorPage = "https://gsc.siat.sat.gob.mx/PTSC/RFC/COBReporteOpinionR32dLoginRFC/errorAcceso.xhtml";

            public const string LogOutPage = "https://login.siat.sat.gob.mx/nidp/app/plogout";
        }
        #endregion

        #region Elementos de control
        /// <summary>
        /// Estructura de elementos de control
        /// </summary>
        public struct Controls
        {
            /// <summary>
            /// JSF id of the reprint button. DownloadConstanciaSituacionFiscal clicks an element
            /// with this same id through an inline script.
            /// </summary>
            public const string PrintButton = "formReimpAcuse:j_idt50";
        }
        #endregion

        /// <summary>
        /// Tipo de reporte que se va buscar y descargar
        /// </summary>
        public enum Process
        {
            /// <summary>
            /// The running flow is chosen by CurrentProcess, which is of type
            /// CLS_Enums_Info.DocumentSAT rather than this enum.
            /// </summary>
            ConstanciaSituacionFiscal,

            OpinionCumplimiento,
        }

        /// <summary>
        /// Browser view that all steps share. Each Find method creates a new one before
        /// AttachEvents, and PerformLogOut disposes and closes it.
        /// </summary>
        private WebView webView = null;

        /// <summary>
        /// Counts how many times EFirmaLogin has reloaded the FIEL page because the tokenuuid
        /// element was absent. It is capped at 10 and is never reset, so the cap applies to the
        /// whole instance.
        /// </summary>
        private int loginAttemps = 0;
        /// <summary>
        /// Cleared by AttachEvents and set by the DownloadCompleted handler. Both download loops
        /// poll it to stop waiting early.
        /// </summary>
        private bool _fileDownloaded = false;

        /// <summary>
        /// Target PDF path built in AttachEvents. The BeforeDownload handler saves the file there,
        /// the download methods check that it exists, and SendEmail attaches it.
        /// </summary>
        public string _fileFullPath;

        /// <summary>
        /// Instancia de la clase de callback que permite enviar los avances al form.
        /// </summary>
        public CLS_BackgroundCallBack callback;

        /// <summary>
        /// Extra Loginnew attempts in the opinión flow. Retries happen while the value is at most
        /// 5, so starting from 0 there can be six of them. FindConstanciaSituacionFiscal resets it
        /// to 0.
        /// </summary>
        public int IntentosSesion;

        /// <summary>
        /// Reloads of the opinión page when no iframe is found. Retries happen while the value is
        /// at most 5, and no shown code resets it.
        /// </summary>
        public int IntentosOpinion;

        /// <summary>
        /// Establece y obtiene la sincronización del proceso
        /// </summary>
        public override CLS_BitacoraOpinionCumplimiento_Info.SyncProcessType SyncProcess { get; set; }

        /// <summary>
        /// Retroalimentación de la asembley en ejecución
        /// </summary>
        public CLS_AssemblyManager.FeedBack AssemblyFeedBack { get; set; }

        /// <summary>
        /// Directorio temporal de descarga de la constancia de situación fiscal
        /// </summary>
        public string DownloadPath { get; set; }

        /// <summary>
        /// Tipo de reporte que se va buscar y descargar
        /// </summary>
        public CLS_Enums_Info.DocumentSAT CurrentProcess { get; set; }

        /// <summary>
        /// Directorio final de guardado
        /// </summary>
        public string FullPath { get; set; }

        /// <summary>
        /// Estatus de la sesión en el SAT
        /// </summary>
        public bool SessionStarted { get; set; }

        /// <summary>
        /// Indica si se debera Desconectar de la cuenta del SAT
        /// </summary>
        public bool LogOut { get; set; }

        /// <summary>
        /// Indica si se enviara un correo con el documento recuperado
        /// </summary>
        public CLS_Enums_Info.SendEmail SendMail { get; set; }

        /// <summary>
        /// Indica si se eliminara el documento despues de enviar el correo electronico
        /// </summary>
        public CLS_Enums_Info.DeleteDocument DeleteDoc { get; set; }

        /// <summary>
        /// RFC a utilizar
        /// </summary>
        public string RFC { get; set; }

        /// <summary>
        /// Razon social a utilizar
        /// </summary>
        public string RazonSocial { get; set; }

        /// <summary>
        /// Every page field below starts empty and is filled in by Start just before the Find
        /// method runs, so PerformLogin depends on Start having run first.
        /// </summary>
        private string LogOutPage = string.Empty;

        private string InitialPage = string.Empty;

        private string LoginBasePage = string.Empty;

        private string FielLogin = string.Empty;

        private string SATPage = string.Empty;

        /// <summary>
        /// Set only for the constancia flow. PerformLogin uses it to confirm that the session
        /// broker redirect succeeded.
        /// </summary>
        private string BasePage = string.Empty;

        /// <summary>
        /// Session broker URL that PerformLogin loads for the constancia after login.
        /// </summary>
        private string Page = string.Empty;

        /// <summary>
        /// Page that DownloadConstanciaSituacionFiscal loads to start the PDF download.
        /// </summary>
        private string PDFPage = string.Empty;

        public string FolderFiel = "";

        #endregion

        #region Constructores
        /// <summary>
        /// Inicializa la clase CLS_SATDocument
        /// </summary>
        public CLS_SATDocument()
        {
        }

        /// <summary>
        /// Inicializa la clase CLS_SATDocument
        /// </summary>
        /// <param name="webBrowser">Objeto Windows.Forms.WebBrowser</param>
        public CLS_SATDocument(WebBrowser webBrowser) : base(webBrowser)
        {
        }
        #endregion

        #region Procedimientos y Funciones Privados
        /// <summary>
        /// Envia mensaje de retroalimentación a cierto formulario
        /// </summary>
        /// <param name="description"></param>
        public void SendFeedBackToServerZero(string description)
        {
            // Feedback is optional. When no AssemblyFeedBack is attached, the message is dropped
            // and no error is raised.
            if (AssemblyFeedBack != null)
            {
                CLS_AssemblyManager.FeedBackInfo args = new CLS_AssemblyManager.FeedBackInfo()
                {
                    Description = description
                };

                AssemblyFeedBack.SendFeedBack(args);
            }
        }

        /// <summary>
        /// Same as the one-argument overload, but it also fills Caption and Progress on the
        /// message.
        /// </summary>
        private void SendFeedBackToServerZero(string caption, string description, int progress)
        {
            if (AssemblyFeedBack != null)
            {
                CLS_AssemblyManager.FeedBackInfo args = new CLS_AssemblyManager.FeedBackInfo()
                {
                    Caption = caption,
                    Description = description,
                    Progress = progress
                };

                AssemblyFeedBack.SendFeedBack(args);
            }
        }

        /// <summary>
        /// Envia correo electronico
        /// </summary>
        private void SendEmail()
        {
            try
            {
                // Mailing runs only when the SendMail option is Si and the downloaded file exists.
                // A missing file is skipped without an error.
                if (SendMail == CLS_Enums_Info.SendEmail.Si)
                {
                    bool isSent = false;

                    if (File.Exists(_fileFullPath))
                    {
                        CLS_DownloadFile_BAL bal = new CLS_DownloadFile_BAL();

                        // DeleteDoc goes to CLS_DownloadFile_BAL.SendMail, so whether the PDF is
                        // removed after mailing is decided inside that call.
                        bal.SendMail(CurrentProcess, _fileFullPath, DeleteDoc, ref isSent);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is rethrown as a new exception that carries only the original message,
                // prefixed with this method name.
                throw new Exception("CLS_SATDocument.SendEmail: " + ex.Message);
            }
        }
        #endregion

        #region Procedimientos y Funciones Publicos

        #region Visualización, Ejecución y Finalización
        /// <summary>
        /// Inicia el proceso de descarga de Constacia o Acuse (SAT)
        /// </summary>
        public override void Start(CLS_FielTemporalInfo FielConfig)
        {
            try
            {
                // Saved on the instance because EFirmaLogin, Loginnew and DeleteCerKey all read
                // FielConfig later.
                this.FielConfig = FielConfig;

                SendFeedBackToServerZero("1: Obteniendo FIEL.");

                if (callback != null)
                    callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Obteniendo FIEL", MssgGral = "Por favor espere..." });

                CLS_FielTemporal_BAL FielTemporal = new CLS_FielTemporal_BAL();

                SendFeedBackToServerZero("2: Descargando FIEL.");
                if (callback != null)
                    callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Descargando FIEL", MssgGral = "Por favor espere..." });
                
                // DownloadCerKey, from the base class, has to fetch the certificate and key first.
                // When it returns false, the run stops with the exception in the else branch.
                if(DownloadCerKey(this.FielConfig, this.SessionStarted, RFC, RazonSocial))
                {
                    #region TimeOut Param
                    if (WaitForFinish && TimeOut > 0)
                    {
                        // TimeOut is in minutes and is converted to milliseconds, so a TimeOut of
                        // 3 gives 3 * 1000 * 60 = 180000 ms. AutoReset is false, so the timer
                        // fires once.
                        System.Timers.Timer timer = new System.Timers.Timer(TimeOut * 1000 * 60) { AutoReset = false }; //El parametro TimeOut se le otorga en minuitos
                        // When the timer fires, the whole process ends with exit code 1, whatever
                        // step is running. The timer is armed only when WaitForFinish is set and
                        // TimeOut is positive.
                        timer.Elapsed += (s, e) => { Environment.Exit(1);};
                        timer.Start();
                    }
                    #endregion

                    SendFeedBackToServerZero("3: Obteniendo URLS.");
                    if (callback != null)
                        callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Obteniendo URLS", MssgGral = "Por favor espere..." });

                    ///Constancia de situacion fiscal
                    if (CurrentProcess == CLS_Enums_Info.DocumentSAT.Constancia_de_Situacion_Fiscal)
                    {

                        this.LogOutPage = "https://login.siat.sat.gob.mx/nidp/app/plogout";
                        this.InitialPage = "https://wwwmat.sat.gob.mx/app/seg/faces/pages/lanzador.jsf?url=/operacion/53027/genera-tu-constancia-de-situacion-fiscal.&tipoLogeo=c&target=principal&hostServer=https://wwwmat.sat.gob.mx";
                        this.LoginBasePage = "https://login.siat.sat.gob.mx/nidp/idff/sso?id=mat-ptsc-totp_Aviso";
                        this.FielLogin = "https://login.siat.sat.gob.mx/nidp/idff/sso?id=fiel_Aviso&sid=0&option=credential&sid=0";
                        this.SATPage = "https://wwwmat.sat.gob.mx/operacion/53027/genera-tu-constancia-de-situacion-fiscal.";
                        this.BasePage = "https://rfcampc.siat.sat.gob.mx/PTSC/IdcSiat/autc/ReimpresionTramite/ConsultaTramite.jsf";
                        this.Page = "https://rfcampc.siat.sat.gob.mx/app/seg/SessionBroker?url=/PTSC/IdcSiat/autc/ReimpresionTramite/ConsultaTramite.jsf&amp;parametro=c&idSessionBit=&idSessionBit=null";
                        this.PDFPage = "https://rfcampc.siat.sat.gob.mx/PTSC/IdcSiat/IdcGeneraConstancia.jsf";

                        this.FindConstanciaSituacionFiscal();
                    }
                    else if (CurrentProcess == CLS_Enums_Info.DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales)
                    {
                        //ENCONTRAR OPINION DE CUMPLIMIENTO
                        this.LogOutPage = "https://login.siat.sat.gob.mx/nidp/app/plogout";
                        this.InitialPage = "https://wwwmat.sat.gob.mx/app/seg/faces/pages/lanzador.jsf?url=/operacion/20777/consulta-tu-opinion-de-cumplimiento-de-obligaciones-fiscales&tipoLogeo=c&target=principal&hostServer=https://wwwmat.sat.gob.mx";
                        this.LoginBasePage = "https://login.siat.sat.gob.mx/nidp/idff/sso?id=mat-ptsc-totp_Aviso";
                        this.FielLogin = "https://login.siat.sat.gob.mx/nidp/idff/sso?id=fiel_Aviso&sid=0&option=credential&sid=0";
                        this.SATPage = "https://wwwmat.sat.gob.mx/operacion/20777/consulta-tu-opinion-de-cumplimiento-de-obligaciones-fiscales";
                        this.PDFPage = "https://gsc.siat.sat.gob.mx/PTSC/RFC/COBReporteOpinionR32dLoginRFC/reporteOpinion32DContribuyente.xhtml";

                        this.FindOpinionCumplimiento();
                    }
                }
                else
                {
                    throw new Exception("No se pudieron descargar correctamente los archivos de la Fiel.");
                }          
            }
            catch (Exception fe)
            {
                // Only the message is kept, so the inner exception and its stack trace are
                // dropped. The message still carries each inner method's prefix chain.
                throw new Exception(fe.Message); //No cambiar el mensaje: Usado para determinar si da error sin internet o no
            }
        }
        #endregion

        #region Eventos WebView
        /// <summary>
        /// Asocia los eventos y obtiene la ruta para guardar la constancia
        /// </summary>
        private void AttachEvents()
        {
            try
            {
                SendFeedBackToServerZero("4: Iniciando evento PDF.");
                if (callback != null)
                    callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Iniciando evento PDF", MssgGral = "Por favor espere..." });

                // The flag is cleared before any navigation, so an earlier completed download
                // cannot end the wait loops of this run.
                _fileDownloaded = false;
                // Builds the date as year-month-day, with month and day padded to two digits
                // through {0:00}. The file name therefore changes once per calendar day.
                string fileDate = string.Format("{0}-{1}-{2}", DateTime.Now.Year, string.Format("{0:00}", DateTime.Now.Month), string.Format("{0:00}", DateTime.Now.Day));

                if (CurrentProcess == CLS_Enums_Info.DocumentSAT.Constancia_de_Situacion_Fiscal)
                {
                    // With FullPath set, the file goes directly under it. Otherwise it goes under
                    // Temp\DownloadDocument\<RFC>\<user login> in the current working directory,
                    // and the download methods create that folder.
                    if (!string.IsNullOrEmpty(FullPath))
                        _fileFullPath = FullPath + "\\ConstanciaSituacionFiscal_" + fileDate + ".pdf";
                    else
                        _fileFullPath = System.Environment.CurrentDirectory + "\\Temp\\DownloadDocument\\" + RFC + "\\" + GLOBAL.gUsuario.Login + "\\ConstanciaSituacionFiscal_" + fileDate + ".pdf";
                }
                else if (CurrentProcess == CLS_Enums_Info.DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales)
                {
                    // Unlike the constancia branch, this one joins the path with Path.Combine,
                    // which adds the separator only when FullPath lacks one.
                    if (!string.IsNullOrEmpty(FullPath))
                        _fileFullPath = Path.Combine(FullPath, "OpinionCumplimiento_" + fileDate + ".pdf");
                    else
                        _fileFullPath = System.Environment.CurrentDirectory + "\\Temp\\DownloadDocument\\" + RFC + "\\" + GLOBAL.gUsuario.Login + "\\OpinionCumplimiento_" + fileDate + ".pdf";
                }

                webView.CertificateError += (s, e) =>
                {
                };

                // Forcing the download of PDF responses makes the engine save them instead of
                // showing them, so BeforeDownload and DownloadCompleted fire.
                webView.ShouldForceDownload += (s, e) =>
                {
                    if (e.MimeType == "application/pdf")
                    {
                        SendFeedBackToServerZero("Iniciando descarga forzada...");
                        e.ForceDownload = true;
                    }
                };

                // The save dialog is suppressed, and the path is set to _fileFullPath for every
                // download. A non-PDF download would also be written there.
                webView.BeforeDownload += (s, e) =>
                {
                    e.ShowDialog = false;
                    if (e.Item.MimeType == "application/pdf")
                    {
                        SendFeedBackToServerZero("Insertando directorio de decarga...");
                        e.FilePath = _fileFullPath;
                    }
                    e.FilePath = _fileFullPath;
                };

                // Any completed download sets the flag. The download methods then confirm the
                // result with File.Exists.
                webView.DownloadCompleted += (s, e) =>
                {
                    SendFeedBackToServerZero("Descarga finalizada...");
                    _fileDownloaded = true;
                };

                // Pop-up windows are refused, so all navigation stays in the single webView that
                // the polling loops watch.
                webView.NewWindow += (s, e) =>
                {
                    e.Accepted = false;
                };
            }
            catch (Exception ex)
            {
                throw new Exception("AttachEvents: " + ex.Message);
            }
        }
        #endregion

        #region Inicio de sesión
        /// <summary>
        /// Redireccion a pagina de efirma
        /// </summary>
        private void RedirectToEfirma()
        {
            try
            {
                string script = string.Empty;
                // Defines a page function that clicks #buttonFiel through jQuery. It works only on
                // pages that load jQuery as $.
                script += "function redirecteFirma() { $('#buttonFiel').click(); }";

                StringBuilder js = new StringBuilder();
                js.Append("var script = document.createElement('script'); ");
                js.Append("script.type ='text/javascript'; ");
                // The function text is placed inside a double-quoted JavaScript string, so it must
                // not contain double quotes. Its own selector uses single quotes.
                js.Append("script.text = \"" + script + "\"; ");
                js.Append("document.getElementsByTagName('head')[0].appendChild(script);");

                // The first call adds the script tag to head, defining the function, and the
                // second call runs it. The order matters.
                webView.EvalScript(js.ToString());

                webView.EvalScript("redirecteFirma();");
            }
            catch (Exception ex)
            {
                // A ReferenceError for an undefined $ is taken to mean the page is not the login
                // form, so SessionStarted is set to true instead of failing.
                if (!ex.Message.Contains("line 1, col 28 - 29: Uncaught ReferenceError: $ is not defined"))
                {
                    throw new Exception("RedirectToEfirma: " + ex.Message);
                }
                else
                {
                    this.SessionStarted = true;
                }
            }
        }
        /// <summary>
        /// redirige a la pagina del login de la FIEL son sun path en especifico
        /// </summary>
        private void RedirectToEfirma2()
        {
            StringBuilder js = new StringBuilder();
            // Defines a function that sends the page to the FIEL credential URL through jQuery.
            // The URL is the same as the FielLogin value.
            js.Append("function goToLoginPage () { $(location).attr('href', 'https://login.siat.sat.gob.mx/nidp/idff/sso?id=fiel_Aviso&sid=0&option=credential&sid=0')}");
            webView.EvalScript(js.ToString());
            // The function is defined and invoked in two separate evaluations. PerformLogin then
            // waits for the URL to change.
            webView.EvalScript("goToLoginPage();");
        }

        #endregion

        #region Finalizacion de sesión
        /// <summary>
        /// Finaliza la sesión del SAT
        /// </summary>
        private void PerformLogOut()
        {
            try
            {

                SendFeedBackToServerZero("17: Cerrando sesion.");
                if (callback != null)
                    callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Cerrando sesion", MssgGral = "Por favor espere..." });

                // Skipped when no view was created, for example when Start failed before a Find
                // method ran.
                if (webView != null)
                {
                    webView.Dispose();
                    webView.Close(true);
                }

                // Closing the view is followed by the base class end-of-process handling, the same
                // call made when LogOut is false.
                base.ProcessFinished();
            }
            catch (Exception ex)
            {
                throw new Exception("PerformLogOut: " + ex.Message);
            }
        }
        #endregion

        #region Login CIEC / FIEL
        /// <summary>
        /// Inicia proceso de login al SAT
        /// </summary>
        private void PerformLogin()
        {
            try
            {
                if (CurrentProcess == CLS_Enums_Info.DocumentSAT.Constancia_de_Situacion_Fiscal)
                {
                    // When a session is already open, both login stages are skipped and the method
                    // goes straight to the constancia pages.
                    if (!SessionStarted)
                    {
                        SendFeedBackToServerZero("5: Cargando pagina login.");
                        if (callback != null)
                            callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Cargando pagina login.", MssgGral = "Por favor espere..." });

                        // InitialPage should redirect to LoginBasePage. The fixed pauses give the
                        // SAT pages time to run their redirects. If the redirect never comes, the
                        // 20-poll wait just expires, and the final URL check decides.
                        this.webView.LoadUrlAndWait(this.InitialPage);
                        this.Wait(5);
                        this.WaitRedirectedToUrl(LoginBasePage, 20);
                        this.Wait(5);

                        SendFeedBackToServerZero("6: Redireccionando a eFirma.");
                        if (callback != null)
                            callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Redireccionando a eFirma.", MssgGral = "Por favor espere..." });

                        // After the jQuery navigation there is a 10-unit pause, and then the loop
                        // below polls for the exact FIEL URL.
                        this.RedirectToEfirma2();
                        this.Wait(10);

                        // Inicia la FIEL
                        if (!SessionStarted)
                        {
                            // Waits up to 120 seconds for the URL to equal FielLogin exactly.
                            for (int x = 0; this.webView.Url != this.FielLogin && x < 120; x++)
                            {
                                // One pause per poll. When 120 polls run out, EFirmaLogin runs
                                // anyway and reloads the page itself if the token field is
                                // missing.
                                this.Wait(1);
                            }

                            SendFeedBackToServerZero("7: Insertando Fiel.");
                            if (callback != null)
                                callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Insertando Fiel.", MssgGral = "Por favor espere..." });

                            this.EFirmaLogin();
                        }
                    }

                    SendFeedBackToServerZero("14: Redirigiendo a página de constacia de situacion fiscal.");
                    if (callback != null)
                        callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Redirigiendo a página de constacia de situacion fiscal.", MssgGral = "Por favor espere..." });

                    // Once the form is submitted, SAT should land on SATPage. After that, Page is
                    // loaded directly, which should redirect to BasePage. In the worst case the
                    // fixed pauses add 65 Wait units and the polling adds up to 215 more.
                    this.WaitRedirectedToUrl(this.SATPage, 60);

                    this.Wait(15);

                    this.webView.LoadUrlAndWait(this.Page);

                    this.Wait(15);

                    this.WaitRedirectedToUrl(this.BasePage, 15);

                    this.Wait(15);

                    // This is the only success test in this branch. If the URL does not contain
                    // BasePage, SessionStarted is reset so that a later run logs in again.
                    if (!this.webView.Url.Contains(this.BasePage))
                    {
                        this.SessionStarted = false;
                        throw new Exception("No se logro iniciar sesión correctamente.");
                    }
                }
                else if (CurrentProcess == CLS_Enums_Info.DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales)
                {
                    SendFeedBackToServerZero("5: Cargando pagina login.");
                    if (callback != null)
                        callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Cargando pagina login.", MssgGral = "Por favor espere..." });

                    // The opinión flow skips InitialPage and loads the report host directly. That
                    // host is expected to redirect to the e.firma login.
                    this.webView.LoadUrlAndWait("https://ptsc32d.clouda.sat.gob.mx/?/reporteOpinion32DContribuyente");

                    this.Wait(10);


                    // Inicia la FIEL
                    if (!SessionStarted)
                    {
                        SendFeedBackToServerZero("6: Redireccionando a eFirma.");
                        if (callback != null)
                            callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Redireccionando a eFirma.", MssgGral = "Por favor espere..." });

                        // Polls until the URL contains the e.firma login prefix, because the sid
                        // part changes. Then it submits the files through Loginnew.
                        if (!SessionStarted)
                        {
                            // Waits up to 120 seconds for the e.firma login URL, matched by
                            // Contains because the sid value changes.
                            for (int x = 0; !this.webView.Url.Contains("https://login.mat.sat.gob.mx/nidp/app/login?id=contr-dual-eFirma-totp&sid=") && x < 120; x++)
                            {
                                this.Wait(1);
                            }

                            SendFeedBackToServerZero("7: Insertando Fiel.");
                            if (callback != null)
                                callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Insertando Fiel.", MssgGral = "Por favor espere..." });

                            this.Loginnew();
                            this.Wait(12);
                        }
                    }

                    SendFeedBackToServerZero("17: Redirigiendo a página de opinion de cumplimiento.");
                    if (callback != null)
                        callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Redirigiendo a página de opinion de cumplimiento.", MssgGral = "Por favor espere..." });


                    // Still being on the login page after the submit and a 12-unit pause means the
                    // login did not go through. Loginnew is retried once per PerformLogin call,
                    // while IntentosSesion is at most 5.
                    if (this.webView.Url.Contains("https://login.mat.sat.gob.mx/nidp/app/login?id=contr-dual-eFirma-totp&sid="))
                    {
                        this.SessionStarted = false;
                        if (IntentosSesion <= 5)
                        {
                            this.Loginnew();
                            IntentosSesion++;
                        }
                        else
                        {
                            // Reached on the seventh failed check, since the counter grows from 0
                            // and retries are allowed up to 5.
                            throw new Exception("No se logro iniciar la sesión correctamente.");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("PerformLogin: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Polls once per Wait unit until the URL contains url, stopping after timeOut polls. With
        /// timeOut 20 it gives up after 20 waits. It never throws, so callers must check the URL
        /// themselves.
        /// </summary>
        private void WaitRedirectedToUrl(string url, int timeOut)
        {
            int currentTimeOut = 0;

            while (!this.webView.Url.Contains(url)) // Esperando a llegar a la pagina inicial
            {
                if (currentTimeOut >= timeOut)
                {
                    break;
                }

                this.Wait(1);
                currentTimeOut++;
            }
        }

        /// <summary>
        /// Inicia sesión con FIEL
        /// </summary>
        private void EFirmaLogin()
        {
            try
            {
                #region Validación de Datos de entrada
                SendFeedBackToServerZero("8: Validando ruta Fiel.");
                if (callback != null)
                    callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Validando ruta Fiel.", MssgGral = "Por favor espere..." });

                // Validation runs in this order: certificate file, key file, password, RFC, then
                // the .cer and .key extensions, compared case-insensitively through ToUpper. The
                // first failing rule throws.
                if (!File.Exists(FielConfig.RutaCertificado))
                    throw new Exception(string.Format("No existe el certificado en la ruta: {0}", FielConfig.RutaCertificado));
                if (!File.Exists(FielConfig.RutaKey))
                    throw new Exception(string.Format("No existe la clave privada en la ruta: {0}", FielConfig.RutaKey));
                if (string.IsNullOrEmpty(FielConfig.ClavePrivada.Trim()))
                    throw new Exception("No se ha especificado la contraseña de clave privada");
                if (string.IsNullOrEmpty(FielConfig.RFC.Trim()))
                    throw new Exception("No se ha especificado el RFC");
                if (Path.GetExtension(FielConfig.RutaCertificado).ToString().ToUpper() != ".CER")
                    throw new Exception("El certificado no es válido, se requiere un archivo *.cer");
                if (Path.GetExtension(FielConfig.RutaKey).ToString().ToUpper() != ".KEY")
                    throw new Exception("El certificado no es válido, se requiere un archivo *.key");
                #endregion

                #region Obtener variables para autenticaciác
                //Objetener numero de serio en el certificado
                SendFeedBackToServerZero("9: Obtener el numero de serie del certificado.");
                if (callback != null)
                    callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Obtener el numero de serie del certificado.", MssgGral = "Por favor espere..." });

                // The certificate bytes are read from the local temporary copy that DownloadCerKey
                // placed at RutaCertificado.
                byte[] certificate = CLS_SatWebBase.ReadFile(FielConfig.RutaCertificado);

                X509Certificate2 oCertificate = new X509Certificate2(certificate);

                string SNString = oCertificate.SerialNumber;

                // Invierte el serial del certificado
                SendFeedBackToServerZero("10: Obtener la cadena del numero de serie del certificado.");
                if (callback != null)
                    callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Obtener la cadena del numero de serie del certificado.", MssgGral = "Por favor espere..." });

                // GetSerialNumber returns the serial bytes in little-endian order. The loop below
                // prepends each character, so "ABC" becomes "CBA", restoring the serial's byte
                // order as an ASCII string.
                string serialString = Encoding.ASCII.GetString(oCertificate.GetSerialNumber());
                string val2Sign = string.Empty;

                foreach (char unC in serialString.ToString())
                {
                    val2Sign = string.Format("{0}{1}", unC, val2Sign);
                }

                //Formar la cadena original con RFC, token uuid, y NumSerie
                SendFeedBackToServerZero("11: Formar la cadena original con RFC, token uuid, y NumSerie.");
                if (callback != null)
                    callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Formar la cadena original con RFC, token uuid, y NumSerie.", MssgGral = "Por favor espere..." });

                this.Wait(5);


                // EvalScript returns JSNull when the form has no tokenuuid element. The FIEL page
                // is then reloaded and the method calls itself, up to 10 times. After that, it
                // goes on to read the value anyway.
                if (webView.EvalScript("document.getElementById('tokenuuid')") is JSNull)
                {
                    if (loginAttemps < 10)
                    {
                        loginAttemps++;
                        webView.LoadUrlAndWait(this.FielLogin);
                        this.Wait(3);
                        this.EFirmaLogin();
                        return;
                    }
                    
                }

                string tokenUuID = (string)webView.EvalScript("document.getElementById('tokenuuid').value");

                // The signed string has the form token|RFC|reversed serial. The same text is both
                // signed and sent in the form.
                string quemada = string.Format("{0}|{1}|{2}", tokenUuID, FielConfig.RFC, val2Sign);
                #endregion

                //Obtener la firma de la cadena original formada
                SendFeedBackToServerZero("12: Obtener la firma de la cadena original formada.");
                if (callback != null)
                    callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Obtener la firma de la cadena original formada.", MssgGral = "Por favor espere..." });

                CLS_Opensslkey oSSL = new CLS_Opensslkey();

                // Signs the string with the private key file and its password. The result is
                // embedded in the page script as text.
                string Signed = oSSL.SignString(FielConfig.RutaKey, FielConfig.ClavePrivada, quemada);

                string strScript = string.Empty;
                // FirmaGenerica uses the page's Base64 helper to encode the string, adds '#' and
                // the encoded signature, and encodes the whole thing once more. It puts the result
                // in #token and submits #certform.
                strScript += "function FirmaGenerica() {";
                strScript += string.Format("    var co = \"{0}\";", quemada);
                strScript += string.Format("    var laFirma = Base64.encode(\"{0}\");", Signed);
                strScript += string.Format("    var token = Base64.encode(Base64.encode(co) + \"#\" + laFirma);");
                strScript += string.Format("    document.getElementById(\"token\").value = token;");
                strScript += string.Format("    document.getElementById(\"certform\").submit();");
                strScript += "}";

                StringBuilder js = new StringBuilder();
                js.Append("var script = document.createElement('script'); ");
                js.Append("script.type ='text/javascript'; ");
                // The function is embedded in a single-quoted JavaScript string, which is why
                // strScript uses only double quotes internally.
                js.Append("script.text = '" + strScript + "'; ");
                js.Append("document.getElementsByTagName('head')[0].appendChild(script);");
                webView.EvalScript(js.ToString());

                // The expiration string is parsed as local time and then reformatted through the
                // universal full pattern "U". It is then written as yyMMddHHmmss with a trailing
                // Z, which is the format placed in the fert field.
                var expirationDate = Convert.ToDateTime(oCertificate.GetExpirationDateString());
                var universalTime = Convert.ToDateTime(expirationDate.ToString("U"));
                string expDate = string.Format("{0}Z", universalTime.ToString("yyMMddHHmmss"));

                SendFeedBackToServerZero("13: Verificamos si la fiel esta vencida.");
                if (callback != null)
                    callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Verificamos si la fiel esta vencida.", MssgGral = "Por favor espere..." });

                // An expired certificate stops the login before FirmaGenerica runs, so no form is
                // submitted. The injected script stays on the page without being called.
                if (universalTime < DateTime.Now)
                    throw new Exception("No se puede iniciar sesión: E.FIRMA Vencida");

                webView.EvalScript("document.getElementById('fert').value = '" + expDate + "';");

                webView.EvalScript("FirmaGenerica();");
                // divError is read right after the submit. Only the revoked-signature text is
                // treated as an error here, and any other outcome is judged later by
                // PerformLogin's URL checks.
                string error = (string)webView.EvalScript(@"document.getElementById('divError').innerHTML;");
                if (!string.IsNullOrEmpty(error) && error.Contains("E.FIRMA está revocada"))
                    throw new Exception("No se puede acceder al aplicativo porque su E.FIRMA está revocada.");

                // The flag is set before any navigation result is known. PerformLogin's later URL
                // check can reset it.
                this.SessionStarted = true;

            }

            catch (Exception ex)
            {
                throw new Exception(string.Format("EFirmaLogin: {0}", ex.Message));
            }
        }
        /// <summary>
        /// Borrar los archivos de la FIEL
        /// </summary>
        private void DeleteCerKey()
        {
            try
            {
                FileInfo fileInfo;

                // The folder that gets removed is taken from the certificate path when it is set,
                // and from the key path otherwise. Both files are deleted before the folder in
                // either case.
                if (!string.IsNullOrEmpty(FielConfig.RutaCertificado))
                {
                    fileInfo = new FileInfo(FielConfig.RutaCertificado);
                    if (!string.IsNullOrEmpty(FielConfig.RutaCertificado) && File.Exists(FielConfig.RutaCertificado))
                    {
                        File.Delete(FielConfig.RutaCertificado);
                    }

                    if (!string.IsNullOrEmpty(FielConfig.RutaKey) && File.Exists(FielConfig.RutaKey))
                    {
                        File.Delete(FielConfig.RutaKey);
                    }

                    if (Directory.Exists(fileInfo.DirectoryName))
                    {
                        // Directory.Delete without the recursive flag fails when other files
                        // remain in the folder.
                        Directory.Delete(fileInfo.DirectoryName);
                    }
                }
                else if (!string.IsNullOrEmpty(FielConfig.RutaKey))
                {
                    fileInfo = new FileInfo(FielConfig.RutaKey);
                    if (!string.IsNullOrEmpty(FielConfig.RutaCertificado) && File.Exists(FielConfig.RutaCertificado))
                    {
                        File.Delete(FielConfig.RutaCertificado);
                    }

                    if (!string.IsNullOrEmpty(FielConfig.RutaKey) && File.Exists(FielConfig.RutaKey))
                    {
                        File.Delete(FielConfig.RutaKey);
                    }

                    if (Directory.Exists(fileInfo.DirectoryName))
                    {
                        Directory.Delete(fileInfo.DirectoryName);                        
                    }
                }

            }
            catch (Exception ex)
            {
                // Cleanup failures are only stored in ErrorMessage and are not thrown, so the Find
                // methods can call this in both their success and failure paths.
                this.ErrorMessage = string.Format("DeleteCerKey: {0}", ex.Message);
            }
        }

        public bool Loginnew()
        {
            try
            {
                NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer.CLS_Book oBook = new NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer.CLS_Book
                {
                    ConnectionString = this.ConnectionString
                };

                NASA.CONSOFT.CoreFoundation.eBook.EntityObjects.CLS_BookInfo oBooksInfo = new NASA.CONSOFT.CoreFoundation.eBook.EntityObjects.CLS_BookInfo();

                // Loads the metadata of the "Aud_FielTemporal" book. Its Id, together with
                // FielConfig.Id, finds the stored certificate and key attachments in the database
                // rather than on disk.
                oBooksInfo = oBook.GetBook("Aud_FielTemporal");

                NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer.CLS_FileFieldAttachmentBAL FIile = new NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer.CLS_FileFieldAttachmentBAL() { ConnectionString = this.ConnectionString };

                byte[] cer = FIile.GetFileData(oBooksInfo.Id, "E", this.FielConfig.Id, "RutaCertificado");
                byte[] key = FIile.GetFileData(oBooksInfo.Id, "E", this.FielConfig.Id, "RutaKey");

                // The raw bytes go to the page as Base64, because EvalScript only passes text.
                string cerBase64 = System.Convert.ToBase64String(cer);
                string keyBase64 = System.Convert.ToBase64String(key);

                string script = string.Empty;

                script += "function B64toFile(PfxB64, filename) {";
                // atob decodes the Base64 text into bytes, and the bytes are wrapped in a File
                // inside a DataTransfer. Its files list is the only kind of object a file input
                // will accept as its files.
                script += "let u8arr = Uint8Array.from(atob(PfxB64), c => c.charCodeAt(0));";
                script += "let dataTransferCert = new DataTransfer();";
                script += "dataTransferCert.items.add(new File([u8arr], filename, { lastModified: new Date() }));";
                script += "return dataTransferCert.files;";
                script += "}";
                script += "function triggerInput(element) {";
                // The input and change events are fired so that the page's own scripts react to
                // the files as if a user had picked them.
                script += "element.dispatchEvent(new window.Event(\"input\", { bubbles: true }));";
                script += " element.dispatchEvent(new Event(\"change\")); ";
                script += "}";
                script += "function setcer(b64cer,namecer){";
                script += "document.forms[0].elements.fileCertificate.files = B64toFile(b64cer,namecer);";
                script += "triggerInput(document.querySelector(\"#fileCertificate\")); ";
                script += "}";
                script += "function setkey(b64key,namekey){";
                script += "document.forms[0].elements.filePrivateKey.files = B64toFile(b64key,namekey);";
                script += "triggerInput(document.querySelector(\"#filePrivateKey\"));";
                script += "}";

                StringBuilder js = new StringBuilder();
                js.Append("var script = document.createElement('script'); ");
                js.Append("script.type ='text/javascript'; ");
                // The helper functions are embedded in a single-quoted JavaScript string, so they
                // use only double quotes internally.
                js.Append("script.text = '" + script + "'; ");
                js.Append("document.getElementsByTagName('head')[0].appendChild(script);");

                webView.EvalScript(js.ToString());

                // Escapes backslashes first and then single quotes, so the password fits in a
                // single-quoted JavaScript literal. For example, a'b becomes a\'b. Doing it the
                // other way around would double the backslash added for the quote.
                string password = (this.FielConfig.ClavePrivada ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'");
                webView.EvalScript("document.querySelector('#privateKeyPassword').value='" + password + "';");
                // The file names given to the inputs are fixed literals, whatever the real files
                // are called. Only the contents come from the database.
                webView.EvalScript("setcer('" + cerBase64 + "','xaxx010101000.cer')");
                webView.EvalScript("setkey('" + keyBase64 + "','Claveprivada_FIEL_XAXX010101000_20000101_000000.key')");
                // Submitting is fire-and-forget. SessionStarted is set to true right away, and
                // PerformLogin checks the resulting URL after its pause.
                webView.EvalScript("document.forms[0].elements.submit.click();");
                this.SessionStarted = true;

                return true;
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("Loginnew: {0}", e.Message));
            }
        }

        #endregion

        #region Constancia
        /// <summary>
        /// Busca la URL de la pagina de inicio antes de redirigir al login (sólo CIEC)
        /// </summary>
        private void FindConstanciaSituacionFiscal()
        {
            try
            {
                // A fresh view is created for every run, and the handlers are attached before any
                // page loads so that the PDF download is captured. IntentosSesion is reset to 0
                // before login.
                webView = CLS_EOWebView.Create();
                AttachEvents();
                IntentosSesion = 0;
                PerformLogin();
                DownloadConstanciaSituacionFiscal();
                SendEmail();

                // With LogOut set, the view is disposed before the base class finish. Otherwise
                // only the finish runs and the view stays open.
                if (LogOut)
                    PerformLogOut();
                else
                    base.ProcessFinished();

                //Borrar certificado
                DeleteCerKey();

            }
            catch (Exception ex)
            {
                // The FIEL files are also removed on failure, and then the error is rethrown with
                // this method's prefix.
                DeleteCerKey();

                throw new Exception("FindConstanciaSituacionFiscal: " + ex.Message);
            }
        }

        /// <summary>
        /// Descarga del SAT la constancia de situación fiscal
        /// </summary>
        private void DownloadConstanciaSituacionFiscal()
        {
            try
            {
                // The folder of the file path from AttachEvents, which is under the Temp folder
                // when FullPath is empty.
                if (!Directory.Exists(Path.GetDirectoryName(_fileFullPath)))
                    Directory.CreateDirectory(Path.GetDirectoryName(_fileFullPath));


                int currentTimeOut = 0;
                int timeOut = 120;

                SendFeedBackToServerZero("15: Recuperando Constancia Situacion Fiscal.");
                if (callback != null)
                    callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Recuperando Constancia Situacion Fiscal.", MssgGral = "Por favor espere..." });

                this.Wait(3);

                // Clicks the reprint button. Its id is the same as Controls.PrintButton.
                webView.EvalScript("document.getElementById('formReimpAcuse:j_idt50').click();");
                this.Wait(1);

                SendFeedBackToServerZero("16: Descargando Constancia Situacion Fiscal.");
                if (callback != null)
                    callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Descargando Constancia Situacion Fiscal.", MssgGral = "Por favor espere..." });

                // Loading PDFPage is what produces the PDF. The handlers from AttachEvents force
                // the download and save it to _fileFullPath.
                this.webView.LoadUrlAndWait(this.PDFPage);

                SendFeedBackToServerZero("16.1: Directorio :" + _fileFullPath);



                // Because the check uses >, the loop runs up to 121 waits of one unit each before
                // giving up.
                while (!_fileDownloaded)
                {
                    if (currentTimeOut > timeOut)
                    {
                        break;
                    }

                    this.Wait(1);
                    currentTimeOut++;
                }

                // The existence of the file, not the flag, decides whether the download succeeded,
                // so a timeout with no file throws here.
                if (!File.Exists(_fileFullPath))
                    throw new Exception("Constancia Situacion Fiscal, no descargada");
            }
            catch (Exception ex)
            {
                // This wrapper adds the inner stack trace to the message, unlike the other
                // wrappers in the class.
                throw new Exception("PerfornAcusesDeRecibo: " + ex.Message + "\n" + ex.StackTrace);
            }
        }
        #endregion

        #region Opinion Cumplimiento

        private void FindOpinionCumplimiento()
        {
            try
            {
                // Runs the same sequence as the constancia flow, but it does not reset
                // IntentosSesion first.
                webView = CLS_EOWebView.Create();
                AttachEvents();
                PerformLogin();
                DownloadOpinionCumplimiento();
                SendEmail();

                if (LogOut)
                    PerformLogOut();
                else
                    base.ProcessFinished();

                //Borrar certificado
                DeleteCerKey();

            }
            catch (Exception ex)
            {
                DeleteCerKey();

                throw new Exception("FindOpinionCumplimiento: " + ex.Message);
            }
        }

        /// <summary>
        /// Descarga del SAT la opinion de cumplimiento
        /// </summary>
        private void DownloadOpinionCumplimiento()
        {
            try
            {
                string documentlink = string.Empty;

                if (!Directory.Exists(Path.GetDirectoryName(_fileFullPath)))
                    Directory.CreateDirectory(Path.GetDirectoryName(_fileFullPath));

                SendFeedBackToServerZero("15: Recuperando Opinion Cumplimiento.");
                if (callback != null)
                    callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Obteniendo Opinion Cumplimiento..", MssgGral = "Por favor espere..." });


                // The exact-URL test catches SAT's access-error page before the HTML is parsed.
                if (this.webView.Url == LinksOpinionCumplimiento.ErrorPage)
                {
                    throw new Exception("Acceso denegado");
                }

                string html = this.webView.GetHtml();

                SendFeedBackToServerZero("16: Descargando Opinion Cumplimiento.");
                if (callback != null)
                    callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWLOADING", MssgDet = "Descargando Opinion Cumplimiento.", MssgGral = "Por favor espere..." });

                SendFeedBackToServerZero("16.1: Directorio :" + _fileFullPath);

                string[] iframeBlock = { "<iframe", "</iframe>" };
                string[] iframeBlock2 = { "src=\"", "\">" };

                // Splitting on "<iframe" and "</iframe>" puts the first iframe's attributes and
                // contents in element 1. For a<iframe src="X">b</iframe>c this gives ["a", "
                // src=\"X\">b", "c"].
                string[] htmlIframe = html.Split(iframeBlock, StringSplitOptions.None);

                string iframe = "";

                if (htmlIframe != null && htmlIframe.Length > 1)
                {
                    iframe = "<iframe " + htmlIframe[1].ToString() + "</iframe>";
                }
                else
                {
                    // When there is no iframe, the method logs in again and calls itself, up to
                    // six times, while IntentosOpinion is at most 5.
                    if (IntentosOpinion <= 5)
                    {
                        IntentosOpinion++;
                        PerformLogin();
                        DownloadOpinionCumplimiento();
                    }
                    else
                    {
                        throw new Exception("No se pudo cargar la Opinion de cumplimieto");
                    }


                }

                // Splitting the rebuilt tag on src=" and "> leaves the URL in element 1. For
                // <iframe  src="X">b</iframe> this gives X. When either delimiter is missing,
                // documentlink stays empty.
                string[] iframeUrl = iframe.Split(iframeBlock2, StringSplitOptions.None);

                if (iframeUrl != null && iframeUrl.Length > 1)
                {
                    documentlink = iframeUrl[1].ToString();
                }


                // LoadUrl returns without waiting. The handlers catch the PDF that the iframe URL
                // serves, after a blocking 5-second sleep and up to 121 polls.
                this.webView.LoadUrl(documentlink);
                int currentTimeOut = 0;
                Thread.Sleep(5000);
                while (!_fileDownloaded)
                {
                    if (currentTimeOut > 120)
                    {
                        break;
                    }

                    this.Wait(1);
                    currentTimeOut++;
                }

                // As in the constancia flow, the file on disk is the final test of success.
                if (!File.Exists(_fileFullPath))
                    throw new Exception("Opinión del cumplimiento de obligaciones fiscales, no descargada");
            }
            catch (Exception ex)
            {
                throw new Exception("PerformDownload: " + ex.Message);
            }
        }
        #endregion

        #endregion
        /// <summary>
        /// Intentionally left empty. Navigation is driven by polling webView.Url rather than by
        /// WebBrowser completion events.
        /// </summary>
        protected override void SATWebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }
    }
}
