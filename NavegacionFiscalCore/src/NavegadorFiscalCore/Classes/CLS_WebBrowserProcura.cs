/*
 * Drives a hidden browser through a portal login and reports progress to the host through CallBack
 * events, each tagged by a StepCustom string such as SHOWSPLASH, HIDESPLASH, ENABLECONTROL,
 * SHOWMESSAGE or ERROR. Control passes through StepNumber: page events, timers and public calls
 * set it and then call sleep_Start, which dispatches on it (99 loads credentials, 2 submits the
 * username/password form, 3 marks the session started, 4 fills the certificate form, 6 re-enables
 * controls). WebView_LoadCompleted and BaseWebView_UrlChanged read each new URL against the
 * session lists and, for custom permissions, against the allowed-URL table that LoadDataURL fills.
 * Failed attempts go back through ExecuteReintento, which calls Ingresar again until Num_Intentos
 * reaches MaximoIntentos. Two extra timers run page functions once a minute and poll each second
 * for the certificate form.
 */
using EO.WebBrowser;
using NavegacionFiscalCore.BackgroundTask;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Timers;
using NASA.CONSOFT.CoreFoundation.eBook.EntityObjects;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;


namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Browser for the section named by Seccion; HideWebBrowser, TimerLogin, TimerStep, the
    /// IsLogin/IsSesionIniciada/IsError flags and the bitacora fields it uses are not declared in
    /// this class.
    /// </summary>
    public class CLS_WebBrowserProcura : CLS_WebBrowserBase
    {
        #region Propiedades
        /// <summary>
        /// Receives every status event; handlers and ValidateExistCredentialsPROCURA call FireEvent
        /// on it without a null check, so it must be set before they run.
        /// </summary>
        public CLS_BackgroundCallBack CallBack { get; set; }

        /// <summary>
        /// Restarted on every page load with a one-minute interval; its handler runs two page
        /// functions only while logged in with a started session.
        /// </summary>
        Timer TimerReset;
        /// <summary>
        /// Restarted on every page load with a one-second interval; each tick looks for the
        /// certificate form while logged in.
        /// </summary>
        Timer TimerSetCredentials;
        /// <summary>
        /// Credential record read by LoadData; which record depends on IdNRP.
        /// </summary>
        private CLS_CredencialesPROCURA_Info Config_info;
        /// <summary>
        /// URLs compared by exact equality with HideWebBrowser.Url; a match skips the permission
        /// check in BaseWebView_UrlChanged. Fill_list leaves it empty.
        /// </summary>
        List<string> listUrlsExclusiones;
        /// <summary>
        /// Exact URLs that count as a started session, alongside any URL containing URLPrincipal.
        /// </summary>
        List<string> listUrlsSesionIniciada;
        /// <summary>
        /// Exact URLs that count as an ended session: while logged in a match closes the browser,
        /// otherwise it triggers a retry. Fill_list leaves it empty.
        /// </summary>
        List<string> listUrlsSesionFinalizada;
        /// <summary>
        /// Replaced with the full catalog each time LoadDataURL runs.
        /// </summary>
        List<CLS_URLNavegador_Info> ListURLNavegadorInfo = new List<CLS_URLNavegador_Info>();
        /// <summary>
        /// Username typed into the login form by Login; stays empty until LoadData runs.
        /// </summary>
        private string strUsuario = "";
        /// <summary>
        /// Password as decrypted by LoadData; Login escapes it before putting it into a script.
        /// </summary>
        private string strContrasenia = "";
        /// <summary>
        /// Used by the constructor to read the help table; LoadData creates its own instance.
        /// </summary>
        CLS_CredencialesPROCURA_BAL gconfigBal;
        /// <summary>
        /// Registered credential rows; when there is exactly one, its first column becomes IdNRP.
        /// </summary>
        public DataTable dtCredPROCURA;
        /// <summary>
        /// Credential record id; when above zero LoadData loads that record, otherwise the general
        /// configuration.
        /// </summary>
        public int IdNRP;
        /// <summary>
        /// False only when exactly one credential row exists, as decided by
        /// ValidateExistCredentialsPROCURA.
        /// </summary>
        public bool Showhelp;

        /// <summary>
        /// La sección del catálogo de páginas (y de sus permisos) que lee este navegador.
        /// </summary>
        protected virtual string Seccion => "PROCURA";

        #endregion

        #region Constructor por Default
        /// <summary>
        /// Creates none of the timers, lists or tables; only the two-parameter constructor prepares
        /// what the handlers read.
        /// </summary>
        public CLS_WebBrowserProcura()
        {
        }
        #endregion

        #region Constructor con 2 parametros
        /// <summary>
        /// CallBack is assigned first because ValidateExistCredentialsPROCURA, called last, may
        /// fire SHOWMESSAGE. The timers are created stopped; WebView_LoadCompleted starts them.
        /// </summary>
        public CLS_WebBrowserProcura(WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase)
        {
            CallBack = callBack;

            TimerReset = new Timer();
            // 1000 ms × 60 = 60,000 ms, one minute between session pings.
            TimerReset.Interval = 1000 * 60;
            TimerReset.Elapsed += new ElapsedEventHandler(TimerReset_Elapsed);

            TimerSetCredentials = new Timer();
            // One-second poll for the certificate form.
            TimerSetCredentials.Interval = 1000;
            TimerSetCredentials.Elapsed += new ElapsedEventHandler(TimerSetCredentials_Elapsed);
            // Must run before any page event, since both handlers call FindAll on these lists.
            Fill_list();
            
            gconfigBal = new CLS_CredencialesPROCURA_BAL();
            // The help table is read before the validation on the next line, which counts its rows
            // and may set IdNRP.
            dtCredPROCURA = gconfigBal.getSimpleHelpTable();
            Showhelp = ValidateExistCredentialsPROCURA();
        }
        #endregion
        #region Metodos override
        #region Evnetos del navegador web
        /// <summary>
        /// Runs after each page finishes loading. While logged in, an ended-session URL closes the
        /// browser, and a started-session URL runs step 3; while not logged in, it retries after an
        /// ended session and then tries the login form.
        /// </summary>
        protected override void WebView_LoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            try
            {
                // Stop followed by Start restarts each interval, so the timers count from the
                // latest load.
                TimerReset.Stop();
                TimerReset.Start();
                TimerSetCredentials.Stop();
                TimerSetCredentials.Start();

                // Cleared so a step left from an earlier page is not acted on unless set again
                // below.
                StepNumber = 0;
                // Skips about: pages and runs only when no URL is null and a main URL has been set
                // for the current catalog entry.
                if (e.Url != null && (!e.Url.ToString().Contains(@"about")
                    && HideWebBrowser != null && !string.IsNullOrWhiteSpace(URLNavegadorInfo.URLPrincipal)))
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "PROGRAMMESSAGE", MssgGral = HideWebBrowser.Url ?? "" });
                    // Exact match only; a URL with an extra query string does not count.
                    var SesionIniciada = listUrlsSesionIniciada.FindAll(x => HideWebBrowser.Url == x);
                    var SesionFinalizada = listUrlsSesionFinalizada.FindAll(x => HideWebBrowser.Url == x);
                    // May call ExecuteReintento and so restart the whole login through Ingresar
                    // before the checks below run.
                    CheckErrorOnPage();
                    // Removing a form's target attribute makes its submission load in this same
                    // view.
                    RemoveTarget();
                    if (IsLogin)
                    {
                        if (SesionFinalizada.Count > 0)
                        {
                            Close();
                            return;
                        }
                        // Contains, not equality: any page whose URL holds URLPrincipal as a
                        // substring counts as a started session.
                        if (SesionIniciada.Count > 0 || HideWebBrowser.Url.Contains(URLNavegadorInfo.URLPrincipal))
                        {
                            StepNumber = 3;
                            sleep_Start();
                        }
                        if (IsSesionIniciada)
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH" });
                        }
                    }
                    // Separate check rather than else, read after the logged-in branch has
                    // finished.
                    if (!IsLogin)
                    {
                        IsSesionIniciada = false;
                        if (SesionFinalizada.Count > 0)
                        {
                            ExecuteReintento();
                        }
                        // Acts only when both login fields are found on the page.
                        VerifiAndLogin();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the failure to the bitacora with the current URL, then reports both an
                // error and a failed-login splash.
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "WebView_LoadCompleted";
                SaveBitacora(HideWebBrowser.Url.ToString(), ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = ErrorMessageBitacora });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "No se pudo iniciar sesión: WebView_LoadCompleted" });
            }
        }

        /// <summary>
        /// Shows the loading splash for every navigation except those whose FrameName equals the
        /// literal below.
        /// </summary>
        protected override void WebView_BeforeNavigate(object sender, BeforeNavigateEventArgs e)
        {
            if (e.FrameName != @"<!--framePath //<!--frame1-->-->")
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Espere un momento.", MssgDet = "Cargando..." });
            }
        }

        /// <summary>
        /// Runs on every URL change; session and permission logic applies only while logged in, but
        /// SETTITLE is sent for every change.
        /// </summary>
        protected override void BaseWebView_UrlChanged(object sender, EventArgs e)
        {
            try
            {
                StepNumber = 0;
                // Same about: and main-URL guard as the load handler, plus IsLogin, so nothing
                // below runs before the form was submitted.
                if (HideWebBrowser != null
                       && !HideWebBrowser.Url.ToString().Contains(@"about")
                       && !string.IsNullOrWhiteSpace(URLNavegadorInfo.URLPrincipal)
                       && IsLogin)
                {
                    var urlExclusion = listUrlsExclusiones.FindAll(x => HideWebBrowser.Url == x);
                    var SesionIniciada = listUrlsSesionIniciada.FindAll(x => HideWebBrowser.Url == x);
                    // Controls stay disabled and the splash shown until the checks below decide to
                    // release them.
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ENABLECONTROL", BoolValue = false });
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Espere un momento.", MssgDet = "Cargando..." });

                    if (SesionIniciada.Count > 0
                        || HideWebBrowser.Url.Contains(URLNavegadorInfo.URLPrincipal))
                    {
                        IsSesionIniciada = true;
                    }
                    // Checked after the started-session test, so a URL containing URLFIEL clears
                    // both flags even if it also contains URLPrincipal; the next load then takes
                    // the not-logged-in path.
                    if (HideWebBrowser.Url.Contains(URLNavegadorInfo.URLFIEL))
                    {
                        IsSesionIniciada = false;
                        IsLogin = false;
                    }

                    // Only "Personalizado" permissions are checked per URL; other permission
                    // values and excluded URLs skip the check.
                    if (IsSesionIniciada && PermisoUsuarioNavegacion != null && PermisoUsuarioNavegacion.Permiso == "Personalizado" && urlExclusion.Count == 0)
                    {
                        //checa permiso
                        CheckPermition(HideWebBrowser.Url.ToString());
                    }

                    // CheckPermition may have set IsError just above; only without it are controls
                    // re-enabled and the splash hidden.
                    if (IsSesionIniciada && !IsError)
                    {
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ENABLECONTROL", BoolValue = true });
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDESPLASH", MssgGral = ".", MssgDet = "" });
                    }

                    // After a denial the flag is cleared and the browser goes back to
                    // URLPrincipal, whose URL change then goes through these checks again.
                    if (IsError)
                    {
                        IsError = false;
                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Espere un momento.", MssgDet = "Cargando..." });
                    }
                }

                // Outside the guard, so the host title follows every URL change.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SETTITLE", StrValue = HideWebBrowser.Title });
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "WebView_LoadCompleted";
                SaveBitacora(HideWebBrowser.Url.ToString(), ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = ErrorMessageBitacora });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "No se pudo iniciar sesión: WebView_LoadCompleted" });
            }
        }

        #endregion

        #region Eventos de los Timer
        /// <summary>
        /// Each login-timer tick tries a retry; ExecuteReintento returns at once if the session has
        /// already started.
        /// </summary>
        protected override void TimerLogin_Elapsed(object sender, ElapsedEventArgs e)
        {
            ExecuteReintento();
        }

        /// <summary>
        /// Once the session has started, resets the attempt count to 1, stops both timers and hides
        /// the splash; then shows progress for the current step.
        /// </summary>
        protected override void TimerStep_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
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
                    case 1:
                    case 2:
                    case 99:
                        // Milliseconds is only the 0–999 component of the elapsed span: 12.4 s
                        // gives 400, not 12,400.
                        if ((DateTime.Now - TimeLogin).Milliseconds <= TimerLogin.Interval)
                        {
                            // Seconds is likewise the 0–59 component, so 75 s elapsed shows 15.
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Estableciendo conexión al portal de Procura", MssgDet = "Esperando respuesta del Procura" + Environment.NewLine 
                                + $"Intento: {Num_Intentos} de {MaximoIntentos}." + Environment.NewLine 
                                + $"Tiempo:{(DateTime.Now - TimeLogin).Seconds} seg." });
                        }
                        break;
                    // Step 3 is set by WebView_LoadCompleted when a started-session page loads.
                    case 3:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "Sesión iniciada correctamente" });
                        CloseSplash();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = ex.Message });
            }
        }

        /// <summary>
        /// Polls each second; the certificate check runs only while both IsLogin and
        /// IsSesionIniciada are true.
        /// </summary>
        void TimerSetCredentials_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (IsLogin && IsSesionIniciada)
            {
                VerifiAndLoginWitCredentialsSAT();
            }
        }

        /// <summary>
        /// Runs once a minute on a timer thread; exceptions go to the console so a failed script
        /// call does not stop the timer.
        /// </summary>
        void TimerReset_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (IsLogin && IsSesionIniciada && HideWebBrowser.IsCreated)
                {
                    // The second argument passed as false matches every other EvalScript call in
                    // this class.
                    HideWebBrowser.EvalScript(@"truenaContador();", false);
                    HideWebBrowser.EvalScript(@"verificaSesion();", false);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Central step dispatcher: callers set StepNumber and then call this; after a 100 ms pause
        /// it runs the action for that step. Any exception is logged and reported as a failed
        /// login.
        /// </summary>
        public override void sleep_Start()
        {
            try
            {
                System.Threading.Thread.Sleep(100);
                if (URLNavegadorInfo.Seccion == CLS_Enums_Info.CatalogoURL.PROCURA.ToString())
                {

                }
                switch (StepNumber)
                {
                    case 0:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH", MssgGral = "", MssgDet = "" });                        
                        break;
                    // Step 1 ends the session through Close.
                    case 1:

                        Close();
                        break;
                    // Both flags are cleared before Login, so IsLogin ends up as Login's result:
                    // true only when the form script could run, not when the credentials were
                    // accepted.
                    case 2:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ENABLECONTROL", BoolValue = false });
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "Autentificando" });
                        IsSesionIniciada = false;
                        IsLogin = false;
                        IsLogin = Login();
                        break;
                    // Marks the session started and releases the controls before hiding the
                    // splash.
                    case 3:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ENABLECONTROL", BoolValue = true });
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "Sesión iniciada correctamente" });
                        IsSesionIniciada = true;
                        StartTimers(false);
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH", MssgGral = " ", MssgDet = " " });
                        break;
                    // Step 4 is set by VerifiAndLoginWitCredentialsSAT when the certificate form
                    // is present.
                    case 4:
                        LoginForCerandKey();
                        break;
                    // Step 5 reloads the main page.
                    case 5:
                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                        break;
                    // Step 6 is set by CheckPermition when access is granted; it releases controls
                    // and clears IsError.
                    case 6:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ENABLECONTROL", BoolValue = true});
                        IsError = false;
                        break;
                    // Step 99 is set by Ingresar; it loads credentials and then the main page.
                    case 99:
                        LoadData();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "sleep_Start";
                SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "No se pudo iniciar sesión" });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = ErrorMessageBitacora });
            }
        }

        /// <summary>
        /// Loads the credential record, decrypts its password into strContrasenia and opens
        /// URLPrincipal. The resulting page load reaches WebView_LoadCompleted with IsLogin false,
        /// which fills the form.
        /// </summary>
        public override void LoadData()
        {
            try
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "Obteniendo Credenciales" });
                ProcesoBitacora = "Obteniendo Credenciales";
                CLS_CredencialesPROCURA_BAL gconfigBal = new CLS_CredencialesPROCURA_BAL();
                // IdNRP 7 loads record 7; IdNRP 0 loads the general configuration. A null result
                // throws on the next line and is reported by the catch.
                Config_info = (IdNRP > 0 ? gconfigBal.GetEntityObject(IdNRP) : gconfigBal.GetConfiguracionGeneral());
                strUsuario = Config_info.User;
                strContrasenia = NASA.PROCNASA.BusinessLayer.CLS_Encryption.AES256_Decrypt(Config_info.Password);
                HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "LoadData";
                // No URL is logged here because navigation has not started yet.
                SaveBitacora("", ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = ex.Message });
            }
        }

        /// <summary>
        /// Entry point for a login, also used by ExecuteReintento with the current catalog id.
        /// Nothing happens if no catalog entry is set after the lookup.
        /// </summary>
        public override void Ingresar(int id)
        {
            try
            {
                // The check below reads URLNavegadorInfo after this lookup by id.
                GetUrlNavegador(id); 
                if (URLNavegadorInfo != null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión..." });
                    // Disables controls, clears the login flags, stops both timers and restarts
                    // the TimeLogin clock before the new attempt.
                    ResetVariablesAndControls();
                    // Halts any page still loading before the new sequence begins.
                    HideWebBrowser.StopLoad();
                    StepNumber = 99;
                    sleep_Start();                    
                }
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = ex.Message });
            }
        }

        /// <summary>
        /// With no rows, shows a message and returns true. With exactly one row, stores its first
        /// column in IdNRP and returns false. With two or more rows, returns true and leaves IdNRP
        /// unchanged.
        /// </summary>
        public bool ValidateExistCredentialsPROCURA()
        {
            if (dtCredPROCURA == null || dtCredPROCURA.Rows.Count <= 0)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWMESSAGE", MssgGral = "No se encontro algun usuario registrado." });
            }
            if (dtCredPROCURA != null && dtCredPROCURA.Rows.Count == 1)
            {
                // Convert.ToInt32 throws if the first column's text is not an integer.
                IdNRP = Convert.ToInt32( dtCredPROCURA.Rows[0][0].ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Enabled = true followed by Stop() leaves each timer stopped, because Stop sets Enabled
        /// back to false. TimeLogin becomes the reference for the elapsed times shown later.
        /// </summary>
        private void ResetVariablesAndControls()
        {
            HabilitarControl(false);
            IsLogin = false;
            IsSesionIniciada = false;
            TimerLogin.Enabled = true;
            TimerLogin.Stop();
            TimerStep.Enabled = true;
            TimerStep.Stop();
            IsLoginReset = false;
            TimeLogin = DateTime.Now;
        }
        /// <summary>
        /// Allows the URL if it begins with the urlprincipal or urlfinal value of any allowed row. An
        /// empty column in a row grants nothing.
        /// </summary>
        public void CheckPermition(string URL)
        {
            try
            {
                // Prefix tests are ordinal, so they are case-sensitive: a row value "abc" allows
                // "abcdef" but not "ABCdef". A null or empty table denies every URL.
                bool Permition = false;
                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0 && dtURLSPermitidas.Rows.Cast<DataRow>().Where(row => (!string.IsNullOrWhiteSpace(row["urlprincipal"].ToString()) && URL.StartsWith(row["urlprincipal"].ToString(), StringComparison.Ordinal)) || (!string.IsNullOrWhiteSpace(row["urlfinal"].ToString()) && URL.StartsWith(row["urlfinal"].ToString(), StringComparison.Ordinal))).ToList().Count > 0)
                {
                    Permition = true;
                }
                if (Permition == false)
                {
                    ProcesoBitacora = "Acceso denegado";
                    ErrorMessageBitacora = "No tiene permisos";
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH" });
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWMESSAGE", MssgGral = "No cuenta con los permisos necesarios para acceder a esta página" });
                    // BaseWebView_UrlChanged reads IsError right after this returns and sends the
                    // browser back to URLPrincipal.
                    IsError = true;                 
                }
                else
                {
                    ProcesoBitacora = "Acceso concedido";
                    ErrorMessageBitacora = "";
                    // Access granted: step 6 runs right away and re-enables controls.
                    StepNumber = 6;
                    sleep_Start();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Clears the session flag, disables the step and login timers, stops the minute timer and
        /// tells the host to close. TimerSetCredentials keeps ticking, but its handler does nothing
        /// while IsSesionIniciada is false.
        /// </summary>
        public override void Close()
        {
            try
            {
                IsSesionIniciada = false;
                TimerStep.Enabled = false;
                TimerLogin.Enabled = false;
                CloseSplash();
                TimerReset.Stop();
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "CLOSE"});
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills the certificate login form from the stored FIEL record: it reads the .cer and .key
        /// attachments, injects them through a script resource, and then types the private-key
        /// password. Every exception is swallowed, so a failure only shows as the form staying
        /// empty; the next TimerSetCredentials tick tries again while the form is present.
        /// </summary>
        public void LoginForCerandKey()
        {
            try
            {
                CLS_FielTemporalInfo Fiel = new CLS_FielTemporal_BAL().GetFIELInfo();
                if (Fiel != null)
                {
                    Password = Fiel.ClavePrivada;
                    RFC = Fiel.RFC;
                    // A failed download is logged and thrown, then swallowed by the empty catch
                    // below.
                    if (!DownloadCerKey(Fiel))
                    {
                        ErrorMessageBitacora = "No fue posible obtener los archivos necesarios para el inicio de sesión (.cer, .key)";
                        SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                        throw new Exception("No fue posible obtener los archivos necesarios para el inicio de sesión (.cer, .key)");
                    }
                    else
                    {
                        // A blank password stops the step before any file is injected.
                        if (string.IsNullOrEmpty(Password.Trim()))
                        {
                            throw new Exception("No se ha especificado la contraseña de clave privada");
                        }
                        // Fills four placeholders in the resource script: the two file names and
                        // both files' bytes as Base64, since the script carries them as text.
                        string scrip = NavegacionFiscalCore.Properties.Resources.LoadCerAndKey.Replace("@NAMECER", FileNameCer).Replace("@NAMEKEY", FileNameKey).Replace("@FILECER", Convert.ToBase64String(FileDataCer)).Replace("@FILEKEY", Convert.ToBase64String(FileDataKey));
                        HideWebBrowser.EvalScript(scrip, false);
                        // Lets pending browser work run before the password field is touched.
                        WebView.DoEvents();
                        // The field is cleared and focused before the value is set, in that order.
                        HideWebBrowser.EvalScript(@"document.getElementById('plainPassword').value = '';", false);
                        var p = (JSObject)HideWebBrowser.GetDOMWindow().document.getElementById("plainPassword");
                        p.InvokeFunction("focus");

                        HideWebBrowser.SetFocus(true);
                        // EscapeJs keeps quotes and backslashes in the password from ending the
                        // JavaScript string literal.
                        HideWebBrowser.EvalScript(@"document.getElementById('plainPassword').value = '" + EscapeJs(Password) + "';", false);
                    }
                }
                // Runs even when no FIEL record exists, giving the page 500 ms before the caller
                // continues.
                System.Threading.Thread.Sleep(500);              
            }
            catch (Exception)
            {
            }
        }
        private void CloseSplash()
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH" });
        }

        private void HabilitarControl(bool habilitar)
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ENABLECONTROL", BoolValue = habilitar });
        }

        /// <summary>
        /// Retry policy. If MaximoIntentos were 3: with Num_Intentos 1 it retries and sets 2, then
        /// retries and sets 3, and at 3 it gives up, shows a message and resets to 1. IsLoginReset,
        /// set by CheckErrorOnPage, forces a retry past the limit; Ingresar clears it for the next
        /// call.
        /// </summary>
        private void ExecuteReintento()
        {
            try
            {
                // Seconds is the 0–59 component of the elapsed time.
                Console.WriteLine($"TIEMPO TRANSCURRIDO: {(DateTime.Now - TimeLogin).Seconds}");
                if (IsSesionIniciada)
                {
                    TimerStep.Enabled = false;
                    TimerLogin.Enabled = false;
                    return;
                }

                // Give-up path: stops the timers, restores the count and controls so the user can
                // try again with the Ingresar button.
                if (Num_Intentos >= MaximoIntentos && !IsLoginReset)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWMESSAGE", MssgGral = "El portal de Procura no respondió de manera satisfactoria." + Environment.NewLine + "Puede intentar nuevamente desde el botón[Ingresar]." });
                    TimerLogin.Enabled = false;
                    TimerStep.Enabled = false;
                    Num_Intentos = 1;
                    HabilitarControl(true);
                    CloseSplash();
                    return;
                }
                if ((!IsSesionIniciada && Num_Intentos <= MaximoIntentos) || IsLoginReset)
                {
                    TimerLogin.Enabled = false;
                    TimerStep.Enabled = false;
                    Console.WriteLine($"Intentos Restantes:{Num_Intentos} {DateTime.Now:hh:mm:ss}");
                    // Incremented before Ingresar, so the splash in TimerStep_Elapsed shows the
                    // attempt now in progress.
                    Num_Intentos++;
                    Ingresar(URLNavegadorInfo.Id);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Looks for known error text in the page body; a match marks a forced reset and restarts
        /// the login through ExecuteReintento. Adding strings to the list widens the detection.
        /// </summary>
        private void CheckErrorOnPage()
        {
            try
            {
                var Errors = new List<string>
                {
                    "Access Manager",
                };
                Console.WriteLine("verificando error en pagina");
                if (HideWebBrowser.IsCreated)
                {
                    // The whole body HTML is fetched as text; an empty result skips the search.
                    string PageHtml = Convert.ToString(HideWebBrowser.EvalScript("document.body.outerHTML", false));

                    if (!string.IsNullOrWhiteSpace(PageHtml))
                    {
                        // Contains is case-sensitive; Find returns the first marker present, or
                        // null when none is.
                        var haveError = Errors.Find(x => PageHtml.Contains(x));
                        if (haveError != null)
                        {
                            IsLoginReset = true;
                            IsSesionIniciada = false;
                            Console.WriteLine("existe error");
                            ExecuteReintento();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// For each of the three menu forms present on the page, removes its target attribute.
        /// Missing forms are skipped individually, and any script error goes to the console.
        /// </summary>
        private void RemoveTarget()
        {
            try
            {
                if (HideWebBrowser.CanEvalScript)
                {
                    //formMenuSolicitudPortal
                    var scriptResultSolicitud = HideWebBrowser.EvalScript(@"document.getElementById('formMenuSolicitudPortal');", false);
                    var scriptResultSeguimiento = HideWebBrowser.EvalScript(@"document.getElementById('formMenuSeguimientoPortal');", false);
                    var scriptResultAclaraciones = HideWebBrowser.EvalScript(@"document.getElementById('formMenuAclaraciones');", false);

                    if (scriptResultSolicitud != JSObject.Null)
                    {
                        HideWebBrowser.EvalScript(@"document.getElementById('formMenuSolicitudPortal').removeAttribute('target');", false);
                    }
                    if (scriptResultSeguimiento != JSObject.Null)
                    {
                        HideWebBrowser.EvalScript(@"document.getElementById('formMenuSeguimientoPortal').removeAttribute('target');", false);
                    }
                    if (scriptResultAclaraciones != JSObject.Null)
                    {
                        HideWebBrowser.EvalScript(@"document.getElementById('formMenuAclaraciones').removeAttribute('target');", false);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Only the started-session list gets an entry; the other two stay empty.
        /// </summary>
        private void Fill_list()
        {
            listUrlsExclusiones = new List<string>();
            listUrlsSesionIniciada = new List<string> { "https://upcp-compranet.hacienda.gob.mx/firmacontratos/#/" };
            listUrlsSesionFinalizada = new List<string>();
        }

        /// <summary>
        /// When the page has the cerFile, keyFile and plainPassword elements, runs step 4. The
        /// timer is stopped during the step so no tick starts meanwhile, and restarted afterwards,
        /// so the step repeats every second while the form stays present.
        /// </summary>
        private void VerifiAndLoginWitCredentialsSAT()
        {
            if (HideWebBrowser.CanEvalScript)
            {
                var urlibPath = HideWebBrowser.EvalScript(@"document.getElementById('cerFile');", false);
                var password = HideWebBrowser.EvalScript(@" document.getElementById('keyFile');", false);
                var keyFile = HideWebBrowser.EvalScript(@"document.getElementById('plainPassword');", false);
                if (urlibPath != JSObject.Null && password != JSObject.Null && keyFile != JSObject.Null)
                {
                    TimerSetCredentials.Stop();
                    StepNumber = 4;
                    sleep_Start();
                    TimerSetCredentials.Start();
                }
            }
        }

        /// <summary>
        /// When both login fields exist, runs step 2 to submit them, waits 1.5 s, then resets state
        /// if the page shows a credential error so the attempt is not treated as logged in.
        /// </summary>
        private void VerifiAndLogin()
        {
            if (HideWebBrowser.CanEvalScript)
            {
                var scriptResult = HideWebBrowser.EvalScript(@"document.getElementById('username');", false);
                var scriptResultPassword = HideWebBrowser.EvalScript(@"document.getElementById('password');", false);
                if (scriptResult != JSObject.Null && scriptResultPassword != JSObject.Null)
                {
                    StepNumber = 2;
                    sleep_Start();
                    System.Threading.Thread.Sleep(1500);
                    if (ErrorInCredentials())
                    {
                        ResetVariablesAndControls();
                    }
                }
            }
        }

        public override void LoadUrl(string URL)
        {
        }

        /// <summary>
        /// Escapes a value for a single-quoted JavaScript literal. Backslashes are replaced first
        /// so the ones added later are not doubled: O'Neil\ becomes O\'Neil\\. Null or empty input
        /// is returned as is, and string concatenation treats null as empty.
        /// </summary>
        private static string EscapeJs(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }
        #endregion

        #region ErrorInCredentials
        /// <summary>
        /// Polls for credential error text up to four times (ntry 0 to 3), one second apart, so it
        /// gives up after about four seconds plus script time. Returns true only if at least two
        /// error elements exist and the first has non-blank text.
        /// </summary>
        bool ErrorInCredentials()
        {
            try
            {
                if (HideWebBrowser.CanEvalScript)
                {
                    int ntry = 0;
                    while (ntry <= 3)
                    {
                        System.Threading.Thread.Sleep(1000);
                        // ExecScrip retries for up to 3 s and returns "" on timeout, which the
                        // next line turns into 0.
                        var strCount = ExecScrip("document.getElementsByClassName('pf-c-form__helper-text pf-m-error required kc-feedback-text').length", 3 * 1000);

                        int intCount = string.IsNullOrWhiteSpace(strCount) ? 0 : Convert.ToInt32(strCount);

                        // A count of 0 or 1 is treated as no error; the loop then hides the splash
                        // and tries again.
                        if (intCount > 1)
                        {
                            if (!string.IsNullOrWhiteSpace(HideWebBrowser.EvalScript(@"document.getElementsByClassName('pf-c-form__helper-text pf-m-error required kc-feedback-text').item(0).innerText", false).ToString()))
                            {
                                CloseSplash();
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            ntry += 1;
                            CloseSplash();
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the catalog and the current user's navigation permission, fills dtURLSPermitidas
        /// (later used by CheckPermition) and returns only the principal rows. It returns null when
        /// the user has no permission, when an exception occurs, or when no allowed URLs exist.
        /// </summary>
        public override DataTable LoadDataURL()
        {
            try
            {
                DataTable dt = null;
                CLS_URLNavegador_BAL BAL = new CLS_URLNavegador_BAL();
                ListURLNavegadorInfo = BAL.GetEntityObjects();
                PermisoUsuarioNavegacionBAL = new CLS_PermisosNavegador_BAL();
                // Permissions are looked up by the current user's initials.
                PermisoUsuarioNavegacion = PermisoUsuarioNavegacionBAL.GetEntityObject(NASA.PROCNASA.GLOBAL.gUsuario.Iniciales.ToString());
                int gUserIdDefault = NASA.PROCNASA.GLOBAL.gUsuario.ID;
                List<int> gUserGruposDefault = NASA.PROCNASA.GLOBAL.gUsuario.GroupsIds;
                int gUserPuestoDefault = NASA.PROCNASA.GLOBAL.gUsuario.Puesto;

                // A null or empty group list falls back to the user's single GroupId.
                if (gUserGruposDefault == null)
                    gUserGruposDefault = new List<int>();

                if (gUserGruposDefault.Count <= 0)
                    gUserGruposDefault.Add(NASA.PROCNASA.GLOBAL.gUsuario.GroupId); 

                if(PermisoUsuarioNavegacion==null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = "Su usuario no tiene permisos de acceso al Navegador Fiscal." + Environment.NewLine + " Favor de contactar a un administrador o soporte técnico." });
                    return null;
                }

                string IDGrupos = "";
                if (PermisoUsuarioNavegacion.Permiso == "Total")
                {
                    // "Total" permission gets every URL of the section with no per-user filter.
                    dtURLSPermitidas = BAL.GetUrlnavegador(Seccion);
                }
                else
                {
                    dtURLSPermitidas = new CLS_PermisosNavegador_BAL().GetURLsByUserPermitidas(Seccion, gUserIdDefault, gUserGruposDefault, gUserPuestoDefault);
                    // The filter for other permissions becomes "principal='True' and Principal=1",
                    // because the true value is formatted as True.
                    IDGrupos += "and Principal=1";
                }
                
                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    // Clone copies the columns only, so dt starts with no rows and receives the
                    // matching rows through ImportRow.
                    dt = dtURLSPermitidas.Clone();
                    DataRow[] Rows = dtURLSPermitidas.Select($"principal='{true}' {IDGrupos}");
                    if (Rows.Length > 0)
                    {
                        foreach (DataRow item in Rows)
                        {
                            dt.ImportRow(item);
                        }
                    }
                    else
                    {
                        // With no principal rows the result is an empty table with the same
                        // columns.
                        dt = dtURLSPermitidas.Clone();
                    }
                }

                return dt;
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = ex.Message });
                return null;
            }
        }

        /// <summary>
        /// Puts the escaped username and password into the form, clicks the kc-login element, waits
        /// one second, starts the timers and restarts TimeLogin. It returns true whenever the
        /// script could run, false when scripts are unavailable or throw.
        /// </summary>
        public override bool Login()
        {
            try
            {
                if (HideWebBrowser.CanEvalScript)
                {
                    HideWebBrowser.EvalScript(@"document.getElementById('username').value='" + EscapeJs(strUsuario) + @"';", false);
                    HideWebBrowser.EvalScript(@"document.getElementById('password').value='" + EscapeJs(strContrasenia) + @"';", false);
                    HideWebBrowser.EvalScript(@"document.getElementById('kc-login').click();", false);
                    System.Threading.Thread.Sleep(1000);
                    StartTimers(true);
                    TimeLogin = DateTime.Now;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = ex.Message });
                return false;
            }
        }

        /// <summary>
        /// True when a general credential configuration exists; any exception counts as not
        /// configured.
        /// </summary>
        public override bool ValidConfiguration()
        {
            try
            {
                if (new CLS_CredencialesPROCURA_BAL().GetConfiguracionGeneral() != null)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Creates a Temp folder under the current directory if missing, then reads the certificate
        /// and key attachment names and bytes for this FIEL record into FileNameCer, FileDataCer,
        /// FileNameKey and FileDataKey. Any exception returns false.
        /// </summary>
        bool DownloadCerKey(CLS_FielTemporalInfo Fiel)
        {
            try
            {
                string Ruta = Path.Combine(Environment.CurrentDirectory, "Temp"); ;
                if (!Directory.Exists(Ruta))
                    Directory.CreateDirectory(Ruta);
                NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer.CLS_Book BalBook = new NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer.CLS_Book();
                CLS_BookInfo BookInfo = new CLS_BookInfo();
                // The attachments are looked up through the book named "Aud_FielTemporal"; its Id
                // keys both file lookups below.
                BookInfo = BalBook.GetBook("Aud_FielTemporal");
                NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer.CLS_FileFieldAttachmentBAL BlFiles = new NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer.CLS_FileFieldAttachmentBAL();
                FileNameCer = BlFiles.GetFileName(BookInfo.Id, "E", Fiel.Id, "RutaCertificado");
                FileDataCer = BlFiles.GetFileData(BookInfo.Id, "E", Fiel.Id, "RutaCertificado");

                FileNameKey = BlFiles.GetFileName(BookInfo.Id, "E", Fiel.Id, "RutaKey");
                FileDataKey = BlFiles.GetFileData(BookInfo.Id, "E", Fiel.Id, "RutaKey");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Retries EvalScript until it succeeds or the elapsed time passes TimeOut milliseconds,
        /// pausing 1 ms after each failure. A negative TimeOut becomes 0, which still allows at
        /// least one attempt. Returns "" when every attempt fails.
        /// </summary>
        public string ExecScrip(string scrip, double TimeOut = 10 * 1000)
        {
            double TimeOutCount = 0;
            if (TimeOut < 0)
            {
                TimeOut = 0;
            }

            DateTime DI = DateTime.Now;

            while (TimeOutCount <= TimeOut)
            {
                try
                {
                    // A successful call returns the script result converted to text; a null result
                    // throws here and counts as a failed attempt.
                    return HideWebBrowser.EvalScript(scrip, false).ToString();
                }
                catch (Exception Ex)
                {
                    string msg = Ex.Message;
                    System.Threading.Thread.Sleep(1);
                }
                finally
                {
                    // Runs after every attempt, including a successful return, and measures total
                    // elapsed time since the start for the loop condition.
                    TimeOutCount = ((TimeSpan)(DateTime.Now - DI)).TotalMilliseconds;
                }
            }
            return "";
        }
        #endregion
        #endregion
    }
}
