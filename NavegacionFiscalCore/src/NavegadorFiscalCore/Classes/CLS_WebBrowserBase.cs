/*
 * Provides the base for a browser session that drives an EO.WebBrowser WebView. The first class
 * attaches the view's load, navigation and URL-change events to abstract handlers. The second adds
 * session state, two timers, navigation logging and mail delivery of a pending download task.
 * Derived classes implement the handlers, login, data loading and timer callbacks, and rely on the
 * WebView constructor to set up the temp folder, data objects and timers. StartTimers switches
 * both timers together, and Download hands a mail task to SendMail, which clears the task once the
 * mail is sent.
 */
using NASA.CONSOFT.CoreFoundation.Estuder.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.Estuder.EntityObjects;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Timers;

namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Holds one WebView and subscribes to its events while it is being built. Both constructors
    /// end in LoadEvents, so each instance has its three handlers attached to whichever view it
    /// holds.
    /// </summary>
    public abstract class CLS_EOWebViewBase
    {
        /// <summary>
        /// The view that every navigation call in the derived class goes to. It is either created
        /// here or supplied by the caller.
        /// </summary>
        protected EO.WebBrowser.WebView HideWebBrowser;

        #region Eventos de la Vista
        protected abstract void WebView_LoadCompleted(object sender, EO.WebBrowser.LoadCompletedEventArgs e);

        protected abstract void WebView_BeforeNavigate(object sender, EO.WebBrowser.BeforeNavigateEventArgs e);

        protected abstract void BaseWebView_UrlChanged(object sender, EventArgs e);
        #endregion
        #region Métodos de la Vista

        public abstract void LoadUrl(string URL);

        #endregion
        #region Constructor

        public CLS_EOWebViewBase()
        {
            HideWebBrowser = new EO.WebBrowser.WebView();
            LoadEvents();
        }

        public CLS_EOWebViewBase(EO.WebBrowser.WebView EOWebview)
        {
            HideWebBrowser = EOWebview;
            LoadEvents();
        }

        #endregion

        /// <summary>
        /// Because the handlers are abstract, the overriding methods in the concrete class receive
        /// these events. Calling this a second time would attach each handler twice.
        /// </summary>
        private void LoadEvents()
        {
            HideWebBrowser.LoadCompleted += WebView_LoadCompleted;
            HideWebBrowser.BeforeNavigate += WebView_BeforeNavigate;
            HideWebBrowser.UrlChanged += BaseWebView_UrlChanged;
        }

    }
    /// <summary>
    /// Adds login state, attempt counting, URL lists, certificate file data and timers on top of
    /// the event wiring.
    /// </summary>
    public abstract class CLS_WebBrowserBase : CLS_EOWebViewBase
    {
        #region Campos
        public string TempDownload { get; set; }

        private CLS_BitacoraNavegacion_Info bitacora;
        private CLS_BitacoraNavegacion_BAL bitacoraBAL;

        public CLS_DownloadTask_Info DownloadTaskInfo { get; set; }
        public CLS_PermisosNavegador_Info PermisoUsuarioNavegacion;
        public CLS_PermisosNavegador_BAL PermisoUsuarioNavegacionBAL;

        public CLS_URLNavegador_BAL URLNavegador;
        public CLS_URLNavegador_Info URLNavegadorInfo;
        public String Password = string.Empty;
        public string RFC = string.Empty;
        public bool isForClosing = false;
        public string FileNameCer;
        public string FileNameKey;
        public byte[] FileDataCer;
        public byte[] FileDataKey;

        public DataTable dtURLSPrincipales;
        public DataTable dtURLSPermitidas;
        public DataTable dtURLSDenegadas;

        public string ErrorMessageBitacora = "";
        public string ProcesoBitacora = "";
        public int StepNumber;
        public bool IsLogin;
        public bool IsSesionIniciada;
        public bool IsError;
        public bool IsLoginReset;
        public DateTime TimeLogin;
        public System.Timers.Timer TimerStep;
        public System.Timers.Timer TimerLogin;

        //MAXIMO DE INTENTOS PARA INICIAR SESION
        public readonly int MaximoIntentos = 5;

        public int Num_Intentos = 1;

        #endregion
        #region EVENTOS
        protected abstract void TimerLogin_Elapsed(object sender, ElapsedEventArgs e);
        protected abstract void TimerStep_Elapsed(object sender, ElapsedEventArgs e);
        #endregion
        #region Métodos de la Vista
        public abstract void Close();
        public abstract void sleep_Start();
        public abstract void LoadData();
        public abstract void Ingresar(int id);
        public abstract DataTable LoadDataURL();

        public abstract bool Login();

        public abstract bool ValidConfiguration();
        #endregion
        #region Métodos


        #region Constructor
        /// <summary>
        /// Only the WebView-taking constructor creates the temp folder, the data objects and the
        /// timers. With this one, TimerStep, TimerLogin, bitacoraBAL and URLNavegador stay null.
        /// </summary>
        public CLS_WebBrowserBase()
        {

        }

        public CLS_WebBrowserBase(EO.WebBrowser.WebView EOWebview) : base(EOWebview)
        {
            // The temp folder is resolved against the current working directory, not the
            // executable's folder. It is created only when missing.
            TempDownload = Path.Combine(Environment.CurrentDirectory, "temp");
            if (!Directory.Exists(TempDownload))
            {
                Directory.CreateDirectory(TempDownload);
            }
            bitacoraBAL = new CLS_BitacoraNavegacion_BAL();
            URLNavegador = new CLS_URLNavegador_BAL();

            TimerStep = new System.Timers.Timer();
            // Fires every second and repeats until stopped. System.Timers.Timer raises Elapsed on
            // a thread-pool thread, so the derived handlers do not run on the UI thread.
            TimerStep.Interval = 1000;
            TimerStep.Elapsed += TimerStep_Elapsed;

            TimerLogin = new System.Timers.Timer();
            // 1000 * 60 = 60000 ms, so the login timer ticks once a minute.
            TimerLogin.Interval = 1000 * 60;
            TimerLogin.Elapsed += TimerLogin_Elapsed;
        }

        #endregion
        #region CRUD

        /// <summary>
        /// Each call builds a fresh log entry with the global user's login and the local time,
        /// saves it, and keeps the returned Id on that entry. Any failure reaches the caller as a
        /// plain Exception carrying only the original message.
        /// </summary>
        public void SaveBitacora(string URL, string ProcesoBitacora, string ErrorMessageBitacora)
        {
            try
            {
                bitacora = new CLS_BitacoraNavegacion_Info();
                bitacora.UserName = NASA.PROCNASA.GLOBAL.gUsuario.Login;
                bitacora.URL = URL;
                bitacora.FechaRegistro = DateTime.Now;
                bitacora.Resultado = ProcesoBitacora;
                bitacora.MensajeError = ErrorMessageBitacora;
                bitacora.Id = bitacoraBAL.Save(bitacora);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public virtual void Firmado()
        {
        }

        public virtual void Closing() 
        {
        }
        /// <summary>
        /// An id of zero or below is ignored, so the previous permission object stays in place.
        /// PermisoUsuarioNavegacionBAL is never created in this class and must be assigned before a
        /// positive id is passed.
        /// </summary>
        public void GetUrlPermitida(int id)
        {
            try
            {
                if (id > 0)
                {
                    PermisoUsuarioNavegacion = PermisoUsuarioNavegacionBAL.GetEntityObject(id);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same rule as above: a non-positive id leaves URLNavegadorInfo unchanged. Home depends on
        /// this having loaded an entry first.
        /// </summary>
        public void GetUrlNavegador(int id)
        {
            try
            {
                if (id > 0)
                {
                    URLNavegadorInfo = URLNavegador.GetEntityObject(id);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //DETIENE LOS CONTADORES Y DETIENE LOS CICLOS QUE SE VAN A EJECUTAR.
        public void StopAttempts()
        {
            StartTimers(false);
        }

        /// <summary>
        /// true enables and starts both timers, then returns early. false stops both. Setting
        /// Enabled and calling Start or Stop have the same effect, so each pair is redundant but
        /// harmless.
        /// </summary>
        public void StartTimers(bool start)
        {
            //iniciamos timers
            if (start)
            {
                TimerLogin.Enabled = true;
                TimerLogin.Start();
                
                TimerStep.Enabled = true;
                TimerStep.Start();
                return;
            }
            //detenemos los timers
            TimerLogin.Enabled = false;
            TimerLogin.Stop();

            TimerStep.Enabled = false;
            TimerStep.Stop();

        }
        #endregion

        #endregion

        public DataTable GetURLS()
        {
            try
            {

                return null;
            }
            catch (Exception ex)
            {
                throw new Exception("LoadUrl: " + ex.Message);
            }

        }

        /// <summary>
        /// Needs URLNavegadorInfo to be loaded, for example through GetUrlNavegador with a positive
        /// id. Otherwise this dereferences null.
        /// </summary>
        public virtual void Home()
        {
            HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
        }

        /// <summary>
        /// Returns false when there is no task or when its type is not SendMail. It returns true
        /// only when SendMail actually sends.
        /// </summary>
        public bool Download()
        {
            try
            {
                if (DownloadTaskInfo == null)
                {
                    return false;
                }
                if (DownloadTaskInfo.DownloadType == CLS_Enums_Info.DownloadType.SendMail)
                {
                    return SendMail();
                }

                return false;
            }
            catch (Exception ex)
            {
                throw new Exception("Download: " + ex.Message);
            }
        }

        public bool SendMail()
        {
            try
            {

                CLS_EstuderConfigurationInfo estuderInfo = new CLS_EstuderConfigurationInfo();
                CLS_ClientConfiguration estuderBAL = new CLS_ClientConfiguration();
                estuderInfo = estuderBAL.GetConfig();
                // Mail goes out only when an SMTP login is configured and differs from the fixed
                // default sender value. The login doubles as the authentication user and the
                // sender address.
                if (estuderInfo.SmtpLogin != "default.sender@mail.example" && !string.IsNullOrEmpty(estuderInfo.SmtpLogin))
                {
                    CLS_Email.SendEmailMessage(estuderInfo.SmtpServer, estuderInfo.SmtpPort, estuderInfo.SmtpLogin, estuderInfo.SmtpPass, estuderInfo.SmtpLogin, DownloadTaskInfo.Subject, DownloadTaskInfo.ToEmails, DownloadTaskInfo.Subject, DownloadTaskInfo.Message, false, true, new List<string> { DownloadTaskInfo.File }, estuderInfo.SmtpSSL, DownloadTaskInfo.CCEmails, null);
                    // Clearing the task means a later Download returns false until a new task is
                    // assigned. If the send throws, the task is kept.
                    DownloadTaskInfo = null;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw new Exception("SendMail: " + ex.Message);
            }
        }

        #region BUTTONS NAVEGACIÓN

        /// <summary>
        /// Back and reload simply forward to the wrapped view, so derived classes can override them
        /// to add checks.
        /// </summary>
        public virtual void GoBack()
        {
            HideWebBrowser.GoBack();
        }

        public virtual void Reload()
        {
            HideWebBrowser.Reload();
        }

        #endregion
    }
}
