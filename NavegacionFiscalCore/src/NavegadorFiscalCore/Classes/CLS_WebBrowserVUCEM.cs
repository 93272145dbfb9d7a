/*
 * Drives a hidden embedded WebView through the VUCEM portal login with the FIEL certificate, key
 * and private-key password, then keeps the user to the URLs their permissions allow. Ingresar
 * picks a catalog entry, resets the login flags, starts the timers and loads the entry's main URL.
 * Each WebView_LoadCompleted matches the loaded URL against the lists built in Fill_list, checks
 * the page for error text, and sets StepNumber before calling sleep_Start, which carries out that
 * step. Event handlers and timer callbacks all read and write the same flags (IsLogin,
 * IsSesionIniciada, NewLogin, IsLoginReset, IsError, validar). Retries go through
 * ExecuteReintento, which calls Ingresar again, and TimerSetFirmado polls for a signing form and
 * fills it in.
 */
using MinetraCore.ExceptionCore;
using Cryptography.v4.CS;
using EO.WebBrowser;
using Zalrevik.Zalrevik_Core.v4;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.EntityObjects;
using NavegacionFiscalCore.BackgroundTask;
using NASA.PROCNASA.CONNECTIONS;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using NavegacionFiscalCore.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using static NavegacionFiscalCore.EntityObjects.CLS_Enums_Info;

namespace NavegadorFiscalCore.Classes
{
    #region Clases VUCEM

    public class CLS_WebBrowserVUCEM : CLS_WebBrowserBase
    {
        /// <summary>
        /// Set when a page answers with a status other than 200 or shows a known error page. It
        /// lets ExecuteReintento retry even after Num_Intentos reaches MaximoIntentos. A validated
        /// login or a new Ingresar clears it.
        /// </summary>
        private bool IsLoginReset;
        private bool BuzonTributario;
        private bool LoadURLPassword;
        /// <summary>
        /// Forces step 2 to upload the credentials again even when IsLogin is already true.
        /// VerifyAndReloadIframe sets it and step 2 clears it after the upload.
        /// </summary>
        private bool NewLogin = false;
        /// <summary>
        /// True when the current URL matches no entry of listUrlsExclusiones. It is computed only
        /// once a session is started or NewLogin is set, and it gates both the permission check and
        /// the final splash hide. Because Fill_list leaves the exclusion list empty, it becomes
        /// true whenever it is computed.
        /// </summary>
        private bool validar = false;
        /// <summary>
        /// True when the loaded URL contains any entry of listUrlsSesionIniciada; those landing
        /// pages skip CheckPermition.
        /// </summary>
        private bool isUrlSesionIniciada = false;
        public CLS_BackgroundCallBack CallBack { get; set; }
        private readonly string PortalSATFrame = "";
        private readonly string Seccion = CatalogoURL.VUCEM.ToString();
        /// <summary>
        /// Cap on Num_Intentos used by ExecuteReintento; IsLoginReset can bypass it.
        /// </summary>
        private readonly int MaximoIntentos = 5;
        /// <summary>
        /// Stamped when the login timers start; TimerStep_Elapsed shows the time passed since it.
        /// </summary>
        private DateTime TimeLogin = default(DateTime);
        private DateTime Hora_Inicial = default(DateTime);
        /// <summary>
        /// Attempt counter that starts at 1 and goes up by one per automatic retry. It goes back to
        /// 1 on a started session or when retries give up. For example, after four retries it is 5,
        /// and with IsLoginReset false the next ExecuteReintento gives up.
        /// </summary>
        private int Num_Intentos = 1;
        /// <summary>
        /// Loaded in LoadData; its ContrasenaSAT becomes the Password for options that use CIEC
        /// only.
        /// </summary>
        private CLS_GeneralConfig_Info generalConfig = null;
        private List<string> PaginasPrincipales = new List<string>();
        /// <summary>
        /// Full URL catalog filled by LoadDataURL. ValidateLogin treats a URL equal to any entry's
        /// URLFinal as a logged-in page.
        /// </summary>
        private List<CLS_URLNavegador_Info> ListURLNavegadorInfo = new List<CLS_URLNavegador_Info>();
        /// <summary>
        /// The lists below are built by Fill_list. WebView_LoadCompleted matches them by whether
        /// the trimmed, lowercased current URL contains the trimmed, lowercased entry.
        /// </summary>
        List<string> listUrls;
        List<string> listUrlsExclusiones;
        List<string> listUrlsSesionEfirma;
        List<string> listUrlsAutentication;
        List<string> listUrlsSesionIniciada;
        /// <summary>
        /// One-second System.Timers.Timer. Its Elapsed runs on a thread-pool thread, not the thread
        /// that loads pages.
        /// </summary>
        System.Timers.Timer TimerSetFirmado;

        /// <summary>
        /// FIEL record loaded once in LoadData; its ClavePrivada is the default Password.
        /// </summary>
        CLS_FielTemporalInfo FielInfo;
        /// <summary>
        /// When true, HabilitarControl always enables the control, even when asked to disable it.
        /// </summary>
        public bool ViewProcess { get; set; }

