/*
 * Drives a hidden EO.WebBrowser view through sign-in on the SAT tax portal and then keeps the user
 * inside the pages their navigation permissions allow. Ingresar resets the login state, starts the
 * timers and loads the chosen entry's main URL. Each WebView_LoadCompleted then matches the loaded
 * URL against the lists built by Fill_list, picks a StepNumber and calls sleep_Start, which fills
 * in the FIEL certificate and key, the password, or the RFC and password forms. Shared flags such
 * as IsSesionIniciada, IsLogin, NewLogin and IsLoginReset carry state between page loads and the
 * timer callbacks. Failed or stalled attempts go through ExecuteReintento, which calls Ingresar
 * again until MaximoIntentos is reached.
 */
using EO.WebBrowser;
using EO.WebBrowser.DOM;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.EntityObjects;
using NavegacionFiscalCore.BackgroundTask;
using NASA.PROCNASA; using static NASA.PROCNASA.GLOBAL;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;

namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Fills SAT login forms with the FIEL certificate, key and password loaded in LoadData, and
    /// reports progress to the UI only through CallBack events keyed by StepCustom strings.
    /// </summary>
    public class CLS_WebBrowserSAT : CLS_WebBrowserBase
    {
        /// <summary>
        /// Receives every UI request this class makes (splash, messages, enabling controls, title,
        /// close). Most methods dereference it without a null check, so it must be set before any
        /// page loads.
        /// </summary>
        public CLS_BackgroundCallBack CallBack { get; set; }
        /// <summary>
        /// When true, HabilitarControl always sends ENABLECONTROL with true, so the browser control
        /// stays usable even while a login step runs.
        /// </summary>
        public bool ViewProcess { get; set; }
        private readonly string PortalSATFrame = "";
        /// <summary>
        /// Section key passed to the URL and permission queries in LoadDataURL, so only the SAT
        /// catalogue rows are loaded.
        /// </summary>
        private readonly string Seccion = "SAT";
        /// <summary>
        /// Upper bound on automatic retries in ExecuteReintento when IsLoginReset is false;
        /// Num_Intentos counts from 1 up to this value.
        /// </summary>
        private readonly int MaximoIntentos = 5;

        #region Variables de clase
        /// <summary>
        /// Current attempt number, starting at 1. ExecuteReintento increments it before each retry,
        /// and it goes back to 1 when the session starts, when retries are exhausted, or when the
        /// portal reports an authentication problem.
        /// </summary>
        private int Num_Intentos = 1;
        /// <summary>
        /// Set when a page load returns a non-200 status or shows a known error page. While it is
        /// true, ExecuteReintento retries even past MaximoIntentos. Ingresar clears it at the start
        /// of each attempt, and a successful ValidateLogin branch clears it too.
        /// </summary>
        private bool IsLoginReset = false;
        private bool BuzonTributario = false;
        /// <summary>
        /// Becomes true once step 7 has filled a password form. This stops the CIEC branch in
        /// WebView_LoadCompleted from filling the form again on later loads of the same page.
        /// </summary>
        private bool LoadURLPassword = false;
        /// <summary>
        /// Forces step 2 to upload the certificate again even when IsLogin is already true.
        /// VerifyAndReloadIframe and the logged-in authentication branch set it, and step 2 clears
        /// it after its upload attempt.
        /// </summary>
        private bool NewLogin = false;
        /// <summary>
        /// True when the current URL matches no exclusion entry. It gates both the permission check
        /// and re-enabling the control at the end of WebView_LoadCompleted.
        /// </summary>
        private bool validar = false;
        /// <summary>
        /// True when the current URL matches one of the listUrlsSesionIniciada entries. Such pages
        /// skip CheckPermition.
        /// </summary>
        private bool isUrlSesionIniciada = false;
        /// <summary>
        /// Start of the current login attempt. Ingresar and the e.Firma branch of
        /// WebView_LoadCompleted reset it, and the splash shows the seconds elapsed since then.
        /// </summary>
        private DateTime TimeLogin;
        private DateTime Hora_Inicial;
        /// <summary>
        /// Polls every two seconds while it is enabled, looking for the digital-signing form
        /// (fileInputCer, fileInput, pwdLlavePriv). It stops itself once FirmadoDigital has filled
        /// that form, and WebView_LoadCompleted starts it again on the next load.
        /// </summary>
        private System.Timers.Timer TimerSetDigSignature;
        /// <summary>
        /// General configuration loaded once in LoadData. Ingresar reads its ContrasenaSAT for
        /// entries that log in by password only.
        /// </summary>
        private CLS_GeneralConfig_Info generalConfig;
        /// <summary>
        /// FIEL record read in LoadData. Its ClavePrivada and RFC become Password and RFC, and its
        /// Id is used to fetch the certificate and key bytes.
        /// </summary>
        private CLS_FielTemporalInfo FielInfo;
        /// <summary>
        /// Every configured navigator entry. LoadDataURL fills it, and ValidateLogin uses it to
        /// treat landing exactly on any entry's URLFinal as a started session.
        /// </summary>
        private List<CLS_URLNavegador_Info> ListURLNavegadorInfo = new List<CLS_URLNavegador_Info>();

        //PAGINAS A USAR CON CERT
        List<string> listUrls = new List<string>();
        //PAGINAS PARA HACKEAR
        List<string> listUrlsExclusiones = new List<string>();
        //PAGINAS DE EFIRMA
        List<string> listUrlsSesionEfirma = new List<string>();
        //PAGINAS QUE DEUVUELVEN A AUTENTIFICASION
        List<string> listUrlsAutentication = new List<string>();
        //PAGINAS BASE
        List<string> PaginasPrincipales = new List<string>();
        //PAGINAS SESION INICIADA
        List<string> listUrlsSesionIniciada = new List<string>();

        #endregion



        #region Constructores

        /// <summary>
        /// Parameterless constructor: no timer, callback or lists are set up, so the page-event
        /// handlers cannot run on an instance built this way.
        /// </summary>
        public CLS_WebBrowserSAT() { }
        /// <summary>
        /// Wires the timer and builds the URL lists before LoadData. A failure in LoadData is
        /// rethrown, so construction fails when the FIEL data cannot be read.
        /// </summary>
        public CLS_WebBrowserSAT(EO.WebBrowser.WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase)
        {
            CallBack = callBack;
            TimerSetDigSignature = new System.Timers.Timer();
            // Interval of 2000 ms, so the signing-form check runs every two seconds while the
            // timer is enabled.
            TimerSetDigSignature.Interval = 2000;
            TimerSetDigSignature.Elapsed += TimerSetDigSignature_Elapsed;
            Fill_list();
            LoadData();
        }
        #endregion




        #region Eventos WebView

        /// <summary>
        /// Runs before each navigation. HideWebBrowser.Url still holds the page being left, so
        /// PROGRAMMESSAGE reports the old address, not e.NewUrl.
        /// </summary>
        protected override void WebView_BeforeNavigate(object sender, BeforeNavigateEventArgs e)
        {
            Console.WriteLine($" redirigiendo a {e.NewUrl}");
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "PROGRAMMESSAGE", MssgGral = HideWebBrowser.Url ?? "" });
            // Once a session exists, each navigation disables the control and shows a waiting
            // splash, except when the current page is the compliance-opinion report page;
            // WebView_LoadCompleted re-enables it later.
            if (IsSesionIniciada)
            {
                HabilitarControl(false);
                if (HideWebBrowser.Url !=
                    "https://ptsc32d.clouda.sat.gob.mx/#/reporteOpinion32DContribuyente")
                    MessageToSplash("Por favor, espere un momento.", "Enviando a la página seleccionada...");
            }

        }

        /// <summary>
        /// Central state machine: each completed load classifies the URL, may start a login step
        /// through sleep_Start, checks permissions for restricted users, and finally updates the
        /// splash, control state and window title. Any exception is logged to the bitacora and
        /// reported as an ERROR event.
        /// </summary>
        protected override void WebView_LoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            try
            {
                
                // If the native view has not been created yet, it is created on its existing
                // handle and all login state is reset, so the flow starts again from step 0.
                if (!HideWebBrowser.IsCreated) { HideWebBrowser.Create(HideWebBrowser.Handle); IsSesionIniciada = false; IsLogin = false; StepNumber = 0; BuzonTributario = false; }

                if (HideWebBrowser.IsCreated && HideWebBrowser != null)
                {
                    // Starts the signing-form poll on the first load after it was stopped, for
                    // example by FirmadoDigital or Close.
                    if (!TimerSetDigSignature.Enabled)
                    {
                        TimerSetDigSignature.Enabled = true;
                        TimerSetDigSignature.Start();
                    }

                    Console.WriteLine($" pagina cargada {e.Url}");
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "PROGRAMMESSAGE", MssgGral = HideWebBrowser.Url ?? "" });
                    // Blank pages are skipped; only a real URL goes through classification.
                    if (e.Url != null && !e.Url.ToString().Contains("about:blank"))
                    {
                        // Each list is matched by case-insensitive, trimmed substring: an entry
                        // matches when the current URL contains it. A URL can match several lists
                        // at once, because some entries appear in more than one list.
                        var ExcepcionesEncontradas = listUrlsExclusiones.FindAll(x => HideWebBrowser.Url.ToLower().Trim().Contains(x.ToLower().Trim()));
                        var UrlsSesionEfirmaEncontradas = listUrlsSesionEfirma.FindAll(x => HideWebBrowser.Url.ToLower().Trim().Contains(x.ToLower().Trim()));
                        var UrlsAutentication = listUrlsAutentication.FindAll(x => HideWebBrowser.Url.ToLower().Trim().Contains(x.ToLower().Trim()));
                        var UrlsSesionIniciada = listUrlsSesionIniciada.FindAll(x => HideWebBrowser.Url.ToLower().Trim().Contains(x.ToLower().Trim()));
                        
                        isUrlSesionIniciada = (UrlsSesionIniciada is null || UrlsSesionIniciada.Count <= 0) ? false : true;
                        
                        // Any non-200 status marks the attempt for reset, so a later
                        // ExecuteReintento keeps retrying even after MaximoIntentos.
                        if (e.HttpStatusCode != 200)
                            IsLoginReset = true;

                        // Reaching an e.Firma page starts the login timers only when TimerLogin is
                        // not already running, and restarts the elapsed-time clock shown on the
                        // splash.
                        if (!TimerLogin.Enabled && UrlsSesionEfirmaEncontradas.Count > 0) { StartTimers(true); TimeLogin = DateTime.Now; }

                        // Checked before any branch below, so a known error page triggers a retry
                        // before any form filling happens.
                        CheckErrorOnPage();
                        VerifyAndReloadIframe();
                        // Entries that have neither a FIEL nor a CIEC URL get the certificate,
                        // key, password and RFC filled on any SAT page that has those fields,
                        // without submitting.
                        if (URLNavegadorInfo.URLFIEL == "NO APLICA" && URLNavegadorInfo.URLCIEC == "NO APLICA")
                            LoginUploadCerAndKey(false);


                        if (HideWebBrowser.Url.Contains("https://wwwmatnp.sat.gob.mx/cs/Satellite?childpagename=Common/Logic/COMMON_Logout"))
                        {
                            Close();
                            return;
                        }
                        // First matching branch wins: e.Firma page (step 1), then the password
                        // page of a CIEC-only entry (step 7), then an authentication page while
                        // not logged in (step 2), then ValidateLogin (step 3). Otherwise, the
                        // portal landing page is redirected to the entry's main URL.
                        if (UrlsSesionEfirmaEncontradas.Count > 0 && URLNavegadorInfo.URLFIEL != "NO APLICA")
                        {
                            ProcesoBitacora = "Buscando sesión por e.Firma";
                            StepNumber = 1;
                            IsSesionIniciada = false;
                            IsLogin = false;
                            sleep_Start();
                        }
                        else if (HideWebBrowser.Url.ToString().Contains(URLNavegadorInfo.URLCIEC) && URLNavegadorInfo.URLFIEL == "NO APLICA" && !LoadURLPassword)
                        {
                            ProcesoBitacora = "Ingresando contraseña";
                            StepNumber = 7;
                            IsSesionIniciada = false;
                            IsLogin = false;
                            sleep_Start();
                        }
                        else if (UrlsAutentication.Count > 0 && !IsLogin)
                        {
                            ProcesoBitacora = "Autentificando";
                            StepNumber = 2;
                            sleep_Start();

                        } else if (ValidateLogin())
                        {
                            ProcesoBitacora = "Sesión iniciada correctamente";
                            StepNumber = 3;
                            BuzonTributario = false;
                            IsLoginReset = false;
                            sleep_Start();
                        }
                        else
                        {
                            if (HideWebBrowser.Url.ToString().Contains("nidp/portal?locale=es_MX"))
                                HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                        }
                        // After login (or during a forced re-login), the page is checked again:
                        // logout closes, e.Firma and authentication pages restart their steps, and
                        // ordinary pages are checked against the user's allowed URLs.
                        if (IsSesionIniciada || NewLogin)
                        {
                            validar = (ExcepcionesEncontradas == null || ExcepcionesEncontradas.Count <= 0) ? true : false;
                            if (HideWebBrowser.Url.ToString().Contains("https://wwwmatnp.sat.gob.mx/cs/Satellite?childpagename=Common/Logic/COMMON_Logout"))
                            {
                                Close();
                            }
                            else if (UrlsSesionEfirmaEncontradas != null && UrlsSesionEfirmaEncontradas.Count > 0)
                            {
                                ProcesoBitacora = "Buscando sesión por e.Firma";
                                StepNumber = 1;
                                sleep_Start();

                            }
                            else if (UrlsAutentication != null && UrlsAutentication.Count > 0 && StepNumber != 2)
                            {
                                ProcesoBitacora = "Autentificando";
                                StepNumber = 2;
                                NewLogin = true;
                                sleep_Start();
                            }
                            else if (PermisoUsuarioNavegacion != null && PermisoUsuarioNavegacion.Permiso == "Personalizado" && validar && !isUrlSesionIniciada)
                            {
                                    CheckPermition(HideWebBrowser.Url.ToString());
                            }

                        }


                    }

                    // The control is re-enabled and the splash hidden only for a logged-in,
                    // non-excluded page with no pending error.
                    if (IsSesionIniciada && !IsError && validar)
                    {
                        HabilitarControl(true);
                        CloseSplash();
                    }


                    // Reached on the same load where CheckPermition denied access: IsError is
                    // cleared and the user is sent back to the entry's main URL.
                    if (IsError) { IsError = false; HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal); MessageToSplash("Espere un momento.", "Cargando..."); }

                    // The title is reported on every completed load, blank or not, as long as the
                    // view exists.
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SETTITLE", StrValue = HideWebBrowser.Title ?? "" });
                }
                if (IsSesionIniciada)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDESPLASH" });
                }

            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "SATwebView_LoadCompleted";
                SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                MessageToSplash("Iniciando sesión...", "No se pudo iniciar sesión: SATwebView_LoadCompleted");
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = "WebView_LoadCompleted: " + ex.Message });
            }
        }

        /// <summary>
        /// Reads the page body and looks for known error texts. A server or access error resets the
        /// attempt and retries, while the SAT authentication notice stops the timers and tells the
        /// user to try later. Any exception while reading the page is swallowed.
        /// </summary>
        private bool CheckErrorOnPage()
        {
            try
            {


                // Fragments searched as plain substrings of the body HTML; a match on any one
                // counts as a server-side failure.
                List<string> erroresConocidos = new List<string>
                {
                    "Access Manager",
                    "¡ Error !",
                    "Interna Server 500",
                    "Error: HTTP 500 Internal Server Error",
                    "Error 500--Internal Server Error",
                    "¡ Error !"
                };
                List<string> errorAutenticación = new List<string>
                {
                    "Existió un problema con tu autenticación, por favor intenta más tarde."
                };
                Console.WriteLine($"verificando error en pagina {HideWebBrowser.Url}");
                if (HideWebBrowser.IsCreated)
                {
                    // Reads the whole body markup through script; the returned object is converted
                    // to a string, so an empty result skips every check below.
                    string pagehtml = Convert.ToString(HideWebBrowser.EvalScript("document.body.outerHTML", false));
                    if (!string.IsNullOrWhiteSpace(pagehtml))
                    {
                        if (erroresConocidos.Find(x => pagehtml.Contains(x)) != null)
                        {
                            // IsLoginReset is set before ExecuteReintento so that its last branch
                            // runs, incrementing Num_Intentos and calling Ingresar again whatever
                            // the count.
                            IsLoginReset = true;
                            IsSesionIniciada = false;
                            Console.WriteLine("existe error");
                            ExecuteReintento();
                            return false;
                        }
                        else if (errorAutenticación.Find(x => pagehtml.Contains(x)) != null)
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                            {
                                StepCustom = "SHOWMESSAGE",
                                MssgGral = "Estimado usuario, el portal del SAT está presentando intermitencia." + Environment.NewLine + "Por favor, intenté más tarde."
                            });
                            // Stops the login timers and resets the attempt count, so no automatic
                            // retry follows this message.
                            StartTimers(false);
                            Num_Intentos = 1;
                            HabilitarControl(true);
                            CloseSplash();
                            return false;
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

        /// <summary>
        /// Intentionally empty override; URL changes are handled only in BeforeNavigate and
        /// LoadCompleted.
        /// </summary>
        protected override void BaseWebView_UrlChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region Eventos Control

        /// <summary>
        /// When the login timer fires, the attempt is treated as stalled and handed to the retry
        /// logic.
        /// </summary>
        protected override void TimerLogin_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ExecuteReintento();
        }
        

        /// <summary>
        /// Step timer tick: once a session exists it resets attempts, stops the timers and hides
        /// the splash. It then refreshes the splash text for the current step.
        /// </summary>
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
                    // Steps 1, 2 and 99 show the attempt number and the seconds since TimeLogin.
                    // The condition compares only the Milliseconds component of the elapsed
                    // TimeSpan with TimerLogin.Interval.
                    if ((DateTime.Now - TimeLogin).Milliseconds <= TimerLogin.Interval)
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                        {
                            StepCustom = "SHOWSPLASH",
                            MssgGral = "Estableciendo conexión al portal del SAT",
                            MssgDet = $"Esperando respuesta del SAT{Environment.NewLine}" +
                            $"Intento: {Num_Intentos} de {MaximoIntentos}.{Environment.NewLine}" +
                            $"Tiempo:{(DateTime.Now - TimeLogin).Seconds} seg."
                        });
                    break;
                // Step 3 briefly shows the success text and hides the splash on the same tick.
                case 3:
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = "SHOWSPLASH",
                        MssgGral = "Iniciando sesión...",
                        MssgDet = "Sesión iniciada correctamente"
                    });
                    CloseSplash();
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Runs on a timer thread every two seconds. The signing form is looked for only after
        /// login.
        /// </summary>
        private void TimerSetDigSignature_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (IsSesionIniciada)
            {
                PaginaFirmado();
            } 
        }

        #endregion

        #region metodos
        /// <summary>
        /// Starts or restarts a login for the navigator entry with this id: it stops the current
        /// load, resets every login flag, starts the timers, chooses the password and loads the
        /// entry's main URL. ExecuteReintento calls it for retries, so it must not reset
        /// Num_Intentos.
        /// </summary>
        public override void Ingresar(int id)
        {
            try
            {
                GetUrlNavegador(id);
                HideWebBrowser.StopLoad();
                Console.WriteLine($"ingresando a {URLNavegadorInfo?.URLPrincipal}");


                // URLNavegadorInfo is checked right after GetUrlNavegador; a null value ends the
                // call with a message and leaves the state untouched.
                if (URLNavegadorInfo == null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWMESSAGE", MssgGral = "No se selecciono ninguna opción" });
                    return;
                }
                // Flags are cleared before loading so that WebView_LoadCompleted classifies the
                // first page as a fresh login.
                HabilitarControl(false);
                IsLogin = false;
                BuzonTributario = false;
                IsSesionIniciada = false;
                LoadURLPassword = false;
                StartTimers(true);
                IsLoginReset = false;
                TimeLogin = DateTime.Now;
                // For password-only entries the password comes from the general configuration,
                // replacing the FIEL private-key password loaded in LoadData, which the other
                // entries get back. An empty value aborts the entry.
                if (URLNavegadorInfo.URLCIEC != "NO APLICA" && URLNavegadorInfo.URLFIEL == "NO APLICA")
                {
                    Password = generalConfig?.ContrasenaSAT;
                    if(string.IsNullOrEmpty(Password))
                    {
                        throw new Exception("No fue posible obtener las Credenciales");
                    } 
                }
                else if (FielInfo != null)
                {
                    Password = FielInfo.ClavePrivada;
                }
                // The splash is shown before LoadUrl so it is visible while the first page loads.
                MessageToSplash("Por favor espere un momento...", "Enviando a la página seleccionada.");
                HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
            }
            catch (Exception ex)
            {
                // Any failure here, including missing password credentials, is reported as an
                // ERROR event and nothing is loaded.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = "IngresarsimpleButton_Click: " + ex.Message });
            }
        }

        /// <summary>
        /// Grants or denies the current page for a "Personalizado" user by comparing it with each
        /// allowed row's urlprincipal and UrlFinal, then with their wwwmat/wwwmatnp host variants.
        /// Denial sets IsError so WebView_LoadCompleted sends the user back; a grant runs step 6.
        /// </summary>
        public void CheckPermition(string URL)
        {
            try
            {
                bool ispermision = false;
                // With no allowed rows, ispermision stays false and the page is denied.
                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    // Both sides are lower-cased and trimmed, so the comparison ignores case and
                    // surrounding spaces.
                    string UrlBase = URL.ToLower().Trim();
                    foreach (DataRow dr in dtURLSPermitidas.Rows)
                    {
                        string UrlPrincipal = dr["urlprincipal"].ToString().ToLower().Trim();
                        string UrlFinal = dr["UrlFinal"].ToString().ToLower().Trim();
                        // Rows with both columns blank skip the direct comparison. The host-swap
                        // checks below still run for them, but a blank URL cannot match.
                        if (!string.IsNullOrWhiteSpace(UrlPrincipal) || !string.IsNullOrWhiteSpace(UrlFinal))
                        {
                            ispermision = isURLsame(UrlBase, UrlPrincipal);
                            if (ispermision) break;
                            ispermision = isURLsame(UrlBase, UrlFinal);
                            if (ispermision) break;
                        }
                        if (!ispermision)
                        {
                            // One UrlPrincipal swap and one UrlFinal swap are tried per row.
                            if (UrlPrincipal.Contains("https://wwwmatnp."))
                            {
                                string UrlHostAlterno = UrlPrincipal.Replace("https://wwwmatnp.", "https://wwwmat.");
                                ispermision = isURLsame(UrlBase, UrlHostAlterno);
                                if (ispermision) break;
                            } else if (UrlPrincipal.Contains("https://wwwmat."))
                            {
                                string UrlHostAlterno = UrlPrincipal.Replace("https://wwwmat.", "https://wwwmatnp.");
                                ispermision = isURLsame(UrlBase, UrlHostAlterno);
                                if (ispermision) break;
                            }
                            if (!string.IsNullOrWhiteSpace(UrlFinal) && UrlFinal.Contains("https://wwwmatnp."))
                            {
                                string UrlHostAlterno = UrlFinal.Replace("https://wwwmatnp.", "https://wwwmat.");
                                ispermision = isURLsame(UrlBase, UrlHostAlterno);
                                if (ispermision) break;
                            } else if (!string.IsNullOrWhiteSpace(UrlFinal) && UrlFinal.Contains("https://wwwmat."))
                            {
                                string UrlHostAlterno = UrlFinal.Replace("https://wwwmat.", "https://wwwmatnp.");
                                ispermision = isURLsame(UrlBase, UrlHostAlterno);
                                if (ispermision) break;
                            }
                        }
                    }
                }

                // The outcome is the value left by the last comparison: the loop breaks on the
                // first match, so a later failing row cannot undo a grant.
                if (!ispermision)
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
        /// Exact match, or prefix match when the visited URL carries a query string (both '?' and
        /// '='). For example, "…/consulta?id=7" passes for an allowed "…/consulta", but
        /// "…/consulta/otra" does not, because it has no query and is not equal.
        /// </summary>
        private bool isURLsame(string Urlbase, string UrltoValidate)
        {
            // An empty allowed URL never matches. Without this, StartsWith("") would be true for
            // every URL that has a query string.
            if (string.IsNullOrWhiteSpace(UrltoValidate))
                return false;
            // Ordinal comparison; both arguments arrive already lower-cased from CheckPermition.
            if (Urlbase.Contains("?") && Urlbase.Contains("=") && Urlbase.StartsWith(UrltoValidate, StringComparison.Ordinal))
                return true;
            if (Urlbase == UrltoValidate)
                return true;
            return false;
        }

        /// <summary>
        /// Ends the session: it stops the login and signing timers, hides the splash and fires
        /// CLOSE. Re-entering requires Ingresar.
        /// </summary>
        public override void Close()
        {
            IsSesionIniciada = false;
            StartTimers(false);
            TimerSetDigSignature.Enabled = false;
            TimerSetDigSignature.Stop();
            CloseSplash();
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "CLOSE" });
        }

        /// <summary>
        /// Intentionally empty; navigation goes through Ingresar, Home and the steps in
        /// sleep_Start.
        /// </summary>
        public override void LoadUrl(string URL)
        {

        }

        /// <summary>
        /// Runs the action for StepNumber on the calling thread after a 100 ms pause. Steps: 0 hide
        /// splash, 1 click the e.Firma login link, 2 upload certificate and key, 3 mark the session
        /// started, 4 and 5 go to URLFinal, 6 accept a permitted page, 7 fill a password form. Any
        /// other value closes the session.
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
                        #region Login por eFirma
                        // The e.Firma and upload steps act only for entries of the SAT section.
                        if (URLNavegadorInfo.Seccion == CLS_Enums_Info.CatalogoURL.SAT.ToString())
                        {
                            try
                            {
                                // Two candidates are element ids and "btn-default" is a class
                                // name, so that one is looked up by class and only its first
                                // element is used.
                                List<string> IdsInputsAuth = new List<string> { "buttonFiel", "loginSatLogin_LinkFielMethod", "btn-default" };
                                bool encontrado = false;
                                int intentos = 0;
                                // Polls once per second and clicks the first candidate that
                                // exists. After 20 tries (about 20 seconds) it stops and loads the
                                // entry's FIEL URL directly instead.
                                while (!encontrado)
                                {
                                    intentos++;
                                    Thread.Sleep(1000);
                                    Console.WriteLine($"intentos click efiel:{intentos}");
                                    foreach (var Id in IdsInputsAuth)
                                    {
                                        object oInputSend = null;

                                        if (Id == "btn-default")
                                            oInputSend = HideWebBrowser.EvalScript($"document.getElementsByClassName('{Id}')[0]", false);
                                        else
                                            oInputSend = HideWebBrowser.EvalScript($"document.getElementById('{Id}')", false);

                                        // EvalScript returns JSObject.Null when the element is
                                        // missing, so only an existing element is clicked.
                                        if (oInputSend != JSObject.Null)
                                        {
                                            if (Id == "btn-default")
                                                HideWebBrowser.EvalScript($"document.getElementsByClassName('{Id}')[0].click()", false);
                                            else
                                                HideWebBrowser.EvalScript($"document.getElementById('{Id}').click()", false);

                                            encontrado = true;
                                            break;
                                        }
                                    }
                                    if (intentos >= 20)
                                    {
                                        encontrado = true;
                                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLFIEL);
                                    }
                                }
                            }

                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message);
                            }
                        }
                        #endregion
                        break;
                    case 2:
                        #region Autentificando
                        // Runs when no upload has succeeded yet, or when a re-login was forced by
                        // NewLogin.
                        if (!IsLogin || NewLogin)
                        {
                            try
                            {
                                if (URLNavegadorInfo.Seccion == CLS_Enums_Info.CatalogoURL.SAT.ToString())
                                {
                                    Thread.Sleep(500);
                                    Console.WriteLine("insersion de js para el login");
                                    // IsLogin holds whether the fields were found and filled.
                                    // NewLogin is cleared either way, so a forced re-login is
                                    // tried only once per trigger.
                                    IsLogin = LoginUploadCerAndKey();
                                    NewLogin = false;
                                }
                            }
                            catch { }
                        }
                        #endregion
                        break;
                    case 3:
                        #region Inicio sesión
                        // Step 3 is the only place that sets IsSesionIniciada to true, which the
                        // timers and LoadCompleted then use to stop the login flow.
                        HabilitarControl(true);
                        IsSesionIniciada = true;
                        if (HideWebBrowser.Url.Contains("ConsultaEmisor"))
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "BTNCONSULTAEMISOR" });
                        #endregion
                        break;
                    case 4:
                        #region no tiene acceso
                        // Step 4 leaves the page only while an error is pending; step 5 always
                        // loads the entry's final URL.
                        if (IsError)
                            HideWebBrowser.LoadUrl(URLNavegadorInfo.URLFinal);
                        #endregion
                        break;
                    case 5:
                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLFinal);
                        break;
                    case 6:
                        HabilitarControl(true);
                        IsError = false;
                        break;
                    case 7:
                        #region Inserción de password en caso de que el login se realize por contraseña

                        // Credentials are typed only into pages whose host is on the SAT portal
                        // over https.
                        if (!EsPortalSAT(HideWebBrowser.Url))
                            break;

                        // Two known password pages use their own field ids and are submitted
                        // automatically. Any other SAT page gets the 'rfc' and 'password' fields
                        // filled without submitting.
                        if (HideWebBrowser.Url.Contains("https://www.acuse.sat.gob.mx/_mem_bin/FormsLogin.asp?/REIMPRESIONINTERNET/REIMdatos.asp"))
                        {
                            // RFC and Password are escaped with JsString because they are placed
                            // inside single-quoted script literals.
                            HideWebBrowser.EvalScript("document.getElementById('bUsername').value='" + JsString(RFC) + "';");
                            HideWebBrowser.EvalScript("document.getElementById('Password').value='" + JsString(Password) + "';");
                            HideWebBrowser.EvalScript("document.getElementById('submit1').click();");
                            MessageToSplash("Iniciando sesión...", "Ingresando contraseña");
                            HabilitarControl(true);
                            CloseSplash();
                            LoadURLPassword = true;
                        }
                        else if (HideWebBrowser.Url.Contains("https://tramitesdigitales.sat.gob.mx/InformativaDeTerceros.Internet/Login.aspx?ReturnUrl=%2fInformativaDeTerceros.Internet%2fDefault.aspx"))
                        {
                            HideWebBrowser.EvalScript("document.getElementById('Login_SAT_UserName').value='" + JsString(RFC) + "';");
                            HideWebBrowser.EvalScript("document.getElementById('Login_SAT_Password').value='" + JsString(Password) + "';");
                            HideWebBrowser.EvalScript("document.getElementById('Login_SAT_LoginButton').click();");
                            MessageToSplash("Iniciando sesión...", "Ingresando contraseña");
                            HabilitarControl(true);
                            CloseSplash();
                            LoadURLPassword = true;
                        }
                        else
                        {
                            HideWebBrowser.EvalScript("document.getElementById('rfc').value='" + JsString(RFC) + "';");
                            HideWebBrowser.EvalScript("document.getElementById('password').value='" + JsString(Password) + "';");
                            HabilitarControl(true);
                            CloseSplash();
                            LoadURLPassword = true;
                        }
                        #endregion

                        break;
                    default:
                        // An unknown step is treated as a failed login and closes the session.
                        MessageToSplash("Iniciando sesión...", "No se pudo iniciar sesión: sleep_Tick_default");
                        Close();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors while reporting are swallowed so this method never throws back into the
                // page event.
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
        /// Fills a FIEL login form by running the LoadCerAndKey script resource with the
        /// certificate and key as base64 and their file names, then sets the private-key password
        /// and the RFC. It submits only when submit is true. It returns true only when the page is
        /// on the SAT portal and the three target fields exist.
        /// </summary>
        private bool LoginUploadCerAndKey(bool submit = true)
        {
            try
            {
                CLS_FielTemporalInfo FielInfo = null;
                try
                {
                    // Re-reads the FIEL record only for the file names; the bytes come from
                    // FileDataCer and FileDataKey, filled by DownloadCerKey during LoadData.
                    FielInfo = new CLS_FielTemporal_BAL().GetFIELInfo();

                }
                catch
                {
                    throw new Exception("No fue posible obtener la FIEL");
                }

                if (EsPortalSAT(HideWebBrowser.Url) && ExistControlsCredentials())
                {
                    var j =
                     NavegacionFiscalCore.Properties.Resources.LoadCerAndKey
                         .Replace("@NAMECER", Path.GetFileName(FielInfo.RutaCertificado))
                         .Replace("@NAMEKEY", Path.GetFileName(FielInfo.RutaKey))
                         .Replace("@FILECER", Convert.ToBase64String(FileDataCer))
                         .Replace("@FILEKEY", Convert.ToBase64String(FileDataKey));

                    // The script's generic input ids are renamed to the ids this login form uses,
                    // and ExistControlsCredentials has checked that those fields exist.
                    j = j.Replace("cerFile", "fileCertificate");

                    j = j.Replace("keyFile", "filePrivateKey");

                    HideWebBrowser.EvalScript(j, false);
                    // Lets the browser process the injected script before the password field is
                    // touched.
                    WebView.DoEvents();

                    // Each field is cleared, focused and then given its value, so the value is
                    // typed into a focused field.
                    HideWebBrowser.EvalScript("document.getElementById('privateKeyPassword').value = '';", false);
                    HideWebBrowser.GetDOMWindow().document.getElementById("privateKeyPassword").InvokeFunction("focus");
                    HideWebBrowser.SetFocus(true);
                    HideWebBrowser.EvalScript("document.getElementById('privateKeyPassword').value = '" + JsString(Password) + "';", false);

                    HideWebBrowser.EvalScript("document.getElementById('rfc').value = '';", false);
                    HideWebBrowser.GetDOMWindow().document.getElementById("rfc").InvokeFunction("focus");
                    HideWebBrowser.SetFocus(true);
                    HideWebBrowser.EvalScript("document.getElementById('rfc').value = '" + JsString(RFC) + "';", false);

                    // Clicks the form element named submit in the first form on the page.
                    if (submit)
                        HideWebBrowser.EvalScript("document.forms[0].elements.submit.click();", false);

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // A failure stops the retry cycle through StopAttempts and reports false, so step
                // 2 leaves IsLogin false.
                ErrorMessageBitacora = ex.Message;
                StopAttempts();
                return false;
            }

        }

        /// <summary>
        /// Loads everything the login needs: general configuration, the FIEL record, Password and
        /// RFC from it, and the certificate and key bytes. The constructor calls it, so a failure
        /// logs to the bitacora and is rethrown with a "LoadData:" prefix.
        /// </summary>
        public override void LoadData()
        {
            try
            {
                generalConfig = new CLS_GeneralConfig_BAL().GetGeneralConfigInfo();
                ProcesoBitacora = "Obteniendo las Credenciales";
                // Set before the calls so the bitacora entry is meaningful even when the exception
                // message is not.
                ErrorMessageBitacora = "No fue posible obtener las Credenciales";
                var objInfo = new CLS_FielTemporal_BAL();
                FielInfo = objInfo.GetFIELInfo() ;
                if (FielInfo == null) { throw new Exception(ErrorMessageBitacora); }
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
        /// ViewProcess forces the control enabled; otherwise it follows habilitar.
        /// </summary>
        private void HabilitarControl(bool habilitar)
        {
            if (habilitar || ViewProcess)
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ENABLECONTROL", BoolValue = true });
            else
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ENABLECONTROL", BoolValue = false });
        }

        private void CloseSplash()
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDESPLASH" });
        }

        private void MessageToSplash(string MssgGral, string MssgDet)
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWSPLASH", MssgGral = MssgGral, MssgDet = MssgDet });
        }

        /// <summary>
        /// Accepts only absolute https URLs whose host is exactly sat.gob.mx or one of its
        /// subdomains. A host that merely contains that text elsewhere, or a plain http address,
        /// returns false, as does a null or malformed url.
        /// </summary>
        private static bool EsPortalSAT(string url)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || uri.Scheme != Uri.UriSchemeHttps)
                return false;
            string host = uri.Host.ToLowerInvariant();
            return host == "sat.gob.mx" || host.EndsWith(".sat.gob.mx");
        }

        /// <summary>
        /// Escapes a value for a single-quoted JavaScript literal. Backslashes are doubled first so
        /// the escapes added afterwards are not doubled again; for example a'b becomes a\'b. Null
        /// or empty input becomes "".
        /// </summary>
        private static string JsString(string value)
        {
            if (string.IsNullOrEmpty(value))
                return "";
            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        /// <summary>
        /// Builds the URL lists used to classify pages. Entries are matched as substrings of the
        /// current URL, so an entry ending in "sid=" or "RequestID=" covers every value that
        /// follows it.
        /// </summary>
        private void Fill_list()
        {
            //PAGINAS A USAR CON CERT
            listUrls.Add("https://wwwmatnp.sat.gob.mx/operacion/53027/genera-tu-constancia-de-situacion-fiscal.");
            listUrls.Add("https://www.sat.gob.mx/aplicacion/login/53027/genera-tu-constancia-de-situacion-fiscal.");
            listUrls.Add("https://wwwmat.sat.gob.mx/operacion/53027/genera-tu-constancia-de-situacion-fiscal.");
            listUrls.Add("https://wwwmat.sat.gob.mx/operacion/20777/consulta-tu-opinion-de-cumplimiento-de-obligaciones-fiscales");
            listUrls.Add("https://www.sat.gob.mx/consultas/login/20777/consulta-tu-opinion-de-cumplimiento-de-obligaciones-fiscales");
            listUrls.Add("https://wwwmat.sat.gob.mx/operacion/20430/consulta-tu-opinion-de-cumplimiento-de-obligaciones-fiscales-para-tu-empresa");
            listUrls.Add("https://wwwmatnp.sat.gob.mx/operacion/20430/consulta-tu-opinion-de-cumplimiento-de-obligaciones-fiscales-para-tu-empresa");
            listUrls.Add("https://wwwmat.sat.gob.mx/operacion/93266/seguimiento-de-tramites-y-requerimientos");


            //PAGINAS PARA HACKEAR
            listUrlsExclusiones.Add("https://loginda.siat.sat.gob.mx/nidp");
            listUrlsExclusiones.Add("https://login.siat.sat.gob.mx/nidp/saml2/sso");
            listUrlsExclusiones.Add("https://cfdiau.sat.gob.mx/nidp/wsfed_facturaInteligente.jsp");
            listUrlsExclusiones.Add("https://cfdiau.sat.gob.mx/nidp/wsfed/ep?id=SATUPCFDiCon&sid=1&option=credential&sid=1");
            listUrlsExclusiones.Add("https://cfdiau.sat.gob.mx/nidp/app/login?id=SATx509Custom&sid=");
            listUrlsExclusiones.Add("https://login.siat.sat.gob.mx/nidp/idff/sso?");
            listUrlsExclusiones.Add("https://cfdiau.sat.gob.mx/nidp/wsfed_portalCFDI.jsp");
            listUrlsExclusiones.Add("https://gsc.siat.sat.gob.mx/PTSC/RFC/COBReporteOpinionR32dLoginRFC/reporteOpinion32DContribuyente.xhtml");
            listUrlsExclusiones.Add("https://gsc.siat.sat.gob.mx/PTSC/RFC/COBReporteOpinionR32dLoginRFC/reporteOpinion32DContribuyente.xhtml?showMessages=false");

            listUrlsExclusiones.Add("https://wwwmatnp.sat.gob.mx/app/seg/cont/accesoC?parametro=1&url=/buzon&target=principal&tipoLogeo=c");
            listUrlsExclusiones.Add("https://wwwmat.sat.gob.mx/app/seg/cont/accesoC?parametro=1&url=/buzon&target=principal&tipoLogeo=c");

            listUrlsExclusiones.Add("https://rfcampc.siat.sat.gob.mx/ptsc/idcsiat/idcgeneraconstancia.jsf");
            listUrlsExclusiones.Add("https://ptscdanvisoret.clouda.sat.gob.mx/Home/Constancia");

            //PAGINAS DE EFIRMA
            listUrlsSesionEfirma.Add("https://loginda.siat.sat.gob.mx/nidp/wsfed/ep?id=ciec");
            listUrlsSesionEfirma.Add("https://tramitesdigitales.sat.gob.mx/MultiplesInternet/login.aspx");
            listUrlsSesionEfirma.Add("https://login.siat.sat.gob.mx/nidp/idff/sso?id=mat-ptsc-totp_Aviso");
            listUrlsSesionEfirma.Add("https://login.siat.sat.gob.mx/nidp/idff/sso?RequestID=");
            listUrlsSesionEfirma.Add("https://cfdiau.sat.gob.mx/nidp/wsfed/ep?id=SATUPCFDiCon&sid=");
            listUrlsSesionEfirma.Add("https://login.siat.sat.gob.mx/nidp/saml2/sso?id=ptsc-ciec&sid=1&option=credential&sid=1");
            listUrlsSesionEfirma.Add("https://wwwmat.sat.gob.mx/app/seg/faces/pages/lanzador.jsf?url=/operacion/43824/reimprime-tus-acuses-del-rfc&tipoLogeo=c&target=principal&hostServer=https://wwwmat.sat.gob.mx");

            //PAGINAS QUE DEUVUELVEN A AUTENTIFICASION
            listUrlsAutentication.Add("https://loginda.siat.sat.gob.mx/nidp/app/login?id=fiel");
            listUrlsAutentication.Add("https://tramitesdigitales.sat.gob.mx/MultiplesInternet/Login.aspx?mode=FIEL");
            listUrlsAutentication.Add("https://login.siat.sat.gob.mx/nidp/idff/sso?id=fiel_Aviso");
            listUrlsAutentication.Add("https://cfdiau.sat.gob.mx/nidp/app/login?id=SATx509Custom&sid=");
            listUrlsAutentication.Add("https://login.mat.sat.gob.mx/nidp/app/login?id=contr-dual-eFirma-totp");

            //PAGINAS SESION INICIADA
            listUrlsSesionIniciada.Add("https://wwwmat.sat.gob.mx/buzon?idSessionBit=");
            listUrlsSesionIniciada.Add("https://wwwmatnp.sat.gob.mx/buzon?idSessionBit=");
            listUrlsSesionIniciada.Add("https://wwwmat.sat.gob.mx/operacion/35597/presenta-el-aviso-de-apertura-de-establecimientos-de-tu-empresa");
            listUrlsSesionIniciada.Add("https://wwwmatnp.sat.gob.mx/operacion/35597/presenta-el-aviso-de-apertura-de-establecimientos-de-tu-empresa");
            listUrlsSesionIniciada.Add("https://wwwmat.sat.gob.mx/operacion/26672/presenta-tu-aviso-de-cierre-de-establecimiento");
            listUrlsSesionIniciada.Add("https://wwwmatnp.sat.gob.mx/operacion/26672/presenta-tu-aviso-de-cierre-de-establecimiento");
        }

        /// <summary>
        /// Intentionally empty; it records nothing.
        /// </summary>
        private void LogTime(string texto = "")
        {
        }

        /// <summary>
        /// When the loaded page contains an element with id iframetoload, the whole view navigates
        /// to that frame's src, and NewLogin is set so the next authentication page uploads the
        /// credentials again.
        /// </summary>
        private void VerifyAndReloadIframe()
        {
            string pagehtml = Convert.ToString(HideWebBrowser.EvalScript("document.body.outerHTML", false));
            Console.WriteLine("verificando si existe el iframe iframetoload");
            // Checks the raw HTML first as a quick filter, then confirms through script that the
            // element exists.
            if (pagehtml.Contains("iframetoload") && HideWebBrowser.EvalScript("document.getElementById('iframetoload');", false) != JSObject.Null)
            {
                string srcLoadIframe = Convert.ToString(HideWebBrowser.EvalScript("document.getElementById('iframetoload').attributes.src.value;", false));
                if (!string.IsNullOrWhiteSpace(srcLoadIframe))
                {
                    // Turns any literal "&amp;" left in the src into "&" so the query string is
                    // kept intact.
                    srcLoadIframe = srcLoadIframe.Replace("&amp;", "&");
                }
                NewLogin = true;
                Console.WriteLine($"iframe encontrado Redirigiendo a {srcLoadIframe}");
                HideWebBrowser.LoadUrl(srcLoadIframe);
            }
        }

        /// <summary>
        /// Decides what follows a failed or timed-out attempt. An active session just stops the
        /// attempts. When Num_Intentos has reached MaximoIntentos and no reset is pending, it gives
        /// up with a message. Otherwise it increments the count and calls Ingresar again.
        /// Exceptions are only written to the console.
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
                else if ((Num_Intentos >= MaximoIntentos) && !IsLoginReset)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = "SHOWMESSAGE",
                        MssgGral = "El portal del SAT no respondió de manera satisfactoria." + Environment.NewLine +
                        $"Puede intentar nuevamente desde el botón[Ingresar]."
                    });
                    StartTimers(false);
                    Num_Intentos = 1;
                    HabilitarControl(true);
                    CloseSplash();
                }
                else if ((!IsSesionIniciada && Num_Intentos <= MaximoIntentos) || IsLoginReset)
                {
                    // Timers are stopped before Ingresar, which starts them again for the new
                    // attempt.
                    StartTimers(false);
                    Console.WriteLine($"Intentos Restantes:{Num_Intentos} {DateTime.Now:hh:mm:ss}");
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
        /// Returns to the entry's start page. The entry named "BUZÓN TRIBUTARIO" (compared
        /// upper-cased) always goes to the fixed buzon page instead of its URLPrincipal.
        /// </summary>
        public override void Home()
        {
            if (URLNavegadorInfo.Nombre.ToUpper() == "BUZÓN TRIBUTARIO")
            {
                HideWebBrowser.LoadUrl("https://wwwmatnp.sat.gob.mx/buzon");
                return;
            }
            HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);

        }
        /// <summary>
        /// Loads the navigator entries and the user's permission, then returns the top-level rows
        /// the user may open. "Total" users get every SAT row marked principal. Other users get the
        /// rows allowed for their id, groups or position, also restricted to idpadre = 0. The full
        /// allowed set stays in dtURLSPermitidas for CheckPermition.
        /// </summary>
        public override DataTable LoadDataURL()
        {
            try
            {
                DataTable Result = null;
                CLS_URLNavegador_BAL objBAL = new CLS_URLNavegador_BAL();
                ListURLNavegadorInfo = objBAL.GetEntityObjects();
                PermisoUsuarioNavegacionBAL = new CLS_PermisosNavegador_BAL();
                PermisoUsuarioNavegacion = PermisoUsuarioNavegacionBAL.GetEntityObject(gUsuario.Iniciales.ToString());

                int UsuarioId = gUsuario.ID;
                List<int> grupos = gUsuario.GroupsIds;
                // A user without a group list is checked against their single GroupId.
                if (grupos == null) { grupos = new List<int>(); }
                if (grupos.Count <= 0) { grupos.Add(gUsuario.GroupId); }

                int PuestoId = gUsuario.Puesto;

                // Without a permission record the user gets an ERROR event and null, so no entries
                // are offered.
                if (PermisoUsuarioNavegacion == null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = "Su usuario no tiene permisos de acceso al Navegador Fiscal." + Environment.NewLine + " Favor de contactar a un administrador o soporte técnico." });
                    return null;
                }
                string consulta = "";
                if (PermisoUsuarioNavegacion.Permiso == "Total")
                {
                    dtURLSPermitidas = objBAL.GetUrlnavegador(Seccion);
                }
                else
                {
                    var objPermisoUsuarios_BAL_info = new CLS_PermisosNavegador_BAL();
                    dtURLSPermitidas = objPermisoUsuarios_BAL_info.GetURLsByUserPermitidas(Seccion,UsuarioId, grupos, PuestoId);
                    consulta += "and idpadre=0";
                }


                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    // Clone copies only the schema, so Result is an empty table with the same
                    // columns when no row matches. It stays null when no allowed rows exist at
                    // all.
                    Result = dtURLSPermitidas.Clone();
                    // The interpolated true renders as "True", so the filter reads
                    // "principal='True'", plus " and idpadre=0" for restricted users.
                    DataRow[] foundRows  = dtURLSPermitidas.Select($"principal='{true}' {consulta}");
                    if(foundRows.Count() > 0)
                    foreach (DataRow dr in foundRows)
                    {
                        Result.ImportRow(dr);
                    }
                    else
                        Result = dtURLSPermitidas.Clone();
                }

                return Result;
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = ex.Message });
                return null;
            }
        }
        /// <summary>
        /// Always false; logging in is driven by Ingresar and the page events, not by this call.
        /// </summary>
        public override bool Login()
        {
            return false;
        }

        /// <summary>
        /// Reports whether the current page proves a completed login: the entry's URLFinal when one
        /// is set, otherwise its URLPrincipal, then any session page or an exact match on any
        /// entry's URLFinal. It returns false once IsSesionIniciada is set, so the success step
        /// runs only once. These checks are case-sensitive.
        /// </summary>
        public bool ValidateLogin()
        {
            try
            {
                
                if (IsSesionIniciada)
                    return false;

                // "NO APLICA" and blank both mean the entry has no final page, so landing on the
                // main URL counts as logged in.
                if (string.IsNullOrWhiteSpace(URLNavegadorInfo.URLFinal) || URLNavegadorInfo.URLFinal == "NO APLICA")
                    if (HideWebBrowser.Url.ToString().Contains(URLNavegadorInfo.URLPrincipal)) { return true; }

                if (!string.IsNullOrWhiteSpace(URLNavegadorInfo.URLFinal) && URLNavegadorInfo.URLFinal != "NO APLICA")
                    if (HideWebBrowser.Url.ToString().Contains(URLNavegadorInfo.URLFinal)) { return true; }

                var UrlsSesionIniciada = listUrlsSesionIniciada.Find(x => HideWebBrowser.Url.Contains(x));
                var URLNavegadorInfo_Info = ListURLNavegadorInfo.Find(x => HideWebBrowser.Url == x.URLFinal);

                return (!(UrlsSesionIniciada is null) || !(URLNavegadorInfo_Info is null)) ? true : false;

            }
            catch (Exception ex)
            {
                // Exceptions are wrapped with a validation message and rethrown to
                // WebView_LoadCompleted, which logs them.
                throw new Exception("Ha ocurrido un error en la validación de Inicio de sesión: " + ex.Message);
            }

        }

        /// <summary>
        /// Makes sure a Temp folder exists under the current directory, then reads the certificate
        /// and key attachments of the FIEL record from the "Aud_FielTemporal" book into FileDataCer
        /// and FileDataKey. Any failure returns false without throwing.
        /// </summary>
        private bool DownloadCerKey(CLS_FielTemporalInfo Fiel)
        {
            try
            {
                string Path_save = Path.Combine(Environment.CurrentDirectory, "Temp");
                if (!Directory.Exists(Path_save))
                    Directory.CreateDirectory(Path_save);

                var bookBAL = new CLS_Book();
                CLS_BookInfo info = new CLS_BookInfo();
                info = bookBAL.GetBook("Aud_FielTemporal");
                var v = new CLS_FileFieldAttachmentBAL();
                string NombreArch = v.GetFileName(info.Id, "E", Fiel.Id, "RutaCertificado");
                FileDataCer = v.GetFileData(info.Id, "E", Fiel.Id, "RutaCertificado");
                NombreArch = v.GetFileName(info.Id, "E", Fiel.Id, "RutaKey");
                FileDataKey = v.GetFileData(info.Id, "E", Fiel.Id, "RutaKey");
                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Configuration is valid when the FIEL table has at least one row; an exception also
        /// counts as invalid.
        /// </summary>
        public override bool ValidConfiguration()
        {
            try
            {
                var DTfiel = new CLS_FielTemporal_BAL().GetData();
                
                if (DTfiel.Rows.Count > 0)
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
        /// Returns a copy without trailing zero bytes: {1, 2, 0, 0} becomes {1, 2}, and an all-zero
        /// array becomes empty. Zeros before the last non-zero byte are kept.
        /// </summary>
        private byte[] FixedArrayBytes(byte[] ArrayBytes)
        {
            try
            {
                List<byte> newList = System.Linq.Enumerable.ToList(ArrayBytes);

                //Remove all the nulls from end of the existing byte[] array
                for (int i = ArrayBytes.Length - 1; i >= 0; i--)
                {
                    // Scanning stops at the first non-zero byte from the end. Removing from the
                    // end keeps the indexes of newList aligned with ArrayBytes.
                    if (ArrayBytes[i] != 0)
                        break;

                    newList.RemoveAt(i);
                }
                return newList.ToArray();
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = ex.Message });
                return null;
            }
        }

        /// <summary>
        /// True only when script can run and the page exposes the fileCertificate,
        /// privateKeyPassword and rfc fields, which are the ids LoginUploadCerAndKey writes to. An
        /// error counts as absent.
        /// </summary>
        private bool ExistControlsCredentials()
        {
            bool exist = false;
            try
            {


                if (HideWebBrowser.CanEvalScript)
                {
                    object oFilePath = HideWebBrowser.EvalScript($"document.getElementById('fileCertificate').value",false);
                    object oPassword = HideWebBrowser.EvalScript($"document.getElementById('privateKeyPassword').value", false);
                    object oRFC = HideWebBrowser.EvalScript($"document.getElementById('rfc').value", false);

                    // A field counts as present when EvalScript returns neither JSObject.Null nor
                    // null.
                    if (oPassword != JSObject.Null && oRFC != JSObject.Null && oFilePath != JSObject.Null)
                        if (oPassword != null && oRFC != null && oFilePath != null)
                            exist = true;
                }
            }
            catch (Exception)
            {
                exist = false;
            }
            return exist;
        }


        /// <summary>
        /// Looks for the digital-signing form (fileInputCer, fileInput and pwdLlavePriv) on a SAT
        /// portal page and, when all three fields exist, fills it through FirmadoDigital. Errors
        /// are swallowed so the timer keeps running.
        /// </summary>
        private bool PaginaFirmado()
        {
            bool exist = false;
            try
            {

                if (HideWebBrowser.CanEvalScript && EsPortalSAT(HideWebBrowser.Url))
                {
                    object oFilePath = HideWebBrowser.EvalScript($"document.getElementById('fileInputCer').value", false);
                    object oFileKeyPath = HideWebBrowser.EvalScript($"document.getElementById('fileInput').value", false);
                    object oPassword = HideWebBrowser.EvalScript($"document.getElementById('pwdLlavePriv').value", false);

                    if (oPassword != JSObject.Null && oFileKeyPath != JSObject.Null && oFilePath != JSObject.Null)
                        if (oPassword != null && oFileKeyPath != null && oFilePath != null) 
                            FirmadoDigital();
                }
            }
            catch (Exception)
            {
                exist = false;
            }
            return exist;
        }
        /// <summary>
        /// Fills the signing form the same way LoginUploadCerAndKey fills the login form, but with
        /// the signing form's ids, and never submits. It then stops the polling timer so the form
        /// is filled only once until the next page load restarts it.
        /// </summary>
        private void FirmadoDigital()
        {
            try
            {
                CLS_FielTemporalInfo FielInfo = null;
                try
                {
                    FielInfo = new CLS_FielTemporal_BAL().GetFIELInfo();

                }
                catch
                {
                    throw new Exception("No fue posible obtener la FIEL");
                }

                var j =
                 NavegacionFiscalCore.Properties.Resources.LoadCerAndKey
                     .Replace("@NAMECER", Path.GetFileName(FielInfo.RutaCertificado))
                     .Replace("@NAMEKEY", Path.GetFileName(FielInfo.RutaKey))
                     .Replace("@FILECER", Convert.ToBase64String(FileDataCer))
                     .Replace("@FILEKEY", Convert.ToBase64String(FileDataKey));

                // Renames the script's generic ids to the signing form's certificate and key
                // inputs.
                j = j.Replace("cerFile", "fileInputCer");

                j = j.Replace("keyFile", "fileInput");

                HideWebBrowser.EvalScript(j, false);
                WebView.DoEvents(); 
                HideWebBrowser.EvalScript("document.getElementById('pwdLlavePriv').value = '';", false);
                // The password field is focused through its name attribute, while its value is set
                // through its id.
                HideWebBrowser.GetDOMWindow().document.getElementsByName("pwdLlavePriv")[0].InvokeFunction("focus");
                HideWebBrowser.SetFocus(true);
                HideWebBrowser.EvalScript("document.getElementById('pwdLlavePriv').value = '" + JsString(Password) + "';", false);

                TimerSetDigSignature.Enabled = false;
                TimerSetDigSignature.Stop();
            }
            catch (Exception ex)
            {
                // Only the message is kept. The timer stays enabled on failure, so the next tick
                // tries to fill the form again.
                ErrorMessageBitacora = ex.Message;
            }

        }


        #endregion
    }
}
