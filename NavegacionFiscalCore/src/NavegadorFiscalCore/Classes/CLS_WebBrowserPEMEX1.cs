/*
 * Drives a hidden EO.WebBrowser view through a login to the PEMEX portal on service.ariba.com. It
 * reports each state change to the host through CallBack.FireEvent, tagged by StepCustom values
 * such as SHOWSPLASH, HIDESPLASH, ENABLECONTROL, SHOWMESSAGE, ERROR and CLOSE. Ingresar resets
 * state and sets StepNumber to 99, so sleep_Start runs LoadData, which reads credentials and FIEL
 * data and loads the CIEC address. Each finished load reaches WebView_LoadCompleted, which fills
 * and submits the login form through VerifiAndLogin (step 2) and, once a session page is reached,
 * uses step 3 to mark the session started. StepNumber and the IsLogin, IsSesionIniciada, IsError
 * and IsLoginReset flags are shared by the page events, timers and helpers, and the order in which
 * they are set decides what the next event does; failures go to ExecuteReintento, which re-runs
 * Ingresar until MaximoIntentos is reached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EO.WebBrowser;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.EntityObjects;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using System.Timers;
using static NavegacionFiscalCore.EntityObjects.CLS_Enums_Info;
using NASA.PROCNASA; using static NASA.PROCNASA.GLOBAL;
using NASA.PROCNASA.BusinessLayer;
using NavegacionFiscalCore.BackgroundTask;
using System.Threading;
using System.IO;

namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Most work happens inside WebView events and timer callbacks, so each handler reads the flags
    /// left by the previous one instead of following one linear call sequence.
    /// </summary>
    public class CLS_WebBrowserPEMEX1 : CLS_WebBrowserBase
    {

        #region PROPIEDADES
        /// <summary>
        /// Receives every UI notification sent by this class. Only the constructor that takes a
        /// WebView sets it.
        /// </summary>
        public CLS_BackgroundCallBack CallBack { get; set; }

        #region PRIVATE

        private System.Timers.Timer TimerReset;
        private System.Timers.Timer TimerSetCredentials;
        /// <summary>
        /// LoadData fills the user name and the AES256-decrypted password, and Login writes both
        /// into the login form after passing them through EscapeJsString.
        /// </summary>
        private string strUsuario = "";
        private string strContrasenia = "";
        /// <summary>
        /// The credentials record LoadData chooses: the one for IdNRP when IdNRP is positive,
        /// otherwise the general configuration.
        /// </summary>
        CLS_CredencialesPEMEX_Info Config_info;
        /// <summary>
        /// Set in the constructor to load the help table. LoadData and ValidConfiguration declare a
        /// local with the same name, which hides this field inside them.
        /// </summary>
        CLS_CredencialesPEMEX_BAL gconfigBal;

        /// <summary>
        /// The FIEL record read by LoadData. Its private-key password and RFC are copied into base
        /// properties, and DownloadCerKey uses its Id to fetch the certificate and key attachments.
        /// </summary>
        private CLS_FielTemporalInfo FielInfo;
        private List<CLS_URLNavegador_Info> ListURLNavegadorInfo = new List<CLS_URLNavegador_Info>();

        /// <summary>
        /// These three lists are searched by exact string equality with the current URL. A match in
        /// the exclusion list skips the permission check; a match in the started list moves a
        /// logged-in session to step 3; a match in the ended list closes or retries.
        /// </summary>
        private List<string> listUrlsExclusiones;
        private List<string> listUrlsSesionIniciada;
        private List<string> listUrlsSesionFinalizada;

        /// <summary>
        /// Credential rows returned by getSimpleHelpTable. When it holds exactly one row, the first
        /// column of that row becomes IdNRP.
        /// </summary>
        public DataTable dtCredPEMEX;
        /// <summary>
        /// Stays 0 unless dtCredPEMEX has exactly one row. LoadData selects credentials by this id
        /// only when it is greater than 0.
        /// </summary>
        public int IdNRP;
        #endregion

        //Variables para cerrar
        public bool Showhelp;
        /// <summary>
        /// Set by Closing. The next load of the Sourcing address then runs the logout click, and
        /// Close skips its own logout click while this is true.
        /// </summary>
        public bool isOtherClose;
        public bool isButtonClose;
        /// <summary>
        /// Set when the URL reaches the SSO logout address, so that Close does not click logout a
        /// second time.
        /// </summary>
        public bool isPlatformClose;
        #endregion

        #region Métodos
        /// <summary>
        /// Does no setup: CallBack, the URL lists and the credential table stay unset. Only the
        /// other constructor prepares the object for the event handlers.
        /// </summary>
        public CLS_WebBrowserPEMEX1() { }
        /// <summary>
        /// The order matters. CallBack must be set before ValidateExistCredentialsPEMEX, which may
        /// fire SHOWMESSAGE, and dtCredPEMEX must be loaded before it is read. Fill_list must run
        /// before any page event searches the lists.
        /// </summary>
        public CLS_WebBrowserPEMEX1(EO.WebBrowser.WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase)
        {
            CallBack = callBack;
            Fill_list();
            gconfigBal = new CLS_CredencialesPEMEX_BAL();
            dtCredPEMEX = gconfigBal.getSimpleHelpTable();
            Showhelp = ValidateExistCredentialsPEMEX();
            isForClosing = false;
            //Variables para cerrar
            isOtherClose = false;
            isPlatformClose = false;
            isButtonClose = false;
        }
        protected override void WebView_BeforeNavigate(object sender, BeforeNavigateEventArgs e)
        {
            Console.WriteLine(" redirigiendo a " + e.NewUrl);
            // Reports the view's current URL, not e.NewUrl, as a PROGRAMMESSAGE; a null URL is
            // sent as an empty string.
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "PROGRAMMESSAGE", MssgGral = (HideWebBrowser.Url) ?? "" });
        }
        protected override void WebView_LoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            try
            {
                #region Cerrar al validar que solo debe cerrar si ya se ha salido
                //Cierre de sesión 
                if (e.Url.ToString().Contains("https://service.ariba.com/Authenticator.aw/ad/logout/SSOActions?appname="))
                {

                    // The logout page has loaded, so the session is over. After a 2-second pause
                    // the view is closed, and the rest of the login logic is skipped.
                    System.Threading.Thread.Sleep(2000);
                    HideWebBrowser.Close(true);
                    return;
                }
                #endregion
                // A view that is not yet created is created on its own handle, and the login state
                // is cleared so that the flow restarts from step 0.
                if (!HideWebBrowser.IsCreated)
                {
                    HideWebBrowser.Create(HideWebBrowser.Handle);
                    IsSesionIniciada = false; IsLogin = false; StepNumber = 0;
                }

                if (HideWebBrowser.IsCreated && HideWebBrowser != null)
                {
                    Console.WriteLine(" pagina cargada " + e.Url);
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "PROGRAMMESSAGE", MssgGral = (HideWebBrowser.Url) ?? "" });
                    #region Cerrar
                    // isForClosing is true on any page outside the Sourcing address and false on
                    // it.
                    if (!HideWebBrowser.Url.ToString().Contains("https://service.ariba.com/Sourcing.aw/109582006/"))
                    {
                        isForClosing = true;
                    }
                    else
                    {
                        isForClosing = false;
                    }
                    
                    // A close requested through Closing lands on the Sourcing page, where the
                    // logout element is clicked. The return stops this load from also starting a
                    // login.
                    if(isOtherClose && HideWebBrowser.Url.ToString().Contains("https://service.ariba.com/Sourcing.aw/109582006/")) {
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Cerrando sesión...", MssgDet = "Espere un momento" });
                        isForClosing = false;
                        CloseSessionJSClick();
                        return;
                    }
                #endregion
                // Loads of about:blank are ignored, so an empty view never triggers a login or a
                // retry.
                if (e.Url != null && !e.Url.ToString().Contains("about:blank"))
                    {
                        List<string> ListURLInisesion = listUrlsSesionIniciada.FindAll(x => HideWebBrowser.Url == x);
                        List<string> ListURLFinsesion = listUrlsSesionFinalizada.FindAll(x => HideWebBrowser.Url == x);


                        // A status other than 200 sets IsLoginReset. While it is set,
                        // ExecuteReintento keeps retrying even after MaximoIntentos, until
                        // Ingresar clears it through ResetVariablesAndControls.
                        if (e.HttpStatusCode != 200)
                        {
                            IsLoginReset = true;
                        }

                        // The return value is not used here. The method acts only through its own
                        // flag changes, retries and messages.
                        CheckErrorOnPage();

                        if (IsLogin)
                        {
                            // After login, reaching a session-ended URL closes the session and
                            // stops this handler.
                            if (ListURLFinsesion.Count > 0)
                            {
                                Close(); return;
                            }

                            // A session-started URL, or any URL containing URLPrincipal, counts as
                            // a finished login. Step 3 marks the session started, stops the timers
                            // and hides the splash.
                            if (ListURLInisesion.Count > 0 || HideWebBrowser.Url.Contains(URLNavegadorInfo.URLPrincipal))
                            {
                                StepNumber = 3;
                                sleep_Start();
                            }
                        }
                        // Until login succeeds, every loaded page is checked for the login form; a
                        // session-ended URL first triggers a retry. The return skips the
                        // HIDESPLASH below.
                        if (!IsLogin)
                        {
                            IsSesionIniciada = false;
                            if (ListURLFinsesion.Count > 0)
                            {
                                ExecuteReintento();
                            }
                            VerifiAndLogin();
                            return;
                        }
                    }
                }

                // Reached only after IsLogin is true, so the splash is hidden once the session is
                // marked started.
                if (IsSesionIniciada)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDESPLASH" });
                }
            }
            catch (Exception wexc)
            {
                // Errors are written to the log with the current URL, reported as ERROR, and the
                // splash is left showing a failed-login message.
                ErrorMessageBitacora = wexc.Message;
                ProcesoBitacora = "WebView_LoadCompleted";
                SaveBitacora(HideWebBrowser.Url.ToString(), ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = ErrorMessageBitacora });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "No se pudo iniciar sesión: WebView_LoadCompleted" });
            }
        }
        protected override void BaseWebView_UrlChanged(object sender, EventArgs e)
        {
            try
            {
                // Every URL change resets the step to 0. TimerStep's switch then does nothing
                // until sleep_Start or the load handler sets a step again.
                StepNumber = 0;
                EO.WebBrowser.WebView webView = sender as EO.WebBrowser.WebView;
                // A status message containing the community-link script sends the view back to the
                // main URL.
                if (webView != null && webView.StatusMessage.Contains("javascript:ariba.Community.gotoCommunityWithContext"))
                {
                    Home();
                }
                if (HideWebBrowser != null && !HideWebBrowser.Url.ToString().Contains("about"))
                {
                    #region Cerrar
                    // Reaching the SSO logout address marks the close as coming from the platform
                    // and tells the host to close. The return also skips the SETTITLE below.
                    if (HideWebBrowser.Url.ToString().Contains("https://service.ariba.com/Authenticator.aw/ad/logout/SSOActions?appname="))
                    {
                        isPlatformClose = true;
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "CLOSE" });
                        return;
                    }
                    #endregion
                    // Permission checks and splash handling apply only after login, and only when
                    // a main URL is configured.
                    if (!string.IsNullOrWhiteSpace(this.URLNavegadorInfo.URLPrincipal)
                        && IsLogin)
                    {
                        // Exact-equality match against the exclusion list; a non-empty result
                        // exempts this URL from the permission check.
                        var url = listUrlsExclusiones.FindAll(x => HideWebBrowser.Url == x);
                        // Controls are disabled and a loading splash is shown first. They are
                        // re-enabled below only when the session is started and no permission
                        // error was raised.
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ENABLECONTROL", BoolValue = false });
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Espere un momento.", MssgDet = "Cargando..." });

                        //Validacion en cada pagina para verificar que si tenga permiso
                        if (IsSesionIniciada && this.PermisoUsuarioNavegacion != null &&
                            this.PermisoUsuarioNavegacion.Permiso == "Personalizado"
                            && url.Count == 0 && !HideWebBrowser.Url.ToString().Contains("dard") 
                            && !HideWebBrowser.Url.ToString().Contains("https://service.ariba.com/Authenticator.aw/ad/logout/SSOActions?appname=") 
                            && !HideWebBrowser.Url.ToString().Contains("https://s1.ariba.com/Sourcing/Main/aw?awh") 
                            && !HideWebBrowser.Url.ToString().Contains("https://service.ariba.com/Sourcing.aw")
                            )
                        {
                            // Sets IsError when access is denied, or runs step 6 when it is
                            // allowed.
                            CheckPermition(HideWebBrowser.Url.ToString());
                        }

                        if (IsSesionIniciada && !IsError)
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ENABLECONTROL", BoolValue = true });
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDESPLASH", MssgGral = ".", MssgDet = "" });
                        }

                        // A denied page is left by loading the main URL. The flag is cleared first
                        // so that the URL change caused by that load does not redirect again.
                        if (IsError)
                        {
                            IsError = false;
                            HideWebBrowser.LoadUrl(this.URLNavegadorInfo.URLPrincipal);
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Espere un momento.", MssgDet = "Cargando..." });
                        }
                    }
                }
                // The page title goes to the host on every path through this handler except the
                // logout return above.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SETTITLE", StrValue =  HideWebBrowser.Title});
            }
            catch (Exception ex)
            {

                // Unlike the load handler, failures here are only logged; no ERROR event is sent.
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "BaseWebView_UrlChanged";
                SaveBitacora(HideWebBrowser.Url.ToString(), ProcesoBitacora, ErrorMessageBitacora);
            }

        }
        protected override void TimerLogin_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The login timer runs out when the portal has not produced a session in time, so
            // another attempt is considered.
            ExecuteReintento();
        }
        protected override void TimerStep_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Once the session is started, the attempt counter returns to 1, both timers stop
                // and the splash closes; the switch below still runs afterwards.
                if (IsSesionIniciada)
                {
                    Num_Intentos = 1;
                    StartTimers(false);
                    CloseSplash();
                }

              
                switch (StepNumber)
                {
                    case 1:
                    case 2:
                    case 99:
                        // Steps 1, 2 and 99 show a progress splash with the attempt count and the
                        // seconds part of the time since TimeLogin. The splash is skipped when the
                        // Milliseconds part of that time exceeds TimerLogin.Interval.
                        if ((DateTime.Now - TimeLogin).Milliseconds > TimerLogin.Interval)
                            break;
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                        {
                            StepCustom = "SHOWSPLASH",
                            MssgGral = "Estableciendo conexión al portal de PEMEX",
                            MssgDet = "Esperando respuesta de PEMEX" + Environment.NewLine +
                            $"Intento: {Num_Intentos} de {MaximoIntentos}." + Environment.NewLine +
                            $"Tiempo:{(DateTime.Now - TimeLogin).Seconds} seg."
                        });
                        break;
                    case 3:
                        // Step 3 means the session is up, so the success text is shown briefly and
                        // the splash then closes.
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "Sesión iniciada correctamente" });
                        CloseSplash();
                        break;
                }

            }
            catch (Exception wexc)
            {
                // Timer errors are reported to the host but not written to the log.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = wexc.Message });
            }
        }
        private void TimerSetCredentials_Elapsed(object sender, ElapsedEventArgs e)
        {
           
        }
        private void TimerReset_Elapsed(object sender, ElapsedEventArgs e)
        {

            try
            {
                // Only while logged in with a started session on a created view does this call the
                // page's truenaContador and verificaSesion functions. Errors go only to the
                // console.
                if (IsLogin && IsSesionIniciada && HideWebBrowser.IsCreated)
                {
                    HideWebBrowser.EvalScript("truenaContador();", false);
                    HideWebBrowser.EvalScript("verificaSesion();", false);
                }
            }
            catch (Exception wexc)
            {
                Console.WriteLine(wexc.Message);
            }
        }
        /// <summary>
        /// State machine keyed by StepNumber. Callers set the step first and then call this method.
        /// Steps 0, 1, 2, 3, 5, 6 and 99 have actions; any other value does nothing.
        /// </summary>
        public override void sleep_Start()
        {
            try
            {
                System.Threading.Thread.Sleep(100);
                // Nothing runs unless the current URL entry's Seccion equals the PEMEX catalog
                // value.
                if (URLNavegadorInfo.Seccion == CatalogoURL.PEMEX.ToString())
                    switch (StepNumber)
                    {
                        case 0:
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDESPLASH", MssgGral = "", MssgDet = "" });
                            break;
                        case 1:
                            Close();
                            break;
                        case 2:
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ENABLECONTROL", BoolValue = false });
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "Autentificando" });
                            // Both flags are cleared before Login runs, so a login that fails
                            // leaves the session not started. IsLogin becomes true only when a
                            // form was found and submitted.
                            IsSesionIniciada = false; IsLogin = false;
                            IsLogin = Login();
                            break;
                        case 3:
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ENABLECONTROL", BoolValue = true });
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "Sesión iniciada correctamente" });
                            // Marks the session started, which stops retries in ExecuteReintento
                            // and TimerStep; the timers stop because the login has finished.
                            IsSesionIniciada = true;
                            StartTimers(false);
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDESPLASH", MssgGral = " ", MssgDet = " " });
                            break;
                        case 99://Cargar DATA INTEGRACION
                            LoadData();
                            break;
                        case 5:
                            // Step 5 reloads the main URL.
                            HideWebBrowser.LoadUrl(this.URLNavegadorInfo.URLPrincipal);
                            break;
                        case 6:
                            // Step 6 follows a granted permission check: controls are enabled and
                            // the error flag is cleared.
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ENABLECONTROL", BoolValue = true });
                            IsError = false;
                            break;
                    }
            }
            catch (Exception wexc)
            {
                // The failure is logged with the current URL, and the host gets both a
                // failed-login splash and an ERROR event.
                ErrorMessageBitacora = wexc.Message;
                ProcesoBitacora = "sleep_Start";
                SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "No se pudo iniciar sesión" });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = ErrorMessageBitacora });
            }
        }
        public override void LoadData()
        {
            try
            {
                // Step 99 body. It must finish before any login, because Login reads strUsuario
                // and strContrasenia from here.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "Obteniendo Credenciales" });
                ProcesoBitacora = "Obteniendo Credenciales";
                CLS_CredencialesPEMEX_BAL gconfigBal = new CLS_CredencialesPEMEX_BAL();
                // For example, with exactly one credential row whose id is 7, IdNRP is 7 and
                // GetEntityObject(7) is used. With no rows or several rows, IdNRP stays 0 and the
                // general configuration is used.
                Config_info = IdNRP > 0 ? gconfigBal.GetEntityObject(IdNRP) : gconfigBal.GetConfiguracionGeneral();
                strUsuario = Config_info.User;
                strContrasenia = CLS_Encryption.AES256_Decrypt(Config_info.Password);

                FielInfo = new CLS_FielTemporal_BAL().GetFIELInfo();
                // Without a FIEL record, the exception carries the current ErrorMessageBitacora
                // text and ends in the catch below as an ERROR event.
                if (FielInfo == null)
                    throw new Exception(ErrorMessageBitacora);
                Password = FielInfo.ClavePrivada;
                // DownloadCerKey's result is not checked, so a failed fetch does not stop the load
                // that follows.
                RFC = FielInfo.RFC; DownloadCerKey(FielInfo);
                // Loading the CIEC address starts the page flow: its load event reaches
                // VerifiAndLogin and the login form.
                HideWebBrowser.LoadUrl(this.URLNavegadorInfo.URLCIEC);
            }
            catch (Exception wexc)
            {
                ErrorMessageBitacora = wexc.Message;
                ProcesoBitacora = "LoadData";
                // Logged with an empty URL, since the failure comes before any page load.
                SaveBitacora("", ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = wexc.Message });
            }
        }
        public override void Ingresar(int id)
        {
            try
            {
                // GetUrlNavegador sets URLNavegadorInfo. When no entry is found, nothing happens
                // and no message is sent.
                GetUrlNavegador(id);
                if (URLNavegadorInfo != null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión..." });
                    // The order matters. State is cleared and any running load is stopped before
                    // step 99 loads new data, so a late event from the old page does not act on
                    // the new attempt.
                    ResetVariablesAndControls(); HideWebBrowser.StopLoad(); StepNumber = 99; sleep_Start();
                }
            }
            catch (Exception wexc)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = wexc.Message });
            }
        }
        /// <summary>
        /// Returns true, meaning help should be shown, when there are no credential rows (a message
        /// is also shown) or more than one. With exactly one row, it stores that row's id in IdNRP
        /// and returns false. A non-numeric first column makes Convert.ToInt32 throw.
        /// </summary>
        public bool ValidateExistCredentialsPEMEX()
        {
            if (dtCredPEMEX == null || dtCredPEMEX.Rows.Count <= 0) 
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWMESSAGE", MssgGral = $"No se encontró algún usuario con contraseña asignado." });
            
            if (dtCredPEMEX != null && dtCredPEMEX.Rows.Count == 1)
            {
                IdNRP = Convert.ToInt32(dtCredPEMEX.Rows[0][0].ToString());
                return false;
            }
            return true; 
        }
        private void ResetVariablesAndControls()
        {
            // Disables controls, clears the login flags and IsLoginReset, leaves both timers
            // stopped, and restarts TimeLogin for the elapsed-time display.
            HabilitarControl(false);
            IsLogin = false; IsSesionIniciada = false;
            TimerLogin.Enabled = true; TimerLogin.Stop();
            TimerStep.Enabled = true; TimerStep.Stop(); IsLoginReset = false;
            TimeLogin = DateTime.Now;
        }

        public void CheckPermition(string URL)
        {
            try
            {
                bool isValid = false;

                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    string URLcmp = URL.ToLower().Trim();
                    foreach (DataRow urlsPrincipalesRow in dtURLSPermitidas.Rows)
                    {
                        string urlprin = urlsPrincipalesRow["urlprincipal"].ToString().ToLower().Trim();
                        string urlfinal = urlsPrincipalesRow["UrlFinal"].ToString().ToLower().Trim();
                        // A row is tried when at least one of its two columns is non-blank.
                        // isURLsame rejects the blank one, so the other column can still match.
                        if (!string.IsNullOrWhiteSpace(urlprin) || !string.IsNullOrWhiteSpace(urlfinal))
                        {
                            isValid = isURLsame(URLcmp, urlprin);
                            if (isValid) break;

                            isValid = isURLsame(URLcmp, urlfinal);
                            if (isValid) break;
                        }
                    }
                }

                if (!isValid)
                {
                    ProcesoBitacora = "Acceso denegado";
                    ErrorMessageBitacora = "No tiene permisos";
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDESPLASH" });
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWMESSAGE", MssgGral = "No cuenta con los permisos necesarios para acceder a esta página" });
                    // BaseWebView_UrlChanged sees IsError right after this call and loads the main
                    // URL.
                    IsError = true;
                }
                else
                {
                    ProcesoBitacora = "Acceso concedido";
                    ErrorMessageBitacora = "";
                    // A granted page runs step 6, which re-enables the controls.
                    StepNumber = 6;
                    sleep_Start();
                }
            }
            catch (Exception)
            {
                // Exceptions go on to the caller; in BaseWebView_UrlChanged they are logged.
                throw;
            }
        }

        public override void Close()
        {
            try
            {
                // The logout link is clicked only when the close was not already started by
                // Closing or by the platform, and only when the page can run scripts.
                if(!isOtherClose && !isPlatformClose)
                {
                    if (HideWebBrowser.CanEvalScript)
                    {
                       
                        CloseSessionJSClick();
                        System.Threading.Thread.Sleep(500);
                    }
                }
                // Whatever path was taken, the close flags and the session flags are cleared, the
                // timers stop and the splash closes, so a later Ingresar starts clean.
                isOtherClose = false;
                isForClosing = false;
                IsLogin = false; IsSesionIniciada = false;
                StartTimers(false);
                CloseSplash();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void Closing()
        {
            // The flag must be set before LoadUrl. The load event for the Sourcing address checks
            // it to run the logout click, and it also makes Close skip a second click.
            isOtherClose = true;
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Cerrando sesión...", MssgDet = "Redirigiendo a pagina principal" });
            HideWebBrowser.LoadUrl("https://service.ariba.com/Sourcing.aw/109582006/");
        }
        private bool isURLsame(string Urlbase, string UrltoValidate)
        {
            // An empty allowed entry never matches. Otherwise StartsWith would accept every URL that
            // has a query string.
            if (string.IsNullOrWhiteSpace(UrltoValidate))
                return false;
            // A URL with a query string matches when it begins with the allowed address. For
            // example, "/page?id=5" matches the allowed "/page". Without a query string, only an
            // exact match counts.
            if (Urlbase.Contains("?") && Urlbase.Contains("=") && Urlbase.StartsWith(UrltoValidate, StringComparison.Ordinal))
                return true;

            if (Urlbase == UrltoValidate)
                return true;
            return false;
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
        /// Gives up, retries, or stops when the session is already started. For example, with
        /// MaximoIntentos 3 and no reset flag, attempts run with Num_Intentos 1 and 2; at 3 the
        /// user is told to retry from the button and the counter returns to 1.
        /// </summary>
        private void ExecuteReintento()
        {
            try
            {
                Console.WriteLine($"TIEMPO TRANSCURRIDO: {(DateTime.Now - TimeLogin).Seconds}");
                if (IsSesionIniciada)
                {
                    StopAttempts(); return;
                }

                // IsLoginReset overrides the limit: with the flag set, a count at or above
                // MaximoIntentos still goes to the retry branch.
                if (Num_Intentos >= MaximoIntentos && !IsLoginReset)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = "SHOWMESSAGE",
                        MssgGral = "El portal PEMEX no respondió de manera satisfactoria." + Environment.NewLine +
                                   "Puede intentar nuevamente desde el botón[Ingresar]."
                    });
                    StopAttempts(); Num_Intentos = 1; HabilitarControl(true); CloseSplash();

                }
                else if (((!IsSesionIniciada && Num_Intentos <= MaximoIntentos) || IsLoginReset))
                {
                    StopAttempts();
                    Console.WriteLine($"Intentos Restantes:{Num_Intentos} {(DateTime.Now):hh:mm:ss}");
                    // The counter is raised before Ingresar so that the next timer splash shows
                    // the new attempt number.
                    Num_Intentos += 1; Ingresar(URLNavegadorInfo.Id);
                }
            }
            catch (Exception wexc)
            {
                // Failures here are written only to the console.
                Console.WriteLine(wexc.Message);
            }
        }
        /// <summary>
        /// Reads the page body through script and looks for known error texts. Generic server or
        /// access-manager errors force a retry. The authentication-problem text stops the attempts,
        /// resets the counter and informs the user. Returns true only when an exception occurs.
        /// </summary>
        private bool CheckErrorOnPage()
        {
            try
            {
                List<string> ListTextError = new List<string>()
                {
                    "Access Manager",
                    "¡ Error !",
                    "Interna Server 500",
                    "Error: HTTP 500 Internal Server Error",
                    "Error 500--Internal Server Error",
                    "¡ Error !"
                };

                List<string> listtexterrorVUCEM = new List<string>()
                {
                    "Existió un problema con tu autenticación, por favor intenta más tarde."
                };



                Console.WriteLine("verificando error en pagina " + HideWebBrowser.Url);
                if (HideWebBrowser.IsCreated)
                {
                    string html = Convert.ToString(HideWebBrowser.EvalScript("document.body.outerHTML", false));
                    if (!string.IsNullOrWhiteSpace(html))
                    {
                        if (ListTextError.Find(x => html.Contains(x)) != null)
                        {
                            // Setting IsLoginReset makes ExecuteReintento retry regardless of the
                            // attempt count.
                            IsLoginReset = true; IsSesionIniciada = false;
                            Console.WriteLine("existe error".Trim());
                            ExecuteReintento();
                        }
                        else if (listtexterrorVUCEM.Find(x => html.Contains(x)) != null)
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                            {
                                StepCustom = "SHOWMESSAGE",
                                MssgGral = "Estimado usuario, el portal de PEMEX está presentando intermitencia." + Environment.NewLine +
                                           "Por favor, intenté más tarde."
                            });
                            // This text ends the login attempt without a retry: the timers stop,
                            // the counter resets and the controls come back.
                            StartTimers(false); Num_Intentos = 1; HabilitarControl(true); CloseSplash();
                        }
                    }



                }

                return false;
            }
            catch (Exception)
            {
                return true;
            }
        }
        private void Fill_list()
        {
            // All three lists start empty and must exist before any page event runs FindAll on
            // them.
            listUrlsExclusiones = new List<string>();
            listUrlsSesionIniciada = new List<string>();
            listUrlsSesionFinalizada = new List<string>();
        }
        private void VerifiAndLogin()
        {
            if (HideWebBrowser.CanEvalScript)
            {
                // An empty field returns an empty string, not null, so this check detects whether
                // the login fields exist at all rather than whether they hold values.
                object id = HideWebBrowser.EvalScript("document.getElementsByName('UserName')[0].value;", false);
                object contrasenia = HideWebBrowser.EvalScript("document.getElementById('Password').value;", false);
                if (id != JSObject.Null && contrasenia != JSObject.Null && id != null && contrasenia != null)
                {
                    // Step 2 runs Login, which fills and submits the form. After 1.5 seconds the
                    // page is checked for credential errors, and if there are any, state is reset
                    // so the flow stops.
                    StepNumber = 2; sleep_Start();
                    System.Threading.Thread.Sleep(1500);
                    if (ErrorInCredentials()) { ResetVariablesAndControls(); }
                }
            }
        }
        public override void LoadUrl(string URL)
        {
        }
        /// <summary>
        /// Polls up to four times, once per second, for elements with class s4-SLF-error. It
        /// returns true only when more than one such element exists and the first has non-blank
        /// text; a count of 0 or 1 closes the splash and polls again. An empty script result counts
        /// as 0.
        /// </summary>
        private bool ErrorInCredentials()
        {
            try
            {
                if (HideWebBrowser.CanEvalScript)
                {
                    for (int i = 0; i <= 3; i++)
                    {
                        System.Threading.Thread.Sleep(1000);
                        // ExecScrip retries the script for up to 3 seconds and returns an empty
                        // string if it never succeeds.
                        string valor = ExecScrip("document.getElementsByClassName('s4-SLF-error').length;", 3000);
                        int contErrores = string.IsNullOrWhiteSpace(valor) ? 0 : Convert.ToInt32(valor);
                        if (contErrores > 1)
                        {
                            object error = HideWebBrowser.EvalScript("document.getElementsByClassName('s4-SLF-error').item(0).innerText;", false);
                            if(!string.IsNullOrWhiteSpace(error.ToString()))
                            {
                                CloseSplash();
                                return true;
                            }
                            return false;
                        }
                        else
                        {
                          CloseSplash();
                        }
                    }
                    
                    return false;
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void MessageToSplash(string MssgGral, string MssgDet)
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = MssgGral, MssgDet = MssgDet });
        }
        public override void Home()
        {
            HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
        }

        /// <summary>
        /// Builds the list of main URLs the user may open, and stores the full allowed set in
        /// dtURLSPermitidas for CheckPermition. Returns null when the user has no navigator
        /// permission, no allowed rows exist or an error occurs. Otherwise it returns a table with
        /// dtURLSPermitidas' columns holding only the rows selected below, which is empty when none
        /// match.
        /// </summary>
        public override DataTable LoadDataURL()
        {
            try
            {
                DataTable dtUrls = null;
                CLS_URLNavegador_BAL TabURL = new CLS_URLNavegador_BAL();
                ListURLNavegadorInfo = TabURL.GetEntityObjects();

                PermisoUsuarioNavegacionBAL = new CLS_PermisosNavegador_BAL();
                // The permission record is looked up by the user's initials.
                // BaseWebView_UrlChanged later reads its Permiso value to decide whether pages are
                // checked.
                PermisoUsuarioNavegacion = PermisoUsuarioNavegacionBAL.GetEntityObject(gUsuario.Iniciales.ToString());

               

               
                int userId = gUsuario.ID;
                List<int> gUsuarioGroupsIds = gUsuario.GroupsIds;
                int gUsuarioPuesto = gUsuario.Puesto;

                // A missing group list becomes empty, and an empty list falls back to the user's
                // single GroupId, so the permission query always receives at least one group.
                if (gUsuarioGroupsIds == null)
                {
                    gUsuarioGroupsIds = new List<int>(); //Validacion
                }

                if(gUsuarioGroupsIds.Count <= 0)
                {
                    gUsuarioGroupsIds.Add(gUsuario.GroupId);
                }
                if (this.PermisoUsuarioNavegacion == null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = "Su usuario no tiene permisos de acceso al Navegador Fiscal." + Environment.NewLine + " Favor de contactar a un administrador o soporte técnico." });
                    return null;
                }
                string filtro = "";
                // "Total" users get every PEMEX URL. Other users get only the URLs granted to
                // their user, groups or position, and the filter also requires Principal=1.
                if (this.PermisoUsuarioNavegacion.Permiso == "Total")
                {
                    dtURLSPermitidas = TabURL.GetUrlnavegador("PEMEX");
                }
                else
                {
                   
                    dtURLSPermitidas = new CLS_PermisosNavegador_BAL().GetURLsByUserPermitidas("PEMEX", userId,
                                                                        gUsuarioGroupsIds, gUsuarioPuesto);
                    filtro += $"and Principal=1";
                }
                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    dtUrls = dtURLSPermitidas.Clone();
                    // string.Format renders true as "True", so for a custom user the expression is
                    // "principal='True' and Principal=1".
                    DataRow[] foo = dtURLSPermitidas.Select(string.Format("principal='{0}' {1}", true, filtro));
                    if (foo.Length <= 0)
                    {
                        dtUrls = dtURLSPermitidas.Clone();
                    }
                    else
                    {
                        foreach (DataRow dataRow in foo)
                        {
                            dtUrls.ImportRow(dataRow);
                        }
                    }

                }
                return dtUrls;
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = ex.Message });
                return null;
            }
        }
        /// <summary>
        /// Returns true once the form has been submitted, not once the credentials are accepted.
        /// Acceptance is detected later by page loads and ErrorInCredentials.
        /// </summary>
        public override Boolean Login()
        {
            try
            {
                if (HideWebBrowser.CanEvalScript)
                {
                    // At least one form must be on the page; otherwise nothing is typed and false
                    // is returned.
                    if (Convert.ToInt32(HideWebBrowser.EvalScript("document.forms.length;", false).ToString()) >= 1)
                    {
                        #region LLENADO DEL FORMULARIO
                        // Each EvalScript call relies on variables set by earlier calls
                        // (inputElement, keydownEvent, keyupEvent), so the order of these calls
                        // matters. A keydown and a keyup event are dispatched around each value
                        // assignment.
                        HideWebBrowser.EvalScript("var inputElement = document.getElementsByName('UserName')[0];", false);
                        HideWebBrowser.EvalScript("var keydownEvent = new KeyboardEvent('keydown', { key: 'A', bubbles: true });", false);
                        HideWebBrowser.EvalScript("var keyupEvent = new KeyboardEvent('keyup', { key: 'A', bubbles: true });", false);
                        HideWebBrowser.EvalScript("inputElement.dispatchEvent(keydownEvent);", false);
                        HideWebBrowser.EvalScript("inputElement.value = '" + EscapeJsString(strUsuario) + "';", false);
                        HideWebBrowser.EvalScript("inputElement.dispatchEvent(keyupEvent);", false);

                        HideWebBrowser.EvalScript("var inputElement = document.getElementById('Password');", false);
                        HideWebBrowser.EvalScript("var keydownEvent = new KeyboardEvent('keydown', { key: 'A', bubbles: true });", false);
                        HideWebBrowser.EvalScript("var keyupEvent = new KeyboardEvent('keyup', { key: 'A', bubbles: true });", false);
                        HideWebBrowser.EvalScript("inputElement.dispatchEvent(keydownEvent);", false);
                        HideWebBrowser.EvalScript("inputElement.value = '" + EscapeJsString(strContrasenia) + "';", false);
                        HideWebBrowser.EvalScript("inputElement.dispatchEvent(keyupEvent);", false);
                        #endregion
                        // After the login button is clicked, the timers start and TimeLogin is
                        // stamped. TimerLogin's expiry then leads to ExecuteReintento, and
                        // TimerStep shows progress.
                        HideWebBrowser.EvalScript("document.getElementsByClassName('w-login-page-form-btn')[0].click();", false);
                        System.Threading.Thread.Sleep(1000);
                        StartTimers(true); TimeLogin = DateTime.Now;
                        return true;
                    }
                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = ex.Message });
                return false;
            }
        }
        /// <summary>
        /// Prepares text for a single-quoted JavaScript literal. Backslashes are doubled first so
        /// the escapes added afterwards are not doubled again. For example, O'Neil becomes O\'Neil.
        /// Null becomes an empty string.
        /// </summary>
        private static string EscapeJsString(string value)
        {
            if (value == null) return "";
            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }
        /// <summary>
        /// True only when a general PEMEX configuration exists; any exception counts as false.
        /// </summary>
        public override Boolean ValidConfiguration()
        {
            try
            {
                CLS_CredencialesPEMEX_BAL gconfigBal = new CLS_CredencialesPEMEX_BAL();
                if (gconfigBal.GetConfiguracionGeneral() != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Makes sure a Temp folder exists under the current directory. It then reads the name and
        /// data of the certificate and key attachments of the given FIEL record, from the
        /// Aud_FielTemporal book, into base properties. Any exception returns false, keeping
        /// whatever values were set before the failure.
        /// </summary>
        private bool DownloadCerKey(CLS_FielTemporalInfo Fiel)
        {
            try
            {
                string currentDir = Path.Combine(Environment.CurrentDirectory, "Temp");
                if (!Directory.Exists(currentDir))
                {
                    Directory.CreateDirectory(currentDir);
                }

                CLS_Book bokBal = new CLS_Book();
                CLS_BookInfo boInfo = new CLS_BookInfo();
                boInfo = bokBal.GetBook("Aud_FielTemporal");

                CLS_FileFieldAttachmentBAL FieTemFileBAL = new CLS_FileFieldAttachmentBAL();
                FileNameCer = FieTemFileBAL.GetFileName(boInfo.Id, "E", Fiel.Id, "RutaCertificado");
                FileDataCer = FieTemFileBAL.GetFileData(boInfo.Id, "E", Fiel.Id, "RutaCertificado");

                FileNameKey = FieTemFileBAL.GetFileName(boInfo.Id, "E", Fiel.Id, "RutaKey");
                FileDataKey = FieTemFileBAL.GetFileData(boInfo.Id, "E", Fiel.Id, "RutaKey");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Repeats EvalScript until it returns a value or the elapsed time passes TimeOut
        /// milliseconds; a negative timeout is treated as 0, which still allows one attempt. A null
        /// script result throws on ToString and is retried like any other failure. Returns an empty
        /// string on timeout.
        /// </summary>
        public string ExecScrip(string scrip, double TimeOut = 10000)
        {
            double contTiempo = 0;
            if (TimeOut < 0) TimeOut = 0;
            DateTime timeRef = DateTime.Now;
            while (contTiempo <= TimeOut)
            {
                try { return ((object)HideWebBrowser.EvalScript(scrip, false)).ToString(); }
                catch (Exception exd) { string msg = exd.Message; Thread.Sleep(1); continue; }
                finally { contTiempo = (DateTime.Now - timeRef).TotalMilliseconds; }
            }
            return "";
        }

        /// <summary>
        /// Clicks the .fd-identifier element, waits half a second, then clicks the element with id
        /// lout after adding a click listener that colors it blue. The closeSession variable set in
        /// one EvalScript call is used by the next ones, so their order matters.
        /// </summary>
        public void CloseSessionJSClick()
        {
            if (HideWebBrowser.CanEvalScript) {
                System.Threading.Thread.Sleep(2000);
                HideWebBrowser.EvalScript("document.querySelector('.fd-identifier').click();", false);
                System.Threading.Thread.Sleep(500);
                HideWebBrowser.EvalScript("var closeSession = document.getElementById('lout');", false);
                HideWebBrowser.EvalScript("closeSession.addEventListener('click', function(event) {this.style.color = 'blue'; });", false);
                HideWebBrowser.EvalScript("closeSession.click();", false); 
            }
        }

        #endregion
    }
}
