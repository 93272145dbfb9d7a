/*
 * Drives a hidden EO.WebBrowser view through logging in to a web portal and keeps the host form
 * informed by raising CLS_BackgroundResponseInfo events through CallBack. Ingresar resets state
 * and runs step 99, which loads stored credentials and opens the main URL. Each completed load
 * then fills the user and password form (step 2) or, once logged in, marks the session as started
 * (step 3). Numbered steps all run through sleep_Start, and StepNumber is the state shared between
 * the browser events and the timers. Login and step timers retry or report progress. Two local
 * timers refresh the page session and fill the certificate, key and password fields when they
 * appear. URL changes are checked against the user's permitted URL table and lead back to the main
 * page when access is denied.
 */
using EO.WebBrowser;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.EntityObjects;
using NavegacionFiscalCore.BackgroundTask;
using NASA.PROCNASA.BusinessLayer;
using NASA.PROCNASA; using static NASA.PROCNASA.GLOBAL;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Specialises CLS_WebBrowserBase for one portal. The base class supplies the browser, the
    /// login flags, StepNumber, the retry counters, TimerLogin and TimerStep, while this class adds
    /// the per-portal lists, credentials and two extra timers.
    /// </summary>
    public class CLS_WebBrowserSIPREDI : CLS_WebBrowserBase
    {
        /// <summary>
        /// Every 60 s while logged in, runs two page functions; it is restarted on each completed
        /// load, so the interval counts from the last page load.
        /// </summary>
        System.Timers.Timer TimerReset;
        /// <summary>
        /// Ticks every second and fills the certificate, key and password form whenever it appears
        /// during a started session.
        /// </summary>
        System.Timers.Timer TimerSetCredentials;
        /// <summary>
        /// Leaves the timers, lists and credentials table unset, so only the other constructor
        /// prepares an instance for navigation.
        /// </summary>
        public CLS_WebBrowserSIPREDI() { }
        public CLS_WebBrowserSIPREDI(EO.WebBrowser.WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase)
        {

            // CallBack must be assigned first because ValidateExistCredentialsSIPREDI below may
            // raise a message through it.
            CallBack = callBack;
            TimerReset = new System.Timers.Timer();
            TimerReset.Interval = 60000;
            TimerReset.Elapsed += TimerReset_Elapsed;
            TimerSetCredentials = new System.Timers.Timer();
            TimerSetCredentials.Interval = 1000;
            TimerSetCredentials.Elapsed += TimerSetCredentials_Elapsed;
            // The URL lists have to exist before any browser event reaches the list lookups in the
            // load and URL-change handlers.
            Fill_list();
            gconfigBal = new CLS_CredencialesSIPREDI_BAL();
            dtCredSIPREDI = gconfigBal.getSimpleHelpTable();
            // Showhelp ends up false only when exactly one credential row exists; that row's id is
            // then stored in IdNRP.
            Showhelp = ValidateExistCredentialsSIPREDI();
            
        }
        /// <summary>
        /// Holds the credential record chosen by LoadData, either the one for IdNRP or the general
        /// configuration.
        /// </summary>
        CLS_CredencialesSIPREDI_info Config_info;
        /// <summary>
        /// URLs that skip the custom permission check in BaseWebView_UrlChanged; they are matched
        /// by exact string equality.
        /// </summary>
        List<string> listUrlsExclusiones;
        /// <summary>
        /// URLs that count as a successful login redirect in addition to any URL containing the
        /// main URL; matched by exact equality.
        /// </summary>
        List<string> listUrlsSesionIniciada;
        /// <summary>
        /// URLs that end the session: if logged in, a load of one closes the browser; otherwise it
        /// triggers a retry.
        /// </summary>
        List<string> listUrlsSesionFinalizada;
        public CLS_BackgroundCallBack CallBack { get;  set; }       

        /// <summary>
        /// The user name and the decrypted password are kept as plain text from LoadData until
        /// Login writes them into the page.
        /// </summary>
        string strUsuario = "";
        string strContrasenia = "";

        CLS_CredencialesSIPREDI_BAL gconfigBal;
        /// <summary>
        /// Table of configured credential rows; its first column of the first row is read as the
        /// record id when only one row exists.
        /// </summary>
        public DataTable dtCredSIPREDI;
        /// <summary>
        /// Zero means LoadData uses the general configuration instead of a specific credential
        /// record.
        /// </summary>
        public int IdNRP;
        public bool Showhelp;
        /// <summary>
        /// Filled by LoadDataURL from every stored browser URL record.
        /// </summary>
        List<CLS_URLNavegador_Info> ListURLNavegadorInfo = new List<CLS_URLNavegador_Info>();

        //EVENTOS DEL NAVEGADOR
        protected override void WebView_LoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            // Any exception is logged with the current URL, reported as an error and leaves a
            // splash saying the login could not complete.
            try
            {               
                // Stopping and starting both timers restarts their intervals, so the reset script
                // runs 60 s after the latest load, not on a fixed clock.
                TimerReset.Stop();
                TimerReset.Start();
                TimerSetCredentials.Stop();
                TimerSetCredentials.Start();
                // Clearing the step means TimerStep_Elapsed shows no progress splash until a later
                // step is set.
                StepNumber = 0;

                // Pages whose URL contains "about", such as blank pages, are ignored, as are loads
                // before the hidden browser exists.
                if (e.Url != null && !e.Url.ToString().Contains("about") && HideWebBrowser != null)
                {
                    if (!String.IsNullOrWhiteSpace(URLNavegadorInfo.URLPrincipal))
                    {                        
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "PROGRAMMESSAGE", MssgGral = HideWebBrowser.Url ?? "" });
                        // Both lookups compare the current URL by exact equality; partial matches
                        // against the main URL are handled separately below.
                        var UrlsRedirectAfterLogin = listUrlsSesionIniciada.FindAll(x => HideWebBrowser.Url == x);
                        var localurl = listUrlsSesionFinalizada.FindAll(x => HideWebBrowser.Url == x);
                        // Runs before the login branches because a detected error page sets
                        // IsLoginReset and starts a new attempt at once.
                        CheckErrorOnPage();
                        RemoveTarget();
                        if (IsLogin)
                        {
                            // A session-ending URL while logged in shuts the whole browser down
                            // instead of retrying.
                            if (localurl.Count > 0)
                            {
                                Close();
                                return;
                            }

                            // Either a listed redirect URL or any URL containing the main URL
                            // counts as arriving after login; step 3 marks the session as started
                            // and re-enables the controls.
                            if (UrlsRedirectAfterLogin.Count > 0 || HideWebBrowser.Url.Contains(URLNavegadorInfo.URLPrincipal))
                            {
                                StepNumber = 3;

                                sleep_Start();
                            }
                            if (IsSesionIniciada)
                            {
                                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH" });
                            }
                        }
                        // Checked separately instead of with else, because the branch above can
                        // change the login flags before this test runs.
                        if (!IsLogin)
                        {
                            IsSesionIniciada = false;
                            if (localurl.Count > 0)
                            {
                                // A session-ending page before login starts a new attempt before
                                // the form is looked for.
                                ExecuteReintento();
                            }
                            // Fills and submits the login form only if the user and password
                            // fields are on this page.
                            VerifiAndLogin();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "WebView_LoadCompleted";
                SaveBitacora(HideWebBrowser.Url.ToString(), ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ErrorMessageBitacora });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "No se pudo iniciar sesión: WebView_LoadCompleted" });
            }
        }

        protected override void WebView_BeforeNavigate(object sender, BeforeNavigateEventArgs e)
        {
            // Every navigation shows the loading splash except one for the frame whose name equals
            // this literal.
            if (e.FrameName != "<!--framePath //<!--frame1-->-->")
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Espere un momento.", MssgDet = "Cargando..." });
            }
        }           

        protected override void BaseWebView_UrlChanged(object sender, EventArgs e)
        {
            try
            {
                // Resets the step so the step timer does not keep showing a login progress splash
                // once the URL has moved on.
                StepNumber = 0;
                // All session and permission checks run only after Login has reported that it
                // submitted the form.
                if (HideWebBrowser != null && !HideWebBrowser.Url.ToString().Contains("about") && !String.IsNullOrWhiteSpace(URLNavegadorInfo.URLPrincipal) && IsLogin)
                {

                    var LocalUrls = listUrlsExclusiones.FindAll(x => HideWebBrowser.Url == x);
                    var UrlsRedirectAfterLogin = listUrlsSesionIniciada.FindAll(x => HideWebBrowser.Url == x);
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ENABLECONTROL", BoolValue = false });
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Espere un momento.", MssgDet = "Cargando..." });
                    // Uses the same redirect rule as the load handler, so the session counts as
                    // started as soon as the URL changes, before the page finishes loading.
                    if (UrlsRedirectAfterLogin.Count > 0 || HideWebBrowser.Url.Contains(URLNavegadorInfo.URLPrincipal))
                    {
                        IsSesionIniciada = true;
                    }
                    // Reaching the certificate login URL clears both flags, so the next completed
                    // load takes the not-logged-in path and looks for the login form again.
                    if (HideWebBrowser.Url.Contains(URLNavegadorInfo.URLFIEL))
                    {
                        IsSesionIniciada = false;
                        IsLogin = false;
                    }
                    // Only users with the "Personalizado" permission are checked, and excluded
                    // URLs are never checked; a denial sets IsError, which the block below acts
                    // on.
                    if (IsSesionIniciada && PermisoUsuarioNavegacion != null && PermisoUsuarioNavegacion.Permiso == "Personalizado" && LocalUrls.Count == 0)
                    {
                        CheckPermition(HideWebBrowser.Url.ToString());
                    }
                    if (IsSesionIniciada && IsError == false)
                    {
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ENABLECONTROL", BoolValue = true });
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH", MssgGral = ".", MssgDet = "" });
                    }
                    // After a denied page, the flag is cleared before navigating so the return to
                    // the main URL is not treated as a second denial.
                    if (IsError)
                    {
                        IsError = false;
                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Espere un momento.", MssgDet = "Cargando..." });
                    }
                }
                // Runs even when the guard above fails, so the host always shows the current page
                // title.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SETTITLE", StrValue = HideWebBrowser.Title });
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "WebView_LoadCompleted";
                SaveBitacora(HideWebBrowser.Url.ToString(), ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ErrorMessageBitacora });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "No se pudo iniciar sesión: WebView_LoadCompleted" });
            }
        }
        protected override void TimerLogin_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Each login timer tick is one more retry, or the final "no response" message once the
            // attempt limit is reached.
            ExecuteReintento();
        }

        protected override void TimerStep_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Once the session has started, the attempt counter returns to 1 and both login
                // timers stop, so no further retries or progress messages follow.
                if (IsSesionIniciada)
                {
                    Num_Intentos = 1;
                    TimerStep.Enabled = false;
                    TimerStep.Stop();
                    TimerLogin.Enabled = false;
                    TimerLogin.Stop();
                    CloseSplash();
                }
                switch (StepNumber)
                {
                    // Steps 1, 2 and 99 mean a login is still in progress; the splash shows the
                    // attempt number, such as "Intento: 2 de 3.", and the seconds since TimeLogin.
                    case 1:
                    case 2:
                    case 99:
                        if ((DateTime.Now - TimeLogin).Milliseconds <= TimerLogin.Interval)
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Estableciendo conexión al portal de SIPREDI", MssgDet = "Esperando respuesta del SIPREDI" + Environment.NewLine + string.Format("Intento: {0} de {1}.{2}", Num_Intentos, MaximoIntentos, Environment.NewLine) + string.Format("Tiempo:{0} seg.", (DateTime.Now - TimeLogin).Seconds) });
                        }
                        break;
                    case 3:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "Sesión iniciada correctamente" });
                        CloseSplash();
                        break;

                }
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ex.Message });
            }
        }

        /// <summary>
        /// Runs on a timer thread every second; step 4 only starts when the certificate, key and
        /// password fields are all present.
        /// </summary>
        void TimerSetCredentials_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (IsLogin && IsSesionIniciada)
            {
                VerifiAndLoginWitCredentialsSAT();
            }
        }
        void TimerReset_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // The two scripts are page functions and are called only while logged in and while
                // the browser is created; errors are just written to the console.
                if (IsLogin && IsSesionIniciada && HideWebBrowser.IsCreated)
                {
                    HideWebBrowser.EvalScript(@"truenaContador();", false);
                    HideWebBrowser.EvalScript(@"verificaSesion();", false);
                }                
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        //METODOS PROPIOS
        public override void sleep_Start()
        {
            // Dispatches on StepNumber; callers set the step first and then call this, so the
            // value present at the switch decides the action.
            try
            {
                // Gives the page a moment before acting.
                Thread.Sleep(100);
                switch (StepNumber)
                {
                    //0. HIDE SPLASH SCREEN
                    case 0:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH", MssgGral = "", MssgDet = "" });
                        break;

                    //1  CLOSE
                    case 1:
                        Close();
                        break;

                    //2. LOGIN
                    case 2:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ENABLECONTROL", BoolValue = false });
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "Autentificando" });
                        // Both flags are cleared first so a failed or thrown Login leaves the
                        // instance logged out; IsLogin becomes true only when the form script
                        // could run.
                        IsSesionIniciada = false;
                        IsLogin = false;
                        IsLogin = Login();
                        break;

                    //3. LOGIN 2 REDIRECT METHOD 
                    case 3:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ENABLECONTROL", BoolValue = true });
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "Sesión iniciada correctamente" });
                        // Marks the session as started directly, so timers and later loads stop
                        // retrying.
                        IsSesionIniciada = true;
                        StartTimers(false);
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH", MssgGral = " ", MssgDet = " " });
                        break;

                    //4. LOGIN CON CER Y KEY
                    case 4:
                        LoginForCerandKey();
                        break;

                    //5. RELOAD URL (RESET)
                    case 5:
                        // Reloading the main URL restarts the flow through WebView_LoadCompleted.
                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                        break;

                    //6. HABILITAR CONTROLES
                    case 6:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ENABLECONTROL", BoolValue = true });
                        // Clearing IsError here lets BaseWebView_UrlChanged hide the splash once a
                        // permitted URL is confirmed.
                        IsError = false;
                        break;

                    //99. LOAD LOGINFO
                    case 99:
                        // Loads credentials and then the main URL; the load handler takes over
                        // from there.
                        LoadData();
                        break;
                }
            }
            catch (Exception Ex)
            {
                // Logs the failure with the current URL and leaves a splash saying the login could
                // not be completed.
                ErrorMessageBitacora = Ex.Message;
                ProcesoBitacora = "sleep_Start";
                SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "No se pudo iniciar sesión" });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ErrorMessageBitacora });
            }
        }
        public override void LoadData()
        {
            try
            {
                // Step 99 of the flow: credentials must be in place before the main URL loads,
                // because that load fires the login form fill.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "Obteniendo Credenciales" });
                ProcesoBitacora = "Obteniendo Credenciales";
                CLS_CredencialesSIPREDI_BAL CredSIPREDIBAL = new CLS_CredencialesSIPREDI_BAL();
                // IdNRP greater than zero picks that record; otherwise the general configuration
                // is used. A missing record makes the next line throw, which is logged and
                // reported below.
                Config_info = (IdNRP > 0) ? CredSIPREDIBAL.GetEntityObject(IdNRP) : CredSIPREDIBAL.GetConfiguracionGeneral();
                strUsuario = Config_info.User;
                // The stored password is decrypted here and kept in memory for Login to type into
                // the page.
                strContrasenia = CLS_Encryption.AES256_Decrypt(Config_info.Password);
                HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "LoadData";
                SaveBitacora("", ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ex.Message });
            }
        }               
        /// <summary>
        /// Entry point for a login and for each retry: looks up the URL record by id, resets state
        /// and runs step 99. A missing record leaves everything unchanged.
        /// </summary>
        public override void Ingresar(int id)
        {
            try
            {
                // Sets URLNavegadorInfo, which every later handler reads for the main and
                // certificate URLs.
                GetUrlNavegador(id);
                if (URLNavegadorInfo != null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión..." });
                    ResetVariablesAndControls();

                    //Manera de dejar de cargar url
                    HideWebBrowser.StopLoad();
                    // Step 99 runs LoadData, which fetches credentials and opens the main URL.
                    StepNumber = 99;
                    sleep_Start();
                }
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ex.Message });
            }
        }
        /// <summary>
        /// Returns false and sets IdNRP when exactly one credential row exists. With zero rows it
        /// raises a message and returns true, and with several rows it returns true with no
        /// message.
        /// </summary>
        public bool ValidateExistCredentialsSIPREDI()
        {
            if (dtCredSIPREDI == null || dtCredSIPREDI.Rows.Count <= 0)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWMESSAGE", MssgGral = "No se encontró algún número de registro patronal configurado." });
            }
            if (dtCredSIPREDI != null && dtCredSIPREDI.Rows.Count == 1)
            {
                // The first column of the single row is read as the record id; a non-numeric value
                // throws here.
                IdNRP = Convert.ToInt32(dtCredSIPREDI.Rows[0][0].ToString());
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns the instance to a logged-out state before a new attempt or after a credential
        /// error, so the next load starts the login again.
        /// </summary>
        private void ResetVariablesAndControls()
        {
            HabilitarControl(false);

            IsLogin = false;
            IsSesionIniciada = false;

            // Setting Enabled and then calling Stop leaves both base timers stopped; Login starts
            // them again after the form is submitted.
            TimerLogin.Enabled = true;
            TimerLogin.Stop();

            TimerStep.Enabled = true;
            TimerStep.Stop();

            IsLoginReset = false;
            // Starts the elapsed-time clock that the progress splash and retry logs measure from.
            TimeLogin = DateTime.Now;
        }
        /// <summary>
        /// A URL is allowed when it begins with the main or final URL of any permitted row. With no
        /// permitted rows, every URL is denied. A denial sets IsError, which BaseWebView_UrlChanged
        /// uses to return to the main page.
        /// </summary>
        public void CheckPermition(string URL)
        {
            try
            {
                bool Allow = false;
                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    // A row matches when its non-blank urlprincipal or urlfinal is an ordinal,
                    // case-sensitive prefix of the URL, so a row with main URL P also allows P
                    // followed by any path.
                    if (dtURLSPermitidas.Rows.Cast<DataRow>().Where(row => (!string.IsNullOrWhiteSpace(row["urlprincipal"].ToString()) && URL.StartsWith(row["urlprincipal"].ToString(), StringComparison.Ordinal)) || (!string.IsNullOrWhiteSpace(row["urlfinal"].ToString()) && URL.StartsWith(row["urlfinal"].ToString(), StringComparison.Ordinal))).ToList().Count > 0)
                    {
                        Allow = true;
                    }
                }
                if (!Allow)
                {
                    ProcesoBitacora = "Acceso denegado";
                    ErrorMessageBitacora = "No tiene permisos";
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH" });
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWMESSAGE", MssgGral = "No cuenta con los permisos necesarios para acceder a esta página" });
                    IsError = true;
                }
                else
                {
                    ProcesoBitacora = "Acceso concedido";
                    ErrorMessageBitacora = "";
                    // Step 6 re-enables the controls and clears IsError.
                    StepNumber = 6;
                    sleep_Start();
                }
            }
            catch (Exception Ex)
            {
                // Errors are passed to the caller, whose catch logs them and shows the error
                // splash.
                throw;
            }
        }          
        public override void Close()
        {
            try
            {
                // Clearing the session flag and the two base timers keeps any pending tick from
                // retrying after the host has been told to close.
                IsSesionIniciada = false;
                TimerStep.Enabled = false;
                TimerLogin.Enabled = false;
                CloseSplash();
                TimerReset.Stop();
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "CLOSE" });
            }
            catch (Exception)
            {

                throw;
            }
        }
        public void LoginForCerandKey()
        {
            try
            {
                // The temporary certificate record supplies the private-key password and the RFC;
                // with no record nothing is filled and only the final pause runs.
                CLS_FielTemporalInfo Fiel = new CLS_FielTemporal_BAL().GetFIELInfo();
                if (Fiel != null)
                {
                    Password = Fiel.ClavePrivada;
                    RFC = Fiel.RFC;
                    // Fills FileNameCer, FileDataCer, FileNameKey and FileDataKey, which the
                    // script template below needs.
                    if (!DownloadCerKey(Fiel))
                    {
                        ErrorMessageBitacora = "No fue posible obtener los archivos necesarios para el inicio de sesión (.cer, .key)";
                        SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                        throw new Exception("No fue posible obtener los archivos necesarios para el inicio de sesión (.cer, .key)");
                    }
                    if (string.IsNullOrEmpty(Password.Trim()))
                    {
                        throw new Exception("No se ha especificado la contraseña de clave privada");
                    }
                    // The resource script is a template whose placeholders are replaced with the
                    // file names and the Base64 text of the certificate and key bytes.
                    var JavaString = NavegacionFiscalCore.Properties.Resources.LoadCerAndKey.Replace("@NAMECER", FileNameCer).Replace("@NAMEKEY", FileNameKey).Replace("@FILECER", Convert.ToBase64String(FileDataCer)).Replace("@FILEKEY", Convert.ToBase64String(FileDataKey));
                    HideWebBrowser.EvalScript(JavaString);
                    // Pumps browser messages so the injected files are processed before the
                    // password field is touched.
                    WebView.DoEvents();
                    // The field is cleared, focused and then filled, with the password escaped so
                    // quotes or backslashes cannot end the script string early.
                    HideWebBrowser.EvalScript("document.getElementById('plainPassword').value = '';");
                    HideWebBrowser.GetDOMWindow().document.getElementById("plainPassword").InvokeFunction("focus");
                    HideWebBrowser.SetFocus(true);
                    HideWebBrowser.EvalScript("document.getElementById('plainPassword').value = '" + EscapeJsString(Password) + "';");
                }
                // Runs whether or not a record was found; any exception raised above, including
                // the file and password checks, is dropped by the empty catch.
                System.Threading.Thread.Sleep(500);
            }
            catch (Exception ex)
            {

            }
        }
        private void CloseSplash()
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH" });
        }
        private void HabilitarControl(bool habilitar)
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ENABLECONTROL", BoolValue = habilitar });
        }
        private void ExecuteReintento()
        {
            try
            {
                // Elapsed time uses the seconds component of the span, so it reads 0 to 59.
                Console.WriteLine(string.Format("TIEMPO TRANSCURRIDO: {0}", (DateTime.Now - TimeLogin).Seconds));
                // A session that has already started stops both login timers, so no further
                // attempts are made.
                if (IsSesionIniciada)
                {
                    TimerStep.Enabled = false;
                    TimerLogin.Enabled = false;
                    return;
                }
                // When the attempt limit is reached outside a reset retry, the user is told to
                // press Ingresar, the counter returns to 1 and the controls are released.
                if (Num_Intentos >= MaximoIntentos && IsLoginReset == false)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWMESSAGE", MssgGral = "El portal del SIPREDI no respondió de manera satisfactoria." + Environment.NewLine + "Puede intentar nuevamente desde el botón[Ingresar]." });
                    TimerLogin.Enabled = false;
                    TimerStep.Enabled = false;
                    Num_Intentos = 1;
                    HabilitarControl(true);
                    CloseSplash();
                }
                else if (! IsSesionIniciada && Num_Intentos <= MaximoIntentos || IsLoginReset)
                {
                    TimerLogin.Enabled = false;
                    TimerStep.Enabled = false;
                    Console.WriteLine(string.Format("Intentos Restantes:{0} {1:hh:mm:ss}", Num_Intentos, DateTime.Now));
                    // With a limit of 3, attempt 1 becomes 2 and retries, 2 becomes 3 and retries,
                    // and at 3 the branch above gives up.
                    Num_Intentos = Num_Intentos + 1;
                    // Ingresar clears IsLoginReset through ResetVariablesAndControls, so a reset
                    // grants only one retry past the limit.
                    Ingresar(URLNavegadorInfo.Id);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        //Evaluar para Error pagina y retorno a pagina
        private void CheckErrorOnPage()
        {
            try
            {
                // The listed marker text identifies an error page; any other content is left to
                // the normal login flow.
                var SearchInText = new List<string> { "Access Manager" };
                Console.WriteLine("verificando error en pagina");
                if (HideWebBrowser.IsCreated)
                {
                    // Reads the whole body HTML; a blank result means no check is made.
                    string html = Convert.ToString(HideWebBrowser.EvalScript("document.body.outerHTML"));
                    if(!String.IsNullOrWhiteSpace(html))
                    {                        
                        if ((SearchInText.Find(x => html.Contains(x)) != null))
                        {
                            // IsLoginReset lets ExecuteReintento retry even after the attempt
                            // limit is reached.
                            IsLoginReset = true;
                            IsSesionIniciada = false;
                            Console.WriteLine("existe error");
                            ExecuteReintento();
                            return;
                        }
                    }
                }       
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

        }

        //Remover Target _Blank
        private void RemoveTarget()
        {
            try
            {
                // Removing the target attribute makes these menu forms submit inside this same
                // view instead of opening another browsing context.
                if (HideWebBrowser.CanEvalScript)
                {
                    var formMenuSolicitudPortal = HideWebBrowser.EvalScript("document.getElementById('formMenuSolicitudPortal');");
                    var formMenuSeguimientoPortal = HideWebBrowser.EvalScript("document.getElementById('formMenuSeguimientoPortal');");
                    var formMenuAclaraciones = HideWebBrowser.EvalScript("document.getElementById('formMenuAclaraciones');");
                    // Each form is changed only when the page actually contains it, so other pages
                    // are left as they are.
                    if (formMenuSolicitudPortal != JSObject.Null)
                    {
                        HideWebBrowser.EvalScript("document.getElementById('formMenuSolicitudPortal').removeAttribute('target');");
                    }
                    if (formMenuSeguimientoPortal != JSObject.Null)
                    {
                        HideWebBrowser.EvalScript("document.getElementById('formMenuSeguimientoPortal').removeAttribute('target');");
                    }
                    if (formMenuAclaraciones != JSObject.Null)
                    {
                        HideWebBrowser.EvalScript("document.getElementById('formMenuAclaraciones').removeAttribute('target');");
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        //Fill Lists
        private void Fill_list()
        {
            // The exclusion and session-ending lists start empty; the session-started list holds
            // one redirect URL compared by exact equality.
            listUrlsExclusiones = new List<string>();
            listUrlsSesionIniciada = new List<string> { "http://fiscalizacion.finanzas.cdmx.gob.mx/sipredi/" };
            listUrlsSesionFinalizada = new List<string> { };

        }

        //Metodos Propios
        private void VerifiAndLoginWitCredentialsSAT()
        {
            // Runs from TimerSetCredentials; the three fields must all exist before the
            // certificate login in step 4 is tried.
            if (HideWebBrowser.CanEvalScript)
            {
                var Cer = HideWebBrowser.EvalScript("document.getElementById('cerFile');");
                var Key = HideWebBrowser.EvalScript(" document.getElementById('keyFile');");
                var Pass = HideWebBrowser.EvalScript("document.getElementById('plainPassword');");
                if (Cer != JSObject.Null && Key != JSObject.Null && Pass != JSObject.Null)
                {
                    // Stopping the timer while step 4 runs keeps further ticks from starting it
                    // again during its pauses; it restarts afterwards.
                    TimerSetCredentials.Stop(); StepNumber = 4; sleep_Start(); TimerSetCredentials.Start();
                }
            }
        }

        private void VerifiAndLogin()
        {
            // Only a page with both the user and the pass fields gets the login form filled.
            if (HideWebBrowser.CanEvalScript)
            {
                var User = HideWebBrowser.EvalScript("document.getElementById('user');");
                var Pass = HideWebBrowser.EvalScript("document.getElementById('pass');");
                if (User != JSObject.Null && Pass != JSObject.Null)
                {
                    StepNumber = 2;
                    sleep_Start();
                    // Waits for the page to react to the submitted form before looking for error
                    // messages.
                    System.Threading.Thread.Sleep(1500);
                    if (ErrorInCredentials())
                    {
                        // A credential error returns to the logged-out state so later loads do not
                        // count as a started session.
                        ResetVariablesAndControls();
                    }
                }
            }
        }

        /// <summary>
        /// Overrides the base URL loading with no action; navigation goes through
        /// HideWebBrowser.LoadUrl directly.
        /// </summary>
        public override void LoadUrl(string URL)
        {
        }

        private bool ErrorInCredentials()
        {
            try
            {
                if (HideWebBrowser.CanEvalScript)
                {
                    // Up to four passes, each after a one-second wait, looking for more than three
                    // active error elements.
                    for (int i = 0; i <= 3; i++)
                    {
                        System.Threading.Thread.Sleep(1000);
                        // ExecScrip retries for up to 3 s and returns an empty string on timeout,
                        // which the next line treats as 0.
                        var LengthCollectionErrors = ExecScrip("document.getElementsByClassName('error active').length", 3000);
                        // A count of 5 moves on to read the messages and decides at once; a count
                        // of 2 goes on to the next pass, and four low counts return false.
                        if (Convert.ToInt32(String.IsNullOrWhiteSpace(LengthCollectionErrors) ? "0" : LengthCollectionErrors) > 3)
                        {
                            // Reads the individual error texts, including the first and second
                            // elements with id Dexiste; any of these reads throws if the element
                            // is missing, and the catch passes that on.
                            var errorDneRFC = HideWebBrowser.EvalScript("document.querySelectorAll('#Dexiste').item(0).innerText").ToString();
                            var errorDneIDC = HideWebBrowser.EvalScript("document.querySelectorAll('#Dexiste').item(1).innerText").ToString();
                            var errorDneCaptcha = bool.TryParse(HideWebBrowser.EvalScript("document.getElementById('captcha').value").ToString(), out bool captchaTrue) && captchaTrue;
                            var errorDneIDCIncorrecto = HideWebBrowser.EvalScript("document.querySelector('#loginFieldComponent > div:nth-child(8) > div > div.row.pb-5 > div.col-md-8 > div > div > form > div > div.form-group.row.pt-3 > div:nth-child(3) > div').innerText").ToString();
                            var errorLength = HideWebBrowser.EvalScript("document.querySelector('#loginFieldComponent > div:nth-child(8) > div > div.row.pb-5 > div.col-md-8 > div > div > form > div > div:nth-child(4) > div:nth-child(1) > div > div').innerText").ToString();
                            var errorDneIDCMached = HideWebBrowser.EvalScript("document.querySelector('#loginFieldComponent > div:nth-child(8) > div > div.row.pb-5 > div.col-md-8 > div > div > form > div > div.form-group.row.pt-3 > div:nth-child(3) > div').innerText").ToString();
                            // The method reports a credential error, closes the splash and returns
                            // true when any of the collected messages is non-blank or the captcha
                            // value reads "true"; typed or empty captcha text is no error.
                            if (
                                (!String.IsNullOrWhiteSpace(errorDneRFC) ||
                                !String.IsNullOrWhiteSpace(errorDneIDC) ||
                                !String.IsNullOrWhiteSpace(errorDneIDCMached) ||
                                !String.IsNullOrWhiteSpace(errorLength))
                                | errorDneCaptcha ||
                                !String.IsNullOrWhiteSpace(errorDneIDCIncorrecto))
                            {
                                CloseSplash();
                                return true;
                            }
                            return false;
                        }
                    }
                }
                // Reached when script evaluation is unavailable or no pass saw more than three
                // errors.
                return false;
            }
            catch (Exception)
            {
                // Exceptions go to VerifiAndLogin's caller, where the load handler logs them.
                throw;
            }
        }
        /// <summary>
        /// Builds the table of main URLs the user may open, and fills the permitted URL table that
        /// CheckPermition uses.
        /// </summary>
        public override DataTable LoadDataURL()
        {
            try
            {
                DataTable returndt = null;
                CLS_URLNavegador_BAL gNavegadorBAL = new CLS_URLNavegador_BAL();
                ListURLNavegadorInfo = gNavegadorBAL.GetEntityObjects();
                PermisoUsuarioNavegacionBAL = new CLS_PermisosNavegador_BAL();
                // The permission record is found by the user's initials; null means no access at
                // all and returns null after an error event.
                PermisoUsuarioNavegacion = PermisoUsuarioNavegacionBAL.GetEntityObject(gUsuario.Iniciales.ToString());
                int _Id = gUsuario.ID;
                List<int> GroupsIds = gUsuario.GroupsIds;
                int Puesto = gUsuario.Puesto;
                if (GroupsIds == null) { GroupsIds = new List<int>(); }
                // A user without a group list is treated as belonging to the single GroupId.
                if (GroupsIds.Count <= 0) { GroupsIds.Add(gUsuario.GroupId); }
                if (PermisoUsuarioNavegacion == null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = "Su usuario no tiene permisos de acceso al Navegador Fiscal." + Environment.NewLine + " Favor de contactar a un administrador o soporte técnico." });
                    return null;
                }
                string filtroPrincipal = "";
                // "Total" permission gets every URL for the portal with no extra filter; any other
                // value gets only the URLs granted to the user, the groups or the position,
                // restricted further to rows with Principal=1.
                if (PermisoUsuarioNavegacion.Permiso == "Total")
                {
                    dtURLSPermitidas = gNavegadorBAL.GetUrlnavegador("SIPREDI");
                }
                else
                {
                    dtURLSPermitidas = new CLS_PermisosNavegador_BAL().GetURLsByUserPermitidas("SIPREDI", _Id, GroupsIds, Puesto);
                    filtroPrincipal = "and Principal=1";                          
                }
                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    // The clone copies only the columns, so rows are added one by one from the
                    // filtered selection.
                    returndt = dtURLSPermitidas.Clone();
                    // The filter text becomes "principal='True' " or, for restricted users,
                    // "principal='True' and Principal=1".
                    DataRow[] dtFilterPermission = dtURLSPermitidas.Select(string.Format("principal='{0}' {1}", true,filtroPrincipal));
                    if (dtFilterPermission.Length > 0)
                    {
                        foreach (DataRow dr in dtFilterPermission)
                        {
                            returndt.ImportRow(dr);
                        }
                    }
                    else
                    {
                        // No matching row yields an empty table with the same columns, unlike no
                        // permitted URLs at all, which returns null.
                        returndt = dtURLSPermitidas.Clone();
                    }
                }
                return returndt;

            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ex.Message });
                return null;
            }
        }
        public override bool Login()
        {
            try
            {
                // Fails without effect when the page cannot run scripts, so sleep_Start leaves
                // IsLogin false.
                if (HideWebBrowser.CanEvalScript)
                {
                    // Values are escaped so quotes, backslashes or line breaks in the credentials
                    // cannot break out of the script string.
                    HideWebBrowser.EvalScript("document.getElementById('user').value='" + EscapeJsString(strUsuario) + "';");
                    HideWebBrowser.EvalScript("document.getElementById('pass').value='" + EscapeJsString(strContrasenia) + "';");

                    // Submits by clicking the first element of class boton2 on the page.
                    HideWebBrowser.EvalScript("document.getElementsByClassName('boton2')[0].click();");
                    System.Threading.Thread.Sleep(1000);
                    // The login and step timers start only after the form is submitted; TimeLogin
                    // then measures the progress shown in the splash.
                    StartTimers(true);
                    TimeLogin = DateTime.Now;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ex.Message });
                return false;
            }
        }
        public override bool ValidConfiguration()
        {
            try
            {
                CLS_CredencialesSIPREDI_BAL gconfigBal = new CLS_CredencialesSIPREDI_BAL();
                var gconfig = gconfigBal.GetConfiguracionGeneral();
                // True only when the general configuration record exists; any lookup failure
                // counts as not configured.
                return gconfig != null ? true : false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        private bool DownloadCerKey(CLS_FielTemporalInfo Fiel)
        {
            try
            {
                // Makes sure a Temp folder exists under the current directory.
                var FolderTemp = System.IO.Path.Combine(Environment.CurrentDirectory, "Temp");
                if (!Directory.Exists(FolderTemp))
                {
                    Directory.CreateDirectory(FolderTemp);
                }


                CLS_Book Book_BAL = new CLS_Book();
                CLS_BookInfo Book_Info = new CLS_BookInfo();
                // The attachment lookups are keyed by the id of the book with this literal name,
                // the literal "E" and the certificate record id.
                Book_Info = Book_BAL.GetBook("Aud_FielTemporal");

                CLS_FileFieldAttachmentBAL File_BAL = new CLS_FileFieldAttachmentBAL();

                // The certificate and key come from two named attachment fields, and the names and
                // bytes are stored in base fields for LoadCerAndKey's script.
                FileNameCer = File_BAL.GetFileName(Book_Info.Id, "E", Fiel.Id, "RutaCertificado");
                FileDataCer = File_BAL.GetFileData(Book_Info.Id, "E", Fiel.Id, "RutaCertificado");
                FileNameKey = File_BAL.GetFileName(Book_Info.Id, "E", Fiel.Id, "RutaKey");
                FileDataKey = File_BAL.GetFileData(Book_Info.Id, "E", Fiel.Id, "RutaKey");
                return true;
            }
            catch
            {
                // Any failure, such as a missing book, returns false and LoginForCerandKey reports
                // that the files could not be obtained.
                return false;
            }

        }
        /// <summary>
        /// Keeps calling EvalScript until it succeeds or TimeOut milliseconds have passed, and
        /// returns an empty string on timeout.
        /// </summary>
        public string ExecScrip(string scrip, double TimeOut = 10000)
        {
            double duracion = 0;
            // A negative timeout is treated as zero, which still allows one attempt because the
            // first check compares 0 with 0.
            if (TimeOut < 0) { TimeOut = 0; }
            DateTime _StartTime = DateTime.Now;
            while (duracion <= TimeOut)
            {
                try
                {
                    return HideWebBrowser.EvalScript(scrip).ToString();
                }
                catch (Exception ex)
                {
                    var message = ex.Message;
                    // Pauses 1 ms between failed attempts; the finally block updates the elapsed
                    // time even when a result is returned.
                    Thread.Sleep(1);
                    continue;
                }
                finally
                {
                    duracion = (DateTime.Now - _StartTime).TotalMilliseconds;
                }
            }
            return "";
        }

        //Escapar texto para usarlo dentro de una cadena de JavaScript
        private static string EscapeJsString(string value)
        {
            if (value == null) { return ""; }
            // Backslashes are doubled first so those added for quotes and line breaks are not
            // doubled again; for example O'Brien becomes O\'Brien.
            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }
    }
}