        /// <summary>
        /// Leaves CallBack, TimerSetFirmado and the URL lists unset; only the other constructor
        /// prepares them.
        /// </summary>
        public CLS_WebBrowserVUCEM() { }
        /// <summary>
        /// Wires the signing timer, stores the callback, builds the URL lists and loads the
        /// credentials. LoadData rethrows, so a missing FIEL record makes construction throw.
        /// </summary>
        public CLS_WebBrowserVUCEM(WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase)
        {

            #region TimerSetFirmado
            // Created but not started here; the first start happens in WebView_LoadCompleted.
            TimerSetFirmado = new System.Timers.Timer();
            TimerSetFirmado.Interval = 1000;
            TimerSetFirmado.Elapsed += TimerSetFirmado_Elapsed;
            #endregion
            CallBack = callBack;
            Fill_list();
            LoadData();
        }
        /// <summary>
        /// Sends the browser's current Url (empty when null) as PROGRAMMESSAGE; the target address
        /// in e.NewUrl only goes to the console.
        /// </summary>
        protected override void WebView_BeforeNavigate(object sender, BeforeNavigateEventArgs e)
        {
            Console.WriteLine($" redirigiendo a {e.NewUrl}");
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "PROGRAMMESSAGE", MssgGral = HideWebBrowser.Url ?? "" });
        }

        /// <summary>
        /// Evento que realiza el proceso cuando se carga la url en el navegador..
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void WebView_LoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            try
            {
                // Stop then Start restarts the one-second interval, so the signing-form poll fires
                // one second after the latest completed load.
                TimerSetFirmado.Stop();
                TimerSetFirmado.Start();

                // A browser that is not yet created is created on its own handle, and the login
                // state goes back to step 0 so login starts from scratch.
                if (!HideWebBrowser.IsCreated)
                {
                    HideWebBrowser.Create(HideWebBrowser.Handle);
                    IsSesionIniciada = false;
                    IsLogin = false;
                    StepNumber = 0;
                }
                if (HideWebBrowser.IsCreated && HideWebBrowser != null)
                {
                    Console.WriteLine($" pagina cargada {e.Url}");
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "PROGRAMMESSAGE", MssgGral = HideWebBrowser.Url ?? "" });


                    // about:blank loads skip URL matching and stepping; the title and splash
                    // handling further down still runs.
                    if (e.Url != null && !e.Url.ToString().Contains("about:blank"))
                    {
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ENABLECONTROL", BoolValue = false });
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Espere un momento.", MssgDet = "Cargando..." });

                        //si se encuentra en la pagina de autentificacion realiza el proceso de ingresar credenciales
                        List<string> urlExclusion = listUrlsExclusiones.FindAll(x => HideWebBrowser.Url.ToLower().Trim().Contains(x.ToLower().Trim()));
                        // An entry matches when the URL contains it. For example, the
                        // authentication URL with "?showLogin=" matches both its own entry and the
                        // shorter entry without the query.
                        List<string> urlsSesionEfirma = listUrlsSesionEfirma.FindAll(x => HideWebBrowser.Url.ToLower().Trim().Contains(x.ToLower().Trim()));
                        List<string> urlsauthentication = listUrlsAutentication.FindAll(x => HideWebBrowser.Url.ToLower().Trim().Contains(x.ToLower().Trim()));
                        List<string> urlssesioniniciada = listUrlsSesionIniciada.FindAll(x => HideWebBrowser.Url.ToLower().Trim().Contains(x.ToLower().Trim()));
                        isUrlSesionIniciada = urlssesioniniciada != null && urlssesioniniciada.Count > 0 ? true : false;
                        // Any non-200 answer marks the login for reset, so ExecuteReintento may
                        // retry past MaximoIntentos.
                        if (e.HttpStatusCode != 200)
                        {
                            IsLoginReset = true;
                        }
                        // The login timer starts only on a login page and only if it is not
                        // already running, so TimeLogin keeps the first arrival.
                        if (!TimerLogin.Enabled && urlsSesionEfirma.Count > 0)
                        {
                            StartTimers(true);
                            TimeLogin = DateTime.Now;
                        }
                        // The result is ignored; what matters is the side effects. It runs before
                        // the step decision, so a retry it starts calls Ingresar before step 2 or
                        // 3 below.
                        CheckErrorOnPage();

                        // On the authentication page before login, step 2 uploads the credentials.
                        // Otherwise ValidateLogin recognises a landing page and step 3 marks the
                        // session started. ValidateLogin returns false once IsSesionIniciada is
                        // set, so step 3 runs once per session.
                        if (urlsauthentication.Count > 0 && !IsLogin)
                        {
                            ProcesoBitacora = "Autentificando";
                            StepNumber = 2;
                            sleep_Start();
                           
                        } 
                        else if (ValidateLogin())
                        {
                            ProcesoBitacora = "Sesión iniciada correctamente";
                            StepNumber = 3;
                            IsLoginReset = false;
                            sleep_Start();
                        }

                        // Only users whose permission is "Personalizado" are checked, and never on
                        // the session landing pages.
                        if (IsSesionIniciada || NewLogin)
                        {
                            validar = urlExclusion == null || urlExclusion.Count == 0 ? true : false;
                            if (IsSesionIniciada && validar && !isUrlSesionIniciada && PermisoUsuarioNavegacion != null && PermisoUsuarioNavegacion.Permiso == "Personalizado")
                                CheckPermition(HideWebBrowser.Url);
                        }



                    }

                    // validar may come from an earlier load, because it is only recomputed while a
                    // session is started or NewLogin is set.
                    if (IsSesionIniciada && !IsError && validar)
                    {
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ENABLECONTROL", BoolValue = true });
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH", MssgGral = ".", MssgDet = "" });
                        HabilitarControl(true);
                        CloseSplash();
                    }

                    // CheckPermition sets IsError when it denies a URL just above, so this same
                    // load sends the browser back to the selected option's main page.
                    if (IsError)
                    {
                        IsError = false;
                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                        MessageToSplash("Espere un momento.", "Cargando...");
                    }
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SETTITLE", StrValue = HideWebBrowser.Title ?? "" });
                }
                if (IsSesionIniciada)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH" });
                }
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "SATwebView_LoadCompleted";
                SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                MessageToSplash("Iniciando sesión...", "No se pudo iniciar sesión: SATwebView_LoadCompleted");
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = $"WebView_LoadCompleted: {ex.Message}" });
            }
        }

        /// <summary>
        /// Metodo que verifica la pagia que se cargo exista un error
        /// </summary>
        private bool CheckErrorOnPage()
        {
            try
            {
                // Fragments searched as plain substrings of the body HTML; any hit is treated as a
                // server or access-manager error page.
                List<string> PagesErrors = new List<string> { "Access Manager", "¡ Error !", "Interna Server 500", "Error: HTTP 500 Internal Server Error",
                "Error 500--Internal Server Error","¡ Error !"};

                // This message means the portal's authentication is failing for now. It is
                // answered with a notice and a stop instead of a retry.
                List<string> MessagesErrors = new List<string> { "Existió un problema con tu autenticación, por favor intenta más tarde." };

                Console.WriteLine($"verificando error en pagina {HideWebBrowser.Url}");
                if (HideWebBrowser.IsCreated)
                {
                    // EvalScript returns the body markup synchronously; an empty or whitespace
                    // result skips both checks.
                    string html = Convert.ToString(HideWebBrowser.EvalScript("document.body.outerHTML"));
                    if (!string.IsNullOrWhiteSpace(html))
                    {
                        // An error page clears the session and sets IsLoginReset before retrying.
                        // Because of the reset, ExecuteReintento retries whatever Num_Intentos is.
                        if (PagesErrors.Find(x => html.Contains(x)) != null)
                        {
                            IsLoginReset = true;
                            IsSesionIniciada = false;
                            Console.WriteLine($"existe error");
                            ExecuteReintento();
                        }
                        else if (MessagesErrors.Find(x => html.Contains(x)) != null)
                        {

                            // Stops the timers and resets the counter, so no automatic retry
                            // follows; the user can press Ingresar again.
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWMESSAGE", MssgGral = $"Estimado usuario, el portal del VUCEM está presentando intermitencia.{Environment.NewLine}Por favor, intenté más tarde." });
                            StartTimers(false);
                            Num_Intentos = 1;
                            HabilitarControl(true);
                            CloseSplash();
                        }

                    }
                }
                // Returns false on normal completion and true only when an exception is caught.
                return false;
            }
            catch (Exception)
            {
                return true;
            }
        }


        /// <summary>
        /// Left with no body, so URL changes alone trigger nothing; the state moves on only when a
        /// load completes.
        /// </summary>
        protected override void BaseWebView_UrlChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Each elapse of the base login timer counts as a failed wait and goes into the retry
        /// logic.
        /// </summary>
        protected override void TimerLogin_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ExecuteReintento();

        }

        /// <summary>
        /// Polls only after login and a started session, and calls into the browser from the
        /// timer's thread.
        /// </summary>
        private void TimerSetFirmado_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (IsLogin && IsSesionIniciada)
            {
                ExistModalFirm();
            }

        }

        /// <summary>
        /// Temporizador que verifica la pagina inicial (login)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void TimerStep_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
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
                    // Steps 1, 2 and 99 show the waiting splash with the attempt count and the
                    // seconds part of the time since TimeLogin, such as "Intento: 2 de 5".
                    if ((DateTime.Now - TimeLogin).Milliseconds <= TimerLogin.Interval)
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Estableciendo conexión al portal del VUCEM", MssgDet = $"Esperando respuesta del VUCEM{Environment.NewLine}" + $"Intento: {Num_Intentos} de {MaximoIntentos}.{Environment.NewLine}" + $"Tiempo:{ (DateTime.Now - TimeLogin).Seconds} seg." });
                    break;
                // Step 3 shows success and then hides the splash straight away.
                case 3:
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = $"Sesión iniciada correctamente" });
                    CloseSplash();
                    break;
            }
        }

        /// <summary>
        /// Evento que se realiza cuando se hace click al boton -1..
        /// </summary>
        public override void Ingresar(int id)
        {
            try
            {
                // GetUrlNavegador sets URLNavegadorInfo from the id; a null result means nothing
                // was selected.
                GetUrlNavegador(id);
                // Halts any navigation in progress so its completion cannot interleave with the
                // new load.
                HideWebBrowser.StopLoad();
                Console.WriteLine($"ingresando a {URLNavegadorInfo?.URLPrincipal }");
                if (URLNavegadorInfo == null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWMESSAGE", MssgGral = "No se selecciono ninguna opción" });
                    return;
                }
                // When already logged in, only navigates, with no timers and no credential reset.
                // ExecuteReintento also comes through here.
                if (IsLogin)
                {
                    MessageToSplash("Por favor espere un momento...", "Enviando a la página seleccionada.");
                    HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                }
                else
                {
                    // Before login, the flags are reset, the timers started and TimeLogin stamped,
                    // so the retry and splash timing count from this call.
                    HabilitarControl(false);
                    IsLogin = false;
                    IsSesionIniciada = false;
                    StartTimers(true);
                    IsLoginReset = false;
                    TimeLogin = DateTime.Now;
                    // The password is replaced with the general config password only for options
                    // that use CIEC and not FIEL. Otherwise the FIEL private key password loaded
                    // in LoadData is put back.
                    if (URLNavegadorInfo.URLCIEC != "NO APLICA" && URLNavegadorInfo.URLFIEL == "NO APLICA")
                    {
                        // A missing ContrasenaSAT throws. The catch below reports it as ERROR and
                        // nothing is loaded.
                        Password = generalConfig?.ContrasenaSAT;
                        if (string.IsNullOrEmpty(Password))
                        {
                            throw new Exception("No fue posible obtener las Credenciales");
                        }
                    }
                    else if (FielInfo != null)
                    {
                        Password = FielInfo.ClavePrivada;
                    }

                    MessageToSplash("Por favor espere un momento...", "Enviando a la página seleccionada.");
                    // The load fires WebView_LoadCompleted, which drives the login steps.
                    HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                }
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = $"IngresarsimpleButton_Click: {ex.Message}" });
            }
        }

        /// <summary>
        /// Verifica los permisos de Urls del usuario si es personalizado
        /// </summary>
        /// <param name="URL"></param>
        public void CheckPermition(string URL)
        {
            try
            {
                bool isurlpermitida = false;
                // A null or empty table leaves isurlpermitida false, so every URL is denied.
                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    string urlfind = URL.ToLower().Trim();
                    foreach (DataRow row in dtURLSPermitidas.Rows)
                    {
                        // Each row is tried first by urlprincipal and then by UrlFinal; a row with
                        // both blank is skipped.
                        string UrlPrincipal = row["urlprincipal"].ToString().ToLower().Trim();
                        string UrlFinal = row["UrlFinal"].ToString().ToLower().Trim();
                        if (!string.IsNullOrWhiteSpace(UrlPrincipal) || !string.IsNullOrWhiteSpace(UrlFinal))
                        {
                            isurlpermitida = isURLsame(urlfind, UrlPrincipal);
                            if (isurlpermitida)
                            {
                                break;
                            }
                            isurlpermitida = isURLsame(urlfind, UrlFinal);
                            if (isurlpermitida)
                            {
                                break;
                            }
                        }
                    }
                }
                // A denial sets IsError, which WebView_LoadCompleted handles on the same load by
                // going back to URLPrincipal.
                if (!isurlpermitida)
                {
                    ProcesoBitacora = "Acceso denegado";
                    ErrorMessageBitacora = "No tiene permisos";
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH" });
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWMESSAGE", MssgGral = "No cuenta con los permisos necesarios para acceder a esta página" });
                    IsError = true;
                }
                else
                {
                    // A granted URL moves to step 6, which re-enables the control and clears
                    // IsError.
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

        private bool isURLsame(string Urlbase, string UrltoValidate)
        {
            // A blank allowed URL never matches. Without this, StartsWith with an empty string
            // would accept every URL that has a query.
            if (string.IsNullOrWhiteSpace(UrltoValidate))
            {
                return false;
            }
            // URLs with a query string ('?' and '=') match when they begin with the allowed URL, so
            // ".../a.action?x=1" is permitted by ".../a.action". URLs without a query string must
            // be equal after lowercasing and trimming.
            if (Urlbase.Contains("?") && Urlbase.Contains("=") && Urlbase.StartsWith(UrltoValidate, StringComparison.Ordinal))
            {
                return true;
            }
            // Ordinal equality of the already lowercased, trimmed strings.
            if (Urlbase == UrltoValidate)
            {
                return true;
            }
            return false;
        }




        /// <summary>
        /// Left with no body; navigation here goes through HideWebBrowser.LoadUrl directly.
        /// </summary>
        public override void LoadUrl(string URL)
        {

        }

        /// <summary>
        /// Ends the session state and timers before asking the UI to close through the CLOSE event.
        /// </summary>
        public override void Close()
        {
            IsSesionIniciada = false;
            StartTimers(false);
            CloseSplash();
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "CLOSE" });
        }

        /// <summary>
        /// Acts on StepNumber synchronously on the caller's thread; the 100 ms and later sleeps
        /// block that thread.
        /// </summary>
        public override void sleep_Start()
        {
            try
            {
                Thread.Sleep(100);
                Console.WriteLine($"Paso: {StepNumber}");
                switch (StepNumber)
                {
                    case 0:
                        CloseSplash();
                        break;
                    case 1:
                        // Polls up to 20 times, one second apart, for a login button by id or
                        // class and clicks the first one found. After 20 misses, about 20 seconds,
                        // it loads URLFIEL instead.
                        if (URLNavegadorInfo.Seccion == CatalogoURL.VUCEM.ToString())
                        {
                            try
                            {
                                List<string> elementsLogin = new List<string> { "btnSubmit", "btn-default" };
                                bool isenabled = false; int intentos = 0;
                                while (!isenabled)
                                {
                                    intentos++;
                                    Thread.Sleep(1000);
                                    Console.WriteLine($"intentos click efiel:{intentos}");
                                    foreach (var idItem in elementsLogin)
                                    {
                                        object btnLogin = null;
                                        if (idItem == "btn-default")
                                        {
                                            btnLogin = HideWebBrowser.EvalScript($"document.getElementsByClassName('{idItem}')[0]");
                                        }
                                        else
                                        {
                                            btnLogin = HideWebBrowser.EvalScript($"document.getElementById('{idItem}')");
                                        }

                                        if (btnLogin != JSObject.Null)
                                        {
                                            if (idItem == "btn-default")
                                            {
                                                HideWebBrowser.EvalScript($"document.getElementsByClassName('{idItem}')[0].click()");
                                            }
                                            else
                                            {
                                                HideWebBrowser.EvalScript($"document.getElementById('{idItem}').click()");
                                            }
                                            isenabled = true;
                                            break;
                                        }
                                    }
                                    if (intentos >= 20)
                                    {
                                        isenabled = true;
                                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLFIEL);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message);
                            }
                        }
                        break;
                    // Runs only before login or when NewLogin forces it. IsLogin takes the upload
                    // result, so a false result lets the next load of the authentication page try
                    // step 2 again. Exceptions are swallowed.
                    case 2:
                        if (!IsLogin || NewLogin)
                        {
                            try
                            {
                                if (URLNavegadorInfo.Seccion == CatalogoURL.VUCEM.ToString())
                                {
                                    // Short pause before injecting the script into the freshly
                                    // loaded page.
                                    Thread.Sleep(500);
                                    Console.WriteLine($"insersion de js para el login");
                                    IsLogin = LoginUploadCerAndKey(true);
                                    NewLogin = false;
                                }
                            }
                            catch
                            {

                            }
                        }
                        break;
                    // Marks the session started; later loads then skip ValidateLogin.
                    case 3:
                        HabilitarControl(true);
                        IsSesionIniciada = true;
                        break;
                    // Step 4 loads URLFinal only while an error is pending; step 5 loads it
                    // always.
                    case 4:
                        if (IsError)
                        {
                            HideWebBrowser.LoadUrl(URLNavegadorInfo.URLFinal);
                        }
                        break;
                    case 5:
                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLFinal);
                        break;
                    case 6:
                        HabilitarControl(true);
                        IsError = false;
                        break;
                    // Step 7 is set by ExistModalFirm when a signing form with an empty password
                    // is on screen.
                    case 7:
                        FirmadoDigital();
                        break;
                    // Any unknown step shows a failed-login splash and closes the session.
                    default:
                        MessageToSplash("Iniciando sesión...", "No se pudo iniciar sesión: sleep_Tick_default");
                        Close();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Nested try so that a failure while logging or raising events cannot escape
                // sleep_Start.
                try
                {
                    ErrorMessageBitacora = ex.Message;
                    ProcesoBitacora = "sleep_Tick";
                    SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                    MessageToSplash("No se pudo iniciar sesión", ex.Message);
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = $"sleep_Tick: {ex.Message}" });
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// Metodo que hace el login con el certificado y llave
        /// </summary>
        private bool LoginUploadCerAndKey(bool submit = true)
        {
            try
            {
                CLS_FielTemporalInfo fielinfo = null;
                try
                {
                    // The FIEL record is read again here only for the file names; the file bytes
                    // come from FileDataCer and FileDataKey, filled by DownloadCerKey during
                    // LoadData.
                    fielinfo = new CLS_FielTemporal_BAL().GetFIELInfo();
                }
                catch
                {
                    throw new Exception("No fue posible obtener la FIEL");
                }


                // Fills the form only when the certificate, key and password inputs all exist;
                // otherwise it returns false and IsLogin stays false.
                if (ExistControlsCredentials())
                {
                    // Fills the LoadCerAndKey resource template: the name placeholders get the
                    // file names and the file placeholders get Base64 contents.
                    string loadscript = Resources.LoadCerAndKey.Replace("@NAMECER", Path.GetFileName(fielinfo.RutaCertificado)).
                      Replace("@NAMEKEY", Path.GetFileName(fielinfo.RutaKey)).Replace("@FILECER", Convert.ToBase64String(FileDataCer)).
                        Replace("@FILEKEY", Convert.ToBase64String(FileDataKey));
                    // Renames the template's element ids to "certificate" and "privateKey", the
                    // ids ExistControlsCredentials checks.
                    loadscript = loadscript.Replace("cerFile", "certificate");
                    loadscript = loadscript.Replace("keyFile", "privateKey");
                    HideWebBrowser.EvalScript(loadscript);
                    // Lets the page process the injected script before the password is written.
                    WebView.DoEvents();

                    // Clears the field, focuses it and the browser, then writes the password.
                    // EscapeJsString keeps quotes, backslashes and line breaks in the password
                    // from breaking the single-quoted script literal.
                    HideWebBrowser.EvalScript("document.getElementById('privateKeyPassword').value = '';");
                    JSObject escribirPassword = (JSObject)HideWebBrowser.GetDOMWindow().document.getElementById("privateKeyPassword");
                    escribirPassword.InvokeFunction("focus");
                    HideWebBrowser.SetFocus(true);
                    HideWebBrowser.EvalScript($"document.getElementById('privateKeyPassword').value = '{EscapeJsString(Password)}';");
                    if (submit)
                    {
                        // With submit, clicks the second button element on the page.
                        HideWebBrowser.EvalScript("document.getElementsByTagName('button')[1].click();");
                    }


                    // Also clicks the input with id btnSubmit and value Ingresar.
                    HideWebBrowser.EvalScript("document.querySelector(\"input[id='btnSubmit'][value='Ingresar']\").click();");

                    // True means the script ran, not that the portal accepted the login;
                    // acceptance is seen later when ValidateLogin recognises a landing page.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                ErrorMessageBitacora = e.Message;
                // Stops further attempts and reports failure; the message stays in
                // ErrorMessageBitacora.
                StopAttempts();
                return false;
            }
        }
        #region metodos
        /// <summary>
        /// Obtiene las credenciales establecidas en el login.
        /// </summary>
        public override void LoadData()
        {
            try
            {
                // Loaded first, so generalConfig is set even if the FIEL lookup then fails.
                generalConfig = new CLS_GeneralConfig_BAL().GetGeneralConfigInfo();
                ProcesoBitacora = "Obteniendo las Credenciales";
                // Preset message, thrown as-is if no FIEL record comes back.
                ErrorMessageBitacora = "No fue posible obtener las Credenciales";

                FielInfo = new CLS_FielTemporal_BAL().GetFIELInfo();
                if (FielInfo == null)
                {
                    throw new Exception(ErrorMessageBitacora);
                }
                // The FIEL private-key password is the default; Ingresar replaces it for options
                // that use CIEC only.
                Password = FielInfo.ClavePrivada;
                RFC = FielInfo.RFC;
                // The result is ignored; on failure FileDataCer and FileDataKey keep whatever they
                // held before.
                DownloadCerKey(FielInfo);
            }
            catch (Exception ex)
            {
                // Logs the failure and rethrows with a "LoadData:" prefix, so the constructor
                // fails too.
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "LoadData";
                SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                throw new Exception($"LoadData: {ex.Message}");
            }
        }
        /// <summary>
        /// Sends ENABLECONTROL true when asked or when ViewProcess is on, and false otherwise.
        /// </summary>
        private void HabilitarControl(bool habilitar)
        {
            if (habilitar || ViewProcess == true)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ENABLECONTROL", BoolValue = true });

            }
            else
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ENABLECONTROL", BoolValue = false });

            }

        }

        /// <summary>
        /// Cerrar mensaje splash
        /// </summary>
        private void CloseSplash()
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH" });
        }
        private void MessageToSplash(string MssgGral, string MssgDet)
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = MssgGral, MssgDet = MssgDet });
        }
        /// <summary>
        /// Backslashes are doubled first so the ones added for quotes are not doubled again. For
        /// example O'B\1 becomes O\'B\\1, and null becomes an empty string.
        /// </summary>
        private static string EscapeJsString(string value)
        {
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }
        /// <summary>
        /// The authentication and signing lists hold the same three portal addresses. A login page
        /// therefore both starts the login timer and triggers step 2, while the exclusion list
        /// stays empty.
        /// </summary>
        private void Fill_list()
        {
            #region URLS
            listUrls = new List<string> { "" };

            listUrlsExclusiones = new List<string> { };
            listUrlsSesionEfirma = new List<string>
            {
               "https://www.ventanillaunica.gob.mx/vucem/Ingreso.html",
                "https://www.ventanillaunica.gob.mx/ventanilla-HA/authentication.action?showLogin=",
                "https://www.ventanillaunica.gob.mx/ventanilla-HA/authentication.action"
            };
            listUrlsAutentication = new List<string>
            {
               "https://www.ventanillaunica.gob.mx/vucem/Ingreso.html",
               "https://www.ventanillaunica.gob.mx/ventanilla-HA/authentication.action?showLogin=",
               "https://www.ventanillaunica.gob.mx/ventanilla-HA/authentication.action"
           };
           
            listUrlsSesionIniciada = new List<string>
            {
                "https://www.ventanillaunica.gob.mx/ventanilla-HA/invocarModulo.action?init",
                "https://www.ventanillaunica.gob.mx/ventanilla-HA/innovacion/favoritos/favoritosCommon.action?mostrarFavoritos"
            };
            #endregion
        }

        /// <summary>
        /// Verificar si existe el iframe, si existe hace un reload a la página del iframe
        /// </summary>
        private void VerifyAndReloadIframe()
        {
            // Whole-body text is checked for "iframe" before the DOM is queried; the second if
            // below is the body of the first.
            string currentDOM = Convert.ToString(HideWebBrowser.EvalScript("document.body.outerHTML"));
            Console.WriteLine($"verificando si existe el iframe iframetoload");
            if (currentDOM.Contains("iframe"))
            if (HideWebBrowser.EvalScript("document.getElementsByTagName('iframe')[0];") != JSObject.Null)
            {
                // Reads the raw src attribute of the first iframe; HTML-encoded ampersands are
                // turned back into '&' before the comparison.
                string src = Convert.ToString(HideWebBrowser.EvalScript("document.getElementsByTagName('iframe')[0].attributes.src.value;"));
                if (!string.IsNullOrWhiteSpace(src))
                {
                    src = src.Replace("&amp;", "&");
                }
                // The src is compared after the &amp; entities are turned back into '&', and must
                // equal this URL exactly. A match sets NewLogin so step 2 uploads the credentials
                // again.
                if (src == "https://www.ventanillaunica.gob.mx/ventanilla-HA/authentication.action?showLogin=")
                {
                    NewLogin = true;
                    Console.WriteLine($"iframe encontrado Redirigiendo a {src}");
                    // Navigates the top-level browser to the iframe's login address, whose load
                    // then runs step 2 with NewLogin set.
                    HideWebBrowser.LoadUrl(src);
                }
            }
        }

        /// <summary>
        /// Revisa los intentos
        /// </summary>
        private void ExecuteReintento()
        {
            try
            {
                Console.WriteLine($"TIEMPO TRNASCURRIDO: {(DateTime.Now - TimeLogin).Seconds}");

                // A started session ends retrying.
                if (IsSesionIniciada)
                {
                    StopAttempts();
                    return;
                }
                // Gives up when the attempts reach the cap and no reset is pending. For example,
                // with Num_Intentos 5, MaximoIntentos 5 and IsLoginReset false, the message is
                // shown and the counter goes back to 1 for the next manual Ingresar.
                if ((Num_Intentos >= MaximoIntentos) && !IsLoginReset)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWMESSAGE", MssgGral = $"El portal del VUCEM no respondió de manera satisfactoria.{Environment.NewLine}Puede intentar nuevamente desde el botón[Ingresar]." });
                    StartTimers(false);
                    Num_Intentos = 1;
                    HabilitarControl(true);
                    CloseSplash();
                }
                else if ((!IsSesionIniciada && Num_Intentos <= MaximoIntentos) || IsLoginReset)
                {
                    // Timers stop here; Ingresar restarts them when not logged in.
                    StartTimers(false);
                    Console.WriteLine($"Intentos Restantes:{Num_Intentos} {DateTime.Now:hh:mm:ss}");
                    Num_Intentos++;
                    // Retries the same catalog entry by its Id.
                    Ingresar(URLNavegadorInfo.Id);
                }
            }
            catch (Exception x)
            {
                Console.WriteLine(x.Message);
            }
        }


        public override void Home()
        {
            // The entry named "BUZÓN TRIBUTARIO", matched in upper case, goes to a fixed SAT
            // mailbox address; every other entry goes to its URLPrincipal.
            if (URLNavegadorInfo.Nombre.ToUpper() == "BUZÓN TRIBUTARIO")
            {
                HideWebBrowser.LoadUrl("https://wwwmatnp.sat.gob.mx/buzon");
                
            }
            else
            {
                HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
            }
        }

        /// <summary>
        /// Carga los menus permitidos y establece los url's permitidos del navegador al usuario al igual que los permisos que tiene cada uno.
        /// </summary>
        /// <returns></returns>
        public override DataTable LoadDataURL()
        {
            try
            {
                DataTable dtvucem = null;
                CLS_URLNavegador_BAL URLNavegadorBAL = new CLS_URLNavegador_BAL();
                // The full catalog is kept for ValidateLogin's URLFinal match.
                ListURLNavegadorInfo = URLNavegadorBAL.GetEntityObjects();
                PermisoUsuarioNavegacionBAL = new CLS_PermisosNavegador_BAL();
                // The permission is looked up by the user's initials; no record raises ERROR and
                // returns null.
                PermisoUsuarioNavegacion = PermisoUsuarioNavegacionBAL.GetEntityObject(NASA.PROCNASA.GLOBAL.gUsuario.Iniciales.ToString());
                int IdUsuario = NASA.PROCNASA.GLOBAL.gUsuario.ID;
                // With no group ids, the user's single GroupId is used so the permission query
                // always has at least one group.
                List<int> Idgrupos = NASA.PROCNASA.GLOBAL.gUsuario.GroupsIds ?? new List<int>();
                //Agregar al id del grupo el grupo del usuario por default
                if (Idgrupos.Count <= 0)
                {
                    Idgrupos.Add(NASA.PROCNASA.GLOBAL.gUsuario.GroupId);
                }
                int IDPuesto = NASA.PROCNASA.GLOBAL.gUsuario.Puesto;
                if (PermisoUsuarioNavegacion == null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = $"Su usuario no tiene permisos de acceso al Navegador Fiscal.{Environment.NewLine} Favor de contactar a un administrador o soporte técnico." });
                    return null;
                }
                string FilterColumn = "";
                // "Total" gets every VUCEM URL. Other permissions get the URLs allowed to the
                // user, groups and post, and the menu keeps only top-level rows (idpadre=0).
                if (PermisoUsuarioNavegacion.Permiso == "Total")
                {
                    dtURLSPermitidas = URLNavegadorBAL.GetUrlnavegador("VUCEM");
                }
                else
                {
                    dtURLSPermitidas = new CLS_PermisosNavegador_BAL().GetURLsByUserPermitidas("VUCEM", IdUsuario, Idgrupos, IDPuesto);
                    FilterColumn += "and idpadre=0";
                }
                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    // Clone copies only the schema; matching rows are imported after it.
                    dtvucem = dtURLSPermitidas.Clone();
                    // For a personalised user the filter becomes "principal='True' and idpadre=0".
                    DataRow[] FilterURLs = dtURLSPermitidas.Select($"principal='{true}' {FilterColumn}");
                    if (FilterURLs.Length > 0)
                    {
                        foreach (DataRow row in FilterURLs)
                        {
                            dtvucem.ImportRow(row);
                        }
                    }
                    else
                    {
                        dtvucem = dtURLSPermitidas.Clone();
                    }
                }
                // Null when no URL is permitted; otherwise a table with the schema, possibly
                // empty. dtURLSPermitidas keeps all rows for CheckPermition.
                return dtvucem;
            }
            catch (Exception x)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = x.Message });
                return null;
            }
        }


        /// <summary>
        /// Always false; login goes through the page-driven steps instead.
        /// </summary>
        public override bool Login()
        {
            return false;
        }

        /// <summary>
        ///Validar login
        /// </summary>
        public bool ValidateLogin()
        {
            try
            {
                if (IsSesionIniciada)
                    return false;
                if (string.IsNullOrWhiteSpace(URLNavegadorInfo.URLFinal) || URLNavegadorInfo.URLFinal == "NO APLICA")
                {
                    if (HideWebBrowser.Url.ToString().Contains(URLNavegadorInfo.URLPrincipal))//-->>Flujo de inicio de sesión para modelos donde no se establece una URLFinal en catálogo-->>//
                    {
                        return true;
                    }
                }
                if (!string.IsNullOrWhiteSpace(URLNavegadorInfo.URLFinal) && URLNavegadorInfo.URLFinal != "NO APLICA" && HideWebBrowser.Url.ToString().Contains(URLNavegadorInfo.URLFinal))//-->>Flujo de inicio de sesión para modelos donde si se establece una URLFinal en catálogo-->>//
                {
                    return true;
                }
                var urlFind = listUrlsSesionIniciada.Find(x => HideWebBrowser.Url.Contains(x));

                var URLNavegadorInfoDefault = ListURLNavegadorInfo.Find(x => HideWebBrowser.Url == x.URLFinal);
                return (urlFind != null || URLNavegadorInfoDefault != null);
            }
            catch (Exception ex)
            {
                throw new Exception($"Ha ocurrido un error en la validación de Inicio de sesión: {ex.Message}");
            }
        }


        /// <summary>
        /// Descarga los archivos de Key y Cer de la FIEL.
        /// </summary>
        /// <param name="Fiel"></param>
        /// <returns></returns>
        private bool DownloadCerKey(CLS_FielTemporalInfo Fiel)
        {
            try
            {
                string rutatemporal = Path.Combine(Environment.CurrentDirectory, "Temp");
                if (!Directory.Exists(rutatemporal))
                {
                    Directory.CreateDirectory(rutatemporal);
                }

                CLS_Book bookBAL = new CLS_Book();
                CLS_BookInfo bookInfo = new CLS_BookInfo();
                // Attachments are looked up in the book "Aud_FielTemporal" by the FIEL record Id
                // and the field names RutaCertificado and RutaKey; any exception returns false.
                bookInfo = bookBAL.GetBook("Aud_FielTemporal");
                var ffieldAttachment = new CLS_FileFieldAttachmentBAL();
                ffieldAttachment.GetFileName(bookInfo.Id, "E", Fiel.Id, "RutaCertificado");
                FileDataCer = ffieldAttachment.GetFileData(bookInfo.Id, "E", Fiel.Id, "RutaCertificado");
                ffieldAttachment.GetFileName(bookInfo.Id, "E", Fiel.Id, "RutaKey");
                FileDataKey = ffieldAttachment.GetFileData(bookInfo.Id, "E", Fiel.Id, "RutaKey");

                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Valid when the FIEL table has at least one row; any exception counts as invalid.
        /// </summary>
        public override bool ValidConfiguration()
        {
            try
            {
                CLS_FielTemporal_BAL FielBAL = new CLS_FielTemporal_BAL();
                DataTable FielTemporal = FielBAL.GetData();
                if (FielTemporal.Rows.Count > 0)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// True only when the certificate, key and password inputs all evaluate to neither null nor
        /// JSObject.Null; an exception counts as absent.
        /// </summary>
        private bool ExistControlsCredentials()
        {
            bool r = false;
            try
            {
                if (HideWebBrowser.CanEvalScript)
                {
                    object EvalCer = HideWebBrowser.EvalScript("document.getElementById('certificate').value");
                    object EvalKey = HideWebBrowser.EvalScript("document.getElementById('privateKey').value");
                    object EvalPass = HideWebBrowser.EvalScript("document.getElementById('privateKeyPassword').value");
                    if (EvalCer != JSObject.Null && EvalKey != JSObject.Null && EvalPass != JSObject.Null && EvalCer != null && EvalKey != null && EvalPass != null)
                    {
                        r = true;
                    }
                }
            }
            catch (Exception)
            {
                r = false;
            }


            return r;
        }



        /// <summary>
        /// Fills the same certificate, key and password fields as LoginUploadCerAndKey, without
        /// checking the controls first and without submitting. Failures are only recorded in
        /// ErrorMessageBitacora.
        /// </summary>
        private void FirmadoDigital()
        {
            try
            {
                CLS_FielTemporalInfo fielinfo = null;
                try
                {
                    fielinfo = new CLS_FielTemporal_BAL().GetFIELInfo();
                }
                catch
                {
                    throw new Exception("No fue posible obtener la FIEL");
                }

                string loadscript = Resources.LoadCerAndKey.Replace("@NAMECER", Path.GetFileName(fielinfo.RutaCertificado)).
                 Replace("@NAMEKEY", Path.GetFileName(fielinfo.RutaKey)).Replace("@FILECER", Convert.ToBase64String(FileDataCer)).
                   Replace("@FILEKEY", Convert.ToBase64String(FileDataKey));
                loadscript = loadscript.Replace("cerFile", "certificate");
                loadscript = loadscript.Replace("keyFile", "privateKey");
                HideWebBrowser.EvalScript(loadscript);
                WebView.DoEvents();

                HideWebBrowser.EvalScript("document.getElementById('privateKeyPassword').value = '';");
                JSObject escribirPassword = (JSObject)HideWebBrowser.GetDOMWindow().document.getElementById("privateKeyPassword");
                escribirPassword.InvokeFunction("focus");
                HideWebBrowser.SetFocus(true);
                HideWebBrowser.EvalScript($"document.getElementById('privateKeyPassword').value = '{EscapeJsString(Password)}';");

            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
            }
        }

        /// <summary>
        /// A signing form means all three inputs are present, the password is empty and the
        /// Ingresar submit input is missing, which tells it apart from the login page. The timer
        /// stops while step 7 fills the form so ticks cannot overlap, then restarts. The caller
        /// ignores the result.
        /// </summary>
        private bool ExistModalFirm()
        {
            bool r = false;
            try
            {
                if (HideWebBrowser.CanEvalScript)
                {
                    object EvalCer = HideWebBrowser.EvalScript("document.getElementById('certificate').value");
                    object EvalKey = HideWebBrowser.EvalScript("document.getElementById('privateKey').value");
                    object EvalPass = HideWebBrowser.EvalScript("document.getElementById('privateKeyPassword').value");
                    object Evalsubmit = HideWebBrowser.EvalScript("document.querySelector(\"input[id='btnSubmit'][value='Ingresar']\")");
                    if (EvalPass != JSObject.Null && EvalKey != JSObject.Null && EvalCer != JSObject.Null && Evalsubmit == JSObject.Null && EvalPass != null && EvalKey != null && EvalCer != null && string.IsNullOrEmpty(Convert.ToString(EvalPass)))
                    {
                        TimerSetFirmado.Stop();
                        StepNumber = 7;
                        sleep_Start();
                        TimerSetFirmado.Start();
                    }
                }
            }
            catch (Exception)
            {
                r = false;
            }


            return r;
        }
        #endregion
    }


    #endregion
}
