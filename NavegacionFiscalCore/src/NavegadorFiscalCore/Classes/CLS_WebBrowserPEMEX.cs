/*
 * Drives a hidden EO WebView through a portal login. It fills in either stored user credentials or
 * a certificate/key pair with injected scripts, tracks whether a session is open, and reports
 * progress to the host through CallBack events such as SHOWSPLASH, HIDESPLASH, ENABLECONTROL,
 * ERROR and CLOSE. The navigation handlers (LoadCompleted, UrlChanged) and several timers choose
 * the next action by setting StepNumber and calling sleep_Start, which acts as a dispatcher. The
 * flags IsLogin, IsSesionIniciada, IsLoginReset and IsError, together with Num_Intentos and
 * TimeLogin, are shared between these handlers and the base class timers. A run begins with
 * Ingresar, which resets that state and dispatches step 99: load credentials, then navigate to the
 * main URL.
 */
using EO.WebBrowser;
using EO.WebEngine;
using NavegacionFiscalCore.BackgroundTask;
using NASA.PROCNASA.BusinessLayer;
using NASA.PROCNASA.Extensions;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.EntityObjects;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NavegacionFiscalCore.Properties;
using NASA.PROCNASA; using static NASA.PROCNASA.GLOBAL;

namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Portal-specific subclass of CLS_WebBrowserBase that overrides the base navigation and timer
    /// handlers and the Login, LoadData and LoadDataURL hooks.
    /// </summary>
    public class CLS_WebBrowserPEMEX : CLS_WebBrowserBase
    {
        #region Variables
        /// <summary>
        /// Restarted on every page load. When 60 s pass with no new load, it runs the page's own
        /// session functions to keep an open session alive.
        /// </summary>
        private System.Timers.Timer TimerReset;
        /// <summary>
        /// Restarted on every page load and ticks each second. It looks for the certificate, key
        /// and password fields and runs step 4 when all three are present.
        /// </summary>
        private System.Timers.Timer TimerSetCredentials;

        /// <summary>
        /// Credentials record read in LoadData, either the one for IdNRP or the general
        /// configuration.
        /// </summary>
        private CLS_CredencialesPEMEX_Info Config_info;

        public CLS_BackgroundCallBack CallBack { get; set; }
        /// <summary>
        /// Set by LoadData, with the password decrypted by AES256_Decrypt, and written into the
        /// login form by Login.
        /// </summary>
        private string strUsuario = "";
        private string strContrasenia = "";
        private List<CLS_URLNavegador_Info> ListURLNavegadorInfo = new List<CLS_URLNavegador_Info>();

        /// <summary>
        /// Built in Fill_list. All lookups use ==, so a URL must equal an entry exactly; a prefix
        /// or a trailing difference does not match.
        /// </summary>
        private List<string> listUrlsExclusiones;
        private List<string> listUrlsSesionIniciada;
        private List<string> listUrlsSesionFinalizada;

        CLS_CredencialesPEMEX_BAL gconfigBal;
        /// <summary>
        /// Filled by getSimpleHelpTable in the constructor. ValidateExistCredentialsPEMEX counts
        /// its rows and reads the first column of the first row as an id.
        /// </summary>
        public DataTable dtCredPEMEX;
        /// <summary>
        /// Id of the credentials record LoadData should use. The value 0 makes LoadData fall back
        /// to GetConfiguracionGeneral. It is set automatically only when exactly one credentials
        /// row exists.
        /// </summary>
        public int IdNRP = 0;
        /// <summary>
        /// False when exactly one credentials row exists. True for a null table, zero rows or more
        /// than one row.
        /// </summary>
        public bool Showhelp = false;
        #endregion

        #region Constructor
        /// <summary>
        /// Leaves the timers, URL lists and CallBack null. Every handler below dereferences these,
        /// so only the other constructor yields a usable instance.
        /// </summary>
        public CLS_WebBrowserPEMEX()
        {
        }
        /// <summary>
        /// CallBack is assigned first because ValidateExistCredentialsPEMEX may fire SHOWMESSAGE.
        /// Fill_list runs before any load event can arrive, since the handlers call FindAll on
        /// those lists.
        /// </summary>
        public CLS_WebBrowserPEMEX(WebView EOWebViewBase, CLS_BackgroundCallBack callBack)
            : base(EOWebViewBase)
        {
            this.CallBack = callBack;

            // Both timers are created here but not started; WebView_LoadCompleted starts them.
            TimerReset = new System.Timers.Timer();
            TimerReset.Interval = 60000;
            TimerReset.Elapsed += TimerReset_Elapsed;


            TimerSetCredentials = new System.Timers.Timer();
            TimerSetCredentials.Interval = 1000;
            TimerSetCredentials.Elapsed += TimerSetCredentials_Elapsed;
            Fill_list();
            gconfigBal = new CLS_CredencialesPEMEX_BAL();
            dtCredPEMEX = gconfigBal.getSimpleHelpTable();
            // IDNRP Variable global para guardar el valor seleccionado para credenciales.
            Showhelp = ValidateExistCredentialsPEMEX();
        }

        #endregion
        #region Eventos de WeView y Temporizadores
        /// <summary>
        /// For a real page (not about:) it first checks for an error page and strips form targets.
        /// While logged in, it closes on a logout URL or dispatches step 3 on the main or
        /// session-start URL. While not logged in, it retries on a logout URL and then tries the
        /// login form.
        /// </summary>
        protected override void WebView_LoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            try
            {
                // Calling Stop then Start on a System.Timers.Timer restarts its interval, so both
                // timers count from the latest load.
                TimerReset.Stop();
                TimerReset.Start();

                TimerSetCredentials.Stop();
                TimerSetCredentials.Start();

                StepNumber = 0;
                // Skips about: pages and the case where no main URL is configured, so blank pages
                // between navigations do not trigger login logic.
                if (e.Url != null && !e.Url.ToString().Contains("about") && HideWebBrowser != null && !String.IsNullOrWhiteSpace(URLNavegadorInfo.URLPrincipal))
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "PROGRAMMESSAGE", MssgGral = HideWebBrowser.Url == null ? "" : HideWebBrowser.Url });

                    var match = listUrlsSesionIniciada.FindAll(x => { return HideWebBrowser.Url == x; });
                    var closeSession = listUrlsSesionFinalizada.FindAll(x => { return HideWebBrowser.Url == x; });
                    // CheckErrorOnPage may already set IsLoginReset and start a retry through
                    // ExecuteReintento before the branches below run.
                    CheckErrorOnPage();
                    RemoveTarget();
                    if (IsLogin)
                    {
                        if (closeSession.Count > 0)
                        {
                            Close();
                            return;
                        }
                        // Step 3 marks the session open, enables controls, starts the base timers
                        // and hides the splash.
                        if (match.Count > 0 || HideWebBrowser.Url.Contains(URLNavegadorInfo.URLPrincipal))
                        {
                            StepNumber = 3;
                            sleep_Start();
                        }
                        if (IsSesionIniciada)
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDESPLASH" });
                        }
                    }
                    // Without a login, the session flag is cleared. VerifiAndLogin then submits
                    // the credentials if the username and password fields are on the page.
                    if (!IsLogin)
                    {
                        IsSesionIniciada = false;
                        if (closeSession.Count > 0)
                        {
                            ExecuteReintento();
                        }
                        VerifiAndLogin();
                    }
                }

            }
            catch (Exception exc)
            {
                // The failure is logged through SaveBitacora first; then ERROR is reported and the
                // splash shows the failure text.
                ErrorMessageBitacora = exc.Message;
                ProcesoBitacora = "WebView_LoadCompleted";
                SaveBitacora(HideWebBrowser.Url.ToString(), ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = ErrorMessageBitacora });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "No se pudo iniciar sesión: WebView_LoadCompleted" });

            }

        }
        protected override void WebView_BeforeNavigate(object sender, BeforeNavigateEventArgs e)
        {
            // Shows the loading splash for every navigation except those whose frame name equals
            // this literal.
            if (e.FrameName != "<!--framePath //<!--frame1-->-->")
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Espere un momento.", MssgDet = "Cargando..." });
        }
        /// <summary>
        /// Acts only while logged in. It disables controls and shows the splash, then sets the
        /// session flag for the main or session-start URLs and drops the login on URLFIEL. It
        /// checks permissions for "Personalizado" users, then either re-enables the UI or, after a
        /// denied page, reloads the main URL.
        /// </summary>
        protected override void BaseWebView_UrlChanged(object sender, EventArgs e)
        {

            try
            {
                StepNumber = 0;
                if (HideWebBrowser != null && !HideWebBrowser.Url.ToString().Contains("about") && !String.IsNullOrWhiteSpace(URLNavegadorInfo.URLPrincipal) && IsLogin)
                {

                    // A URL in the exclusion list skips the permission check below.
                    var matchExclution = listUrlsExclusiones.FindAll(x => { return HideWebBrowser.Url == x; });
                    var match = listUrlsSesionIniciada.FindAll(x => { return HideWebBrowser.Url == x; });
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ENABLECONTROL", BoolValue = false });
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Espere un momento.", MssgDet = "Cargando..." });
                    if (match.Count > 0 || HideWebBrowser.Url.Contains(URLNavegadorInfo.URLPrincipal))
                    {
                        IsSesionIniciada = true;
                    }
                    // Clearing both flags makes the next LoadCompleted take the not-logged-in
                    // branch.
                    if (HideWebBrowser.Url.Contains(URLNavegadorInfo.URLFIEL))
                    {
                        IsSesionIniciada = false;
                        IsLogin = false;
                    }
                    // CheckPermition either sets IsError (denied) or dispatches step 6, which
                    // clears IsError. The IsError checks just below therefore see the result of
                    // this call.
                    if (IsSesionIniciada && PermisoUsuarioNavegacion != null && PermisoUsuarioNavegacion.Permiso == "Personalizado" && matchExclution.Count == 0)
                    {
                        CheckPermition(HideWebBrowser.Url.ToString());
                    }

                    if (IsSesionIniciada && !IsError)
                    {
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ENABLECONTROL", BoolValue = true });
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDESPLASH", MssgGral = ".", MssgDet = "" });

                    }
                    // A denied page is not left on screen: the flag is cleared and the browser
                    // goes back to the main URL.
                    if (IsError)
                    {
                        IsError = false;
                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Espere un momento.", MssgDet = "Cargando..." });
                    }
                }
                // The page title is sent on every URL change, including when not logged in.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SETTITLE", StrValue = HideWebBrowser.Title });
            }
            catch (Exception exc)
            {
                ErrorMessageBitacora = exc.Message;
                ProcesoBitacora = "WebView_LoadCompleted";
                SaveBitacora(HideWebBrowser.Url.ToString(), ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = ErrorMessageBitacora });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "No se pudo iniciar sesión: WebView_LoadCompleted" });

            }
        }
        /// <summary>
        /// Each base login-timer tick either retries the login or gives up, through
        /// ExecuteReintento.
        /// </summary>
        protected override void TimerLogin_Elapsed(object sender, ElapsedEventArgs e)
        {
            ExecuteReintento();
        }
        /// <summary>
        /// Once the session is open, it resets Num_Intentos to 1, stops both base timers and hides
        /// the splash. It then updates the splash by step: progress for waiting steps 1, 2 and 99,
        /// and success for step 3. Other steps do nothing.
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
                        if ((DateTime.Now - TimeLogin).Milliseconds > TimerLogin.Interval)
                            return;
                        // Example: Num_Intentos 2, MaximoIntentos 3 and 7 s since TimeLogin give
                        // "Intento: 2 de 3." and "Tiempo:7 seg.".
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Estableciendo conexión al portal de PEMEX", MssgDet = "Esperando respuesta del PEMEX" + Environment.NewLine + string.Format("Intento: {0} de {1}.{2}", Num_Intentos, MaximoIntentos, Environment.NewLine) + string.Format("Tiempo:{0} seg.", (DateTime.Now - TimeLogin).Seconds) });
                        break;
                    case 3:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "Sesión iniciada correctamente" });
                        CloseSplash();
                        break;
                    case 4:
                        return;
                    default:
                        return;
                }

            }
            catch (Exception exc)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = exc.Message });
            }

        }
        /// <summary>
        /// Acts only after login with an open session; VerifiAndLoginWitCredentialsSAT then looks
        /// for the certificate form.
        /// </summary>
        private void TimerSetCredentials_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (IsLogin && IsSesionIniciada)
            {
                VerifiAndLoginWitCredentialsSAT();
            }
        }
        /// <summary>
        /// Calls the portal page functions truenaContador and verificaSesion. A failed script only
        /// writes its message to the console.
        /// </summary>
        private void TimerReset_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // IsCreated is checked because EvalScript needs a created view.
                if (IsLogin && IsSesionIniciada && HideWebBrowser.IsCreated)
                {
                    HideWebBrowser.EvalScript("truenaContador();", false);
                    HideWebBrowser.EvalScript("verificaSesion();", false); // metodo del portal (sesión)

                }
            }
            catch (Exception exc)
            {

                Console.WriteLine(exc.Message);
            }
        }
        #endregion

        #region Metodos Públicos
        /// <summary>
        /// Dispatcher for StepNumber. Callers set StepNumber first, and after a 100 ms pause the
        /// value current at that moment picks a single action. Values not listed, such as 7, do
        /// nothing.
        /// </summary>
        public override void sleep_Start()
        {
            try
            {
                Thread.Sleep(100);
                switch (StepNumber)
                {
                    case 0:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDESPLASH", MssgGral = "", MssgDet = "" });
                        break;
                    // Step 1 ends session tracking and sends CLOSE to the host.
                    case 1:
                        Close();
                        break;
                    // Both flags are cleared before Login runs, so IsLogin is true only if Login
                    // returns true.
                    case 2:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ENABLECONTROL", BoolValue = false });
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "Autentificando" });
                        IsSesionIniciada = false;
                        IsLogin = false;
                        IsLogin = Login();
                        break;
                    // Step 3 marks the session open, enables controls and starts the base timers
                    // in their post-login mode.
                    case 3:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ENABLECONTROL", BoolValue = true });
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "Sesión iniciada correctamente" });
                        IsSesionIniciada = true;
                        StartTimers(false);
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDESPLASH", MssgGral = " ", MssgDet = " " });
                        break;
                    // Step 4 injects the certificate, the key and the private-key password into
                    // the page.
                    case 4:
                        LoginForCerandKey();
                        break;
                    case 5:
                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                        break;
                    // Step 6 follows an allowed permission check: it re-enables controls and
                    // clears IsError.
                    case 6:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ENABLECONTROL", BoolValue = true });
                        IsError = false;
                        break;
                    // Step 99 comes from Ingresar. LoadData navigates to the main URL, and the
                    // resulting LoadCompleted continues the flow.
                    case 99:
                        LoadData();
                        break;
                }
            }
            catch (Exception exc)
            {
                ErrorMessageBitacora = exc.Message;
                ProcesoBitacora = "sleep_Start";
                SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "No se pudo iniciar sesión" });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = ErrorMessageBitacora });
            }
        }
        /// <summary>
        /// Loads the credentials record, decrypts its password and stores both for Login, then
        /// navigates. On any failure (no record, decryption error) it logs with an empty URL, fires
        /// ERROR and does not navigate.
        /// </summary>
        public override void LoadData()
        {
            try
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "Obteniendo Credenciales" });
                ProcesoBitacora = "Obteniendo Credenciales";
                CLS_CredencialesPEMEX_BAL CredBal = new CLS_CredencialesPEMEX_BAL();
                // IdNRP > 0 picks one specific record. The default 0 uses the general
                // configuration.
                Config_info = IdNRP > 0 ? CredBal.GetEntityObject(IdNRP) : CredBal.GetConfiguracionGeneral();
                strUsuario = Config_info.User;
                strContrasenia = CLS_Encryption.AES256_Decrypt(Config_info.Password);
                // Navigation comes last so the username and password are already set when
                // LoadCompleted leads to Login.
                HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);

            }
            catch (Exception exc)
            {

                ErrorMessageBitacora = exc.Message;
                ProcesoBitacora = "LoadData";
                SaveBitacora("", ProcesoBitacora, ErrorMessageBitacora);

                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = exc.Message });
            }

        }
        /// <summary>
        /// Starts a new attempt. GetUrlNavegador(id) sets URLNavegadorInfo, and only when that is
        /// non-null does the method reset state, stop any load in progress and dispatch step 99.
        /// ExecuteReintento calls this with the current Id to retry.
        /// </summary>
        public override void Ingresar(int id)
        {
            try
            {
                GetUrlNavegador(id);
                if (URLNavegadorInfo != null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión..." });

                    // Resets the flags and TimeLogin before loading, so the elapsed-time display
                    // and retry checks start fresh.
                    ResetVariablesAndControls();
                    HideWebBrowser.StopLoad();

                    StepNumber = 99; sleep_Start();
                }
            }
            catch (Exception exc)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = exc.Message });
            }
        }
        /// <summary>
        /// Example: one row whose first column is "15" sets IdNRP to 15 and returns false. Three
        /// rows return true and leave IdNRP at 0. Zero rows fire SHOWMESSAGE and return true.
        /// </summary>
        public bool ValidateExistCredentialsPEMEX()
        {
            if (dtCredPEMEX == null || dtCredPEMEX.Rows.Count <= 0)
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWMESSAGE", MssgGral = "No se encontro algun usuario registrado." });
            if (dtCredPEMEX != null && dtCredPEMEX.Rows.Count == 1)
            {
                IdNRP = Convert.ToInt32(dtCredPEMEX.Rows[0][0].ToString());
                return false;
            }
            return true;
        }
        #endregion

        #region Metodos Privados
        /// <summary>
        /// Returns to the not-logged-in state: disables controls, clears the flags and
        /// IsLoginReset, and stamps TimeLogin. Setting Enabled to true and then calling Stop leaves
        /// each base timer stopped.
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
        /// Escapes so a value can sit inside a single-quoted JavaScript string. Backslashes go
        /// first so the escapes added afterwards are not doubled; for example O'Ne\x becomes
        /// O\'Ne\\x. Null becomes an empty string.
        /// </summary>
        private static string EscapeScript(string value)
        {
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        #endregion

        #region Regla de Negocio
        /// <summary>
        /// Access is allowed when the URL starts (ordinal, case-sensitive) with the non-blank
        /// urlprincipal or urlfinal of any row in dtURLSPermitidas. An empty or null table always
        /// denies. A denial sets IsError, hides the splash and shows a message; an allowed URL
        /// dispatches step 6.
        /// </summary>
        public void CheckPermition(string URL)
        {
            try
            {
                bool encontrado = false;
                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                    if (dtURLSPermitidas.Rows.Cast<DataRow>().Where(row => (!string.IsNullOrWhiteSpace(row["urlprincipal"].ToString()) && URL.StartsWith(row["urlprincipal"].ToString(), StringComparison.Ordinal)) || (!string.IsNullOrWhiteSpace(row["urlfinal"].ToString()) && URL.StartsWith(row["urlfinal"].ToString(), StringComparison.Ordinal))).ToList().Count > 0)
                    {
                        encontrado = true;
                    }
                if (!encontrado)
                {
                    ProcesoBitacora = "Acceso denegado";
                    ErrorMessageBitacora = "No tiene permisos";
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDESPLASH" });
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWMESSAGE", MssgGral = "No cuenta con los permisos necesarios para acceder a esta página" });
                    IsError = true;

                }
                else
                {
                    ProcesoBitacora = "Acceso concedido";
                    ErrorMessageBitacora = "";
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
        /// Clears the session flag, disables the base timers, stops the keep-alive timer, hides the
        /// splash and sends CLOSE. IsLogin is left unchanged.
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
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "CLOSE" });
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Fetches the temporary certificate record and loads its files through DownloadCerKey,
        /// then runs the LoadCerAndKey resource script and fills plainPassword. Every exception,
        /// including the two thrown here, is swallowed, so a failed step leaves the form unchanged
        /// and skips the 500 ms pause.
        /// </summary>
        public void LoginForCerandKey()
        {
            try
            {
                CLS_FielTemporalInfo Fiel = new CLS_FielTemporal_BAL().GetFIELInfo();
                if (Fiel != null)
                {
                    // Password, RFC and the FileName/FileData fields belong to the base class;
                    // this method and DownloadCerKey fill them.
                    Password = Fiel.ClavePrivada;
                    RFC = Fiel.RFC;

                    if (!DownloadCerKey(Fiel))
                    {
                        ErrorMessageBitacora = "No fue posible obtener los archivos necesarios para el inicio de sesión (.cer, .key)";
                        SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);

                        throw new Exception("No fue posible obtener los archivos necesarios para el inicio de sesión (.cer, .key)");
                    }

                    // A blank private-key password stops the step before any script runs.
                    if (String.IsNullOrEmpty(Password.Trim()))
                    {
                        throw new Exception("No se ha especificado la contraseña de clave privada");
                    }

                    // The template's placeholders receive the file names as text and the file
                    // contents as Base64.
                    string loadCerAndKey = Resources.LoadCerAndKey.Replace("@NAMECER", FileNameCer).Replace("@NAMEKEY", FileNameKey).Replace("@FILECER", Convert.ToBase64String(FileDataCer)).Replace("@FILEKEY", Convert.ToBase64String(FileDataKey));

                    HideWebBrowser.EvalScript(loadCerAndKey, false);//carga cer y key
                    // DoEvents lets the view process the injected files before the password field
                    // is touched.
                    WebView.DoEvents();
                    // The field is emptied, focused in both the DOM and the view, and only then
                    // filled with the escaped password.
                    HideWebBrowser.EvalScript("document.getElementById('plainPassword').value = '';", false);

                    JSObject jsObject = HideWebBrowser.GetDOMWindow().document.getElementById("plainPassword");
                    jsObject.InvokeFunction("focus");
                    HideWebBrowser.SetFocus(true);
                    HideWebBrowser.EvalScript("document.getElementById('plainPassword').value = '" + EscapeScript(Password) + "';", false);//carga pass
                }
                Thread.Sleep(500);

            }
            catch (Exception)
            {
            }

        }
        private void CloseSplash()
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDESPLASH" });
        }
        private void HabilitarControl(bool habilitar)
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ENABLECONTROL", BoolValue = habilitar });
        }
        /// <summary>
        /// Retry policy: do nothing more once the session is open, and give up with a message after
        /// MaximoIntentos attempts unless a reset is pending; otherwise count the attempt and call
        /// Ingresar again. Example with MaximoIntentos 3: counts 1→2 and 2→3 retry, and at 3 it
        /// stops and resets the count to 1.
        /// </summary>
        private void ExecuteReintento()
        {
            try
            {

                Console.WriteLine(string.Format("TIEMPO TRANSCURRIDO: {0}", (DateTime.Now - TimeLogin).Seconds));
                if (IsSesionIniciada)
                {
                    TimerStep.Enabled = false;
                    TimerLogin.Enabled = false;
                    return;
                }
                if (Num_Intentos >= MaximoIntentos && !IsLoginReset)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWMESSAGE", MssgGral = String.Concat("El portal de PEMEX no respondió de manera satisfactoria.", Environment.NewLine, "Puede intentar nuevamente desde el botón[Ingresar]."), });
                    TimerLogin.Enabled = false;
                    TimerStep.Enabled = false;
                    Num_Intentos = 1;
                    HabilitarControl(true);
                    CloseSplash();
                    return;
                }
                else if ((!IsSesionIniciada && Num_Intentos <= MaximoIntentos) || IsLoginReset)
                {
                    TimerLogin.Enabled = false;
                    TimerStep.Enabled = false;
                    Console.WriteLine(string.Format("Intentos Restantes:{0} {1:hh:mm:ss}", Num_Intentos, DateTime.Now));
                    Num_Intentos++;

                    Ingresar(URLNavegadorInfo.Id);
                    return;
                }

            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }

        }
        /// <summary>
        /// Reads the page HTML through a script. If it contains the single keyword in the list, it
        /// flags a reset and starts a retry at once.
        /// </summary>
        private void CheckErrorOnPage()
        {
            try
            {
                var keywords = new List<string>() { "Access Manager" };
                Console.WriteLine("verificando error en pagina");
                if (HideWebBrowser.IsCreated)
                {
                    var text = Convert.ToString(HideWebBrowser.EvalScript("document.body.outerHTML", false));
                    if (!string.IsNullOrWhiteSpace(text))
                    {
                        var matchExclution = keywords.Find(x => { return text.Contains(x); });
                        if (matchExclution != null)
                        {
                            IsLoginReset = true;
                            IsSesionIniciada = false;
                            Console.WriteLine("existe error");
                            ExecuteReintento();
                        }
                    }

                }
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
        }
        /// <summary>
        /// Removes the target attribute from three portal forms when they exist, so their
        /// submissions load in this same view.
        /// </summary>
        private void RemoveTarget()
        {
            try
            {
                if (HideWebBrowser.CanEvalScript)
                {
                    object divExist = HideWebBrowser.EvalScript("document.getElementById('formMenuSolicitudPortal');");
                    object divExist1 = HideWebBrowser.EvalScript("document.getElementById('formMenuSeguimientoPortal');");
                    object divExist2 = HideWebBrowser.EvalScript("document.getElementById('formMenuAclaraciones');");
                    if (divExist != JSObject.Null)
                    {
                        HideWebBrowser.EvalScript("document.getElementById('formMenuSolicitudPortal').removeAttribute('target');");
                    }
                    if (divExist1 != JSObject.Null)
                    {
                        HideWebBrowser.EvalScript("document.getElementById('formMenuSeguimientoPortal').removeAttribute('target');");
                    }
                    if (divExist2 != JSObject.Null)
                    {
                        HideWebBrowser.EvalScript("document.getElementById('formMenuAclaraciones').removeAttribute('target');");
                    }
                }
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
        }
        /// <summary>
        /// The exclusion and logout lists are empty, so those checks never match; the session-start
        /// list holds one URL.
        /// </summary>
        private void Fill_list()
        {
            listUrlsExclusiones = new List<string>() { };
            listUrlsSesionIniciada = new List<string>() { "https://upcp-compranet.hacienda.gob.mx/firmacontratos/#/" };//configuration urls
            listUrlsSesionFinalizada = new List<string>() { };//configuration urls
        }
        /// <summary>
        /// Runs step 4 when the cerFile, keyFile and plainPassword elements all exist. The timer is
        /// stopped during the step so no tick starts while it runs, then restarted, so the form is
        /// filled again each second while those fields remain.
        /// </summary>
        private void VerifiAndLoginWitCredentialsSAT()
        {
            if (HideWebBrowser.CanEvalScript)
            {
                object cer = HideWebBrowser.EvalScript("document.getElementById('cerFile');");
                object key = HideWebBrowser.EvalScript(" document.getElementById('keyFile');");
                object password = HideWebBrowser.EvalScript("document.getElementById('plainPassword');");
                if (cer != JSObject.Null && key != JSObject.Null && password != JSObject.Null)
                {
                    TimerSetCredentials.Stop();
                    StepNumber = 4;
                    sleep_Start();
                    TimerSetCredentials.Start();



                }
            }
        }
        /// <summary>
        /// When the login fields can be read, it dispatches step 2, waits 1.5 s and then checks for
        /// an error message. An error returns everything to the not-logged-in state through
        /// ResetVariablesAndControls.
        /// </summary>
        private void VerifiAndLogin()
        {
            if (HideWebBrowser.CanEvalScript)
            {
                object user = HideWebBrowser.EvalScript("document.getElementsByName('UserName')[0].value;");
                object password = HideWebBrowser.EvalScript("document.getElementById('Password').value;");

                if (user != JSObject.Null && password != JSObject.Null)
                {
                    StepNumber = 2;
                    sleep_Start();
                    Thread.Sleep(1500);
                    if (ErrorInCredentials())
                    {
                        ResetVariablesAndControls();
                    }

                }
            }
        }
        #endregion
        #region Otros 
        /// <summary>
        /// Empty override; this class loads pages by calling HideWebBrowser.LoadUrl directly.
        /// </summary>
        public override void LoadUrl(string URL)
        {

        }

        /// <summary>
        /// Polls up to four times (i from 0 to 3), 1 s apart, counting error elements with a 3 s
        /// ExecScrip window each time. It returns true only when the count is above 1 and the first
        /// element has non-blank text. A count above 1 with blank text returns false at once;
        /// otherwise it hides the splash and polls again.
        /// </summary>
        private bool ErrorInCredentials()
        {
            try
            {
                if (HideWebBrowser.CanEvalScript)
                {

                    for (int i = 0; i <= 3; i++)
                    {
                        Thread.Sleep(1000);
                        string exitstxt = ExecScrip("document.getElementsByClassName('pf-c-form__helper-text pf-m-error required kc-feedback-text').length", 3000);
                        // A blank result, including ExecScrip giving up, counts as 0.
                        int val = string.IsNullOrWhiteSpace(exitstxt) ? 0 : Convert.ToInt32(exitstxt);
                        if (val > 1)
                        {
                            var textError = HideWebBrowser.EvalScript("document.getElementsByClassName('pf-c-form__helper-text pf-m-error required kc-feedback-text').item(0).innerText").ToString();
                            if (!String.IsNullOrWhiteSpace(textError))
                            {
                                CloseSplash();

                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }

                        CloseSplash();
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
        /// Loads the URL list and the user's navigation permission; a missing permission fires
        /// ERROR and returns null. "Total" takes every portal URL, while other permissions take the
        /// URLs allowed for the user, groups and Puesto. It stores these in dtURLSPermitidas for
        /// CheckPermition and returns only the principal rows, an empty clone if there are none, or
        /// null if no URLs came back.
        /// </summary>
        public override DataTable LoadDataURL()
        {
            try
            {
                DataTable dtExport = null;
                CLS_URLNavegador_BAL urlbal = new CLS_URLNavegador_BAL();
                ListURLNavegadorInfo = urlbal.GetEntityObjects();
                PermisoUsuarioNavegacionBAL = new CLS_PermisosNavegador_BAL();
                PermisoUsuarioNavegacion = PermisoUsuarioNavegacionBAL.GetEntityObject(gUsuario.Iniciales.ToString());
                int UserId = gUsuario.ID;
                List<int> GroupIds = gUsuario.GroupsIds;
                int userstate = gUsuario.Puesto;
                // The group list falls back to the single GroupId when it is null or empty.
                if (GroupIds == null)
                    GroupIds = new List<int>();
                if (GroupIds.Count <= 0)
                    GroupIds.Add(gUsuario.GroupId);
                if (PermisoUsuarioNavegacion == null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = String.Concat("Su usuario no tiene permisos de acceso al Navegador Fiscal.", Environment.NewLine, " Favor de contactar a un administrador o soporte técnico.") });

                    return null;
                }
                string filtro = "";
                if (PermisoUsuarioNavegacion.Permiso == "Total")
                {
                    this.dtURLSPermitidas = urlbal.GetUrlnavegador("PEMEX");
                }
                else
                {
                    this.dtURLSPermitidas = new CLS_PermisosNavegador_BAL().GetURLsByUserPermitidas("PEMEX", UserId, GroupIds, userstate);
                    filtro += "and Principal=1";
                }
                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    dtExport = dtURLSPermitidas.Clone();
                    // bool formats as True, so the filter reads "principal='True' " for Total and
                    // "principal='True' and Principal=1" otherwise.
                    DataRow[] dra = dtURLSPermitidas.Select(string.Format("principal='{0}' {1}", true, filtro));
                    if (dra.Length > 0)
                    {
                        foreach (DataRow dr in dra)
                        {
                            dtExport.ImportRow(dr);
                        }
                    }
                    else
                        dtExport = dtURLSPermitidas.Clone();
                }
                return dtExport;
            }
            catch (Exception exc)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = exc.Message });
                return null;
            }


        }
        /// <summary>
        /// Writes the escaped username and password into the form, clicks the first login button,
        /// waits 1 s, starts the base timers and stamps TimeLogin so the step timer measures from
        /// the click. It returns false if scripts cannot run, and fires ERROR and returns false if
        /// any call throws.
        /// </summary>
        public override bool Login()
        {
            try
            {
                if (HideWebBrowser.CanEvalScript)
                {
                    HideWebBrowser.EvalScript("document.getElementsByName('UserName')[0].value='" + EscapeScript(strUsuario) + "';", false);
                    HideWebBrowser.EvalScript("document.getElementById('Password').value='" + EscapeScript(strContrasenia) + "';", false);
                    HideWebBrowser.EvalScript("document.getElementsByClassName('w-login-page-form-btn')[0].click();", false);
                    Thread.Sleep(1000);
                    StartTimers(true);
                    TimeLogin = DateTime.Now;
                    return true;
                }
                return false;
            }
            catch (Exception exc)
            {

                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = exc.Message });
                return false;
            }

        }

        /// <summary>
        /// True only when a general configuration record exists; any exception counts as not
        /// configured.
        /// </summary>
        public override bool ValidConfiguration()
        {
            try
            {
                var config = new CLS_CredencialesPEMEX_BAL().GetConfiguracionGeneral();
                if (config != null)
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Makes sure a Temp folder exists under the current directory. It then reads the
        /// certificate and key file names and bytes attached to the "Aud_FielTemporal" book entry
        /// for Fiel.Id into the base fields. Any exception returns false.
        /// </summary>
        private bool DownloadCerKey(CLS_FielTemporalInfo Fiel)
        {
            try
            {
                string tempFolder = System.IO.Path.Combine(Environment.CurrentDirectory, "Temp");
                if (!System.IO.Directory.Exists(tempFolder))
                {
                    System.IO.Directory.CreateDirectory(tempFolder);
                }

                CLS_Book bookbl = new CLS_Book();
                CLS_BookInfo bookinfo = new CLS_BookInfo();
                bookinfo = bookbl.GetBook("Aud_FielTemporal");
                CLS_FileFieldAttachmentBAL fileFielAttachment = new CLS_FileFieldAttachmentBAL();
                FileNameCer = fileFielAttachment.GetFileName(bookinfo.Id, "E", Fiel.Id, "RutaCertificado");
                FileDataCer = fileFielAttachment.GetFileData(bookinfo.Id, "E", Fiel.Id, "RutaCertificado");
                FileNameKey = fileFielAttachment.GetFileName(bookinfo.Id, "E", Fiel.Id, "RutaKey");
                FileDataKey = fileFielAttachment.GetFileData(bookinfo.Id, "E", Fiel.Id, "RutaKey");

                return true;
            }
            catch
            {
                return false;
            }

        }
        /// <summary>
        /// Retries EvalScript until it succeeds or TimeOut ms have passed, sleeping 1 ms after each
        /// failure. A null result also throws on ToString and is retried. A negative timeout
        /// becomes 0, giving one attempt, and a timeout returns an empty string.
        /// </summary>
        public string ExecScrip(string scrip, double TimeOut = 10000)
        {
            double milliseconds = 0;
            if (TimeOut < 0)
            {
                TimeOut = 0;
            }
            DateTime hoy = DateTime.Now;
            while (milliseconds <= TimeOut)
            {
                try
                {
                    return HideWebBrowser.EvalScript(scrip).ToString();

                }
                catch (Exception)
                {
                    Thread.Sleep(1);
                }
                finally
                {
                    // Elapsed time is measured from the first attempt, so with TimeOut 3000
                    // attempts keep going for about 3 s in total.
                    milliseconds = (DateTime.Now - hoy).TotalMilliseconds;
                }
            }
            return "";
        }
        #endregion
    }
}
