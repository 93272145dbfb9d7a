/*
 * Drives a hidden WebView through the IMSS portal login and keeps the user inside the pages their
 * permissions allow. Ingresar starts a run: it resets state, starts the timers and reaches
 * LoadData through sleep_Start step 99. LoadData fetches the stored FIEL, its .cer and .key
 * attachments and the login page lists, then loads the chosen page. Each WebView_LoadCompleted
 * classifies the loaded page and sets StepNumber, which sleep_Start acts on: 2 and 7 log in, 3
 * marks the session and 6 grants a page. The timer handlers show progress and retry through
 * ExecuteReintento, and all UI work goes out as CallBack events.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using EO.WebBrowser;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.EntityObjects;
using NavegacionFiscalCore.BackgroundTask;
using NASA.PROCNASA; using static NASA.PROCNASA.GLOBAL;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using NavegacionFiscalCore.Properties;

namespace NavegadorFiscalCore.Classes
{
    public class CLS_WebBrowserIMSS : CLS_WebBrowserBase
    {
        /// <summary>
        /// Every UI effect goes through this callback, so it must be set before any handler runs;
        /// the parameterless constructor leaves it null.
        /// </summary>
        public CLS_BackgroundCallBack CallBack { get; set; }
        /// <summary>
        /// When true, HabilitarControl always sends enabled, even while a login is in progress.
        /// </summary>
        public bool ViewProcess { get; set; }
        /// <summary>
        /// The enum name of the IMSS catalog entry, used as the section filter for URLs, FIEL
        /// records and permissions.
        /// </summary>
        private readonly string Seccion = CLS_Enums_Info.CatalogoURL.IMSS.ToString();

        #region Variables de clase
        /// <summary>
        /// Portal user that LoadData fills from the FIEL record and Login types into the page.
        /// </summary>
        private string Usuario = "";
        /// <summary>
        /// Whole URL catalog loaded by LoadDataURL; ValidateLogin treats a page whose URL equals
        /// any entry's URLFinal as a logged-in page.
        /// </summary>
        private List<CLS_URLNavegador_Info> ListURLNavegadorInfo = new List<CLS_URLNavegador_Info>();

        //PAGINAS DE ACCESO CON USUARIO, CONTRASEÑA Y CERTIFICADO (IDSE)
        List<string> listUrlsAutentication = new List<string>();
        //PAGINAS DE ACCESO CON E.FIRMA (BUZÓN IMSS)
        List<string> listUrlsBuzon = new List<string>();
        //PAGINAS SESION INICIADA
        List<string> listUrlsSesionIniciada = new List<string>();
        #endregion

        #region Constructores
        public CLS_WebBrowserIMSS() { }
        public CLS_WebBrowserIMSS(WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase)
        {
            CallBack = callBack;
        }
        #endregion

        #region Eventos WebView
        protected override void WebView_BeforeNavigate(object sender, BeforeNavigateEventArgs e)
        {
            Console.WriteLine($" redirigiendo a {e.NewUrl}");
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "PROGRAMMESSAGE", MssgGral = HideWebBrowser.Url ?? "" });
        }

        protected override void WebView_LoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            try
            {
                // If the view was never created, it is created now and the run starts over from
                // step 0 with the login and session flags cleared.
                if (!HideWebBrowser.IsCreated) { HideWebBrowser.Create(HideWebBrowser.Handle); IsSesionIniciada = false; IsLogin = false; StepNumber = 0; }
                Console.WriteLine($" pagina cargada {e.Url}");
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "PROGRAMMESSAGE", MssgGral = HideWebBrowser.Url ?? "" });
                // about:blank, and loads that happen before a page is chosen, are only reported,
                // not classified.
                if (e.Url != null && URLNavegadorInfo != null && !e.Url.Contains("about:blank"))
                {
                    // Lowercased and trimmed so that list entries, lowercased the same way, match
                    // as substrings regardless of case.
                    string url = HideWebBrowser.Url.ToLower().Trim();
                    bool esAutenticacion = listUrlsAutentication.Exists(x => url.Contains(x.ToLower().Trim()));
                    bool esBuzon = listUrlsBuzon.Exists(x => url.Contains(x.ToLower().Trim()));
                    // A non-200 status marks a reset, which lets ExecuteReintento retry even after
                    // MaximoIntentos is reached.
                    if (e.HttpStatusCode != 200)
                        IsLoginReset = true;
                    // Runs before the branching, so a known server error page triggers a retry
                    // right here.
                    CheckErrorOnPage();

                    // Login pages are tested before ValidateLogin so that a login page whose URL
                    // contains the principal URL is not taken as a started session. IsLogin
                    // prevents a second fill once the scripts have run.
                    if (esAutenticacion && !IsLogin)
                    {
                        ProcesoBitacora = "Autentificando";
                        StepNumber = 2;
                        sleep_Start();
                    }
                    else if (esBuzon && !IsLogin)
                    {
                        ProcesoBitacora = "Autentificando con e.Firma";
                        StepNumber = 7;
                        sleep_Start();
                    }
                    else if (ValidateLogin())
                    {
                        ProcesoBitacora = "Sesión iniciada correctamente";
                        StepNumber = 3;
                        IsLoginReset = false;
                        sleep_Start();
                    }
                    else if (IsSesionIniciada && !esAutenticacion && !esBuzon && PermisoUsuarioNavegacion != null && PermisoUsuarioNavegacion.Permiso == "Personalizado"
                        && !listUrlsSesionIniciada.Exists(x => url.Contains(x.ToLower().Trim())))
                    {
                        // Reached only after a session exists, for Personalizado permissions, on
                        // pages that are neither login pages nor listed session pages.
                        CheckPermition(HideWebBrowser.Url);
                    }
                }
                // A denied page (IsError) neither enables the controls nor hides the splash.
                if (IsSesionIniciada && !IsError) { HabilitarControl(true); CloseSplash(); }
                // IsError is cleared before reloading, so the reload's own LoadCompleted does not
                // come back here; the principal page replaces the denied one.
                if (IsError) { IsError = false; HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal); MessageToSplash("Espere un momento.", "Cargando..."); }
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SETTITLE", StrValue = HideWebBrowser.Title ?? "" });
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "IMSSwebView_LoadCompleted";
                SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                MessageToSplash("Iniciando sesión...", "No se pudo iniciar sesión: IMSSwebView_LoadCompleted");
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = "WebView_LoadCompleted: " + ex.Message });
            }
        }

        protected override void BaseWebView_UrlChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Eventos Control
        protected override void TimerLogin_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ExecuteReintento();
        }

        protected override void TimerStep_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Once a session exists, the attempt count resets to 1 and both timers stop; the
            // switch below still runs for this tick.
            if (IsSesionIniciada) { Num_Intentos = 1; StartTimers(false); CloseSplash(); }
            switch (StepNumber)
            {
                case 2:
                case 7:
                case 99:
                    // Steps 2, 7 and 99 show the attempt number and the elapsed time while the
                    // portal has not answered.
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = "SHOWSPLASH",
                        MssgGral = "Estableciendo conexión al portal del IMSS",
                        MssgDet = $"Esperando respuesta del IMSS{Environment.NewLine}Intento: {Num_Intentos} de {MaximoIntentos}.{Environment.NewLine}Tiempo:{(DateTime.Now - TimeLogin).Seconds} seg."
                    });
                    break;
                case 3:
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = "Iniciando sesión...", MssgDet = "Sesión iniciada correctamente" });
                    CloseSplash();
                    break;
            }
        }
        #endregion

        #region metodos
        public override void Ingresar(int id)
        {
            try
            {
                // Sets URLNavegadorInfo through the base class; a null result ends here with a
                // message.
                GetUrlNavegador(id);
                if (URLNavegadorInfo == null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWMESSAGE", MssgGral = "No se selecciono ninguna opción" });
                    return;
                }
                // Stops any load in progress and clears the login and session flags so the new run
                // starts from scratch; TimeLogin feeds the elapsed-time text in TimerStep_Elapsed.
                HideWebBrowser.StopLoad();
                HabilitarControl(false);
                IsLogin = false;
                IsSesionIniciada = false;
                StartTimers(true);
                TimeLogin = DateTime.Now;
                MessageToSplash("Por favor espere un momento...", "Enviando a la página seleccionada.");
                // Step 99 makes sleep_Start call LoadData, which loads the page and lets
                // WebView_LoadCompleted take over.
                StepNumber = 99;
                sleep_Start();
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = "IngresarsimpleButton_Click: " + ex.Message });
            }
        }

        public void CheckPermition(string URL)
        {
            bool ispermision = false;
            // With no allowed rows, every page is denied.
            if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
            {
                string UrlBase = URL.ToLower().Trim();
                foreach (DataRow dr in dtURLSPermitidas.Rows)
                {
                    // Checks every row of dtURLSPermitidas, including non-principal ones, against
                    // both its urlprincipal and its UrlFinal; the first hit ends the loop.
                    ispermision = isURLsame(UrlBase, dr["urlprincipal"].ToString().ToLower().Trim()) || isURLsame(UrlBase, dr["UrlFinal"].ToString().ToLower().Trim());
                    if (ispermision) break;
                }
            }
            if (!ispermision)
            {
                ProcesoBitacora = "Acceso denegado";
                ErrorMessageBitacora = "No tiene permisos";
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDESPLASH" });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWMESSAGE", MssgGral = "No cuenta con los permisos necesarios para acceder a esta página" });
                // IsError makes WebView_LoadCompleted send the browser back to the principal page.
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

        private bool isURLsame(string Urlbase, string UrltoValidate)
        {
            // An empty candidate never matches, since every URL with a query string would
            // otherwise pass the prefix test.
            if (string.IsNullOrWhiteSpace(UrltoValidate))
                return false;
            // A URL with a query string matches any candidate it starts with, ordinally, so
            // /pagina?id=5 passes for /pagina. Otherwise the whole string must be equal, so
            // /pagina/otra does not pass for /pagina.
            if (Urlbase.Contains("?") && Urlbase.Contains("=") && Urlbase.StartsWith(UrltoValidate, StringComparison.Ordinal))
                return true;
            return Urlbase == UrltoValidate;
        }

        public override void Close()
        {
            // Clears the flags and stops the timers before telling the UI to close, so no later
            // tick starts another retry.
            IsSesionIniciada = false;
            IsLogin = false;
            StartTimers(false);
            CloseSplash();
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "CLOSE" });
        }

        public override void LoadUrl(string URL)
        {
        }

        public override void sleep_Start()
        {
            try
            {
                // Waits 100 ms on the calling thread before acting on StepNumber.
                Thread.Sleep(100);
                Console.WriteLine($"Paso: {StepNumber}");
                switch (StepNumber)
                {
                    // Step 0 only hides the splash; any number not handled here closes the run.
                    case 0:
                        CloseSplash();
                        break;
                    case 2:
                        MessageToSplash("Iniciando sesión...", "Autentificando");
                        IsLogin = Login();
                        break;
                    case 3:
                        HabilitarControl(true);
                        IsSesionIniciada = true;
                        break;
                    case 6:
                        HabilitarControl(true);
                        IsError = false;
                        break;
                    case 7:
                        MessageToSplash("Iniciando sesión...", "Autentificando con e.Firma");
                        IsLogin = LoginBuzon();
                        break;
                    case 99:
                        LoadData();
                        break;
                    default:
                        MessageToSplash("Iniciando sesión...", "No se pudo iniciar sesión: sleep_Tick_default");
                        Close();
                        break;
                }
            }
            catch (Exception ex)
            {
                // The reporting is wrapped as well, so a failure while logging or firing events is
                // swallowed.
                try
                {
                    ErrorMessageBitacora = ex.Message;
                    ProcesoBitacora = "sleep_Tick";
                    SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                    MessageToSplash("No se pudo iniciar sesión", ex.Message);
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = "sleep_Tick: " + ex.Message });
                }
                catch { }
            }
        }

        /// <summary>
        /// Inicio de sesión en el IDSE: carga el certificado (.pfx, o .cer y .key) y escribe usuario y contraseña.
        /// </summary>
        public override bool Login()
        {
            try
            {
                // Without a password field the page is not ready, so the method returns false and
                // IsLogin stays false; the next load of a login page tries again.
                if (!HideWebBrowser.CanEvalScript || HideWebBrowser.EvalScript("document.querySelector(\"input[type='password']\")", false) == JSObject.Null)
                    return false;
                // With no key data, only the certificate's name and Base64 bytes go into the
                // UploadCredrentialsImss template. With a key, the .cer and .key go together
                // through ScriptCerKey.
                string script = (FileDataKey == null || FileDataKey.Length == 0)
                    ? Resources.UploadCredrentialsImss.Replace("@NAMECER", FileNameCer).Replace("@FILECER", Convert.ToBase64String(FileDataCer))
                    : ScriptCerKey();
                HideWebBrowser.EvalScript(script, false);
                // Lets the view process the upload script before the login script fills the
                // fields.
                WebView.DoEvents();
                // Password and user are escaped by JsString before being placed in the script.
                HideWebBrowser.EvalScript(Resources.LoginIMSS.Replace("@PASSWORD", JsString(Password)).Replace("@USER", JsString(Usuario)), false);
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                // A script failure stops further attempts instead of retrying.
                StopAttempts();
                return false;
            }
        }

        /// <summary>
        /// Inicio de sesión con e.firma (Buzón IMSS): carga .cer y .key, escribe la contraseña de la llave privada y el RFC.
        /// </summary>
        private bool LoginBuzon()
        {
            try
            {
                // Waits for a file input, because this form takes the .cer and .key before the
                // password and RFC.
                if (!HideWebBrowser.CanEvalScript || HideWebBrowser.EvalScript("document.querySelector(\"input[type='file']\")", false) == JSObject.Null)
                    return false;
                HideWebBrowser.EvalScript(ScriptCerKey(), false);
                WebView.DoEvents();
                HideWebBrowser.EvalScript(Resources.LoginBuzonIMSS.Replace("@PASSWORD", JsString(Password)).Replace("@RFC", JsString(RFC)), false);
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                StopAttempts();
                return false;
            }
        }

        private string ScriptCerKey()
        {
            // A missing key becomes empty Base64, so the template still gets a value for @FILEKEY.
            return Resources.LoadCerAndKeyIMSS.Replace("@NAMECER", FileNameCer).Replace("@NAMEKEY", FileNameKey)
                .Replace("@FILECER", Convert.ToBase64String(FileDataCer)).Replace("@FILEKEY", Convert.ToBase64String(FileDataKey ?? new byte[0]));
        }

        /// <summary>
        /// Obtiene la FIEL del IMSS (usuario, contraseña, certificado y llave), las páginas de acceso y envía a la página seleccionada.
        /// </summary>
        public override void LoadData()
        {
            try
            {
                ProcesoBitacora = "Obteniendo las Credenciales";
                CLS_FielTemporal_Navegador_Info Fiel = null;
                // Any lookup error is swallowed and treated like a missing record.
                try { Fiel = new CLS_FielTemporal_Navegador_BAL().GetFIELInfo(Seccion); }
                catch { }
                // Without a FIEL the retries stop and the exception goes to the catch below, which
                // logs it and fires an ERROR event.
                if (Fiel == null) { StopAttempts(); throw new Exception("No fue posible obtener la FIEL"); }
                // The stored private-key password goes through Funciones.Decodifica_; a null
                // result becomes an empty string.
                Password = Funciones.Decodifica_(Fiel.ClavePrivada) ?? "";
                Usuario = Fiel.User ?? "";
                RFC = Fiel.RFC ?? "";
                // A missing certificate file also stops the retries and ends in the same catch.
                if (!GetCerKey(Fiel)) { StopAttempts(); throw new Exception("No fue posible obtener los archivos necesarios para el inicio de sesión (.pfx, .cer, .key)"); }
                // The page lists are rebuilt before loading, so WebView_LoadCompleted classifies
                // pages with this run's data.
                Fill_list();
                HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "LoadData";
                SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = "LoadData: " + ex.Message });
            }
        }

        private bool GetCerKey(CLS_FielTemporal_Navegador_Info Fiel)
        {
            try
            {
                // The files are attachments of the FielTemporal_Navegador book, found by the
                // record Id and the fields RutaCertificado and RutaKey.
                CLS_BookInfo BookInfo = new CLS_Book().GetBook("FielTemporal_Navegador");
                CLS_FileFieldAttachmentBAL fileFieldAttachmentBAL = new CLS_FileFieldAttachmentBAL();
                FileNameCer = fileFieldAttachmentBAL.GetFileName(BookInfo.Id, "E", Fiel.Id, "RutaCertificado");
                FileDataCer = fileFieldAttachmentBAL.GetFileData(BookInfo.Id, "E", Fiel.Id, "RutaCertificado");
                FileNameKey = fileFieldAttachmentBAL.GetFileName(BookInfo.Id, "E", Fiel.Id, "RutaKey");
                FileDataKey = fileFieldAttachmentBAL.GetFileData(BookInfo.Id, "E", Fiel.Id, "RutaKey");
                // Only the certificate is required. The key may be missing, in which case Login
                // uploads the certificate alone.
                return FileDataCer != null && FileDataCer.Length > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Páginas de acceso y de sesión iniciada: la lista Linksimss (tipo|url por renglón) y las direcciones CIEC/FIEL del libro URLPermitidasIMSS.
        /// </summary>
        private void Fill_list()
        {
            listUrlsAutentication = new List<string>();
            listUrlsBuzon = new List<string>();
            listUrlsSesionIniciada = new List<string>();
            // Each line reads type|url; for example, buzon|/acceso adds /acceso to the e.firma
            // list. Lines are split at the first bar only, so a URL may hold more bars; unknown
            // types and lines without a bar are skipped.
            foreach (string linea in (Resources.Linksimss ?? "").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] partes = linea.Split(new[] { '|' }, 2);
                if (partes.Length < 2) continue;
                switch (partes[0].Trim().ToLower())
                {
                    case "autenticacion": listUrlsAutentication.Add(partes[1].Trim()); break;
                    case "buzon": listUrlsBuzon.Add(partes[1].Trim()); break;
                    case "sesion": listUrlsSesionIniciada.Add(partes[1].Trim()); break;
                }
            }
            foreach (CLS_URLPermitida_IMSS_Info info in new CLS_URLPermitida_IMSS_BAL().GetEntityObjects() ?? new List<CLS_URLPermitida_IMSS_Info>())
            {
                string ciec = Convert.ToString(info.URL_CIEC), fiel = Convert.ToString(info.URL_FIEL);
                // Blank entries and the value NO APLICA are skipped.
                if (!string.IsNullOrWhiteSpace(ciec) && ciec != "NO APLICA") listUrlsAutentication.Add(ciec);
                if (!string.IsNullOrWhiteSpace(fiel) && fiel != "NO APLICA") listUrlsBuzon.Add(fiel);
            }
        }

        private void ExecuteReintento()
        {
            try
            {
                // There is nothing to retry once a session exists.
                if (IsSesionIniciada)
                {
                    StopAttempts();
                    return;
                }
                // Gives up only when the limit is reached without a reset. For example, with
                // MaximoIntentos 3 and Num_Intentos 3 it stops; if the last load returned a
                // non-200 status or an error page, it retries as attempt 4.
                if ((Num_Intentos >= MaximoIntentos) && !IsLoginReset)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWMESSAGE", MssgGral = "El portal del IMSS no respondió de manera satisfactoria." + Environment.NewLine + "Puede intentar nuevamente desde el botón[Ingresar]." });
                    StartTimers(false);
                    Num_Intentos = 1;
                    HabilitarControl(true);
                    CloseSplash();
                }
                else
                {
                    StartTimers(false);
                    Num_Intentos++;
                    IsLoginReset = false;
                    // Retrying goes back through Ingresar, which restarts the timers and reloads
                    // the FIEL and the page.
                    Ingresar(URLNavegadorInfo.Id);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void CheckErrorOnPage()
        {
            try
            {
                // The known errors are matched as plain, case-sensitive substrings of the body
                // HTML.
                List<string> erroresConocidos = new List<string> { "Interna Server 500", "Error: HTTP 500 Internal Server Error", "Error 500--Internal Server Error", "The proxy server received an invalid response" };
                if (HideWebBrowser.IsCreated)
                {
                    string pagehtml = Convert.ToString(HideWebBrowser.EvalScript("document.body.outerHTML", false));
                    if (!string.IsNullOrWhiteSpace(pagehtml) && erroresConocidos.Find(x => pagehtml.Contains(x)) != null)
                    {
                        // Forces a retry past the attempt limit and drops any session before
                        // ExecuteReintento runs.
                        IsLoginReset = true;
                        IsSesionIniciada = false;
                        ExecuteReintento();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        public bool ValidateLogin()
        {
            // Returns false once the session is marked, so step 3 runs only once per run.
            if (IsSesionIniciada)
                return false;
            string url = HideWebBrowser.Url ?? "";
            // Without a usable URLFinal, the principal URL marks a logged-in page; otherwise
            // URLFinal does. A page matching neither falls back to the session list or to any
            // catalog URLFinal.
            if (string.IsNullOrWhiteSpace(URLNavegadorInfo.URLFinal) || URLNavegadorInfo.URLFinal == "NO APLICA")
            {
                if (url.Contains(URLNavegadorInfo.URLPrincipal)) return true;
            }
            else if (url.Contains(URLNavegadorInfo.URLFinal)) return true;
            return listUrlsSesionIniciada.Exists(x => url.Contains(x)) || ListURLNavegadorInfo.Exists(x => url == x.URLFinal);
        }

        public override DataTable LoadDataURL()
        {
            try
            {
                DataTable Result = null;
                CLS_URLNavegador_BAL objBAL = new CLS_URLNavegador_BAL();
                // Loaded here for ValidateLogin's fallback check.
                ListURLNavegadorInfo = objBAL.GetEntityObjects();
                PermisoUsuarioNavegacionBAL = new CLS_PermisosNavegador_BAL();
                // Permissions are looked up by the user's initials.
                PermisoUsuarioNavegacion = PermisoUsuarioNavegacionBAL.GetEntityObject(gUsuario.Iniciales.ToString());
                List<int> grupos = gUsuario.GroupsIds ?? new List<int>();
                // A user with no group list is treated as belonging to its single GroupId.
                if (grupos.Count <= 0) { grupos.Add(gUsuario.GroupId); }
                if (PermisoUsuarioNavegacion == null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = "Su usuario no tiene permisos de acceso al Navegador Fiscal." + Environment.NewLine + " Favor de contactar a un administrador o soporte técnico." });
                    return null;
                }
                string consulta = "";
                // Total grants every IMSS page. Any other permission gets only the pages granted
                // to the user, groups or puesto, and the menu keeps the top-level ones
                // (idpadre=0).
                if (PermisoUsuarioNavegacion.Permiso == "Total")
                {
                    // dtURLSPermitidas stays complete, child pages included, because
                    // CheckPermition checks navigation against it.
                    dtURLSPermitidas = objBAL.GetUrlnavegador(Seccion);
                }
                else
                {
                    dtURLSPermitidas = new CLS_PermisosNavegador_BAL().GetURLsByUserPermitidas(Seccion, gUsuario.ID, grupos, gUsuario.Puesto);
                    consulta += "and idpadre=0";
                }
                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    Result = dtURLSPermitidas.Clone();
                    // Interpolating true gives principal='True', so only principal pages reach the
                    // returned menu. An empty permission list returns null.
                    foreach (DataRow dr in dtURLSPermitidas.Select($"principal='{true}' {consulta}"))
                    {
                        Result.ImportRow(dr);
                    }
                }
                return Result;
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = ex.Message });
                return null;
            }
        }

        public override bool ValidConfiguration()
        {
            try
            {
                // Valid when at least one FIEL record exists for the IMSS section; any error
                // counts as not configured.
                return new CLS_FielTemporal_Navegador_BAL().GetData(Seccion).Rows.Count > 0;
            }
            catch
            {
                return false;
            }
        }

        private void HabilitarControl(bool habilitar)
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ENABLECONTROL", BoolValue = habilitar || ViewProcess });
        }

        private void CloseSplash()
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDESPLASH" });
        }

        private void MessageToSplash(string MssgGral, string MssgDet)
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = MssgGral, MssgDet = MssgDet });
        }

        private static string JsString(string value)
        {
            // Backslashes are escaped first, so the backslashes added for quotes and line breaks
            // are not doubled; for example, a'b\c becomes a\'b\\c.
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }
        #endregion
    }
}
