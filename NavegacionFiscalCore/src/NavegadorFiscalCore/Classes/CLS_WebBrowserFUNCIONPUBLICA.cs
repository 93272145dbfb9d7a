/*
 * Automates login to the FUNCION PUBLICA portal in a hidden EO WebView and reports every UI change
 * to the host as CLS_BackgroundResponseInfo events through CallBack. Ingresar resets state and
 * runs step 99, where LoadData reads the stored portal credentials and the FIEL, loads the
 * certificate and key bytes, and opens URLCIEC. Each completed page load checks for error markers,
 * submits the login form while IsLogin is false, and marks the session started once the main URL
 * appears. sleep_Start executes the numbered steps held in StepNumber, while TimerLogin ticks
 * drive retries through ExecuteReintento.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Timers;
using EO.WebBrowser;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.EntityObjects;
using NavegacionFiscalCore.BackgroundTask;
using NASA.PROCNASA;
using NASA.PROCNASA.BusinessLayer;
using NASA.PROCNASA.Common;
using NASA.PROCNASA.EntityObjects;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;

namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Relies on base-class state such as IsLogin, IsSesionIniciada, StepNumber, Num_Intentos and
    /// URLNavegadorInfo, which page-load events, timer ticks and sleep_Start all read and write, so
    /// the order in which those events arrive decides the flow.
    /// </summary>
    public class CLS_WebBrowserFUNCIONPUBLICA : CLS_WebBrowserBase
    {
        #region Variales

        /// <summary>
        /// Portal login values typed into the loginForm inputs by Login; LoadData fills them from
        /// the stored credential record, decrypting the password with AES256 first, so they stay
        /// empty until step 99 has run.
        /// </summary>
        private string RFCFP = "", HomoclaveFP = "", passwordFP = "";

        /// <summary>
        /// Interval set to 60000 ms in the constructor; Close stops it.
        /// </summary>
        private Timer TimerReset;
        private Timer TimerSetCredentials;

        private List<string> listUrlsExclusiones;

        /// <summary>
        /// Exact URLs meaning the portal session ended: LoadCompleted closes the browser on a match
        /// while logged in and starts a retry on a match while logged out.
        /// </summary>
        private List<string> listUrlsSesionFinalizada;

        /// <summary>
        /// Exact URLs treated like the main URL while logged in, moving to step 3; Fill_list
        /// creates it with no entries.
        /// </summary>
        private List<string> listUrlsSesionIniciada;

        /// <summary>
        /// Informacion de la Configuracion de credenciales personalizadas para funcion publica
        /// </summary>
        private CLS_CredencialesFuncionPublica_Info ConfigInfo;

        /// <summary>
        /// Used in the constructor to read dtCredFuncionPublica.
        /// </summary>
        private CLS_CredencialesFuncionPublica_BAL gconfigBAL;

        /// <summary>
        /// FIEL record read by LoadData; its ClavePrivada and RFC are copied into the base Password
        /// and RFC, and its Id selects the attached files in DownloadCerKey.
        /// </summary>
        private CLS_FielTemporalInfo FielInfo;

        /// <summary>
        /// Credential list from getSimpleHelpTable; ValidateExistCredentialsFuncionPublica uses its
        /// row count to set IdRFC and Showhelp.
        /// </summary>
        public DataTable dtCredFuncionPublica;

        /// <summary>
        /// When greater than zero, LoadData loads that specific credential record; otherwise it
        /// falls back to the general configuration. Set automatically when exactly one credential
        /// row exists.
        /// </summary>
        public int IdRFC;

        /// <summary>
        /// Replaced by the full URL list in LoadDataURL.
        /// </summary>
        private List<CLS_URLNavegador_Info> ListURLNavegadorInfo = new List<CLS_URLNavegador_Info>();

        /// <summary>
        /// True unless exactly one credential row was found, as computed in the constructor.
        /// </summary>
        public bool Showhelp;

        /// <summary>
        /// Hilo de usuario.
        /// </summary>
        public CLS_BackgroundCallBack CallBack { get; set; }

        #endregion Variales

        #region Constructores

        public CLS_WebBrowserFUNCIONPUBLICA()
        {
            //Constructor publico
        }

        /// <summary>
        /// CallBack must be assigned before ValidateExistCredentialsFuncionPublica runs, because an
        /// empty credential table makes that method fire a SHOWMESSAGE event through it. Timer
        /// intervals are in milliseconds.
        /// </summary>
        public CLS_WebBrowserFUNCIONPUBLICA(
            WebView EOWebViewBase,
            CLS_BackgroundCallBack callBack)
            : base(EOWebViewBase)

        {
            CallBack = callBack;

            TimerReset = new Timer();
            TimerReset.Interval = 60000;
            TimerSetCredentials = new Timer();
            TimerSetCredentials.Interval = 1000;
            TimerSetCredentials.Elapsed +=
                TimerSetCredentials_Elapsed;

            // Builds the URL lists before any page can load, since LoadCompleted searches them on
            // every load.
            Fill_list();

            gconfigBAL = new CLS_CredencialesFuncionPublica_BAL();
            dtCredFuncionPublica = gconfigBAL.getSimpleHelpTable();
            Showhelp = ValidateExistCredentialsFuncionPublica();
        }

        #endregion Constructores

        #region Propiedades

        #endregion Propiedades

        #region Eventos

        #region Eventos WebView

        /// <summary>
        /// Logs the target URL and fires PROGRAMMESSAGE carrying HideWebBrowser.Url, or an empty
        /// string when it is null; the navigation itself is neither cancelled nor changed.
        /// </summary>
        protected override void WebView_BeforeNavigate(
            object sender,
            BeforeNavigateEventArgs e)
        {
            Console.WriteLine(" redirigiendo a " + e.NewUrl);
            CallBack.FireEvent(new CLS_BackgroundResponseInfo()
            {
                StepCustom = "PROGRAMMESSAGE",
                MssgGral = HideWebBrowser.Url ?? ""
            });
        }

        /// <summary>
        /// Every completed load other than about:blank checks the page for portal errors, then
        /// either advances a logged-in session or tries to log in again.
        /// </summary>
        protected override void WebView_LoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            try
            {
                // If the view was not yet created it is created now and the login state is
                // cleared, so the following checks treat this load as a fresh start.
                if (!HideWebBrowser.IsCreated)
                {
                    HideWebBrowser.Create(HideWebBrowser.Handle);
                    IsSesionIniciada = false;
                    IsLogin = false;
                    StepNumber = 0;
                }
                if (HideWebBrowser.IsCreated && HideWebBrowser != null)
                {
                    Console.WriteLine(" pagina cargada " + e.Url);
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = "PROGRAMMESSAGE",
                        MssgGral = HideWebBrowser.Url ?? ""
                    });
                    if (e.Url != null && !e.Url.ToString().Contains("about:blank"))
                    {
                        //Si se detecta la url exacta en la lista de urls de SesionFinalizada,cierra EOWebview
                        var result1 = listUrlsSesionIniciada.FindAll(x => HideWebBrowser.Url == x);
                        // Both lookups need exact string equality with the current URL: result1
                        // from the session-started list, result2 from the session-finished list.
                        var result2 = listUrlsSesionFinalizada.FindAll(x => HideWebBrowser.Url == x);

                        // Any status other than 200 sets IsLoginReset, which lets ExecuteReintento
                        // retry even after the attempt limit is reached.
                        if (e.HttpStatusCode != 200)

                        {
                            IsLoginReset = true;
                        }
                        // Runs before the login branches, so a page showing an error marker can
                        // already restart the login through ExecuteReintento within this call.
                        CheckErrorOnPage();

                        if (IsLogin)//Esta logueado
                        {
                            if (result2.Count > 0)
                            {
                                Close();
                                return;
                            }

                            // Reaching any URL containing URLPrincipal counts as a started
                            // session: step 3 enables the control, sets IsSesionIniciada and hides
                            // the splash.
                            if (result1.Count > 0 || HideWebBrowser.Url.Contains(URLNavegadorInfo.URLPrincipal))
                            {
                                StepNumber = 3;
                                sleep_Start();
                            }
                            else if (IsSesionIniciada && PermisoUsuarioNavegacion != null && PermisoUsuarioNavegacion.Permiso == "Personalizado")
                            {
                                // Pages are checked one by one only for the Personalizado
                                // permission and only after the session has started; IsError is
                                // cleared before going back to URLPrincipal.
                                CheckPermition(HideWebBrowser.Url);
                                if (IsError) { IsError = false; HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal); }
                            }
                            if (IsSesionIniciada)
                            {
                                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                                {
                                    StepCustom = "HIDESPLASH"
                                });
                            }
                        }
                        // While not logged in, a session-finished URL triggers a retry and then
                        // the page is searched for the login form, which VerifiAndLogin submits
                        // when all three inputs exist.
                        if (!IsLogin)
                        {
                            IsSesionIniciada = false;
                            if (result2.Count > 0)
                            {
                                ExecuteReintento();
                            }
                            VerifiAndLogin();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the current URL and reported as ERROR, and the splash
                // is left showing the failed-login message.
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "WebView_LoadCompleted";
                SaveBitacora(HideWebBrowser.Url.ToString(), ProcesoBitacora, ErrorMessageBitacora);

                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "ERROR",
                    MssgError = ErrorMessageBitacora
                });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "SHOWSPLASH",
                    MssgGral = "Iniciando sesión...",
                    MssgDet = "No se pudo iniciar sesión: WebView_LoadCompleted"
                });
            }
        }

        protected override void BaseWebView_UrlChanged(object sender, EventArgs e)
        {
        }

        #endregion Eventos WebView

        #region Eventos

        /// <summary>
        /// Each login-timer tick counts as a timed-out attempt and goes to ExecuteReintento, which
        /// decides between retrying and giving up.
        /// </summary>
        protected override void TimerLogin_Elapsed(object sender, ElapsedEventArgs e)
        {
            ExecuteReintento();
        }

        /// <summary>
        /// Keeps the splash text current while a login is pending; once IsSesionIniciada is true
        /// the first block resets the attempt count to 1, calls StartTimers(false) and hides the
        /// splash before the switch runs.
        /// </summary>
        protected override void TimerStep_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (IsSesionIniciada)
                {
                    Num_Intentos = 1;
                    StartTimers(false);
                    CloseSplash();
                }
                switch (StepNumber)
                {
                    case 1://Login realizado
                    case 2://Logueando
                    // Steps 1, 2 and 99 mean the login is still in progress, so the splash may
                    // show the attempt number against MaximoIntentos and the seconds since
                    // TimeLogin.
                    case 99:
                        {
                            if ((DateTime.Now - TimeLogin).Milliseconds <= TimerLogin.Interval)
                            {
                                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                                {
                                    StepCustom = "SHOWSPLASH",
                                    MssgGral = "Estableciendo conexión al portal FUNCION PUBLICA",
                                    MssgDet = "Esperando respuesta de FUNCION PUBLICA" + Environment.NewLine + string.Format("Intento: {0} de {1}.{2}", Num_Intentos, MaximoIntentos, Environment.NewLine) + string.Format("Tiempo:{0} seg.", (DateTime.Now - TimeLogin).Seconds)
                                });
                            }

                            break;
                        }
                    case 3://Sesion de pagina iniciada
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                            {
                                StepCustom = "SHOWSPLASH",
                                MssgGral = "Iniciando sesión...",
                                MssgDet = "Sesión iniciada correctamente"
                            });
                            CloseSplash();
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "ERROR",
                    MssgError = ex.Message
                });
            }
        }

        private void TimerSetCredentials_Elapsed(object sender, ElapsedEventArgs e)
        {
        }

        #region sleep

        /// <summary>
        /// Sleeps del llenado del formulario.
        /// </summary>
        public override void sleep_Start()
        {
            // Executes the action for the current StepNumber after a 100 ms pause, and only when
            // the loaded URL entry belongs to the FUNCIONPUBLICA section; any other section, or a
            // step number without a case such as 4, does nothing.
            try
            {
                System.Threading.Thread.Sleep(100);
                if (URLNavegadorInfo.Seccion == CLS_Enums_Info.CatalogoURL.FUNCIONPUBLICA.ToString())
                {
                        switch (StepNumber)
                        {
                            #region Pasos

                            case 0: // Home
                                {
                                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                                    {
                                        StepCustom = "HIDESPLASH",
                                        MssgGral = "",
                                        MssgDet = ""
                                    });
                                    break;
                                }

                            case 1:// Cerrar
                                {
                                    Close();
                                    break;
                                }

                            //Iniciar Sesión
                            case 2:
                            {
                                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                                {
                                    StepCustom = "ENABLECONTROL",
                                    BoolValue = false
                                }); // Deshabilita control
                                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                                {
                                    StepCustom = "SHOWSPLASH",
                                    MssgGral = "Iniciando sesión...",
                                    MssgDet = "Autentificando"
                                });

                                // IsLogin ends up as Login's result: true only after the form was
                                // filled and the submit button clicked, false when no form was
                                // found or scripting failed.
                                IsSesionIniciada = false;
                                IsLogin = false;
                                IsLogin = Login();
                                break;
                            }

                            case 3:
                            {
                                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                                {
                                    StepCustom = "ENABLECONTROL",
                                    BoolValue = true
                                }); // Se Habilita control
                                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                                {
                                    StepCustom = "SHOWSPLASH",
                                    MssgGral = "Iniciando sesión...",
                                    MssgDet = "Sesión iniciada correctamente"
                                });

                                // Setting IsSesionIniciada here makes later TimerStep ticks and
                                // ExecuteReintento calls stop the attempts instead of retrying.
                                IsSesionIniciada = true;
                                StartTimers(false);
                                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                                {
                                    StepCustom =
                                        "HIDESPLASH",
                                    MssgGral = " ",
                                    MssgDet = " "
                                }); // Oculta mensaje

                                break;
                            }

                            case 5:// Ir a inicio
                                {
                                    // Step 5 only navigates; the next LoadCompleted decides what
                                    // happens on the main page.
                                    HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);

                                    break;
                                }
                            case 6:
                                {
                                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                                    {
                                        StepCustom = "ENABLECONTROL",
                                        BoolValue = true
                                    });// Habilita el control WEB BROWSER
                                    // Step 6 is reached from CheckPermition when a page is
                                    // allowed, re-enabling the browser control.
                                    IsError = false;
                                    break;
                                }
                            // Step 99 is set by Ingresar and starts credential loading, which ends
                            // by navigating to URLCIEC.
                            case 99:
                                LoadData();
                                break;

                            #endregion Pasos
                        }
                    
                }
            }
            catch (Exception ax)
            {
                // Errors are logged against the current URL, then the splash shows a failed login
                // and an ERROR event follows.
                ErrorMessageBitacora = ax.Message;
                ProcesoBitacora = "sleep_Start";
                SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "SHOWSPLASH",
                    MssgGral = "Iniciando sesión...",
                    MssgDet = "No se pudo iniciar sesión"
                });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "ERROR",
                    MssgError = ErrorMessageBitacora
                });
            }
        }
            #region Preparacion de datos publicas
/// <summary>
/// Carga las credenciales especificadas.
/// </summary>
        public override void LoadData()
            {
            
                // Chooses the credential record by IdRFC, a specific id when positive and the
                // general configuration otherwise, and decrypts its password. Without a FIEL
                // record it throws, so the catch reports an ERROR and no navigation occurs.
                try
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = "SHOWSPLASH",
                        MssgGral = "Iniciando sesión...",
                        MssgDet = "Obteniendo Credenciales"
                    });

                    ProcesoBitacora = "Obteniendo Credenciales";

                    CLS_CredencialesFuncionPublica_BAL config = new
                        CLS_CredencialesFuncionPublica_BAL();

                    ConfigInfo = IdRFC > 0 ? config.GetEntityObject(IdRFC)
                        : config.GetConfiguracionGeneral();
                    RFCFP = ConfigInfo.RFC;
                    HomoclaveFP = ConfigInfo.Homoclave;
                    passwordFP = CLS_Encryption.AES256_Decrypt(ConfigInfo.Password);
                
                    FielInfo = new CLS_FielTemporal_BAL().GetFIELInfo();

                    if (FielInfo == null)
                    {
                        throw new Exception(ErrorMessageBitacora);
                    }
                    // The base Password and RFC hold the FIEL private-key password and RFC, which
                    // Firmado later types into the signing frame; the portal login values stay in
                    // RFCFP, HomoclaveFP and passwordFP.
                    Password = FielInfo.ClavePrivada;
                    RFC = FielInfo.RFC;
                    // Loads FileDataCer and FileDataKey before navigating, because Firmado encodes
                    // these bytes into its script.
                    DownloadCerKey(FielInfo);
                    // Loading URLCIEC hands control to LoadCompleted, which finds the login form
                    // and submits it.
                    HideWebBrowser.LoadUrl(URLNavegadorInfo.URLCIEC);
                }
                catch (Exception ex)
                {
                    ErrorMessageBitacora = ex.Message;
                    ProcesoBitacora = "LoadData";
                    SaveBitacora("", ProcesoBitacora, ErrorMessageBitacora);

                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = "ERROR",
                        MssgError = ex.Message
                    });
                }
            }
            #endregion
            public override void Ingresar(int id)
            {
                // Starts or restarts a login for the URL entry with this id: GetUrlNavegador sets
                // URLNavegadorInfo, and when none is found nothing else happens. ExecuteReintento
                // calls this again with the same id for each retry.
                try
                {
                    GetUrlNavegador(id); // Obtiener url de login

                    if (URLNavegadorInfo != null)
                    {
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                        {
                            StepCustom = "SHOWSPLASH",
                            MssgGral = "Iniciando sesión..."
                        });
                        // Reset comes before StopLoad and step 99 so the new attempt begins with
                        // cleared flags, stopped timers and a fresh TimeLogin.
                        ResetVariablesAndControls();
                        HideWebBrowser.StopLoad();
                        StepNumber = 99;
                        sleep_Start();
                    }
                }
                catch (Exception ex)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = "ERROR",
                        MssgError = ex.Message
                    });
                }
            }

            public bool ValidateExistCredentialsFuncionPublica()
            {
                // A null or empty table only warns through SHOWMESSAGE and then falls through to
                // return true.
                if (dtCredFuncionPublica == null || dtCredFuncionPublica.Rows.Count <= 0)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = "SHOWMESSAGE",
                        MssgGral = "No se encontró algún RFC con contraseña asignado."
                    });
                }

                // With exactly one row its first column becomes the credential id used by
                // LoadData, and false means no selection help is needed. Example: one row with id
                // 7 gives IdRFC 7 and Showhelp false; two rows leave IdRFC unchanged and return
                // true.
                if (dtCredFuncionPublica != null && dtCredFuncionPublica.Rows.Count == 1)
                {
                    IdRFC = Convert.ToInt32(dtCredFuncionPublica.Rows[0][0].ToString());
                    return false;
                }
                else
                {
                    return true;
                }
            }

            /// <summary>
            /// Puts the browser into the not-logged-in state with the control disabled; enabling
            /// and then stopping each timer leaves it stopped, and TimeLogin is restarted for the
            /// elapsed-time messages.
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
            /// A URL is allowed when any permitted row has a non-blank urlprincipal or urlfinal
            /// that occurs inside it as a substring, so a null or empty permission table denies
            /// every page. Example: a row whose urlprincipal is /consulta/ allows any URL
            /// containing /consulta/.
            /// </summary>
            public void CheckPermition(string URL)
            {
                try
                {
                    bool IsPermited = false;

                    if (dtURLSPermitidas != null)
                    {
                        if (dtURLSPermitidas.Rows.Count > 0)
                        {
                            List<DataRow> URLSPermitidas = dtURLSPermitidas.Rows.Cast<DataRow>().Where(row => (!string.IsNullOrWhiteSpace(row["urlprincipal"].ToString()) && URL.Contains(row["urlprincipal"].ToString())) || (!string.IsNullOrWhiteSpace(row["urlfinal"].ToString()) && URL.Contains(row["urlfinal"].ToString()))).ToList();
                            if (URLSPermitidas.Count > 0)
                            {
                                IsPermited = true;
                            }
                        }
                    }
                    // Denial only reports the message and sets IsError; LoadCompleted then returns to URLPrincipal.
                    if (!IsPermited)
                    {
                        ProcesoBitacora = "Acceso denegado";
                        ErrorMessageBitacora = "No tiene permisos";

                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDESPLASH" });
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "SHOWMESSAGE", MssgGral = "No cuenta con los permisos necesarios para acceder a esta página" });

                        IsError = true;
                    }
                    else
                    {
                        // Allowed pages run step 6, which re-enables the control and clears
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

            /// <summary>
            /// Ends the session locally: clears IsSesionIniciada, disables both login timers, hides
            /// the splash, stops TimerReset and asks the host to close through the CLOSE event.
            /// Called on a session-finished URL and from step 1.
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
            /// Compara 2 URLs sin detones { punto final, punto interrogación}
            /// </summary>
            /// <param name="Urlbase"></param>
            /// <param name="UrltoValidate"></param>
            /// <returns></returns>
            private bool isURLsame(string Urlbase, string UrltoValidate)
            {
                // Blank candidates never match.
                if (string.IsNullOrWhiteSpace(UrltoValidate)) return false;

                // A base URL with a query string and an equals sign matches any candidate it
                // begins with. Otherwise, only exact equality counts.
                if (Urlbase.Contains("?"))
                {
                    // Example: base consulta?id=5 with candidate consulta returns true here, while
                    // candidate consulta?id=6 falls through to the equality test and returns
                    // false. A base with a question mark but no equals sign needs exact equality.
                    if (Urlbase.Contains("=") && Urlbase.StartsWith(UrltoValidate, StringComparison.Ordinal))
                    {
                        return true;
                    }
                }
                if (Urlbase.Equals(UrltoValidate))
                {
                    // same.
                    return true;
                }
                else
                {
                    // different.
                    return false;
                }
            }

            private void CloseSplash()
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDESPLASH" });
            }

            /// <summary>
            /// Sends ENABLECONTROL with the requested state; the host acts on it.
            /// </summary>
            private void HabilitarControl(bool habilitar)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ENABLECONTROL", BoolValue = habilitar });
            }

            /// <summary>
            /// Decides what a failed or timed-out attempt leads to, with Num_Intentos counting from
            /// 1. Example with MaximoIntentos 3: attempts 1 and 2 retry and raise the counter to 2
            /// and 3; at 3 the user is told to press Ingresar, the counter returns to 1 and the
            /// control is re-enabled. Exceptions are only written to the console.
            /// </summary>
            private void ExecuteReintento()
            {
                try
                {
                    Console.WriteLine(string.Format("TIEMPO TRANSCURRIDO: {0}", (DateTime.Now - TimeLogin).Seconds));
                    // A session that started in the meantime only stops the attempts.
                    if (IsSesionIniciada)
                    {
                        StopAttempts();
                        return;
                    }
                    // IsLoginReset, set by non-200 responses and error pages, skips this limit so
                    // such failures retry past MaximoIntentos; Ingresar clears the flag on each
                    // new attempt.
                    if (Num_Intentos >= MaximoIntentos && !IsLoginReset)
                    {
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo()

                        {
                            StepCustom = "SHOWMESSAGE",
                            MssgGral = "El portal FUNCION PUBLICA no respondió de manera satisfactoria." + Environment.NewLine + " Puede intentar nuevamente desde el botón[Ingresar]."
                        });
                        StopAttempts();
                        Num_Intentos = 1;
                        HabilitarControl(true);
                        CloseSplash();
                    }
                    else if ((!IsSesionIniciada && Num_Intentos <= MaximoIntentos) || IsLoginReset)
                    {
                        StopAttempts();
                        Console.WriteLine(string.Format("Intentos Restantes:{0} {1:hh:mm:ss}", Num_Intentos, DateTime.Now));
                        Num_Intentos++;
                        // Retries through Ingresar, which reloads credentials and navigates again
                        // from step 99.
                        Ingresar(URLNavegadorInfo.Id);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            /// <summary>
            /// Reads the page body HTML and compares it with two marker lists. A marker from the
            /// first list forces a retry as a server failure; the authentication-problem text of
            /// the second list stops the attempts, resets the counter and hands the control back.
            /// Returns true only when reading the page throws.
            /// </summary>
            private bool CheckErrorOnPage()
            {
                try
                {
                    List<string> Error_Messages = new List<string>() { "Access Manager", "¡ Error !", "Interna Server 500", "Error: HTTP 500 Internal Server Error", "Error 500--Internal Server Error", "¡ Error !" };
                    List<string> Error_Messages2 = new List<string>()
                {
                    "Existió un problema con tu autenticación, por favor intenta más tarde."
                };

                    Console.WriteLine("verificando error en pagina " + HideWebBrowser.Url);
                    if (HideWebBrowser.IsCreated)
                    {
                        // Nothing is checked until the view exists and the body HTML is non-blank.
                        string html = Convert.ToString(HideWebBrowser.EvalScript("document.body.outerHTML", false));
                        if (!string.IsNullOrWhiteSpace(html))
                        {
                            // Any substring match counts, so a marker anywhere in the HTML
                            // triggers the branch, and the first list wins when both match.
                            if (Error_Messages.Find(x => html.Contains(x)) != null)
                            {
                                IsLoginReset = true;
                                IsSesionIniciada = false;
                                Console.WriteLine("existe error");
                                ExecuteReintento();
                            }
                            else if (Error_Messages2.Find(x => html.Contains(x)) != null)
                            {
                                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                                {
                                    StepCustom = "SHOWMESSAGE",
                                    MssgGral = "Estimado usuario, el portal de FUNCIÓN PÚBLICA está presentando intermitencia." + Environment.NewLine + "Por favor, intenté más tarde."
                                });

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

            /// <summary>
            /// Called by the constructor; LoadCompleted compares URLs with the session lists by
            /// exact equality, so entries must match the full URL.
            /// </summary>
            private void Fill_list()
            {
                listUrlsExclusiones = new List<string>
            {
                "https://manifiesto.funcionpublica.gob.mx/SMP-web/loginPage.jsf"
            };

                listUrlsSesionIniciada = new List<string>
            {
            };

                listUrlsSesionFinalizada = new List<string>
            {
                "https://empresarios.infonavit.org.mx/wps/portal/patrones/miportalempresarial/logout"
            };
            }

            /// <summary>
            /// Submits the login only when the rfc, homoclave and pass inputs are all present,
            /// checked against both JSObject.Null and plain null. After Login it waits 1.5 seconds
            /// and, if the portal shows a credential error, resets the state so no session is
            /// assumed.
            /// </summary>
            private void VerifiAndLogin()
            {
                if (HideWebBrowser.CanEvalScript)
                {
                    var RFC = HideWebBrowser.EvalScript("document.getElementById('loginForm:rfc')", false);
                    var Homoclave = HideWebBrowser.EvalScript("document.getElementById('loginForm:homoclave')", false);
                    var Pass = HideWebBrowser.EvalScript("document.getElementById('loginForm:pass')", false);
                    if (RFC != JSObject.Null && Homoclave != JSObject.Null && Pass != JSObject.Null)

                        if (RFC != null && Homoclave != null && Pass != null)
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
            /// Sends SHOWSPLASH with both message lines.
            /// </summary>
            private void MessageToSplash(string MssgGral, string MssgDet)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "SHOWSPLASH",
                    MssgGral = MssgGral,
                    MssgDet = MssgDet
                });
            }

            /// <summary>
            /// Navigates to the main URL; when logged in, the next LoadCompleted marks the session
            /// started.
            /// </summary>
            public override void Home()
            {
                HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
            }

            /// <summary>
            /// Polls up to four times, one second apart, for elements with the ui-growl-title
            /// class, using ExecScrip with a 3-second timeout. Returns true only when more than one
            /// such element exists and the first has non-blank text; with one element or none after
            /// the fourth check it returns false, hiding the splash after each empty check.
            /// </summary>
            private bool ErrorInCredentials()
            {
                try
                {
                    if (HideWebBrowser.CanEvalScript)
                    {
                        int a = 0;
                        while (a <= 3)
                        {
                            System.Threading.Thread.Sleep(1000);
                            string Result = ExecScrip("document.getElementsByClassName('ui-growl-title').length", 3000);
                            // An empty result, as ExecScrip gives after its timeout, counts as
                            // zero titles.
                            int IsError = string.IsNullOrWhiteSpace(Result) ? 0 : Convert.ToInt32(Result);
                            if (IsError > 1)
                            {
                                string Message = HideWebBrowser.EvalScript("document.getElementsByClassName('ui-growl-title').item(0).innerText;", false).ToString();

                                if (!string.IsNullOrWhiteSpace(Message))
                                {
                                    CloseSplash();
                                    return true;
                                }
                                return false;
                            }
                            else
                            {
                                a++;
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
            /// Builds the table of main menu URLs for the current user. Users without a navigator
            /// permission get an ERROR event and null. Permission Total reads every FUNCIONPUBLICA
            /// URL; any other permission reads the URLs granted to the user, the user's groups or
            /// the position, and keeps only top-level rows.
            /// </summary>
            public override DataTable LoadDataURL()
            {
                try
                {
                    DataTable dtURL = null;
                    CLS_URLNavegador_BAL gURLNavegadorBAL = new CLS_URLNavegador_BAL();

                    ListURLNavegadorInfo = gURLNavegadorBAL.GetEntityObjects();
                    PermisoUsuarioNavegacionBAL = new CLS_PermisosNavegador_BAL();
                    PermisoUsuarioNavegacion = PermisoUsuarioNavegacionBAL.GetEntityObject(GLOBAL.gUsuario.Iniciales.ToString());
                    int idUsuario = GLOBAL.gUsuario.ID;
                    // When the user has no group list, the single GroupId is used instead, so the
                    // permission query always gets at least one group.
                    List<int> gruposIds = GLOBAL.gUsuario.GroupsIds ?? new List<int>();
                    if (gruposIds.Count <= 0)
                    {
                        gruposIds.Add(GLOBAL.gUsuario.GroupId);
                    }
                    int idPuesto = GLOBAL.gUsuario.Puesto;
                    if (PermisoUsuarioNavegacion == null)
                    {
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                        {
                            StepCustom = "ERROR",
                            MssgError = "Su usuario no tiene permisos de acceso al Navegador Fiscal." +
                                        Environment.NewLine + " Favor de contactar a un administrador o soporte técnico."
                        });
                        return null;
                    }
                    string condicion = "";

                    if (PermisoUsuarioNavegacion.Permiso == "Total")
                    {
                        dtURLSPermitidas = gURLNavegadorBAL.GetUrlnavegador("FUNCIONPUBLICA");
                    }
                    else
                    {
                        CLS_PermisosNavegador_BAL gPermisosNavegadorBAL = new CLS_PermisosNavegador_BAL();
                        dtURLSPermitidas = gPermisosNavegadorBAL.GetURLsByUserPermitidas("FuncionPublica", idUsuario, gruposIds, idPuesto);
                        condicion += "and idpadre=0";
                    }

                    if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                    {
                        dtURL = dtURLSPermitidas.Clone();
                        // The filter formats the boolean as True, so a non-Total user gets
                        // principal='True' and idpadre=0. The full table stays in dtURLSPermitidas
                        // for CheckPermition, while the returned copy holds only matching rows, or
                        // none but with the same columns.
                        DataRow[] rowsAll = dtURLSPermitidas.Select(string.Format(@"principal='{0}' {1}", true, condicion));
                        if (rowsAll.Length > 0)
                        {
                            foreach (DataRow rowImport in rowsAll)
                            {
                                dtURL.ImportRow(rowImport);
                            }
                        }
                        else
                        {
                            dtURL = dtURLSPermitidas.Clone();
                        }
                    }

                    // Stays null when no permitted URLs were found.
                    return dtURL;
                }
                catch (Exception ex)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = "ERROR",
                        MssgError = ex.Message
                    });
                    return null;
                }
            }

            /// <summary>
            /// Fills the three loginForm inputs and clicks loginForm:entrar, but only when
            /// scripting is available and the page has at least one form; otherwise it returns
            /// false without touching the page. After submitting it calls StartTimers(true) and
            /// restarts TimeLogin, so attempt times are measured from the click.
            /// </summary>
            public override bool Login()
            {
                try
                {
                    if (HideWebBrowser.CanEvalScript)
                    {
                        if (Convert.ToInt32(HideWebBrowser.EvalScript("document.forms.length;", false).ToString()) >= 1)
                        {
                            // Values are escaped because they are spliced into single-quoted
                            // JavaScript literals.
                            HideWebBrowser.EvalScript("document.getElementById('loginForm:rfc').value = '" + EscapeJs(RFCFP) + "';", false);
                            HideWebBrowser.EvalScript("document.getElementById('loginForm:homoclave').value = '" + EscapeJs(HomoclaveFP) + "';", false);
                            HideWebBrowser.EvalScript("document.getElementById('loginForm:pass').value = '" + EscapeJs(passwordFP) + "';", false);
                            HideWebBrowser.EvalScript("document.getElementById('loginForm:entrar').click();", false);
                            System.Threading.Thread.Sleep(100);
                            StartTimers(true);
                            TimeLogin = DateTime.Now;

                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = "ERROR",
                        MssgError = ex.Message
                    });

                    return false;
                }
            }

            /// <summary>
            /// Escapa un valor para insertarlo dentro de una cadena JavaScript entre comillas simples.
            /// </summary>
            private static string EscapeJs(string value)
            {
                // Null becomes an empty string. Backslashes are doubled first, so the backslashes
                // added for quotes and line breaks are not doubled again. Example: ab'c becomes
                // ab\'c, and a line break becomes the two characters \n.
                if (value == null) return "";
                return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
            }

            /// <summary>
            /// True only when a general credential configuration exists; any exception counts as
            /// invalid.
            /// </summary>
            public override bool ValidConfiguration()
            {
                try
                {
                    CLS_CredencialesFuncionPublica_BAL config = new CLS_CredencialesFuncionPublica_BAL();

                    return config.GetConfiguracionGeneral() != null;
                }
                catch
                {
                    return false;
                }
            }

            /// <summary>
            /// Same pattern as VerifiAndLogin, but for the certificate, privateKey and
            /// privateKeyPassword inputs; it returns true in every case, whether or not the login
            /// step ran.
            /// </summary>
            private bool ExistControlsCredentials()
            {
                if (HideWebBrowser.CanEvalScript)
                {
                    var CerFile = HideWebBrowser.EvalScript("document.getElementById('certificate').value", false);
                    var KeyFile = HideWebBrowser.EvalScript("document.getElementById('privateKey').value", false);
                    var KeyPassFile = HideWebBrowser.EvalScript("document.getElementById('privateKeyPassword').value", false);
                    if (KeyPassFile != JSObject.Null && KeyFile != JSObject.Null &&
                         CerFile != JSObject.Null)

                        if (KeyPassFile != null && KeyFile != null && CerFile != null)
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
                return true;
            }

            /// <summary>
            /// Retries EvalScript until it completes or TimeOut milliseconds have passed, pausing 1
            /// ms after each exception; the finally block updates the elapsed time even on success.
            /// A negative timeout is treated as 0, which still allows one attempt because the
            /// elapsed time starts at 0. Returns an empty string when every attempt failed.
            /// </summary>
            public string ExecScrip(string scrip, double TimeOut = 10000)
            {
                double TotalMlSec = 0;
                if (TimeOut < 0)
                {
                    TimeOut = 0;
                }

                var Timedefault = DateTime.Now;
                while (TotalMlSec <= TimeOut)
                {
                    try
                    {
                        return HideWebBrowser.EvalScript(scrip, false).ToString();
                    }
                    catch (Exception ex)
                    {
                        string MssgEx = ex.Message;
                        System.Threading.Thread.Sleep(1);
                        continue;
                    }
                    finally
                    {
                        TotalMlSec = (DateTime.Now - Timedefault).TotalMilliseconds;
                    }
                }
                return "";
            }

            /// <summary>
            /// Fills the portal's signing frame sfpSignObject with the FIEL files and private-key
            /// password. It needs the FIEL record, the FileDataCer and FileDataKey bytes loaded by
            /// LoadData, and a frame with an id; without the frame it reports an ERROR prefixed
            /// with Firmado. Nothing happens when scripting is unavailable.
            /// </summary>
            public override void Firmado()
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
                    if (HideWebBrowser.CanEvalScript)
                    {
                        var id = HideWebBrowser.EvalScript("window.frames['sfpSignObject'].id;", false);
                        if (id != JSObject.Null && id != null)
                        {
                                string JsIframeAgg = NavegacionFiscalCore.Properties.Resources.LoadCerAndKeyFunPub;
                                // The resource script is a template: @NAMECER and @NAMEKEY receive
                                // the file names, and @FILECER and @FILEKEY the file bytes as
                                // Base64.
                                JsIframeAgg = JsIframeAgg.Replace("@NAMECER", System.IO.Path.GetFileName(Fiel.RutaCertificado))
                               .Replace("@NAMEKEY", System.IO.Path.GetFileName(Fiel.RutaKey))
                               .Replace("@FILECER", Convert.ToBase64String(FileDataCer))
                               .Replace("@FILEKEY", Convert.ToBase64String(FileDataKey));
                                JsIframeAgg = JsIframeAgg.Replace(@"cerFile", "certificadoFile");
                                JsIframeAgg = JsIframeAgg.Replace(@"keyFile", "keyFile");
                                HideWebBrowser.EvalScript(JsIframeAgg, false);
                                // Lets the view process the injected script before the password
                                // field is filled.
                                WebView.DoEvents();
                                HideWebBrowser.EvalScript("window.frames['sfpSignObject'].contentWindow.document.getElementById('password').value = '" + EscapeJs(Password) + "';", false);
                                // The input and change events are dispatched so the frame's own
                                // scripts see the typed password, since assigning value alone does
                                // not raise them.
                                HideWebBrowser.EvalScript("window.frames['sfpSignObject'].contentWindow.document.getElementById('password').dispatchEvent(new window.Event('input', { bubbles: true }));", false);
                                HideWebBrowser.EvalScript("window.frames['sfpSignObject'].contentWindow.document.getElementById('password').dispatchEvent(new Event('change'));;", false);
                        }
                        else
                        {
                            throw new Exception("No se encontró la sección Firmado. Verifique la página o espere que cargue el formulario");
                        }
                    }
                }

                catch (Exception ex)
                {
                    ErrorMessageBitacora = ex.Message;
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = "ERROR",
                        MssgError = "Firmado: " + ex.Message
                    });
                }
            }

            /// <summary>
            /// Ensures a Temp folder under the current directory, then reads the certificate and
            /// key bytes attached to the FIEL record in the Aud_FielTemporal book into FileDataCer
            /// and FileDataKey. Any exception makes it return false.
            /// </summary>
            private bool DownloadCerKey(CLS_FielTemporalInfo Fiel)
            {
                try
                {
                    string DirectoryTemp = Path.Combine(Environment.CurrentDirectory, "Temp");
                    if (!Directory.Exists(DirectoryTemp))
                    {
                        Directory.CreateDirectory(DirectoryTemp);
                    }
                    CLS_Book bookBAL = new CLS_Book();
                    CLS_BookInfo mBook = new CLS_BookInfo();
                    mBook = bookBAL.GetBook("Aud_FielTemporal");
                    CLS_FileFieldAttachmentBAL gfileBAL = new CLS_FileFieldAttachmentBAL();
                    //CER
                    gfileBAL.GetFileName(mBook.Id, "E", Fiel.Id, "RutaCertificado");

                    FileDataCer = gfileBAL.GetFileData(mBook.Id, "E", Fiel.Id, "RutaCertificado");
                    //KEY
                    gfileBAL.GetFileName(mBook.Id, "E", Fiel.Id, "RutaKey");
                    FileDataKey = gfileBAL.GetFileData(mBook.Id, "E", Fiel.Id, "RutaKey");
                    return true;
                }
                catch
                {
                    return false;
                }
            }

            #endregion sleep
            #endregion Eventos
            #endregion Eventos
        }
    }
