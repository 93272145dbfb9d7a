/*
 * Drives a hidden EO.WebBrowser view through login to the SISCON portal with the user's FIEL
 * certificate, key and password, then keeps navigation inside the pages the user's permissions
 * allow. Ingresar resets the login flags, picks the password and loads the chosen entry. Each
 * finished load lands in WebView_LoadCompleted, which classifies the URL, checks for error pages
 * and sets StepNumber before calling sleep_Start to run that step. The base class timers
 * TimerLogin and TimerStep retry failed attempts through ExecuteReintento and refresh the splash,
 * while UI effects go to the host as CLS_BackgroundResponseInfo events through CallBack, keyed by
 * StepCustom. The shared flags IsLogin, IsSesionIniciada, IsError, NewLogin and StepNumber carry
 * state from one callback to the next.
 */
using EO.WebBrowser;
using EO.WebBrowser.DOM;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.EntityObjects;
using NavegacionFiscalCore.BackgroundTask;
using NASA.PROCNASA.Extension;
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
using static NavegacionFiscalCore.EntityObjects.CLS_Enums_Info;

namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// SISCON-specific browser built on CLS_WebBrowserBase. It overrides the base event handlers
    /// and timer callbacks and reuses the base fields HideWebBrowser, URLNavegadorInfo,
    /// dtURLSPermitidas, Password, RFC and the bitacora properties.
    /// </summary>
    public class CLS_WebBrowserSISCON : CLS_WebBrowserBase
    {
        private readonly string PortalSISCOMFrame = "";
        private readonly string Seccion = "SISCOM";

        /// <summary>
        /// Upper bound compared against Num_Intentos in ExecuteReintento. Num_Intentos starts at 1,
        /// so the fifth expiry of the login timer without a reset ends the attempts.
        /// </summary>
        private readonly int MaximoIntentos = 5;
        /// <summary>
        /// Set when a load returns a status other than 200 or an error page is found. While it is
        /// true, ExecuteReintento keeps retrying past MaximoIntentos. Ingresar and a successful
        /// ValidateLogin clear it.
        /// </summary>
        private bool IsLoginReset = false;
        private bool BuzonTributario = false;
        private bool LoadURLPassword = false;
        /// <summary>
        /// Set only by VerifyAndReloadIframe. It lets step 2 fill credentials again even when
        /// IsLogin is already true, and it lets LoadCompleted run the permission check before
        /// IsSesionIniciada is set. Step 2 clears it.
        /// </summary>
        private bool NewLogin = false;
        /// <summary>
        /// Result of the last exclusion check in LoadCompleted. It is a field, so it keeps its
        /// value from one load to the next, and it gates re-enabling the controls and hiding the
        /// splash.
        /// </summary>
        private bool validar = false;
        /// <summary>
        /// True when the current URL contains one of the post-login addresses in
        /// listUrlsSesionIniciada. Those pages skip the custom permission check.
        /// </summary>
        private bool isUrlSesionIniciada = false;
        /// <summary>
        /// Start of the current login attempt. TimerStep_Elapsed and ExecuteReintento measure the
        /// elapsed time from it.
        /// </summary>
        private DateTime TimeLogin;
        /// <summary>
        /// Attempt counter shown in the splash as "Intento: n de 5". ExecuteReintento increments it
        /// before each retry. It goes back to 1 when the attempts give up, when the session starts,
        /// or when the portal's authentication-failure modal appears.
        /// </summary>
        private int Num_Intentos = 1;
        private DateTime Hora_Inicial;
        private List<string> listUrls;
        private List<string> listUrlsExclusiones;
        private List<string> listUrlsSesionEfirma;
        private List<string> listUrlsAutentication;
        private List<string> listUrlsSesionIniciada;
        private CLS_GeneralConfig_Info generalConfig;
        /// <summary>
        /// FIEL record loaded in LoadData. Its private key password becomes the default Password,
        /// and its RFC fills the beverages URLs.
        /// </summary>
        private CLS_FielTemporalInfo FielInfo;
        private List<string> PaginasPrincipales = new List<string>();
        /// <summary>
        /// All navigator URL entries, filled by LoadDataURL. ValidateLogin counts an exact match
        /// with any entry's URLFinal as a logged-in page.
        /// </summary>
        private List<CLS_URLNavegador_Info> ListURLNavegadorInfo = new List<CLS_URLNavegador_Info>();

        /// <summary>
        /// Sink for every splash, message, title and control event this class raises. The
        /// two-argument constructor sets it.
        /// </summary>
        public CLS_BackgroundCallBack CallBack { get; set; }
        /// <summary>
        /// When true, HabilitarControl sends an enable event even when asked to disable the
        /// controls.
        /// </summary>
        public bool ViewProcess { get; set; }
        public CLS_WebBrowserSISCON()
        {
        }

        /// <summary>
        /// Fill_list runs before any page can load because WebView_LoadCompleted filters on those
        /// lists. LoadData rethrows when the FIEL can't be read, so construction fails in that
        /// case.
        /// </summary>
        public CLS_WebBrowserSISCON(EO.WebBrowser.WebView EOWebViewBase, CLS_BackgroundCallBack callBack)
            : base(EOWebViewBase)
        {
            CallBack = callBack;
            Fill_list();
            LoadData();
        }

        protected override void WebView_BeforeNavigate(object sender, BeforeNavigateEventArgs e)
        {
            // Runs before each navigation. The PROGRAMMESSAGE event below carries
            // HideWebBrowser.Url, the page being left, not e.NewUrl.
            Console.WriteLine($" redirigiendo a " + e.NewUrl);

            CallBack.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = "PROGRAMMESSAGE",
                MssgGral = HideWebBrowser.Url ?? ""
            });

            // Once a session exists, each navigation disables the controls until LoadCompleted
            // finds a valid session with no pending error. The splash appears for every target
            // except the portal root.
            if (IsSesionIniciada)
            {
                HabilitarControl(false);
                if (HideWebBrowser.Url != "https://innovacion.finanzas.cdmx.gob.mx/siscon/")
                {
                    MessageToSplash("Por favor, espere un momento.", "Enviando a la página seleccionada...");
                }
            }
        }

        protected override void WebView_LoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            // Main per-load state machine. It recreates the view if needed, redirects the
            // beverages page, classifies the URL, checks for errors, picks the login step and runs
            // the permission check. It then reloads the main URL after a denial and updates the
            // title and splash.
            try
            {
                // If the view lost its native window, it is recreated and all login state is
                // reset, so the next load starts login from step 0.
                if (!(HideWebBrowser.IsCreated))
                {
                    HideWebBrowser.Create(HideWebBrowser.Handle);

                    IsSesionIniciada = false;
                    IsLogin = false;
                    StepNumber = 0;
                    BuzonTributario = false;
                }

                if (HideWebBrowser.IsCreated && HideWebBrowser != null)
                {
                    // The SISCON beverages registry page is replaced by the SAC beverages page for
                    // the current RFC. Returning early skips all login handling for this load;
                    // that handling runs again when the SAC page finishes.
                    if(HideWebBrowser.Url == "https://innovacion.finanzas.cdmx.gob.mx/siscon/padron/bebidas")
                    {
                        HideWebBrowser.LoadUrl($"https://sac.finanzas.cdmx.gob.mx/sac/public//bebidas/index/{RFC}");
                        return;
                    }

                    Console.WriteLine($" pagina cargada " + e.Url);

                    CallBack.FireEvent(new CLS_BackgroundResponseInfo
                    {
                        StepCustom = "PROGRAMMESSAGE",
                        MssgGral = HideWebBrowser.Url ?? ""
                    });

                    // Null URLs and about:blank loads skip classification, so StepNumber and the
                    // permission check are untouched for them.
                    if (e.Url != null && !(e.Url.ToString().Contains("about:blank")))
                    {
                        // Each list is matched case-insensitively by substring. The authentication
                        // and e-firma lists hold the portal root, so every page under it matches
                        // them. For example, ".../siscon/main" matches the authentication, e-firma
                        // and session lists all at once.
                        List<string> urlExclusion = listUrlsExclusiones.FindAll(x => HideWebBrowser.Url.ToLower().Trim().Contains(x.ToLower().Trim()));
                        List<string> urlEfirma = listUrlsSesionEfirma.FindAll(x => HideWebBrowser.Url.ToLower().Trim().Contains(x.ToLower().Trim()));
                        List<string> urlAutentication = listUrlsAutentication.FindAll(x => HideWebBrowser.Url.ToLower().Trim().Contains(x.ToLower().Trim()));
                        List<string> urlsesionIniciada = listUrlsSesionIniciada.FindAll(x => HideWebBrowser.Url.ToLower().Trim().Contains(x.ToLower().Trim()));
                        isUrlSesionIniciada = (urlsesionIniciada != null && urlsesionIniciada.Count > 0) ? true : false;

                        // Any non-200 status marks the attempt for reset, so ExecuteReintento will
                        // retry beyond the attempt limit.
                        if (e.HttpStatusCode != 200)
                        {
                            IsLoginReset = true;
                        }

                        // The login timer starts only on an e-firma page while the timer is idle,
                        // so TimeLogin marks the first such page of an attempt.
                        if (!TimerLogin.Enabled && urlEfirma.Count > 0)
                        {
                            StartTimers(true);
                            TimeLogin = DateTime.Now;
                        }

                        // The return value is ignored here. A detected error page starts a retry
                        // through ExecuteReintento from inside this handler.
                        CheckErrorOnPage();

                        // Fills the certificate, key and password whenever the page shows inputs
                        // with ids cer, key and pwd.
                        ExistModalFirm();

                        // Order of precedence: an entry with neither a FIEL nor a CIEC address
                        // only gets the files and password filled, with no submit. Otherwise an
                        // authentication page before login runs step 2. Otherwise a page accepted
                        // by ValidateLogin runs step 3. Because the authentication list holds the
                        // portal root, step 3 is reached only when IsLogin is already true or the
                        // URL lies outside the root.
                        if (URLNavegadorInfo.URLFIEL == "NO APLICA" && URLNavegadorInfo.URLCIEC == "NO APLICA")
                        {
                            LoginUploadCerAndKey(false);
                        }
                        else if (urlAutentication.Count > 0 && !IsLogin)
                        {
                            ProcesoBitacora = "Autentificando";
                            StepNumber = 2;
                            sleep_Start();
                        }
                        else if (ValidateLogin())
                        {
                            ProcesoBitacora = "Sesión iniciada correctamente";
                            StepNumber = 3;
                            BuzonTributario = false;
                            IsLoginReset = false;
                            sleep_Start();
                        }

                        // Permission checks run only after login. validar is true when the URL
                        // hits no exclusion, and with the empty exclusion list from Fill_list that
                        // holds every time this branch runs. Under "Personalizado" permission,
                        // every page except the post-login pages must appear in dtURLSPermitidas.
                        if (IsSesionIniciada || NewLogin)
                        {
                            validar = (urlExclusion == null || !(urlExclusion.Count > 0)) ? true : false;
                            if (PermisoUsuarioNavegacion != null && PermisoUsuarioNavegacion.Permiso == "Personalizado" && validar && !isUrlSesionIniciada)
                            {
                                CheckPermition(HideWebBrowser.Url.ToString());
                            }
                        }
                    }

                    // Controls come back and the splash hides only for a logged-in session with no
                    // pending error and a passed exclusion check.
                    if (IsSesionIniciada && !IsError && validar)
                    {
                        HabilitarControl(true);
                        CloseSplash();
                    }

                    // CheckPermition sets IsError on a denied page, and this same call sees it
                    // right after. The flag is cleared and the user is sent back to the selected
                    // entry's main URL.
                    if (IsError)
                    {
                        bool procesoGlobal = false;
                        string URLAux = string.Empty;
                        IsError = false;

                        // On the SAC beverages pages, URLPrincipal is swapped for the RFC-specific
                        // beverages index for this single LoadUrl call and restored right after.
                        // The stored entry therefore keeps its original address.
                        if (HideWebBrowser.Url.ToString().Contains("https://sac.finanzas.cdmx.gob.mx/sac/public//bebidas/"))
                        {
                            procesoGlobal = true;
                            URLAux = URLNavegadorInfo.URLPrincipal;
                            URLNavegadorInfo.URLPrincipal = $"https://sac.finanzas.cdmx.gob.mx/sac/public//bebidas/index/{RFC}";
                        }

                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);

                        if (procesoGlobal)
                        {
                            URLNavegadorInfo.URLPrincipal = URLAux;
                        }

                        MessageToSplash("Espere un momento.", "Cargando...");
                    }

                    // The host title follows the page title after each load on a created view, and
                    // is empty when the page has none.
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo
                    {
                        StepCustom = "SETTITLE",
                        StrValue = HideWebBrowser.Title ?? ""
                    });
                }

                // Hides the splash after every load while the session flag is set, even when the
                // branch above did not close it.
                if (IsSesionIniciada)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo
                    {
                        StepCustom = "HIDESPLASH",
                    });
                }
            }
            catch (Exception ex)
            {
                // Any failure in the handling is logged to the bitacora with the current URL and
                // reported both on the splash and as an ERROR event. No retry is started from
                // here.
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "SISCONwebView_LoadCompleted";
                SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);

                MessageToSplash("Iniciando sesión...", "No se pudo iniciar sesión: SISCONwebView_LoadCompleted");

                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "ERROR",
                    MssgError = "WebView_LoadCompleted: " + ex.Message
                });
            }
        }

        /// <summary>
        /// Scans the page body for known error texts. A full error page resets the session and
        /// starts a retry. The portal's authentication-failure modal instead stops the timers and
        /// attempts and hands control back with a message. Returns false once the scan finishes,
        /// and true only when script evaluation or a handler throws.
        /// </summary>
        private bool CheckErrorOnPage()
        {
            try
            {
                List<string> listErrorPage = new List<string>()
                {
                    "Access Manager",
                    "¡ Error !",
                    "Interna Server 500",
                    "Error: HTTP 500 Internal Server Error",
                    "Error 500--Internal Server Error",
                    "¡ Error !",
                };

                List<string> listErrorModalPage = new List<string>()
                {
                    "Existió un problema con tu autenticación, por favor intenta más tarde."
                };

                Console.WriteLine("verificando error en pagina " + HideWebBrowser.Url);
                if (HideWebBrowser.IsCreated)
                {
                    string html = Convert.ToString(HideWebBrowser.EvalScript("document.body.outerHTML"));

                    if (!string.IsNullOrWhiteSpace(html))
                    {
                        // The error-page texts are tested first, so a page holding both kinds of
                        // text is treated as an error page and retried.
                        if (listErrorPage.Find(x => html.Contains(x)) != null)
                        {
                            IsLoginReset = true;
                            // Clearing the session flag lets ExecuteReintento go on to Ingresar
                            // instead of stopping the attempts.
                            IsSesionIniciada = false;
                            Console.WriteLine("existe error");
                            ExecuteReintento();
                        }
                        else if (listErrorModalPage.Find(x => html.Contains(x)) != null)
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo
                            {
                                StepCustom = "SHOWMESSAGE",
                                MssgGral = $"Estimado usuario, el portal del SISCON está presentando intermitencia." + Environment.NewLine + "Por favor, intenté más tarde."
                            });

                            // Stopping the timers keeps TimerLogin from calling ExecuteReintento
                            // after the portal itself reported the authentication problem.
                            StartTimers(false);
                            Num_Intentos = 1;
                            HabilitarControl(true);
                            CloseSplash();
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

        protected override void BaseWebView_UrlChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each expiry of the login timer counts as one failed attempt.
        /// </summary>
        protected override void TimerLogin_Elapsed(object sender, ElapsedEventArgs e)
        {
            ExecuteReintento();
        }

        /// <summary>
        /// Refreshes the splash while login runs. Once the session flag is set, it stops both
        /// timers and resets the counter, so the ticks end there.
        /// </summary>
        protected override void TimerStep_Elapsed(object sender, ElapsedEventArgs e)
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
                    if ((DateTime.Now - TimeLogin).Milliseconds <= TimerLogin.Interval)
                    {
                        // For steps 1, 2 and 99, the splash shows the attempt as n of
                        // MaximoIntentos and the Seconds component of the time since TimeLogin.
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo
                        {
                            StepCustom = "SHOWSPLASH",
                            MssgGral = "Estableciendo conexión al portal del SISCON",
                            MssgDet = "Esperando respuesta del SISCON" + Environment.NewLine +
                                string.Format("Intento: {0} de {1}.{2}", Num_Intentos, MaximoIntentos, Environment.NewLine) +
                                string.Format("Tiempo:{0} seg.", (DateTime.Now - TimeLogin).Seconds),
                        });
                    }

                    break;
                // Step 3 means login succeeded. The splash briefly confirms it and is hidden in
                // the same tick.
                case 3:
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo
                    {
                        StepCustom = "SHOWSPLASH",
                        MssgGral = "Iniciando sesión...",
                        MssgDet = "Sesión iniciada correctamente",
                    });

                    CloseSplash();
                    break;
            }
        }

        /// <summary>
        /// Entry point for a menu choice, also called by ExecuteReintento with the current entry's
        /// id for each retry. GetUrlNavegador loads URLNavegadorInfo for the id. After a completed
        /// login it only navigates. Otherwise it clears the session flags, starts the timers,
        /// records TimeLogin and chooses the password, then loads URLPrincipal, whose LoadCompleted
        /// drives the login.
        /// </summary>
        public override void Ingresar(int id)
        {
            try
            {
                GetUrlNavegador(id);
                HideWebBrowser.StopLoad();
                Console.WriteLine("ingresando a " + URLNavegadorInfo?.URLPrincipal);

                // An id with no entry ends here with a message and no navigation. The log line
                // above uses ?. so this case reaches the check.
                if (URLNavegadorInfo == null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo
                    {
                        StepCustom = "SHOWMESSAGE",
                        MssgGral = "No se selecciono ninguna opción"
                    });
                    return;
                }

                // With IsLogin already true, the portal session is reused: no timers start and no
                // credentials are filled.
                if (IsLogin)
                {
                    MessageToSplash("Por favor espere un momento...", "Enviando a la página seleccionada.");
                    HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                    return;
                }

                HabilitarControl(false);

                // These flags are cleared before loading so that LoadCompleted treats the next
                // page as a fresh login.
                IsLogin = false;
                BuzonTributario = false;
                IsSesionIniciada = false;
                LoadURLPassword = false;

                StartTimers(true);
                IsLoginReset = false;

                TimeLogin = DateTime.Now;

                // An entry with a CIEC address and no FIEL address uses the SAT password from the
                // general configuration and fails when it is empty. Every other entry uses the
                // FIEL private key password.
                if (URLNavegadorInfo.URLCIEC != "NO APLICA" && URLNavegadorInfo.URLFIEL == "NO APLICA")
                {
                    Password = generalConfig?.ContrasenaSAT;
                    if (string.IsNullOrEmpty(Password))
                    {
                        // Caught below and turned into an ERROR event, so navigation does not
                        // start.
                        throw new Exception("No fue posible obtener las Credenciales");
                    }
                }
                else
                {
                    Password = FielInfo?.ClavePrivada;
                }

                // Carga la pagina a navegar
                MessageToSplash("Por favor espere un momento...", "Enviando a la página seleccionada.");
                HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "ERROR",
                    MssgError = "IngresarsimpleButton_Click: " + ex.Message
                });
            }
        }

        /// <summary>
        /// Grants access when the URL matches a row's urlprincipal or UrlFinal through isURLsame,
        /// comparing lower-cased, trimmed strings. A grant runs step 6, which re-enables the
        /// controls and clears IsError. A denial hides the splash, shows a message and sets
        /// IsError, which the calling LoadCompleted answers by loading the entry's main URL. A null
        /// or empty permission table denies every URL.
        /// </summary>
        public void CheckPermition(string URL)
        {
            try
            {
                bool existURl = false;

                //valiro en lista de permisos
                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    string URLAValidar = URL.ToLower().Trim();

                    foreach (DataRow item in dtURLSPermitidas.Rows)
                    {
                        string urlprincipal = item["urlprincipal"].ToString().ToLower().Trim();
                        string urlfinal = item["UrlFinal"].ToString().ToLower().Trim();

                        // Rows with at least one non-blank address are compared against both
                        // columns, and the loop stops at the first match.
                        if (!(String.IsNullOrWhiteSpace(urlprincipal)) || !(String.IsNullOrWhiteSpace(urlfinal)))
                        {
                            //se intenta buscar la ulr principal
                            existURl = isURLsame(URLAValidar, urlprincipal);

                            if (existURl)
                                break;

                            //se intenta buscar la url final
                            existURl = isURLsame(URLAValidar, urlfinal);

                            if (existURl)
                                break;
                        }
                        else if (urlprincipal.Contains("https://wwwmatnp."))
                        {
                            string urlValidar = $"{urlprincipal.Replace("https://wwwmatnp.", "https://wwwmat.")}";

                            existURl = isURLsame(URLAValidar, urlValidar);

                            if (existURl)
                                break;
                        }
                        else if (urlprincipal.Contains("https://wwwmat."))
                        {
                            string urlValidar = $"{urlprincipal.Replace("https://wwwmat.", "https://wwwmatnp.")}";
                            existURl = isURLsame(URLAValidar, urlValidar);

                            if (existURl)
                                break;
                        }
                        else if (!string.IsNullOrWhiteSpace(urlfinal))
                        {
                            if (urlfinal.Contains("https://wwwmatnp."))
                            {
                                string urlValidar = $"{urlfinal.Replace("https://wwwmatnp.", "https://wwwmat.")}";

                                existURl = isURLsame(URLAValidar, urlValidar);

                                if (existURl)
                                    break;
                            }
                            else if (urlfinal.Contains("https://wwwmat."))
                            {
                                string urlValidar = $"{urlfinal.Replace("https://wwwmat.", "https://wwwmatnp.")}";

                                existURl = isURLsame(URLAValidar, urlValidar);

                                if (existURl)
                                    break;
                            }
                        }
                    }
                }

                // existURl holds the result of the last comparison made, which is true only when a
                // break ended the loop on a match.
                if (!existURl)
                {
                    ProcesoBitacora = "Acceso denegado";
                    ErrorMessageBitacora = "No tiene permisos";
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo
                    {
                        StepCustom = "HIDESPLASH",
                    });
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo
                    {
                        StepCustom = "SHOWMESSAGE",
                        MssgGral = "No cuenta con los permisos necesarios para acceder a esta página"
                    });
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
        /// Accepts an exact match, or a prefix match when the visited URL carries a query string
        /// with a parameter. For example, ".../consulta?id=7" matches a permitted ".../consulta",
        /// but ".../consulta/detalle" does not. A blank permitted address never matches, so empty
        /// columns grant nothing.
        /// </summary>
        private bool isURLsame(string Urlbase, string UrltoValidate)
        {
            if (string.IsNullOrWhiteSpace(UrltoValidate))
            {
                return false;
            }   

            // The prefix test is ordinal and case-sensitive. CheckPermition lower-cases both sides
            // beforehand.
            if (Urlbase.Contains("?") && Urlbase.Contains("="))
            {
                if (Urlbase.StartsWith(UrltoValidate, StringComparison.Ordinal))
                {
                    return true;
                }
            }

            if (Urlbase == UrltoValidate)
            {
                return true;
            }

            return false;
        }

        public override void Close()
        {
            // Sends the hidden view back to the portal root, clears the session flag, stops the
            // timers and tells the host to close. IsLogin keeps its value, so a later Ingresar
            // goes straight to the page.
            HideWebBrowser.LoadUrl("https://innovacion.finanzas.cdmx.gob.mx/siscon/");
            IsSesionIniciada = false;
            StartTimers(false);
            CloseSplash();

            CallBack.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = "CLOSE",
            });
        }

        /// <summary>
        /// Navigation in this class calls HideWebBrowser.LoadUrl directly. This override does
        /// nothing.
        /// </summary>
        public override void LoadUrl(string URL)
        {
        }

        // Ejecutar comandos para validar la navegación
        public override void sleep_Start()
        {
            // Runs the action for StepNumber synchronously on the calling thread, so the sleeps
            // below block that thread. 0 hides the splash, 1 clicks the e-firma button and 2 fills
            // and submits the credentials. 3 marks the session and opens URLPrincipal, 4 opens
            // URLFinal only when IsError is set, 5 opens URLFinal, and 6 re-enables the controls
            // after a permission grant. Any other value, including 99, closes the browser.
            try
            {
                // Pausa todo el hilo del formulario por un instante
                Thread.Sleep(100);

                Console.WriteLine($"Paso: {StepNumber}");
                switch (StepNumber)
                {
                    case 0: // Cerrar la página
                        CloseSplash();
                        break;

                    // Polls once per second for the listed button ids and clicks the first one
                    // present. After 20 passes, about 20 seconds of blocking, it loads the entry's
                    // FIEL URL instead. Errors are only written to the console.
                    case 1: // Habilitar e-Firma
                        if (URLNavegadorInfo.Seccion == CatalogoURL.SISCON.ToString())
                        {
                            try
                            {
                                List<string> listBtnEfirma = new List<string>() { "buttonFiel", "loginSatLogin_LinkFielMethod", "btn-acceso" };
                                bool isEfirma = false;
                                int i = 0;

                                while (!isEfirma)
                                {
                                    i++;
                                    
                                    Thread.Sleep(1000);
                                    Console.WriteLine($"intentos click efiel:{i}");

                                    foreach (var item in listBtnEfirma)
                                    {
                                        object val = null;

                                        if (item == "btn-default")
                                        {
                                            val = HideWebBrowser.EvalScript($"document.getElementsByClassName('{item}')[0]");
                                        }
                                        else
                                        {
                                            val = HideWebBrowser.EvalScript($"document.getElementById('{item}')");
                                        }

                                        if (val != JSObject.Null)
                                        {
                                            if (item == "btn-default")
                                            {
                                                HideWebBrowser.EvalScript($"document.getElementsByClassName('{item}')[0].click()");
                                            }
                                            else
                                            {
                                                HideWebBrowser.EvalScript($"document.getElementById('{item}').click()");
                                            }

                                            isEfirma = true;
                                            break;                                            
                                        }
                                    }

                                    // The count is tested after the search, so the twentieth empty
                                    // pass ends the loop with the fallback load rather than a
                                    // click.
                                    if(i >= 20)
                                    {
                                        isEfirma = true;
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

                    case 2: // Cargar Llave y Clave
                        // Runs when not yet logged in, or after an iframe reload set NewLogin.
                        // IsLogin takes the result of LoginUploadCerAndKey, so a page without the
                        // credential inputs leaves it false and the next authentication page tries
                        // again.
                        if (IsLogin == false || NewLogin == true)
                        {
                            try
                            {
                                if (URLNavegadorInfo.Seccion == CatalogoURL.SISCON.ToString())
                                {
                                    Thread.Sleep(500);
                                    Console.WriteLine("insersion de js para el login");

                                    IsLogin = LoginUploadCerAndKey();
                                    NewLogin = false;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }

                        break;

                    // Setting IsSesionIniciada makes TimerStep stop the timers on its next tick
                    // and makes ValidateLogin return false from now on, so step 3 is not entered
                    // again on later loads.
                    case 3: // Buzon
                        HabilitarControl(true);
                        IsSesionIniciada = true;
                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                        if (HideWebBrowser.Url.Contains("ConsultaEmisor"))
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo
                            {
                                StepCustom = "BTNCONSULTAEMISOR"
                            });
                        }

                        break;
                    case 4:
                        if (IsError == true)
                        {
                            HideWebBrowser.LoadUrl(URLNavegadorInfo.URLFinal);
                        }
                        break;

                    case 5:
                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLFinal);

                        break;

                    // Reached from CheckPermition on a grant. Clearing IsError keeps LoadCompleted
                    // from sending the user back to URLPrincipal.
                    case 6:
                        HabilitarControl(true);
                        IsError = false;
                        break;

                    default:
                        MessageToSplash("Iniciando sesión...", "No se pudo iniciar sesión: sleep_Tick_default");
                        Close();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures in any step are logged and reported. The inner catch keeps errors from
                // the logging itself inside this handler.
                try
                {
                    ErrorMessageBitacora = ex.Message;
                    ProcesoBitacora = "sleep_Tick";
                    SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);

                    MessageToSplash("No se pudo iniciar sesión", ex.Message);

                    CallBack.FireEvent(new CLS_BackgroundResponseInfo
                    {
                        StepCustom = "ERROR",
                        MssgError = "sleep_Tick: " + ex.Message
                    });
                }
                catch { }
            }
        }

        /// <summary>
        /// Fills the login form on the page. The LoadCerAndKey script resource receives the file
        /// names and the base64 contents of FileDataCer and FileDataKey, which DownloadCerKey
        /// loaded during LoadData. Its input ids are rewritten to filestyle-0 and filestyle-1, the
        /// ids ExistControlsCredentials probes. Returns true once the script ran and false when the
        /// form is absent or anything throws; a throw also calls StopAttempts.
        /// </summary>
        private bool LoginUploadCerAndKey(bool submit = true)
        {
            try
            {
                CLS_FielTemporalInfo Fiel = null;
                try
                {
                    // The FIEL record is read again here only for the two file names. The file
                    // contents come from bytes loaded earlier.
                    Fiel = new CLS_FielTemporal_BAL().GetFIELInfo();
                }
                catch
                {
                    throw new Exception("No fue posible obtener la FIEL");
                }

                if (ExistControlsCredentials())
                {
                    string LoadCerAndKey = NavegacionFiscalCore.Properties.Resources.LoadCerAndKey
                    .Replace("@NAMECER", Path.GetFileName(Fiel.RutaCertificado))
                    .Replace("@NAMEKEY", Path.GetFileName(Fiel.RutaKey))
                    .Replace("@FILECER", Convert.ToBase64String(FileDataCer))
                    .Replace("@FILEKEY", Convert.ToBase64String(FileDataKey));
                    LoadCerAndKey = LoadCerAndKey.Replace("cerFile", "filestyle-0");//fiel
                    LoadCerAndKey = LoadCerAndKey.Replace("keyFile", "filestyle-1");//fiel
                    HideWebBrowser.EvalScript(LoadCerAndKey);
                    WebView.DoEvents();//No quitar. es necesario para realizar las acciones de javascript previas a espejo

                    // The password box is cleared, focused and then set, so the page sees it
                    // filled after a focus.
                    HideWebBrowser.EvalScript("document.getElementById('pwd').value = '';");
                    ((JSObject)HideWebBrowser.GetDOMWindow().document.getElementsByName("pwd")[0]).InvokeFunction("focus", new object[0]);
                    HideWebBrowser.SetFocus(true);
                    // The password goes through EscapeJavaScript because it is concatenated into a
                    // single-quoted script literal.
                    HideWebBrowser.EvalScript("document.getElementsByName('pwd')[0].value = '" + EscapeJavaScript(Password) + "';");

                    if (submit)
                    {
                        // With submit false, the caller gets the filled form and the access button
                        // is left alone.
                        HideWebBrowser.EvalScript("document.getElementById('btn-acceso').click();");
                    }

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                StopAttempts();
                return false;
            }
        }

        /// <summary>
        /// Escapes a value for a single-quoted JavaScript literal. Backslashes are doubled first,
        /// so the backslashes added for quotes and line breaks are not doubled again: a'b\c becomes
        /// a\'b\\c. Null or empty input gives an empty string.
        /// </summary>
        private static string EscapeJavaScript(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        // Carga la Informaciòn inicial
        public override void LoadData()
        {
            // Loads the general configuration and the FIEL record, sets Password and RFC, and
            // pulls the certificate and key bytes. Any failure is logged and rethrown with a
            // "LoadData: " prefix, which the constructor passes on.
            try
            {
                generalConfig = new CLS_GeneralConfig_BAL().GetGeneralConfigInfo();
                ProcesoBitacora = "Obteniendo las Credenciales";
                ErrorMessageBitacora = "No fue posible obtener las Credenciales";
                FielInfo = new CLS_FielTemporal_BAL().GetFIELInfo();

                // A missing FIEL record throws with the message set just above, so the log shows
                // that the credentials could not be obtained.
                if (FielInfo == null)
                {
                    throw new Exception(ErrorMessageBitacora);
                }

                Password = FielInfo.ClavePrivada;
                RFC = FielInfo.RFC;
                DownloadCerKey(FielInfo);
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "LoadData";
                SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                throw new Exception("LoadData: " + ex.Message);
            }
        }

        /// <summary>
        /// Sends ENABLECONTROL. When ViewProcess is true, a disable request becomes an enable.
        /// </summary>
        private void HabilitarControl(bool habilitar)
        {
            if (habilitar || ViewProcess)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "ENABLECONTROL",
                    BoolValue = true
                });
            }
            else
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "ENABLECONTROL",
                    BoolValue = false
                });
            }
        }

        private void CloseSplash()
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = "HIDESPLASH"
            });
        }

        private void MessageToSplash(string MssgGral, string MssgDet)
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = "SHOWSPLASH",
                MssgGral = MssgGral,
                MssgDet = MssgDet,
            });
        }

        /// <summary>
        /// Builds the URL lists used to classify pages. Matching is by substring, so the root
        /// address in the e-firma and authentication lists covers every portal page, while the
        /// session list only covers pages under /main.
        /// </summary>
        private void Fill_list()
        {
            listUrls = new List<string>()
            {
                "https://innovacion.finanzas.cdmx.gob.mx/siscon/",
            };

            listUrlsExclusiones = new List<string>()
            {
            };

            listUrlsSesionEfirma = new List<string>()
            {
                "https://innovacion.finanzas.cdmx.gob.mx/siscon/"
            };

            listUrlsAutentication = new List<string>()
            {
                "https://innovacion.finanzas.cdmx.gob.mx/siscon/"
            };

            listUrlsSesionIniciada = new List<string>()
            {
                "https://innovacion.finanzas.cdmx.gob.mx/siscon/main"
            };
        }

        private void LogTime(string texto = "")
        {
        }

        /// <summary>
        /// When the body contains an element with id iframetoload, loads its src in the top view,
        /// with &amp;amp; decoded to &amp;. It also sets NewLogin, so step 2 fills credentials
        /// again on the loaded page.
        /// </summary>
        private void VerifyAndReloadIframe()
        {
            string bodyRm = Convert.ToString(HideWebBrowser.EvalScript("document.body.outerHTML"));

            Console.WriteLine("verificando si existe el iframe iframetoload");
            // A cheap text search on the body HTML runs before asking the DOM for the element.
            if (bodyRm.Contains("iframetoload"))
            {
                if (HideWebBrowser.EvalScript("document.getElementById('iframetoload');") != JSObject.Null)
                {
                    string newiframesrc = Convert.ToString(HideWebBrowser.EvalScript("document.getElementById('iframetoload').attributes.src.value;"));
                    if (!string.IsNullOrWhiteSpace(newiframesrc))
                    {
                        newiframesrc = newiframesrc.Replace("&amp;", "&");
                    }
                    NewLogin = true;
                    Console.WriteLine("iframe encontrado Redirigiendo a " + newiframesrc);
                    HideWebBrowser.LoadUrl(newiframesrc);
                }
            }
        }

        /// <summary>
        /// Retries login up to MaximoIntentos. Num_Intentos starts at 1, so the calls with values 1
        /// through 4 increment it and call Ingresar, giving four retries after the first attempt.
        /// The call with 5 shows the failure message, stops the timers and resets the counter to 1.
        /// An existing session stops the attempts instead, and IsLoginReset bypasses the limit.
        /// </summary>
        private void ExecuteReintento()
        {
            try
            {
                Console.WriteLine($"TIEMPO TRNASCURRIDO: {(DateTime.Now - TimeLogin).Seconds}");
                if (IsSesionIniciada)
                {
                    StopAttempts();
                    return;
                }

                if (Num_Intentos >= MaximoIntentos && !IsLoginReset)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo
                    {
                        StepCustom = "SHOWMESSAGE",
                        MssgGral = "El portal del SISCON no respondió de manera satisfactoria." + Environment.NewLine +
                            "Puede intentar nuevamente desde el botón[Ingresar]."
                    });

                    StartTimers(false);
                    Num_Intentos = 1;
                    HabilitarControl(true);
                    CloseSplash();
                }
                else if ((!IsSesionIniciada && Num_Intentos <= MaximoIntentos) || IsLoginReset)
                {
                    StartTimers(false);
                    Console.WriteLine($"Intentos Restantes:{Num_Intentos} {DateTime.Now:hh:mm:ss}");
                    Num_Intentos++;
                    // Ingresar rebuilds the attempt from scratch for the same entry and clears
                    // IsLoginReset, so each reset allows only one extra retry beyond the limit.
                    Ingresar(URLNavegadorInfo.Id);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        public override void Home()
        {
            // The entry whose name is "BUZÓN TRIBUTARIO" after ToUpper goes to the portal root;
            // every other entry goes to its main URL.
            if (URLNavegadorInfo.Nombre.ToUpper() == "BUZÓN TRIBUTARIO")
            {
                HideWebBrowser.LoadUrl("https://innovacion.finanzas.cdmx.gob.mx/siscon/");
            }
            else
            {
                HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
            }
        }

        /// <summary>
        /// Builds the menu table. It returns null when the user has no navigator permission record,
        /// when the permitted table is null or empty, or on an error, which is reported as ERROR.
        /// The full table stays in dtURLSPermitidas for CheckPermition, so child pages remain
        /// allowed even though only top-level principal rows are returned for the menu.
        /// </summary>
        public override DataTable LoadDataURL()
        {
            try
            {
                DataTable urlsPermitidas = null;
                CLS_URLNavegador_BAL urlNavegador = new CLS_URLNavegador_BAL();
                ListURLNavegadorInfo = urlNavegador.GetEntityObjects();

                this.PermisoUsuarioNavegacionBAL = new CLS_PermisosNavegador_BAL();

                PermisoUsuarioNavegacion = this.PermisoUsuarioNavegacionBAL.GetEntityObject(gUsuario.Iniciales.ToString());

                int userID = gUsuario.ID;
                List<int> listGruposIDS = gUsuario.GroupsIds ?? new List<int>();

                // A user with no group list falls back to the single GroupId.
                if (listGruposIDS.Count <= 0)
                {
                    listGruposIDS.Add(gUsuario.GroupId);
                }

                int puestoUser = gUsuario.Puesto;
                if (PermisoUsuarioNavegacion == null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo
                    {
                        StepCustom = "ERROR",
                        MssgError = "Su usuario no tiene permisos de acceso al Navegador Fiscal." + Environment.NewLine + 
                            " Favor de contactar a un administrador o soporte técnico."
                    });
                    return null;
                }

                string filtroPadre = "";

                // "Total" permission takes every SISCON URL. Otherwise the URLs granted to the
                // user, the user's groups or the user's position are used, and the menu is limited
                // to rows with idpadre=0.
                if (PermisoUsuarioNavegacion.Permiso == "Total")
                {
                    dtURLSPermitidas = urlNavegador.GetUrlnavegador($"{CatalogoURL.SISCON}");
                }
                else
                {
                    dtURLSPermitidas = new CLS_PermisosNavegador_BAL().GetURLsByUserPermitidas($"{CatalogoURL.SISCON}", userID, listGruposIDS, puestoUser);
                    filtroPadre = "and idpadre=0";
                }

                if (dtURLSPermitidas != null)
                {
                    if (dtURLSPermitidas.Rows.Count > 0)
                    {
                        urlsPermitidas = dtURLSPermitidas.Clone();

                        // true interpolates as "True", so the filter reads principal='True', plus
                        // "and idpadre=0" for custom permission.
                        DataRow[] rows = dtURLSPermitidas.Select($"principal='{true}' {filtroPadre}");
                        if (rows.Length > 0)
                        {
                            foreach (DataRow row in rows)
                            {
                                urlsPermitidas.ImportRow(row);
                            }
                        }
                        else
                        {
                            // With no principal rows, the menu is an empty table with the same
                            // columns rather than null.
                            urlsPermitidas = dtURLSPermitidas.Clone();
                        }
                    }
                }

                return urlsPermitidas;
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "ERROR",
                    MssgError = ex.Message
                });

                return null;
            }
        }

        public override bool Login()
        {
            // Login happens through the page-load steps, so this override always reports false.
            return false;
        }

        /// <summary>
        /// Decides whether the current page is a logged-in page for the selected entry, and returns
        /// false once the session flag is set. With no usable URLFinal, a URL containing
        /// URLPrincipal passes; with one, a URL containing URLFinal passes. Failing those, the URL
        /// passes when it contains a post-login address or exactly equals some entry's URLFinal.
        /// Errors are rethrown with a prefix that LoadCompleted's catch reports.
        /// </summary>
        public bool ValidateLogin()
        {
            try
            {
                if (IsSesionIniciada)
                {
                    return false;
                }
                // Blank and "NO APLICA" both mean the entry has no final URL.
                if (string.IsNullOrWhiteSpace(URLNavegadorInfo.URLFinal) || URLNavegadorInfo.URLFinal == "NO APLICA")
                {
                    if (HideWebBrowser.Url.ToString().Contains(URLNavegadorInfo.URLPrincipal))
                    {
                        return true;
                    }
                }

                if (!string.IsNullOrWhiteSpace(URLNavegadorInfo.URLFinal) && URLNavegadorInfo.URLFinal != "NO APLICA")
                {
                    if (HideWebBrowser.Url.ToString().Contains(URLNavegadorInfo.URLFinal))
                    {
                        return true;
                    }
                }

                // Unlike the list checks in LoadCompleted, these comparisons are case-sensitive.
                string urlsesionIniciada = listUrlsSesionIniciada.Find(x => HideWebBrowser.Url.Contains(x));
                CLS_URLNavegador_Info urlsDictionary = ListURLNavegadorInfo.Find(x => HideWebBrowser.Url == x.URLFinal);

                return (urlsesionIniciada != null || urlsDictionary != null);
            }
            catch (Exception e)
            {
                throw new Exception("Ha ocurrido un error en la validación de Inicio de sesión: " + e.Message);
            }
        }

        /// <summary>
        /// Reads the certificate and key bytes of the FIEL record from the attachments of the
        /// "Aud_FielTemporal" book, fields RutaCertificado and RutaKey, into FileDataCer and
        /// FileDataKey. Returns false on any exception.
        /// </summary>
        private bool DownloadCerKey(CLS_FielTemporalInfo Fiel)
        {
            try
            {
                // Makes sure a Temp folder exists under the current working directory.
                string path = Path.Combine(Environment.CurrentDirectory, "Temp");
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                CLS_Book bookBL = new CLS_Book();
                CLS_BookInfo book = new CLS_BookInfo();
                book = bookBL.GetBook("Aud_FielTemporal");

                CLS_FileFieldAttachmentBAL CLS_FileFieldAttachmentBAL = new CLS_FileFieldAttachmentBAL();
                CLS_FileFieldAttachmentBAL.GetFileName(book.Id, "E", Fiel.Id, "RutaCertificado");
                FileDataCer = CLS_FileFieldAttachmentBAL.GetFileData(book.Id, "E", Fiel.Id, "RutaCertificado");

                CLS_FileFieldAttachmentBAL.GetFileName(book.Id, "E", Fiel.Id, "RutaKey");
                FileDataKey = CLS_FileFieldAttachmentBAL.GetFileData(book.Id, "E", Fiel.Id, "RutaKey");
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// True when the FIEL table has at least one row. Any exception counts as an invalid
        /// configuration.
        /// </summary>
        public override bool ValidConfiguration() //valida la ruta a la Key,certifiado y clave privada
        {
            try
            {
                if (new CLS_FielTemporal_BAL().GetData().Rows.Count > 0)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Removes zero bytes from the end only, scanning backward until the first non-zero byte:
        /// {0x41, 0x00, 0x42, 0x00, 0x00} becomes {0x41, 0x00, 0x42}. An empty array stays empty. A
        /// null array throws inside the try, is reported as ERROR and yields null.
        /// </summary>
        private byte[] FixedArrayBytes(byte[] ArrayBytes)//Convierte el array datos con valores iguales a 0 
        {
            try
            {
                List<byte> byteList = ArrayBytes.ToList();
                for (int i = ArrayBytes.Length - 1; i >= 0; i--)
                {
                    if (ArrayBytes[i] != 0)
                    {
                        break;
                    }
                    byteList.RemoveAt(i);
                }

                byte[] byteswithoutzero = byteList.ToArray();
                return byteswithoutzero;

            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "ERROR",
                    MssgError = ex.Message
                });
                return null;
            }
        }

        /// <summary>
        /// The form counts as present only when filestyle-0, pwd and filestyle-1 all yield a value
        /// that is neither null nor JSObject.Null. Any exception counts as absent.
        /// </summary>
        private bool ExistControlsCredentials()//Revisar si exite el control (formulario) para realizar la carga de la  FIEL
        {
            bool Exist = false;
            try
            {
                // Scripts are evaluated only when the view can run them, and otherwise the form
                // counts as absent.
                if (HideWebBrowser.CanEvalScript)
                {
                    object oCer = HideWebBrowser.EvalScript("document.getElementById('filestyle-0').value");//cer
                    object apwd = HideWebBrowser.EvalScript("document.getElementsByName('pwd')[0].value");//password
                    object oKey = HideWebBrowser.EvalScript("document.getElementById('filestyle-1').value");// key

                    if (apwd != JSObject.Null && oKey != JSObject.Null && oCer != JSObject.Null && apwd != null && oKey != null && oCer != null)
                    {
                        Exist = true;
                    }
                }
            }
            catch (Exception)
            {
                Exist = false;
            }
            return Exist;
        }

        /// <summary>
        /// Looks for a signing form with inputs cer, key and pwd and, when all three yield values,
        /// fills it through FirmadoDigital without submitting.
        /// </summary>
        private bool ExistModalFirm()
        {
            bool Exist = false;
            try
            {
                if (HideWebBrowser.CanEvalScript)
                {
                    object oCer = HideWebBrowser.EvalScript("document.getElementById('cer').value");//cer
                    object oKey = HideWebBrowser.EvalScript("document.getElementById('key').value");// key
                    object apwd = HideWebBrowser.EvalScript("document.getElementById('pwd').value");//password

                    if (apwd != JSObject.Null && oKey != JSObject.Null && oCer != JSObject.Null && apwd != null && oKey != null && oCer != null)
                    {
                        FirmadoDigital();
                    }
                }
            }
            catch (Exception)
            {
                Exist = false;
            }
            return Exist;
        }

        /// <summary>
        /// Performs the same fill as LoginUploadCerAndKey, but the script's input ids become cer
        /// and key, and the password input is set by id. It never submits, and any error only sets
        /// ErrorMessageBitacora.
        /// </summary>
        private void FirmadoDigital()
        {
            try
            {
                CLS_FielTemporalInfo Fiel = null;
                try
                {
                    Fiel = new CLS_FielTemporal_BAL().GetFIELInfo();
                }
                catch
                {
                    throw new Exception("No fue posible obtener la FIEL");
                }

                string LoadCerAndKey = NavegacionFiscalCore.Properties.Resources.LoadCerAndKey
                .Replace("@NAMECER", Path.GetFileName(Fiel.RutaCertificado))
                .Replace("@NAMEKEY", Path.GetFileName(Fiel.RutaKey))
                .Replace("@FILECER", Convert.ToBase64String(FileDataCer))
                .Replace("@FILEKEY", Convert.ToBase64String(FileDataKey));
                // These ids match the inputs ExistModalFirm probes before calling this method.
                LoadCerAndKey = LoadCerAndKey.Replace("cerFile", "cer");//sat
                LoadCerAndKey = LoadCerAndKey.Replace("keyFile", "key");//sat
                HideWebBrowser.EvalScript(LoadCerAndKey);
                WebView.DoEvents();//No quitar. es necesario para realizar las acciones de javascript previas a espejo

                HideWebBrowser.EvalScript("document.getElementById('pwd').value = '';");
                ((JSObject)HideWebBrowser.GetDOMWindow().document.getElementsByName("pwd")[0]).InvokeFunction("focus", new object[0]);
                HideWebBrowser.SetFocus(true);
                HideWebBrowser.EvalScript("document.getElementById('pwd').value = '" + EscapeJavaScript(Password) + "';");
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
            }
        }
    }
}
