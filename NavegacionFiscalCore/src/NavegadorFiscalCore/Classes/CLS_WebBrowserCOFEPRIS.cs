/*
 * Drives a hidden EO.WebBrowser WebView through a FIEL sign-in to the COFEPRIS portal, then limits
 * browsing to permitted URLs, reporting progress to the host through CallBack.FireEvent messages
 * keyed by StepCustom. Ingresar starts an attempt by setting StepNumber to 99, and sleep_Start
 * dispatches that step to LoadData, which reads the stored FIEL, loads its .cer and .key
 * attachments and navigates to URLFIEL. When that page loads, WebView_LoadCompleted moves to step
 * 2, where Login injects the files, types the password and submits. BaseWebView_UrlChanged marks
 * the session as begun once URLPrincipal is reached, checks "Personalizado" users against
 * dtURLSPermitidas (filled by LoadDataURL), and reloads URLPrincipal after a denial. The timer
 * handlers retry through ExecuteReintento, and StepNumber, IsLogin, IsSesionIniciada, IsError and
 * Num_Intentos are the state these handlers share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.EntityObjects;
using NavegacionFiscalCore.BackgroundTask;
using NASA.PROCNASA.BusinessLayer;
using EO.WebBrowser;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using NASA.PROCNASA; using static NASA.PROCNASA.GLOBAL;

namespace NavegadorFiscalCore.Classes
{
    public class CLS_WebBrowserCOFEPRIS : CLS_WebBrowserBase
    {
        public CLS_BackgroundCallBack CallBack { get; set; }
        /// <summary>
        /// Section key passed to every lookup in this class: FIEL data, the URL list and the
        /// permitted-URL table.
        /// </summary>
        private string Seccion = "COFEPRIS";
        System.Threading.ManualResetEvent mre_login = new System.Threading.ManualResetEvent(false);
        /// <summary>
        /// Replaced with the full URL list each time LoadDataURL runs.
        /// </summary>
        List<NavegacionFiscalCore.EntityObjects.CLS_URLNavegador_Info> ListURLNavegadorInfo = new List<NavegacionFiscalCore.EntityObjects.CLS_URLNavegador_Info>();

        public CLS_WebBrowserCOFEPRIS() { }
        /// <summary>
        /// CallBack receives every status, splash, error and close message this class raises, so it
        /// must be set before any other member runs.
        /// </summary>
        public CLS_WebBrowserCOFEPRIS(EO.WebBrowser.WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase)
        {
            CallBack = callBack;
        }

        /// <summary>
        /// Has no body, so calls to LoadUrl on this class do nothing; navigation here goes through
        /// HideWebBrowser.LoadUrl.
        /// </summary>
        public override void LoadUrl(string URL)
        {
        }

        protected override void WebView_BeforeNavigate(object sender, BeforeNavigateEventArgs e)
        {
        }

        protected override void WebView_LoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            try
            {
                // StepNumber is cleared on every load, so a step only runs when one of the URL
                // checks below sets it again.
                StepNumber = 0;
                // If the browser handle does not exist yet, it is created and the login flags are
                // reset, so the flow starts from a logged-out state.
                if (!HideWebBrowser.IsCreated) { HideWebBrowser.Create(HideWebBrowser.Handle); IsSesionIniciada = false; IsLogin = false; StepNumber = 0; }
                // about: pages are skipped. For a real page the URL is reported, then
                // CheckErrorOnPage may start a retry before the step checks run.
                if (e.Url != null && HideWebBrowser != null && this.URLNavegadorInfo != null && !HideWebBrowser.Url.ToString().Contains("about")) { CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "PROGRAMMESSAGE", MssgGral = $"{HideWebBrowser.Url ?? ""}" }); CheckErrorOnPage();
                    if (!string.IsNullOrWhiteSpace(URLNavegadorInfo.URLPrincipal))
                    {
                        // Reaching the FIEL page before login runs step 2, which is Login.
                        // Reaching the main page with login done, a session begun and no error
                        // runs step 3, which sleep_Start treats as a no-op.
                        if (HideWebBrowser.Url.Contains(URLNavegadorInfo.URLFIEL) && !IsLogin) { StepNumber = 2; sleep_Start(); }
                        else if (HideWebBrowser.Url.Contains(URLNavegadorInfo.URLPrincipal) && IsLogin && IsSesionIniciada && !IsError) { StepNumber = 3; sleep_Start(); }
                    }
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SETTITLE", StrValue = HideWebBrowser.Title ?? "" });
                }
            }
            catch (Exception ex) { this.ErrorMessageBitacora = ex.Message; this.ProcesoBitacora = "WebView_LoadCompleted"; this.SaveBitacora(this.HideWebBrowser.Url.ToString(), this.ProcesoBitacora, this.ErrorMessageBitacora); CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ErrorMessageBitacora }); }
        }

        protected override void BaseWebView_UrlChanged(object sender, EventArgs e)
        {
            try
            {
                // Reacts only to non-about URLs, and only once URLNavegadorInfo has a main URL.
                // Controls are disabled and the splash is shown for each such change.
                if (HideWebBrowser != null && !HideWebBrowser.Url.ToString().Contains("about") && !string.IsNullOrWhiteSpace(URLNavegadorInfo.URLPrincipal))
                {
                    HabilitarControl(false); CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "PROGRAMMESSAGE", MssgGral = $"{HideWebBrowser.Url ?? ""}" }); CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = $"Espere un momento.", MssgDet = "Cargando..." });
                    // Before login has been started, no session or permission logic runs; the
                    // splash stays until a later event hides it.
                    if (!IsLogin) { return; }

                    // Coming back to the FIEL URL after login has started closes the whole session
                    // through Close.
                    if (HideWebBrowser.Url.Contains(URLNavegadorInfo.URLFIEL) && IsLogin) { this.Close(); return; }
                    if (HideWebBrowser.CanEvalScript)
                    {
                        // If the page has all three inputs (cer, key and password), it is treated
                        // as the sign-in form and step 2 submits the credentials again.
                        var result = HideWebBrowser.EvalScript("document.getElementById('cer');");
                        var keyresult = HideWebBrowser.EvalScript("document.getElementById('key');");
                        var nipresult = HideWebBrowser.EvalScript("document.getElementById('password');");
                        if (result != JSObject.Null && keyresult != JSObject.Null && nipresult != JSObject.Null)
                        {
                            StepNumber = 2;
                            sleep_Start();
                        }
                    }
                    // Any URL containing URLPrincipal marks the session as begun. The flag is not
                    // cleared here for other URLs.
                    if (HideWebBrowser.Url.Contains(URLNavegadorInfo.URLPrincipal)) { IsSesionIniciada = true; }
                    if (IsSesionIniciada && PermisoUsuarioNavegacion != null && PermisoUsuarioNavegacion.Permiso == "Personalizado")
                    {
                        // Only "Personalizado" permissions are checked per URL. With "Total",
                        // every URL is allowed once the session has begun.
                        this.CheckPermition(HideWebBrowser.Url.ToString());
                    }
                    // On success the controls are enabled and the splash is hidden. A permission
                    // denial (IsError) skips this step.
                    if (IsSesionIniciada && !IsError) { HabilitarControl(true); CloseSplash(); }
                    // After a denial, IsError is cleared and the browser is sent back to the main
                    // page, so a forbidden page does not stay open.
                    if (IsError) { IsError = false; HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal); CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = $"Espere un momento.", MssgDet = "Cargando..." }); }
                }
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SETTITLE", StrValue = HideWebBrowser.Title });
            }
            catch (Exception ex) { this.ErrorMessageBitacora = ex.Message; this.ProcesoBitacora = "WebView_LoadCompleted"; this.SaveBitacora(this.HideWebBrowser.Url.ToString(), this.ProcesoBitacora, this.ErrorMessageBitacora); CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ErrorMessageBitacora }); CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = $"Iniciando sesión...", MssgDet = $"No se pudo iniciar sesión: WebView_LoadCompleted" }); }
        }

        protected override void TimerLogin_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Each tick of the login timer is handled as a possible retry of the whole sign-in.
            ExecuteReintento();
        }

        protected override void TimerStep_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Once the session has begun, the attempt count goes back to 1 and both timers
                // stop, which ends the retry cycle.
                if (IsSesionIniciada) { Num_Intentos = 1; StartTimers(false); CloseSplash(); }
                // Only steps 3 and 99 do anything here. Step 3 reports a successful sign-in, and
                // step 99 shows the attempt number and the seconds elapsed while the portal has
                // not yet answered.
                switch (StepNumber) { case 1: break; case 2: break; case 3: { CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = $"Iniciando sesión...", MssgDet = $"Sesión iniciada correctamente" }); CloseSplash(); break; } case 4: { break; } case 99: { if ((System.DateTime.Now - TimeLogin).Milliseconds <= TimerLogin.Interval) { CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = $"Estableciendo conexión al portal del COFEPRIS", MssgDet = $"Esperando respuesta del COFEPRIS{Environment.NewLine}Intento: {Num_Intentos} de {MaximoIntentos}.{Environment.NewLine}Tiempo:{(System.DateTime.Now - TimeLogin).Seconds} seg." }); } break; } }
            }
            catch (System.Exception ex) { CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ex.Message }); }
        }

        public override void Ingresar(int id)
        {
            try
            {
                // GetUrlNavegador fills URLNavegadorInfo for the given id; when nothing is found,
                // no attempt is started.
                GetUrlNavegador(id);
                if (URLNavegadorInfo != null)
                {
                    // Any page still loading is stopped, and both login flags are cleared, so
                    // events left over from a previous attempt cannot advance this one.
                    HideWebBrowser.StopLoad();
                    IsLogin = false;
                    if (IsSesionIniciada) { IsSesionIniciada = false; }
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = $"Iniciando sesión..." });
                    HabilitarControl(false);
                    StartTimers(true);
                    // TimeLogin is set just before step 99 so the elapsed time shown by
                    // TimerStep_Elapsed counts from this attempt.
                    TimeLogin = System.DateTime.Now;
                    StepNumber = 99;
                    // Step 99 runs LoadData, which ends by navigating to URLFIEL; the rest of the
                    // flow continues from page events.
                    sleep_Start();
                }
            }
            catch (System.Exception ex) { CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ex.Message }); }
        }

        public void CheckPermition(string URL)
        {
            try
            {
                bool existURLPrincipal = false;
                // Access is granted if the URL begins with the urlprincipal or urlfinal value of any
                // permitted row. A null or empty table denies access.
                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0 && dtURLSPermitidas.Rows.Cast<DataRow>().Where(row => (!string.IsNullOrWhiteSpace(row["urlprincipal"].ToString()) && URL.StartsWith(row["urlprincipal"].ToString(), StringComparison.Ordinal)) || (!string.IsNullOrWhiteSpace(row["urlfinal"].ToString()) && URL.StartsWith(row["urlfinal"].ToString(), StringComparison.Ordinal))).ToList().Count > 0) { existURLPrincipal = true; }
                // A denial sets IsError. BaseWebView_UrlChanged then skips enabling the controls
                // and reloads URLPrincipal.
                if (!existURLPrincipal) { ProcesoBitacora = "Acceso denegado"; ErrorMessageBitacora = "No tiene permisos"; CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH" }); CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWMESSAGE", MssgGral = $"No cuenta con los permisos necesarios para acceder a esta página" }); IsError = true; }
                else { ProcesoBitacora = "Acceso concedido"; ErrorMessageBitacora = ""; StepNumber = 6; sleep_Start(); }
            }
            catch (Exception) { throw; }
        }

        public override void Close()
        {
            // Clears both login flags and stops the timers before sending CLOSE, so no retry or
            // step handler advances a closed session.
            IsSesionIniciada = false;
            IsLogin = false;
            StartTimers(false);
            CloseSplash();
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "CLOSE" });
        }

        public override void sleep_Start()
        {
            try
            {
                // The 100 ms pause comes before every step dispatch.
                System.Threading.Thread.Sleep(100);
                // Step 2 sets IsLogin to true before Login runs, so URL changes raised while Login
                // pumps messages get past the IsLogin check in BaseWebView_UrlChanged. Login's
                // return value then replaces the flag. Step 5 reloads the main page, step 6
                // enables the controls, and step 99 loads the credentials.
                switch (StepNumber) { case 0: CloseSplash(); break; case 1: { CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = $"Iniciando sesión...", MssgDet = $"Buscando sesión por FIEL" }); IsSesionIniciada = false; IsLogin = false; HabilitarControl(false); break; } case 2: { CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = $"Iniciando sesión...", MssgDet = $"Autentificando" }); IsSesionIniciada = true; IsLogin = true; HabilitarControl(false); IsLogin = Login(); break; } case 5: { HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal); break; } case 6: { HabilitarControl(true); IsError = false; break; } case 99: { LoadData(); break; } case 3: { break; } case 4: { break; } }
            }
            catch (Exception ex) { SaveBitacora(this.HideWebBrowser.Url, "sleep_Start", ex.Message); CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = $"Iniciando sesión...", MssgDet = $"No se pudo iniciar sesión" }); CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ex.Message }); }
        }

        public override void LoadData()
        {
            try
            {
                NavegacionFiscalCore.EntityObjects.CLS_FielTemporal_Navegador_Info Fiel = null;
                this.ProcesoBitacora = "Obteniendo Credenciales";

                // A lookup that throws or returns null is reported with the same message, after
                // StopAttempts has been called.
                try { Fiel = new CLS_FielTemporal_Navegador_BAL().GetFIELInfo("COFEPRIS"); if (Fiel == null) { throw new System.Exception("No fue posible obtener la FIEL"); } }
                catch (System.Exception) { this.StopAttempts(); throw new System.Exception("No fue posible obtener la FIEL"); }
                // The stored private key password is decoded with the Funciones pair the
                // credentials screen encodes it with, before it is used in Login.
                this.Password = NASA.PROCNASA.Funciones.Decodifica_(Fiel.ClavePrivada);
                // RFC is kept together with the decoded password. Login reads this Password and
                // needs it to be non-blank.
                this.RFC = Fiel.RFC;

                // GetCerKey fills FileNameCer, FileDataCer, FileNameKey and FileDataKey. When it
                // fails, StopAttempts is called and the sign-in does not go on.
                if (!GetCerKey(Fiel)) { this.StopAttempts(); throw new System.Exception("No fue posible obtener los archivos necesarios para el inicio de sesión (.cer, .key)"); }
                // Loading URLFIEL triggers WebView_LoadCompleted, which runs step 2 (Login) while
                // IsLogin is false.
                HideWebBrowser.LoadUrl(URLNavegadorInfo.URLFIEL);
            }
            catch (Exception ex) { this.ErrorMessageBitacora = ex.Message; this.ProcesoBitacora = "LoadData"; this.SaveBitacora("", this.ProcesoBitacora, this.ErrorMessageBitacora); CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ex.Message }); }
        }

        /// <summary>
        /// Deletes the files named by FileNameCer and FileNameKey from the temp folder when they
        /// exist; the FileName argument is not read.
        /// </summary>
        void DeleteCertificates(string FileName) 
        {
            string pathCERTEMP = System.IO.Path.Combine(System.IO.Path.GetTempPath(), this.FileNameCer);
            string pathKEYEMP = System.IO.Path.Combine(System.IO.Path.GetTempPath(), this.FileNameKey);
            if (System.IO.File.Exists(pathCERTEMP)) System.IO.File.Delete(pathCERTEMP);
            if (System.IO.File.Exists(pathKEYEMP)) System.IO.File.Delete(pathKEYEMP);
        }

        protected void Wait(int seconds)
        {
            // Pumps both WebView and WinForms messages until the deadline passes, so the page
            // keeps running scripts during the wait. Wait(1) busy-loops for about one second.
            var _dt = System.DateTime.Now.AddSeconds(seconds);
            while (System.DateTime.Now < _dt) { WebView.DoEvents(); Application.DoEvents(); }
        }

        void ExecuteReintento()
        {
            try
            {
                // Seconds is the seconds component of the elapsed time, not the total, so 75 s
                // prints 15.
                System.Console.WriteLine(string.Format($"TIEMPO TRANSCURRIDO: {(System.DateTime.Now - TimeLogin).Seconds}"));
                // A timer tick after the session has begun only stops the timers.
                if (this.IsSesionIniciada) { this.StartTimers(false); return; }
                // Example with MaximoIntentos 3: attempts 1 and 2 each retry and raise the count,
                // and at 3 the user is told to use Ingresar again and the count goes back to 1.
                // IsLoginReset bypasses this limit.
                if (this.Num_Intentos >= MaximoIntentos && !IsLoginReset)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWMESSAGE", MssgGral = $"El portal del COFEPRIS no respondió de manera satisfactoria.{Environment.NewLine}Puede intentar nuevamente desde el botón[Ingresar]." });
                    StartTimers(false);
                    Num_Intentos = 1;
                    HabilitarControl(true);
                    CloseSplash();
                }
                else if ((!this.IsSesionIniciada && Num_Intentos <= MaximoIntentos) || IsLoginReset)
                {
                    // Timers are stopped before the retry because Ingresar starts them again.
                    this.StartTimers(false);
                    System.Console.WriteLine(string.Format($"Intentos Restantes:{this.Num_Intentos} {DateTime.Now:hh:mm:ss}"));
                    this.Num_Intentos += 1;
                    this.Ingresar(URLNavegadorInfo.Id);
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        void CloseSplash()
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH" });
        }

        void HabilitarControl(bool habilitar)
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ENABLECONTROL", BoolValue = habilitar });
        }

        void CheckErrorOnPage() {
            try
            {
                // Page texts that count as an error page; a match forces a login reset.
                List<string> messageIndex = new List<string>()
                {
                    "Access Manager",
                    "¡ Error !",
                    "Interna Server 500",
                    "Error: HTTP 500 Internal Server Error",
                    "Error 500--Internal Server Error",
                    "The proxy server received an invalid response",
                    "Ha ocurrido un mensaje con código",
                    "Renovación de certificado",
                    "¡Error!"
                };
                System.Console.WriteLine("verificando error en pagina");
                if (HideWebBrowser.IsCreated)
                {
                    var html = Convert.ToString(HideWebBrowser.EvalScript("document.body.outerHTML"));
                    // A page counts as an error page if its HTML contains any listed text as a
                    // substring.
                    if (!string.IsNullOrWhiteSpace(html) && messageIndex.Find(x => html.Contains(x)) != null)
                    {
                        // IsLoginReset makes ExecuteReintento take the retry branch no matter what
                        // Num_Intentos is, and clearing IsSesionIniciada keeps ExecuteReintento
                        // from stopping early.
                        this.IsLoginReset = true;
                        this.IsSesionIniciada = false;
                        System.Console.WriteLine("existe error");
                        this.ExecuteReintento();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        public override System.Data.DataTable LoadDataURL()
        {
            try
            {
                System.Data.DataTable dataTable = null;
                CLS_URLNavegador_BAL BAL = new CLS_URLNavegador_BAL();
                ListURLNavegadorInfo = BAL.GetEntityObjects();

                this.PermisoUsuarioNavegacionBAL = new CLS_PermisosNavegador_BAL();
                // Permissions are looked up by the current user's initials; IDs, groups and
                // position are used further down for the URL query.
                this.PermisoUsuarioNavegacion = PermisoUsuarioNavegacionBAL.GetEntityObject(NASA.PROCNASA.GLOBAL.gUsuario.Iniciales.ToString());

                var UsuarioID = NASA.PROCNASA.GLOBAL.gUsuario.ID;
                var GruposIDS = NASA.PROCNASA.GLOBAL.gUsuario.GroupsIds;
                var UsuarioPuesto = NASA.PROCNASA.GLOBAL.gUsuario.Puesto;

                if (GruposIDS == null) GruposIDS = new List<int>();
                // A user with no group list is queried with the single GroupId instead.
                if (GruposIDS.Count <= 0) GruposIDS.Add(NASA.PROCNASA.GLOBAL.gUsuario.GroupId);
                // A user without a permission record gets an error and a null table, and
                // dtURLSPermitidas is left as it was.
                if (PermisoUsuarioNavegacion == null) { CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = $"Su usuario no tiene permisos de acceso al Navegador Fiscal.{Environment.NewLine} Favor de contactar a un administrador o soporte técnico." }); return null; }
                var orderBy = "";
                // "Total" gets every URL of the section. Every other permission gets only the URLs
                // granted to the user, groups or position, and the table view is also limited to
                // Principal=1 rows.
                if (PermisoUsuarioNavegacion.Permiso == "Total") dtURLSPermitidas = BAL.GetUrlnavegador(Seccion);
                else
                {
                    // This table is also what CheckPermition later matches page URLs against.
                    dtURLSPermitidas = new CLS_PermisosNavegador_BAL().GetURLsByUserPermitidas(Seccion, UsuarioID, GruposIDS, UsuarioPuesto);
                    orderBy += "and Principal=1";
                }

                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    dataTable = dtURLSPermitidas.Clone();
                    // The filter becomes "principal='True' " for Total, or "principal='True' and
                    // Principal=1" otherwise.
                    var princprl = $"principal='{true}' {orderBy}";
                    DataRow[] foundRows = dtURLSPermitidas.Select(princprl);
                    if (foundRows.Length > 0)
                    {
                        foreach (DataRow dataRow in foundRows) { dataTable.ImportRow(dataRow); }
                    }
                    else { dataTable = dtURLSPermitidas.Clone(); }
                }
                // Returns null when no permitted URLs exist, an empty copy of the table's columns
                // when none are principal, and otherwise the principal rows.
                return dataTable;
            }
            catch (Exception ex) { CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ex.Message }); return null; }
        }

        public override bool Login()
        {
            try
            {
                // A blank password stops the login here. A null Password throws as well, and both
                // cases end in the catch and return false.
                if (String.IsNullOrEmpty(this.Password.Trim())) { throw new System.Exception("No se ha especificado la contraseña de clave privada"); }
                // The script resource gets the .cer and .key names and their Base64 contents, with
                // trailing zero bytes removed, in place of its four placeholders.
                string tr = NavegacionFiscalCore.Properties.Resources.scriptLoadFileCofepris.Replace("@NAMECER", this.FileNameCer).Replace("@NAMEKEY", this.FileNameKey).Replace("@FILECER", FixedB64(this.FileDataCer)).Replace("@FILEKEY", FixedB64(this.FileDataKey));
                this.HideWebBrowser.EvalScript(tr);

                WebView.DoEvents();
                // The one-second wait lets the injected files reach the page before the password
                // field is filled.
                Wait(1);

                this.HideWebBrowser.EvalScript($"document.getElementById('password').value = '';");
                ((JSObject)this.HideWebBrowser.GetDOMWindow().document.getElementById("password")).InvokeFunction("focus");
                this.HideWebBrowser.SetFocus(true);

                // The password is typed one character at a time into the focused field, so the
                // page receives key events as it would from a user.
                for (int i = 0; i < Password.Length; i++)
                {
                    this.HideWebBrowser.SendChar(Password[i]);
                }
                var txtpass2 = this.HideWebBrowser.EvalScript("document.getElementById('password').value;");
                // If typing did not produce the exact password, the value is set directly instead.
                if (txtpass2 != null && txtpass2.ToString() != this.Password)
                {
                    // Backslashes are escaped first, so the backslashes added for quotes and line
                    // breaks are not doubled. For example, a'b becomes a\'b inside the
                    // single-quoted script.
                    var passwordScript = this.Password.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
                    this.HideWebBrowser.EvalScript("document.getElementById('password').value = '';");
                    this.HideWebBrowser.EvalScript("document.getElementById('password').value = '" + passwordScript + "';");
                }

                // Key code 9 is the Tab virtual key, sent to leave the password field before the
                // submit click.
                this.HideWebBrowser.SendKeyEvent(true, (KeyCode)9);
                Application.DoEvents();
                // Submits by clicking element 7 of the first form. This depends on the portal's
                // form layout.
                this.HideWebBrowser.EvalScript($"document.forms[0].elements[7].click();");
                Wait(1);
                System.Threading.Thread.Sleep(500);
                // Returns true once the form is submitted. Whether the portal accepted the login
                // shows only in the URL events that follow.
                return true;
            }
            catch (System.Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ex.Message });
                return false;
            }
        }

        bool GetCerKey(NavegacionFiscalCore.EntityObjects.CLS_FielTemporal_Navegador_Info Fiel)
        {
            try
            {
                CLS_Book BookBAL = new CLS_Book();
                CLS_BookInfo BookInfo = new CLS_BookInfo();
                // The attachments are found through the id of the FielTemporal_Navegador book plus
                // the FIEL record id.
                BookInfo = BookBAL.GetBook("FielTemporal_Navegador");

                CLS_FileFieldAttachmentBAL fileFieldAttachmentBAL = new CLS_FileFieldAttachmentBAL();
                this.FileNameCer = fileFieldAttachmentBAL.GetFileName(BookInfo.Id, "E", Fiel.Id, "RutaCertificado");
                this.FileDataCer = fileFieldAttachmentBAL.GetFileData(BookInfo.Id, "E", Fiel.Id, "RutaCertificado");
                this.FileNameKey = fileFieldAttachmentBAL.GetFileName(BookInfo.Id, "E", Fiel.Id, "RutaKey");
                this.FileDataKey = fileFieldAttachmentBAL.GetFileData(BookInfo.Id, "E", Fiel.Id, "RutaKey");

                // Any failure, such as a missing book or attachment, returns false. LoadData then
                // stops the attempts.
                return true;
            }
            catch
            {
                return false;
            }
        }

        public override bool ValidConfiguration()
        {
            try
            {
                // Configured means at least one stored FIEL row exists for the section; a failed
                // query counts as not configured.
                if (new NavegacionFiscalCore.BusinessLayer.CLS_FielTemporal_Navegador_BAL().GetData(Seccion).Rows.Count > 0) return true;
                else return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Quita los bytes nulos del final del arreglo y devuelve su contenido en Base64, que sirve de parametro para autentificar en el portal del cofepris
        /// </summary>
        private string FixedB64(byte[] ArrayBytes)
        {
            try
            {
                // Trailing zero bytes are removed from the end back to the first non-zero byte, so
                // {1,2,0,0} becomes {1,2}, which encodes as "AQI=". An all-zero array encodes as
                // "". A null array raises an error and returns "".
                var byteList = ArrayBytes.ToList();
                for (int i = ArrayBytes.Length - 1; i >= 0; i--)
                {
                    if (ArrayBytes[i] != 0) break;
                    byteList.RemoveAt(i);
                }

                return Convert.ToBase64String(byteList.ToArray());
            }
            catch (System.Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ex.Message });
                return "";
            }
        }
    }
}
