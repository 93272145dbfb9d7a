/*
 * Drives an embedded browser through automatic sign-in to the INFONAVIT employer portal and then
 * watches the open session. Ingresar resets state and sets StepNumber to 99. sleep_Start
 * dispatches on StepNumber, so LoadData fetches and decrypts the stored credentials and loads the
 * login page. Each later WebView_LoadCompleted then either fills and submits the login form
 * through VerifiAndLogin and Login, or, once a known post-login URL appears, moves to step 3 and
 * marks the session started. The shared flags IsLogin, IsSesionIniciada, IsError and IsLoginReset,
 * with Num_Intentos, decide which branch each page event and timer takes, and ExecuteReintento
 * restarts the sequence until MaximoIntentos is reached. All progress and errors reach the host
 * only as CLS_BackgroundResponseInfo events fired through CallBack.
 */
using NavegacionFiscalCore.BackgroundTask;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjecs;
using NavegacionFiscalCore.EntityObjects;
using NavegacionFiscalCore.Properties;
using NavegadorFiscalCore.Classes;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Collections.Generic;
using EO.WebBrowser;
using EO.WebEngine;
using NASA.PROCNASA.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.EntityObjects;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using GLOBAL = NASA.PROCNASA.GLOBAL;
using Timer = System.Timers.Timer;

namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Builds on CLS_WebBrowserBase, whose flags, base timers, StepNumber, FIEL file fields and
    /// bitacora helpers are shared with the methods here; the INFONAVIT steps override its virtual
    /// members.
    /// </summary>
    public class CLS_WebBrowserINFONAVIT : CLS_WebBrowserBase
    {
        #region VARIABLES PRIVADAS

        /// <summary>
        /// Restarted on each completed load with a one-minute interval; when it elapses with the
        /// session open it calls the page functions truenaContador and verificaSesion.
        /// </summary>
        Timer TimerReset;
        /// <summary>
        /// Ticks every second once the first load completes; while logged in it looks for the
        /// certificate, key and password fields and hands them to step 4.
        /// </summary>
        Timer TimerSetCredentials;
        /// <summary>
        /// Credential record chosen by LoadData: the one for IdNRP when that is positive, otherwise
        /// the general configuration.
        /// </summary>
        CLS_CredencialesInfonavit_Info Config_info;
        /// <summary>
        /// Values typed into the portal login form by Login; LoadData sets them, holding the
        /// password already decrypted.
        /// </summary>
        string strNumeRegPatronal = "";
        string strCorreoElectronico = "";
        string strContrasenia = "";

        /// <summary>
        /// funcion para el cancelar el inicio de sesion en el call back
        /// </summary>
        public CLS_BackgroundCallBack CallBack { get; set; }
        /// <summary>
        /// Replaced by LoadDataURL with every navigator URL record the business layer returns.
        /// </summary>
        List<CLS_URLNavegador_Info> ListURLNavegadorInfo = new List<CLS_URLNavegador_Info>();
        /// <summary>
        /// URLs on which the per-user permission check in BaseWebView_UrlChanged is skipped.
        /// </summary>
        List<string> listUrlsExclusiones;
        /// <summary>
        /// Exact URLs that count as a successful login, in addition to any URL that contains
        /// URLPrincipal.
        /// </summary>
        List<string> listUrlsSesionIniciada;
        /// <summary>
        /// Exact URLs that mean the portal ended the session; a match closes the view when logged
        /// in or starts a retry when not.
        /// </summary>
        List<string> listUrlsSesionFinalizada;
        private CLS_CredencialesInfonavit_BAL gconfigBal;
        
        #endregion

        #region VARIABLES PUBLICAS
        /// <summary>
        /// contiene el datatable de configuraciones de credenciales Infonavit
        /// </summary>
        public DataTable dtCredInfonavit;
        /// <summary>
        /// almacena el id de la configuracion de credenciales Infonavit
        /// </summary>
        public int IdNRP;
        /// <summary>
        /// bandera que determina si debo mostrar la ventana de ayuda para configurar credenciales
        /// </summary>
        public bool Showhelp;
        #endregion
        #region CONSTRUCTOR
        public CLS_WebBrowserINFONAVIT()
        {

        }
        /// <summary>
        /// Wires both timers, fills the URL lists and loads the credential configurations visible
        /// to the current user, which decides whether the help window is needed.
        /// </summary>
        public CLS_WebBrowserINFONAVIT(WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase)
        {
            this.CallBack = callBack;
            //---------------------------------CREAR TIMERS---------------------------//
            this.TimerReset = new Timer();
            // 60 * 1000 ms, so the reset check fires one minute after the latest completed load.
            TimerReset.Interval = 60 * 1000;
            TimerReset.Elapsed += TimerReset_Elapsed;
          
            this.TimerSetCredentials = new Timer();
            // One second, so the certificate fields are handled soon after the page shows them.
            TimerSetCredentials.Interval = 1000;
            TimerSetCredentials.Elapsed += TimerSetCredentials_Elapsed;

            // Must run before any page event, since the load and URL handlers search these lists
            // and would fail on null.
            Fill_list();
            gconfigBal = new CLS_CredencialesInfonavit_BAL();

            #region VERIFICAR DATOS PARA INICIO DE SESION AUTOMATICO
            //obtener datos del usaurio logeado en minetra
            var userId = GLOBAL.gUsuario.ID;
            // User id, group id and position together select which credential configurations this
            // user may use.
            var groupId = GLOBAL.gUsuario.GroupId;
            // With these values the lookup below fills dtCredInfonavit; Showhelp then ends up true
            // only when two or more configurations come back.
            var position = GLOBAL.gUsuario.Puesto;

            //consulto las configuraciones en base al usuario
            dtCredInfonavit = gconfigBal.getSimpleHelpTableByIds(userId, groupId, position);
            //verifica si existen configuracioes en caso de que no existan se muestra la ventan de configuracion inicial
            Showhelp = ValidateExistCredentialsInfonavit();
            #endregion
        }
        #endregion

        #region EVENTOS SOBREESCRITOS DE BROWSER BASE

        /// <summary>
        /// evento que se lanza despues de cargar una url
        /// </summary>
        protected override void WebView_LoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            try
            {
                // Stop followed by Start restarts the interval, so the one-minute check counts
                // from this load rather than from the first one.
                TimerReset.Stop();
                TimerReset.Start();
                // Restarted the same way; its handler does nothing until IsLogin and
                // IsSesionIniciada are both true.
                TimerSetCredentials.Stop();
                TimerSetCredentials.Start();
                // Clears any step left by an earlier page; the branches below set 3 when a
                // post-login URL is reached.
                StepNumber = 0;
                // URLs containing "about", such as about:blank, are ignored entirely.
                if (e.Url != null && !e.Url.ToString().Contains("about"))
                {
                    // Nothing runs until Ingresar has loaded a URL record with a non-blank main
                    // URL.
                    if (HideWebBrowser != null && !String.IsNullOrWhiteSpace(URLNavegadorInfo.URLPrincipal))
                    {
                        // Reports the loaded URL to the host as a program message, or an empty
                        // string when Url is null.
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo
                        {
                            StepCustom = "PROGRAMMESSAGE",
                            MssgGral = HideWebBrowser.Url ?? ""
                        });
                        // Exact string matches only; the main-URL case is tested separately with
                        // Contains.
                        var UrlSesionIniciada = listUrlsSesionIniciada.FindAll(x => HideWebBrowser.Url == x);
                        var UrlSesionFinalizada = listUrlsSesionFinalizada.FindAll(x => HideWebBrowser.Url == x);

                        #region ELIMINAR TARGET DE LAS OPCINOES DEL MENU SOLICITUD, SEGUIMIENTO
                        // Runs before the login state is read, because a matching error text sets
                        // IsLoginReset and starts a retry of its own.
                        CheckErrorOnPage();
                        // Removes target from three menu forms so that their submissions load in
                        // this view instead of another window.
                        RemoveTarget();
                        #endregion
                        //si se logro iniciar sesion correctamente se continuan con las realizacion de accciones
                        if (IsLogin)
                        {
                            // Reaching the logout URL while logged in ends the browsing session
                            // and skips the rest of the handler.
                            if (UrlSesionFinalizada.Count > 0)
                            {
                                Close();
                                return;
                            }

                            // A known post-login URL or any URL containing URLPrincipal means
                            // login succeeded; step 3 enables the control, marks the session
                            // started and starts the timers.
                            if (UrlSesionIniciada.Count > 0 || HideWebBrowser.Url.Contains(URLNavegadorInfo.URLPrincipal))
                            {
                                StepNumber = 3;
                                sleep_Start();
                            }

                            // IsSesionIniciada may have been set by BaseWebView_UrlChanged or by
                            // step 3 just above.
                            if (IsSesionIniciada)
                            {
                                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH" });
                            }
                        }

                        //comprobamos si no se ha iniciado sesion para iniciarla en automatico
                        if (!IsLogin)
                        {
                            //inicializamos variable que determina el inicio de sesion como falso
                            IsSesionIniciada = false;
                            // The portal logged out before login finished, so the whole sequence
                            // is restarted before the form is checked.
                            if (UrlSesionFinalizada.Count > 0)
                            {
                                ExecuteReintento();
                            }
                            // Fills and submits the login form only if its nrp, correo and
                            // password fields are present on this page.
                            VerifiAndLogin();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
            
            
                // Errors are written to the bitacora with the current URL, reported as ERROR and
                // left on a splash saying that login failed.
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "WebView_LoadCompleted";

                SaveBitacora(HideWebBrowser.Url.ToString(), ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ErrorMessageBitacora });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "SHOWSPLASH",
                    MssgGral = "Iniciando sesión...",
                    MssgDet = "No se pudo iniciar sesión: WebView_LoadCompleted",
                });
            }
            
           
        }

        /// <summary>
        /// Shows the loading splash for every navigation except one whose FrameName equals the
        /// literal below.
        /// </summary>
        protected override void WebView_BeforeNavigate(object sender, BeforeNavigateEventArgs e)
        {
            if (e.FrameName != "<!--framePath //<!--frame1-->-->")
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo{
                    StepCustom = "SHOWSPLASH",
                    MssgGral = "Espere un momento.",
                    MssgDet = "Cargando...",
                });
            }

        }

        /// <summary>
        /// evento que se lanza despues de la carga de la url
        /// </summary>
        protected override void BaseWebView_UrlChanged(object sender, EventArgs e)
        {
            try
            {
                // Clears any pending step before the new URL is examined.
                StepNumber = 0;
                
                if (HideWebBrowser != null && !HideWebBrowser.Url.ToString().Contains("about"))
                {
                    // Only acts once login has been submitted and a main URL is known; the title
                    // is still reported for every URL.
                    if (!String.IsNullOrWhiteSpace(URLNavegadorInfo.URLPrincipal) && IsLogin)
                    {
                        // URLs in listUrlsExclusiones bypass the per-user permission check further
                        // down.
                        var UrlExclusiones = listUrlsExclusiones.FindAll(x => HideWebBrowser.Url == x);
                        var UrlSesionIniciada = listUrlsSesionIniciada.FindAll(x => HideWebBrowser.Url == x);
                        //---------------------------------CAPTURAR LA URL CARGADA EN NAVEGADOR---------------------------//
                        #region DESABILITACION DE CONTROL BROWSER Y MENSAJE DE CARGA
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo
                        {
                            StepCustom = "ENABLECONTROL",
                            BoolValue = false,
                        });
                        // The control stays disabled behind this splash until the checks below
                        // decide whether the page may be shown.
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo
                        {
                            StepCustom = "SHOWSPLASH",
                            MssgGral = "Espere un momento.",
                            MssgDet = "Cargando...",
                        });
                        #endregion

                        // Same success test as in WebView_LoadCompleted, so either handler can be
                        // the first to flag the session as started.
                        if (UrlSesionIniciada.Count > 0 || HideWebBrowser.Url.Contains(URLNavegadorInfo.URLPrincipal))
                        {
                            IsSesionIniciada = true;
                        }
                        // Landing on the FIEL URL means certificate login is required, so both
                        // login flags are cleared and the next load starts over.
                        if (HideWebBrowser.Url.Contains(URLNavegadorInfo.URLFIEL))
                        {
                            IsSesionIniciada = false;
                            IsLogin = false;
                        }
                        #region VERIFICACION DE PERMISOS
                        // Only users with Personalizado permission are checked URL by URL; Total
                        // permission skips the check.
                        if (IsSesionIniciada && PermisoUsuarioNavegacion != null && PermisoUsuarioNavegacion.Permiso == CLS_Enums_Info.TipoPermiso.Personalizado.ToString())
                        {
                            if (UrlExclusiones.Count == 0)
                            {
                                // On denial this sets IsError, which the block below reads in this
                                // same call; on success it runs step 6 to enable the control.
                                CheckPermition(HideWebBrowser.Url.ToString());
                            }
                        }
                        #endregion

                        #region HABILITACION/DESABILITACION DE CONTROL BROWSER Y CIERRE DE MENSAJE DE CARGA
                        // The page is shown only when the session has started and no permission
                        // error was raised.
                        if (IsSesionIniciada && !IsError)
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo
                            {
                                StepCustom = "ENABLECONTROL",
                                BoolValue = true,
                            });
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo
                            {
                                StepCustom = "HIDESPLASH",
                                MssgGral = ".",
                                MssgDet = "",
                            });
                        }

                        // A denied page is replaced by the main URL, and IsError is cleared so
                        // that the next URL change can be shown.
                        if (IsError)
                        {
                            IsError = false;
                            HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo
                            {
                                StepCustom = "SHOWSPLASH",
                                MssgGral = "Espere un momento.",
                                MssgDet = "Cargando..."
                            });
                        }
                        #endregion
                    }
                }
                // Reported for every URL change, including about pages, using
                // HideWebBrowser.Title.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "SETTITLE",
                    StrValue = HideWebBrowser.Title
                });
            }
            catch (Exception ex)
            {
                // Handled like a load failure: logged with the URL, reported as ERROR and left on
                // the failed-login splash.
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "WebView_LoadCompleted";

                SaveBitacora(HideWebBrowser.Url.ToString(), ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ErrorMessageBitacora });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "SHOWSPLASH",
                    MssgGral = "Iniciando sesión...",
                    MssgDet = "No se pudo iniciar sesión: WebView_LoadCompleted",
                });
            }
        }
        /// <summary>
        /// evento que se lanza cada que el temporlizador detecta carga de la página
        /// </summary>
        protected override void TimerLogin_Elapsed(object sender, ElapsedEventArgs e)
        {
            //timer que se manda a llamar cuando el login tarda en responder,
            //esto lanza un nuevo ingreso al portal
            ExecuteReintento();
        }
        /// <summary>
        /// evento que se lanza cada que el temporlizador de pasos detecta la existencia de alguna acción
        /// </summary>
        protected override void TimerStep_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {

                // Once the session has started, the attempt counter returns to 1 and both base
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

                // StepNumber holds the step set by the last page event; only 1, 2, 99 and 3 report
                // anything here.
                switch (StepNumber)
                {
                    // Steps before login is confirmed; the splash shows the attempt number out of
                    // MaximoIntentos and the time since TimeLogin.
                    case 1:
                    case 2:
                    case 99: //despues de apuntar la pagina el ir iniciar sesion
                        if ((DateTime.Now - TimeLogin).Milliseconds <= TimerLogin.Interval)
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo
                            {
                                StepCustom = "SHOWSPLASH",
                                MssgGral = "Estableciendo conexión al portal del INFONAVIT",
                                MssgDet = "Esperando respuesta del INFONAVIT" + Environment.NewLine +
                                string.Format("Intento: {0} de {1}.{2}", Num_Intentos, MaximoIntentos, Environment.NewLine) +
                                string.Format("Tiempo:{0} seg.", (DateTime.Now - TimeLogin).Seconds)
                            });
                        }
                        break;
                    // Step 3 is the confirmed login: a success message is shown, then the splash
                    // is hidden.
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
            catch (Exception ex)
            {
                // Errors in this timer are only reported to the host and are not written to the
                // bitacora.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ex.Message });
            }
        }

        #endregion 

        #region EVENTOS TIMERS
        /// <summary>
        /// Runs on a timer thread every second and does nothing until login has been confirmed.
        /// </summary>
        private void TimerSetCredentials_Elapsed(object sender, ElapsedEventArgs e)
        {
           //comprobamos si no se ha iniciado sesion para iniciarla en automatico
            if (IsLogin && IsSesionIniciada)
            {
                // Moves to step 4 when the certificate, key and password fields are present.
                VerifiAndLoginWitCredentialsSAT();
            }
        }
        private void TimerReset_Elapsed(object sender, ElapsedEventArgs e)
        {

         
      
            try
       {
                // Only a started session gets the page calls; IsCreated keeps scripts from running
                // on a browser that has not been created.
                if (IsLogin && IsSesionIniciada)
                {
                    if (HideWebBrowser.IsCreated)
                    {
                        // Both functions are defined by the loaded page, not here; any script
                        // error is caught below.
                        HideWebBrowser.EvalScript("truenaContador();", false);
                        HideWebBrowser.EvalScript("verificaSesion();", false);
                    }
                }
            }
            catch (Exception ex)
            {
                    // A failure is only written to the console and the timer keeps firing.
                    Console.WriteLine(ex.Message);
            }
        }
        #endregion
        /// <summary>
        ///funcion que sleep que ejecuta el proceso para que el inicio de sesion en automatico
        /// </summary>
        public override void sleep_Start()
        {
            try
            {
                Thread.Sleep(100);
                // Steps run only for URL records whose Seccion is INFONAVIT; for any other section
                // this does nothing.
                if (URLNavegadorInfo.Seccion == CLS_Enums_Info.CatalogoURL.INFONAVIT.ToString())
                {
                    // Callers set StepNumber and then call this: 0 hides the splash, 1 closes, 2
                    // logs in, 3 confirms the session, 4 fills the certificate form, 5 reloads the
                    // main URL, 6 shows the page, 99 fetches credentials.
                    switch (StepNumber)
                    {

                        #region 0||Descargar del Catálogo
                        case 0:
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH", MssgGral = "", MssgDet = "" });
                            break;
                        #endregion

                        #region 1||Quitar url de Mis Aplicaciones | Por ValidaSesion
                        case 1:
                            Close();
                            break;
                        #endregion

                        #region 2||Para Iniciar Sessión
                        case 2:
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo
                            {
                                StepCustom = "ENABLECONTROL",
                                BoolValue = false,
                            });
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo
                            {
                                StepCustom = "SHOWSPLASH",
                                MssgGral = "Iniciando sesión...",
                                MssgDet = "Autentificando"
                            });
                            // Flags are cleared first so that a Login call which cannot find the
                            // form leaves IsLogin false and the next load tries again.
                            IsSesionIniciada = false;
                            IsLogin = false;
                            IsLogin = Login();

                            break;
                        #endregion

                        #region 3||Inicio Revisión y apuntar URL
                        case 3:
                            
                                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                                {
                                    StepCustom = "ENABLECONTROL",
                                    BoolValue = true,
                                });
                                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                                {
                                    StepCustom = "SHOWSPLASH",
                                    MssgGral = "Iniciando sesión...",
                                    MssgDet = "Sesión iniciada correctamente",
                                });
                                IsSesionIniciada = true;
                                StartTimers(false);
                            // Final hide that follows the success message fired just above.
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH", MssgGral = " ", MssgDet = " " });
                            break;
                        #endregion

                        // Set by VerifiAndLoginWitCredentialsSAT once the certificate, key and
                        // password fields exist.
                        case 4:
                            LoginForCerandKey();
                            break;

                        #region 5||Quitar URL ya no difinida - Mandar a URLPrincipal (Quitar.LoadURl)
                        case 5:
                            HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                            break;
                        #endregion

                        #region 6||Mostrar Ventana
                        case 6:
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo
                            {
                                StepCustom = "ENABLECONTROL",
                                BoolValue = true,
                            });
                            // Clears the permission flag after CheckPermition has allowed the URL.
                            IsError = false;
                            break;
                        #endregion

                        #region LLamado de servicios
                        case 99:
                            // Step 99 is the entry point set by Ingresar.
                            LoadData();
                            break;
                            #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the current URL, then shown as a failed-login splash
                // plus an ERROR event.
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "sleep_Start";

                SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo {
                    StepCustom = "SHOWSPLASH",
                    MssgGral = "Iniciando sesión...",
                    MssgDet = "No se pudo iniciar sesión",
                });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ErrorMessageBitacora});
            }
        }
        /// <summary>
        /// obtiene la configuracion de credenciales Infonavit
        /// </summary>
        public override  void LoadData()
        {
            try
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "SHOWSPLASH",
                    MssgGral = "Iniciando sesión...",
                    MssgDet = "Obteniendo Credenciales"
                });

                ProcesoBitacora = "Obteniendo Credenciales";

                CLS_CredencialesInfonavit_BAL bal = new CLS_CredencialesInfonavit_BAL();

                // A positive IdNRP selects that configuration; 0 falls back to the general
                // configuration.
                if (IdNRP > 0)
                {
                     Config_info = bal.GetEntityObject(IdNRP);
                }
                else
                {
                     Config_info = bal.GetConfiguracionGeneral();
                }


                strNumeRegPatronal = Config_info.NumeroDeRegistro;
                strCorreoElectronico = Config_info.CorreoElectronico;
                // The stored password is decrypted here; Login later escapes it before placing it
                // in the form script.
                strContrasenia = CLS_Encryption.AES256_Decrypt(Config_info.Password);
                // Loading the login page raises WebView_LoadCompleted, which continues the
                // sequence through VerifiAndLogin.
                HideWebBrowser.LoadUrl(URLNavegadorInfo.URLCIEC);
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "LoadData";

                // Logged without a URL and reported as ERROR; the splash shown above is not
                // changed.
                SaveBitacora("", ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ex.Message });
            }
        }
        /// <summary>
        /// ingresa a la pagina
        /// </summary>
        public override void Ingresar(int id)
        {
            try
            {
                // Loads the record for id into URLNavegadorInfo; when that stays null nothing else
                // happens.
                GetUrlNavegador(id);
                if (URLNavegadorInfo != null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo {
                        StepCustom = "SHOWSPLASH",
                        MssgGral = "Iniciando sesión..."
                    });
                    // Clears the login flags, restarts the login clock and disables the control
                    // before the new attempt.
                    ResetVariablesAndControls();
                    // Stops any page load still in progress before the credentials are fetched.
                    HideWebBrowser.StopLoad();
                    // Step 99 makes sleep_Start call LoadData.
                    StepNumber = 99;
                    sleep_Start();

                }

            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ex.Message});
            }
            
        }
        /// <summary>
        /// Returns the value for Showhelp. With exactly one row its first column becomes IdNRP and
        /// false is returned; with two or more rows the result is true so the user can choose; with
        /// none a message is sent and false is returned. Example: a single row holding 7 gives
        /// IdNRP 7 and false.
        /// </summary>
        public bool ValidateExistCredentialsInfonavit()
        {
            if (dtCredInfonavit!=null && dtCredInfonavit.Rows.Count>0)
            {
                if (dtCredInfonavit.Rows.Count==1)
                {
                    // Column 0 must hold an integer id, or Convert.ToInt32 throws.
                    IdNRP = Convert.ToInt32(dtCredInfonavit.Rows[0][0].ToString());
                    return false;
                }
                else
                {                    
                    return true;
                }
            }
            else
            {
                
                // CallBack is already assigned when the constructor calls this method.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWMESSAGE",MssgGral = "No se encontró algún número de registro patronal configurado." });
                return false;
            }
          
        }
        /// <summary>
        /// resetea valores para poder iniciar el proceso de login
        /// </summary>
        void ResetVariablesAndControls()
        {
            HabilitarControl(false);
            IsLogin = false;
            IsSesionIniciada = false;
            // Setting Enabled to true and then calling Stop leaves both base timers stopped.
            TimerLogin.Enabled = true;
            TimerLogin.Stop();
            TimerStep.Enabled = true;
            TimerStep.Stop();
            // A new attempt counts as a normal one again, so ExecuteReintento applies the attempt
            // limit.
            IsLoginReset = false;
            // Start time used by the progress messages in TimerStep_Elapsed.
            TimeLogin = DateTime.Now;
        }
        /// <summary>
        /// Valida si el usuario actual de minetra tiene permitido el ingreso a la URL que se intenta ingresar
        /// </summary>
        /// <param name="URL"></param>
        public void CheckPermition(string URL)
        {
            try
            {
                bool ExistAcceso = false;
                // With no allowed URLs loaded, ExistAcceso stays false and access is denied.
                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    // A row grants access when URL contains its non-blank urlprincipal or
                    // urlfinal. Example: URL "a/b/c" matches a row whose urlfinal is "b/c" even if
                    // its urlprincipal is blank.
                    var rows = (from row in dtURLSPermitidas.Rows.Cast<DataRow>()
                                where ((!string.IsNullOrWhiteSpace(row["urlprincipal"].ToString()) && URL.Contains(row["urlprincipal"].ToString())) || (!string.IsNullOrWhiteSpace(row["urlfinal"].ToString()) && URL.Contains(row["urlfinal"].ToString())))
                                select row).ToList();

                    if (rows.Count > 0)
                    {
                        ExistAcceso = true;
                    }
                }

                if (!ExistAcceso)
                {
                    ProcesoBitacora = "Acceso denegado";
                    ErrorMessageBitacora = "No tiene permisos";

                    // The splash is hidden first so that the denial message is visible.
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH" });
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo
                    {
                        StepCustom = "SHOWMESSAGE",
                        MssgGral = "No cuenta con los permisos necesarios para acceder a esta página"
                    });

                    // BaseWebView_UrlChanged reads this right after the call returns and loads the
                    // main URL.
                    IsError = true;
                }
                else
                {
                    ProcesoBitacora = "Acceso concedido";
                    ErrorMessageBitacora = "";

                    // Step 6 re-enables the control and clears IsError.
                    StepNumber = 6;
                    sleep_Start();
                }


            }
            catch (Exception)
            {

                throw;
            }

        }

        public override void Close()
        {
            try
            {
                // Stops all session activity and tells the host to close; TimerSetCredentials
                // keeps ticking but does nothing while IsSesionIniciada is false.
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

        public void  LoginForCerandKey()
        {
            try
            {
                
                // The FIEL record supplies the RFC, the private key password and, through
                // DownloadCerKey, the .cer and .key files.
                CLS_FielTemporal_BAL fiel_bal = new CLS_FielTemporal_BAL();
                CLS_FielTemporalInfo fiel = fiel_bal.GetFIELInfo();
                if (fiel != null)
                {
                  
                    // Stored in base properties used for the certificate login.
                    this.Password = fiel.ClavePrivada;
                    this.RFC = fiel.RFC;
                    // The failure reason is written to the bitacora before throwing.
                    if (!DownloadCerKey(fiel))
                    {
                        ErrorMessageBitacora = "No fue posible obtener los archivos necesarios para el inicio de sesión (.cer, .key)";

                        SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                        throw new Exception("No fue posible obtener los archivos necesarios para el inicio de sesión (.cer, .key)");
                    }

                    // Password.Trim() requires a non-null ClavePrivada.
                    if (string.IsNullOrEmpty(Password.Trim()))
                    {
                        throw new Exception("No se ha especificado la contraseña de clave privada");
                    }


                    // Placeholders in the LoadCerAndKey resource are replaced with both file names
                    // and both files encoded as Base64, so the page receives the files through
                    // script.
                    string Script = NavegacionFiscalCore.Properties.Resources.LoadCerAndKey
                        .Replace("@NAMECER",FileNameCer)
                        .Replace("@NAMEKEY", FileNameKey)
                        .Replace("@FILECER", Convert.ToBase64String(FileDataCer))
                        .Replace("@FILEKEY", Convert.ToBase64String(FileDataKey));

                    HideWebBrowser.EvalScript(Script, false);
                    // Lets the browser process the injected files before the password field is
                    // touched.
                    WebView.DoEvents();

                    // The field is cleared and focused before the value is set; the password is
                    // escaped so quotes or backslashes cannot end the script string early.
                    HideWebBrowser.EvalScript($"document.getElementById('plainPassword').value = '';", false);
                    ((JSObject)HideWebBrowser.GetDOMWindow().document.getElementById("plainPassword"))
                             .InvokeFunction("focus");
                    HideWebBrowser.SetFocus(true);
                    HideWebBrowser.EvalScript($"document.getElementById('plainPassword').value = '{EscapeScriptValue(Password)}';", false);
                }
                // This pause runs even when no FIEL record exists.
                Thread.Sleep(500);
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
            CallBack.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = "ENABLECONTROL",
                BoolValue = habilitar,
            });
        }
        /// <summary>
        /// reinicializar inicio de seesion despues de cierta cantidad de tiempo
        /// si se llega al maximo de intentos se muestra mensaje al usuario
        /// </summary>
        private void ExecuteReintento()
        {
            try
            {
                Console.WriteLine(String.Format("TIEMPO TRANSCURRIDO: {0}",(DateTime.Now - TimeLogin).Seconds));
                // A started session needs no retry; both base timers are disabled instead.
                if (IsSesionIniciada)
                {
                    TimerStep.Enabled = false;
                    TimerLogin.Enabled = false;
                    return;
                }
                
                // With MaximoIntentos 3, a counter of 1 or 2 retries and reaching 3 shows the
                // message and resets the counter to 1. IsLoginReset, set by CheckErrorOnPage,
                // bypasses this limit.
                if (Num_Intentos >= MaximoIntentos && !IsLoginReset)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo
                    {
                        StepCustom = "SHOWMESSAGE",
                        MssgGral = "El portal del INFONAVIT no respondió de manera satisfactoria." + Environment.NewLine +
                        "Puede intentar nuevamente desde el botón[Ingresar]."
                    });
                    TimerLogin.Enabled = false;
                    TimerStep.Enabled = false;
                    Num_Intentos = 1;
                    HabilitarControl(true);
                    CloseSplash();
                }
                else if ((!IsSesionIniciada && Num_Intentos <= MaximoIntentos) || IsLoginReset)
                {
                    TimerLogin.Enabled = false;
                    TimerStep.Enabled = false;
                    Console.WriteLine($"Intentos Restantes:{Num_Intentos} {DateTime.Now:hh:mm:ss}");
                    // Incremented before Ingresar so that the next progress message shows the new
                    // attempt number.
                    Num_Intentos += 1;
                    // Restarts the whole sequence for the same URL record.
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
                // Body text that marks the page as an error; the list has one entry.
                List<string> listTextError = new List<string>
                {
                    "Access Manager",
                };
                Console.WriteLine("verificando error en pagina");
                if (HideWebBrowser.IsCreated)
                {

                    // The body HTML is read through script; an empty or blank result skips the
                    // check.
                    var fullHtmlContent = Convert.ToString(HideWebBrowser.EvalScript("document.body.outerHTML", false));
                    if (!String.IsNullOrWhiteSpace(fullHtmlContent))
                    {
                        if (listTextError.Find(x => fullHtmlContent.Contains(x)) != null)
                        {
                            // IsLoginReset lets ExecuteReintento retry even past MaximoIntentos,
                            // and clearing IsSesionIniciada keeps it from returning early.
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
        private void RemoveTarget()
        {
            try
            {
               
                // Each form is looked up first and changed only if it exists, so removeAttribute
                // is never called on a missing element.
                if (HideWebBrowser.CanEvalScript)
                {
                    var _solicitud = HideWebBrowser.EvalScript("document.getElementById('formMenuSolicitudPortal');", false);
                    var _seguimiento = HideWebBrowser.EvalScript("document.getElementById('formMenuSeguimientoPortal');", false);
                    var _aclaraciones = HideWebBrowser.EvalScript("document.getElementById('formMenuAclaraciones');", false);
                    if (_solicitud != JSObject.Null)
                    {
                        HideWebBrowser.EvalScript("document.getElementById('formMenuSolicitudPortal').removeAttribute('target');", false);
                    }
                    if (_seguimiento != JSObject.Null)
                    {
                        HideWebBrowser.EvalScript("document.getElementById('formMenuSeguimientoPortal').removeAttribute('target');", false);
                    }
                    if (_aclaraciones != JSObject.Null)
                    {
                        HideWebBrowser.EvalScript("document.getElementById('formMenuAclaraciones').removeAttribute('target');", false);

                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        private void Fill_list()
        {
            listUrlsExclusiones = new List<string>
            {
             "https://cae.infonavit.org.mx/atencion-empresarial/pages/solicitud/solicitud_portal.xhtml",
             "https://cae.infonavit.org.mx/aclaraciones/pages/login.jsf",
             "https://cae.infonavit.org.mx/atencion-empresarial/pages/solicitud/seguimiento_portal.xhtml",
             "https://empresarios.infonavit.org.mx/wps/portal/patrones/miportalempresarial/logout"
            };
            listUrlsSesionIniciada = new List<string>
            {
                "https://empresarios.infonavit.org.mx/wps/portal/patrones2/acceso/!ut/p/z1/04_Sj9CPykssy0xPLMnMz0vMAfIjo8zivS08XT0cTQz9LPyczAwCAzwdPS0dnQ0N3E31wwkpiAJKG-AAjgZA_VFYlDgaOAUZORkbGLhbGGBVgGJGQW6EQaajoiIAbcWNoA!!/dz/d5/L2dBISEvZ0FBIS9nQSEh/"
            };

            listUrlsSesionFinalizada = new List<string>
            {
                "https://empresarios.infonavit.org.mx/wps/portal/patrones/miportalempresarial/logout"
            };

        }
        private void VerifiAndLoginWitCredentialsSAT()
        {
            if (HideWebBrowser.CanEvalScript)
            {
                var cer = HideWebBrowser.EvalScript("document.getElementById('cerFile');", false);
                var key = HideWebBrowser.EvalScript(" document.getElementById('keyFile');", false);
                var pass = HideWebBrowser.EvalScript("document.getElementById('plainPassword');", false);
                // All three fields must exist; the timer is stopped while step 4 fills them so
                // ticks cannot overlap, then started again.
                if (cer != JSObject.Null && key != JSObject.Null && pass != JSObject.Null)
                {
                    TimerSetCredentials.Stop();
                    StepNumber = 4;
                    sleep_Start();
                    TimerSetCredentials.Start();
                }
            }
        }
        private void VerifiAndLogin()
        {
            if (HideWebBrowser.CanEvalScript)
            {
                // getElementsByClassName returns a collection, and .nrp, .correo and .password
                // read its members by id or name.
                var nrp = HideWebBrowser.EvalScript("document.getElementsByClassName('form-control border-rounded text-center').nrp;", false);
                var email = HideWebBrowser.EvalScript("document.getElementsByClassName('form-control border-rounded text-center').correo;", false);
                var password = HideWebBrowser.EvalScript("document.getElementsByClassName('form-control border-rounded text-center').password;", false);
                if (nrp!=JSObject.Null && email!=JSObject.Null && password!=JSObject.Null)
                {
                    // Step 2 clears the flags and calls Login to fill and submit the form.
                    StepNumber = 2;
                    sleep_Start();
                    // Gives the portal time to answer before its error messages are read.
                    Thread.Sleep(1500);
                    if (ErrorInCredentials())
                    {
                        // On a credential error the flags are cleared and both base timers
                        // stopped, so no retry starts; ErrorInCredentials has already hidden the
                        // splash.
                        ResetVariablesAndControls();
                    }
                }
               
            }
        }

        public override void LoadUrl(string URL)
        {
        }

        private bool ErrorInCredentials()
        {
            try
            {
                if (HideWebBrowser.CanEvalScript)
                {
                    // Up to four checks one second apart; each count read retries failing scripts
                    // for up to 3000 ms.
                    for (int i = 0; i <= 3; i++)
                    {
                        Thread.Sleep(1000);
                        var CountError = ExecScrip("document.getElementsByClassName('error active').length", 3000);
                        // A blank count is read as 0.
                        var result = string.IsNullOrWhiteSpace(CountError) ? 0 : Convert.ToInt32(CountError);

                        // The messages are read only when more than three error elements are
                        // active.
                        if (result > 3)
                        {
                            string Err_NRP = HideWebBrowser.EvalScript("document.getElementsByClassName('error active').item(0).innerText", false).ToString();
                            string Err_UserName = HideWebBrowser.EvalScript("document.getElementsByClassName('error active').item(1).innerText", false).ToString();
                            string Err_Pass = HideWebBrowser.EvalScript("document.getElementsByClassName('error active').item(2).innerText", false).ToString();
                            // captchaVisible is parsed as a boolean; a value other than true or
                            // false throws.
                            bool Err_Captcha = Convert.ToBoolean(HideWebBrowser.EvalScript("document.getElementById('captchaVisible').value", false).ToString());
                            string Err_Message1 = HideWebBrowser.EvalScript("document.querySelector('#loginFieldComponent > div:nth-child(8) > div > div.row.pb-5 > div.col-md-8 > div > div > form > div > div.form-group.row.pt-3 > div:nth-child(3) > div').innerText", false).ToString();


                            string Err_Message2 = HideWebBrowser.EvalScript("document.querySelector('#loginFieldComponent > div:nth-child(8) > div > div.row.pb-5 > div.col-md-8 > div > div > form > div > div:nth-child(4) > div:nth-child(1) > div > div').innerText", false).ToString();
                            string Err_Message3 = HideWebBrowser.EvalScript("document.querySelector('#loginFieldComponent > div:nth-child(8) > div > div.row.pb-5 > div.col-md-8 > div > div > form > div > div.form-group.row.pt-3 > div:nth-child(3) > div').innerText", false).ToString();
                            // Any non-blank message or a visible captcha counts as a credential
                            // error, and the splash is hidden before returning.
                            if ((!String.IsNullOrWhiteSpace(Err_NRP) || !String.IsNullOrWhiteSpace(Err_UserName) || !String.IsNullOrWhiteSpace(Err_Pass) ||
                            !String.IsNullOrWhiteSpace(Err_Message3) || !String.IsNullOrWhiteSpace(Err_Message2)) || (Err_Captcha)
                            || !String.IsNullOrWhiteSpace(Err_Message1))
                            {
                                CloseSplash();
                                return true;
                            }
                            else
                            {
                                return false;
                            }

                        }
                    }


                }

                // Reached when no check found enough errors or when scripts could not run.
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override DataTable LoadDataURL()
        {
            try
            {
                DataTable dt = null;

                CLS_URLNavegador_BAL BLL = new CLS_URLNavegador_BAL();
                // Replaces the stored list on every call.
                ListURLNavegadorInfo = BLL.GetEntityObjects();

                PermisoUsuarioNavegacionBAL = new CLS_PermisosNavegador_BAL();
                // Permission record keyed by the user's initials; null means the user has no
                // access to the navigator.
                PermisoUsuarioNavegacion = PermisoUsuarioNavegacionBAL.GetEntityObject(GLOBAL.gUsuario.Iniciales.ToString());

                int IdUsuario = GLOBAL.gUsuario.ID;
                List<int> ListIdsGruposUsuario = GLOBAL.gUsuario.GroupsIds;
                int Puesto = GLOBAL.gUsuario.Puesto;

                // A missing or empty group list falls back to the user's single GroupId.
                if (ListIdsGruposUsuario == null)
                {
                    ListIdsGruposUsuario = new List<int>();
                }

                if (ListIdsGruposUsuario.Count <= 0)
                {
                    ListIdsGruposUsuario.Add(GLOBAL.gUsuario.GroupId);
                }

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

                string ExtraQuery = "";
                // Total permission loads every INFONAVIT URL; otherwise only the URLs granted to
                // the user, groups or position are loaded, and the filter below also requires
                // Principal=1.
                if (PermisoUsuarioNavegacion.Permiso == CLS_Enums_Info.TipoPermiso.Total.ToString())
                {
                    dtURLSPermitidas = BLL.GetUrlnavegador(CLS_Enums_Info.CatalogoURL.INFONAVIT.ToString());
                }
                else
                {
                    CLS_PermisosNavegador_BAL BLLPermisosUsuario = new CLS_PermisosNavegador_BAL();
                    dtURLSPermitidas = BLLPermisosUsuario.GetURLsByUserPermitidas(CLS_Enums_Info.CatalogoURL.INFONAVIT.ToString(), IdUsuario, ListIdsGruposUsuario, Puesto);
                    ExtraQuery += "and Principal=1";
                }

                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    // Clone copies the columns only; the matching rows are imported next.
                    dt = dtURLSPermitidas.Clone();

                    // string.Format writes true as True, giving "principal='True' " for Total
                    // permission and "principal='True' and Principal=1" otherwise.
                    DataRow[] findrow = dtURLSPermitidas.Select(string.Format("principal='{0}' {1}", true, ExtraQuery));
                    if (findrow.Length > 0)
                    {
                        foreach (DataRow dr in findrow)
                        {
                            dt.ImportRow(dr);
                        }
                    }
                    else
                    {
                        // With no main rows the result is an empty table that keeps the same
                        // columns.
                        dt = dtURLSPermitidas.Clone();
                    }
                }


                // Null when no allowed URLs were found.
                return dt;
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
        /// Se Login
        /// </summary>
        public override bool Login()
        {
            try
            {
                // Only acts when scripts can run and the page has at least one form; otherwise it
                // returns false and IsLogin stays false.
                if (HideWebBrowser.CanEvalScript && (Convert.ToInt32(HideWebBrowser.EvalScript("document.forms.length;", false).ToString()) >= 1))
                {
                    // Each value is escaped before being placed inside a single-quoted script
                    // string.
                    HideWebBrowser.EvalScript($"document.forms[1].elements.nrp.value='{EscapeScriptValue(strNumeRegPatronal)}';", false);
                    HideWebBrowser.EvalScript($"document.forms[1].elements.correo.value='{EscapeScriptValue(strCorreoElectronico)}';", false);
                    HideWebBrowser.EvalScript($"document.forms[1].elements.password.value='{EscapeScriptValue(strContrasenia)}';", false);
                    // Submits by clicking the element at index 4 of the form.
                    HideWebBrowser.EvalScript("document.forms[1].elements[4].click();", false);
                    Thread.Sleep(1000);
                    // The base timers start and TimeLogin is stamped here, so progress and retry
                    // timing count from the submission.
                    StartTimers(true);
                    TimeLogin = DateTime.Now;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "ERROR",
                    MssgError = ex.Message
                });
                return false;
            }
        }

        /// <summary>
        /// escapa un valor para insertarlo dentro de una cadena de javascript
        /// </summary>
        private static string EscapeScriptValue(string value)
        {
            // Null becomes an empty string.
            if (value == null)
                return "";
            // Backslashes are doubled first so the escapes added afterwards are not escaped again.
            // Example: input a'b\c becomes a\'b\\c.
            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        public override bool ValidConfiguration()
        {
            try
            {
                CLS_CredencialesInfonavit_BAL config_bal = new CLS_CredencialesInfonavit_BAL();
                CLS_CredencialesInfonavit_Info config_info = config_bal.GetConfiguracionGeneral();
                // True only when a general configuration exists; per-user configurations are not
                // consulted, and any exception yields false.
                if (config_info != null)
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

        private bool DownloadCerKey(CLS_FielTemporalInfo Fiel)
        {
            try
            {

                 // A Temp folder under the current directory is created if it is missing.
                 string localpath = Path.Combine(Environment.CurrentDirectory, "Temp");
                if (!Directory.Exists(localpath))
                {
                    Directory.CreateDirectory(localpath);
                }
                
                CLS_Book book_BAL = new CLS_Book();
                CLS_BookInfo book_Info = new CLS_BookInfo();

                // The Aud_FielTemporal book id plus the FIEL record id locate both attachments,
                // read from the fields named RutaCertificado and RutaKey.
                book_Info = book_BAL.GetBook("Aud_FielTemporal");

                CLS_FileFieldAttachmentBAL _BAL = new CLS_FileFieldAttachmentBAL();

                // Names and bytes go into base properties that LoginForCerandKey reads when it
                // builds the script.
                FileNameCer = _BAL.GetFileName(book_Info.Id, "E", Fiel.Id, "RutaCertificado");
                FileDataCer = _BAL.GetFileData(book_Info.Id, "E", Fiel.Id, "RutaCertificado");

                FileNameKey = _BAL.GetFileName(book_Info.Id, "E", Fiel.Id, "RutaKey");
                FileDataKey = _BAL.GetFileData(book_Info.Id, "E", Fiel.Id, "RutaKey");

                
                return true;
            }
            catch
            {
                // Any failure returns false, which LoginForCerandKey logs and turns into an
                // exception.
                return false;
            }
        }
        /// <summary>
        /// ejecuta scrip si se produce alguna exepcion se volvera a ejecutar hasta llegar al TimeOut
        /// </summary>
        public string ExecScrip(string scrip, double TimeOut = 10000)
        {
            // A negative timeout is raised to 0, which still allows one attempt because the loop
            // test uses <=.
            double curTime = 0;

            //si el timeout es negativo lo ponemos en 0
            if (TimeOut < 0)
                TimeOut = 0;

            DateTime startTime = DateTime.Now;

            // Retries while EvalScript throws, and finally updates the elapsed time after each
            // attempt. Example: with TimeOut 3000 a script that keeps failing returns "" after
            // about three seconds.
            while (curTime <= TimeOut)
            {
                try
                {
                    //se aejecuta el scrip requerido
                    return HideWebBrowser.EvalScript(scrip, false).ToString();
                }
                catch (Exception ex)
                {
                    //se duerme el proceso 1 milisegundo
                    string errorMssg = ex.Message;
                    Thread.Sleep(1);
                    continue;
                }
                finally
                {
                    //se actualiza la variable para ver si ya se llego o no al tiempo limite del scrip
                    curTime = (DateTime.Now - startTime).TotalMilliseconds;
                }
            }
            // An empty string signals the timeout; ErrorInCredentials reads it as a count of 0.
            return "";

        }
       
    }
}
