/*
 * Drives one run of a SAT document download or one e-mail of a downloaded file, and reports
 * progress, errors and results. A constructor fills NasaProcess, either with built-in defaults or
 * by copying a given one, then wires the background callback and, when NasaProcess.SERVER0 is set,
 * connects a ServerZero client. Start and StartSendMail either hand the work to a callback-managed
 * thread when NasaProcess.FORM is true, or run it inline and encode the outcome in strResult.
 * Progress reaches a form as StepCustom events through OnCallback. Errors build up in ErrorList
 * and HasError until StopByError turns them into a SHOWERROR event.
 */
namespace NavegacionFiscalCore.BusinessLayer.Procesos
{
    using NavegacionFiscalCore.BackgroundTask;
    using NavegacionFiscalCore.BusinessLayer.Classes;
    using NavegacionFiscalCore.EntityObjects;
    using NavegacionFiscalCore.EntityObjects.Procesos;
    using NASA.CONSOFT.CoreFoundation.Estuder.BusinessLayer;
    using NASA.CONSOFT.CoreFoundation.Estuder.EntityObjects;
    using NASA.PROCNASA.BusinessLayer;
    using NASA.PROCNASA.BusinessLayer.Entities;
    using DevExpress.Pdf;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using S0Client = NASA.PROCNASA.BusinessLayer.CLS_ServerZeroClient;
    using EntityObjects;

    /// <summary>
    /// ErrorList, HasError and strResult are shared by every run on the same instance, and Start
    /// and StartSendMail reset them after each call.
    /// </summary>
    public class CLS_DownloadFile_BAL
    {
        #region Variables Locales

        /// <summary>
        /// Created in SetThread. Every FireEvent in this class and in CLS_SATDocument passes
        /// through it, so SetThread must run before any step that fires an event.
        /// </summary>
        protected CLS_BackgroundCallBack callback = null;
        /// <summary>
        /// Declared here with the WinForms browser-completion signature.
        /// </summary>
        protected delegate void SATWebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e);
        /// <summary>
        /// Together with NumeroPaso, read when ServerZero asks for progress. The reply has the form
        /// "NumeroPaso: DescripcionPaso".
        /// </summary>
        public string DescripcionPaso = string.Empty;
        public string NumeroPaso = string.Empty;
        #endregion

        #region Propiedades

        public virtual CLS_NasaProcess_Info NasaProcess { get; set; }
        public virtual S0Client S0Client { get; set; }
        /// <summary>
        /// Stays null until AddError or StopByError first creates it.
        /// </summary>
        public List<string> ErrorList { get; set; }
        /// <summary>
        /// Set by AddError and by DownloadFile's catch block. Cleared only by the reset at the end
        /// of Start and StartSendMail.
        /// </summary>
        public virtual bool HasError { get; set; }
        /// <summary>
        /// Set only on the non-form path. It holds ten pipe-separated fields: "0", a success flag,
        /// a message, and seven empty fields.
        /// </summary>
        public string strResult { get; set; }
        /// <summary>
        /// Holds the id passed to the constructor, or an empty string for the parameterless one.
        /// </summary>
        public string IDProcess_ZS = "";
        //Información del ensamblado
        public CLS_AssemblyManager.FeedBack AssemblyFeedBack { get; set; }

        #endregion

        #region Eventos y delegados personalizados

        public delegate void Callback(object sender, CLS_BackgroundResponseInfo e);

        /// <summary>
        /// Raised only from Callback_GralCallBack, and only while NasaProcess.FORM is true.
        /// </summary>
        public event Callback OnCallback;

        #endregion

        #region Constructores

        /// <summary>
        /// With no id, GetProcess builds a default process whose SERVER0 is false, so
        /// ConnectToServer0 skips the ServerZero connection.
        /// </summary>
        public CLS_DownloadFile_BAL()
        {
            // NasaProcess has to exist before ConnectToServer0 reads SERVER0, so this call comes
            // first.
            GetProcess("");
            SetThread();
            ConnectToServer0();
            IDProcess_ZS = "";
        }

        /// <summary>
        /// A non-empty id gives a default process with SERVER0 true, so a ServerZero connection is
        /// attempted. An empty id behaves like the parameterless constructor.
        /// </summary>
        public CLS_DownloadFile_BAL(string IDProcess)
        {
            GetProcess(IDProcess);
            SetThread();
            ConnectToServer0();
            IDProcess_ZS = IDProcess;
        }

        /// <summary>
        /// A non-empty IDProcess replaces the given PROCESSID and forces SERVER0 on. An empty one
        /// keeps both values from _NasaProcess.
        /// </summary>
        public CLS_DownloadFile_BAL(CLS_NasaProcess_Info _NasaProcess, string IDProcess)
        {
            SetProcess(_NasaProcess, IDProcess);
            SetThread();
            ConnectToServer0();
            IDProcess_ZS = IDProcess;
        }

        #endregion

        #region Procesos generales

        /// <summary>
        /// Does nothing unless NasaProcess exists and has SERVER0 set. A failure while connecting
        /// is recorded and reported through StopByError.
        /// </summary>
        public virtual void ConnectToServer0()
        {
            try
            {
                if (NasaProcess != null && NasaProcess.SERVER0)
                {
                    // The client identifies itself with the process id, module, name and
                    // description taken from NasaProcess.
                    var szclient_info = new S0Client.Client_Info
                    {
                        Id = NasaProcess.PROCESSID,
                        Module = NasaProcess.MODULE,
                        Name = NasaProcess.NAME,
                        Description = NasaProcess.DESCRIPTION
                    };

                    S0Client = new S0Client(szclient_info);
                    // Subscribing before Connect means requests that arrive right after connecting
                    // reach SzClient_OnResquest.
                    S0Client.OnResquest += SzClient_OnResquest;
                    // Connects with the literal host and port written here.
                    S0Client.Connect("localhost", 3578, 1000);
                }
            }
            catch (Exception ex)
            {
                AddError(string.Format("ConnectToServer0:{0}", ex.Message));
                StopByError();
            }
        }

        /// <summary>
        /// Builds defaults only when NasaProcess is still null, so an existing process is never
        /// replaced. For example, GetProcess("abc") gives PROCESSID "abc" and SERVER0 true, while
        /// GetProcess("") keeps the built-in id and gives SERVER0 false.
        /// </summary>
        public virtual void GetProcess(string IDProcess)
        {
            try
            {
                if (NasaProcess == null)
                {
                    CLS_NasaProcess_BAL process_bal = new CLS_NasaProcess_BAL();
                    NasaProcess = new CLS_NasaProcess_Info
                    {
                        Id = 1,
                        PROCESSID = string.IsNullOrEmpty(IDProcess) ? "9f4085dd-1ccf-4bfe-814b-fc3456cb38AB" : IDProcess,
                        MODULE = "DALNOLIO_BUZON",
                        NAME = "Descarga documentos SAT",
                        DESCRIPTION = "Descarga de documentos del SAT",
                        ISAUTO = true,
                        SERVER0 = string.IsNullOrEmpty(IDProcess) ? false : true,
                        FORM = false,
                        SERVER0IP = "localhost",
                        SERVER0PORT = 3578
                    };
                }
            }
            catch (Exception ex)
            {
                AddError(string.Format("GetProcess:{0}", ex.Message));
                StopByError();
            }
        }

        /// <summary>
        /// Copies each field into NasaProcess one at a time instead of keeping the caller's
        /// reference. Later SetIsAuto, SetWithServer0 and SetWithForm calls therefore change only
        /// this instance's copy. If _NasaProcess is null, NasaProcess is left as a freshly created
        /// object.
        /// </summary>
        public virtual void SetProcess(CLS_NasaProcess_Info _NasaProcess, string IDProcess)
        {
            if (NasaProcess == null)
            {
                NasaProcess = new CLS_NasaProcess_Info();
            }

            if (_NasaProcess != null)
            {
                NasaProcess.Id = _NasaProcess.Id;
                // Example: IDProcess "X" gives PROCESSID "X" and SERVER0 true, whatever
                // _NasaProcess holds. IDProcess "" keeps _NasaProcess.PROCESSID and
                // _NasaProcess.SERVER0.
                NasaProcess.PROCESSID = (string.IsNullOrEmpty(IDProcess))?_NasaProcess.PROCESSID:IDProcess;
                NasaProcess.MODULE = _NasaProcess.MODULE;
                NasaProcess.NAME = _NasaProcess.NAME;
                NasaProcess.DESCRIPTION = _NasaProcess.DESCRIPTION;
                NasaProcess.ISAUTO = _NasaProcess.ISAUTO;
                NasaProcess.SERVER0 = (string.IsNullOrEmpty(IDProcess)) ? _NasaProcess.SERVER0 : true;
                NasaProcess.FORM = _NasaProcess.FORM;
                NasaProcess.SERVER0IP = _NasaProcess.SERVER0IP;
                NasaProcess.SERVER0PORT = _NasaProcess.SERVER0PORT;
            }
        }

        /// <summary>
        /// Same field-by-field copy as the two-argument overload, but with no id override, so
        /// PROCESSID and SERVER0 come straight from _NasaProcess.
        /// </summary>
        public virtual void SetProcess(CLS_NasaProcess_Info _NasaProcess)
        {
            if (NasaProcess == null)
            {
                NasaProcess = new CLS_NasaProcess_Info();
            }

            if (_NasaProcess != null)
            {
                NasaProcess.Id = _NasaProcess.Id;
                NasaProcess.PROCESSID = _NasaProcess.PROCESSID;
                NasaProcess.MODULE = _NasaProcess.MODULE;
                NasaProcess.NAME = _NasaProcess.NAME;
                NasaProcess.DESCRIPTION = _NasaProcess.DESCRIPTION;
                NasaProcess.ISAUTO = _NasaProcess.ISAUTO;
                NasaProcess.SERVER0 = _NasaProcess.SERVER0;
                NasaProcess.FORM = _NasaProcess.FORM;
                NasaProcess.SERVER0IP = _NasaProcess.SERVER0IP;
                NasaProcess.SERVER0PORT = _NasaProcess.SERVER0PORT;
            }
        }

        /// <summary>
        /// Creates a new callback each time it is called, and only the newest one is used
        /// afterwards.
        /// </summary>
        public virtual void SetThread()
        {
            callback = new CLS_BackgroundCallBack();
            callback.GralCallBack += Callback_GralCallBack;
        }

        /// <summary>
        /// These three setters change NasaProcess flags only when it exists. FORM decides threading
        /// and event forwarding, and SERVER0 decides ServerZero use.
        /// </summary>
        public virtual void SetIsAuto(bool _IsAuto)
        {
            if (NasaProcess != null)
            {
                NasaProcess.ISAUTO = _IsAuto;
            }
        }

        public virtual void SetWithServer0(bool _Withserver0)
        {
            if (NasaProcess != null)
            {
                NasaProcess.SERVER0 = _Withserver0;
            }
        }

        public virtual void SetWithForm(bool _WithForm)
        {
            if (NasaProcess != null)
            {
                NasaProcess.FORM = _WithForm;
            }
        }

        /// <summary>
        /// Creates the list on first use, so callers never need to check it. HasError stays true
        /// until a Start method resets it.
        /// </summary>
        public virtual void AddError(string _error)
        {
            if (ErrorList == null)
            {
                ErrorList = new List<string>();
            }

            ErrorList.Add(_error);
            HasError = true;
        }

        /// <summary>
        /// Disconnects from ServerZero when a client was created for this process. It then hides
        /// the loading display and shows all collected errors.
        /// </summary>
        public virtual void StopByError()
        {
            if (ErrorList == null)
            {
                ErrorList = new List<string>();
            }

            if (S0Client != null && NasaProcess.SERVER0)
            {
                S0Client.Disconnect();
            }

            callback.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = "HIDELOADING"
            });

            // Errors are joined with no separator. For example, "Load:a" and "SendMail:b" become
            // "Load:aSendMail:b".
            callback.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = "SHOWERROR",
                MssgGral = string.Concat(ErrorList)
            });
        }

        /// <summary>
        /// Mirrors StopByError for success. It disconnects when needed, hides the loading display
        /// and shows _mssg as a SHOWMSSG event.
        /// </summary>
        public virtual void Finish(string _mssg)
        {
            if (S0Client != null && NasaProcess.SERVER0)
            {
                S0Client.Disconnect();
            }

            callback.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = "HIDELOADING"
            });

            callback.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = "SHOWMSSG",
                MssgGral = _mssg
            });
        }

        /// <summary>
        /// Does nothing when no AssemblyFeedBack has been assigned. This overload sends only a
        /// description.
        /// </summary>
        public void SendFeedBackToServerZero(string description)
        {
            if (AssemblyFeedBack != null)
            {
                var feedback = new CLS_AssemblyManager.FeedBackInfo
                {
                    Description = description
                };

                AssemblyFeedBack.SendFeedBack(feedback);
            }
        }

        /// <summary>
        /// Private variant that also sends a caption and a progress value. It is a no-op without
        /// AssemblyFeedBack, like the public overload.
        /// </summary>
        private void SendFeedBackToServerZero(string caption, string description, int progress)
        {
            if (AssemblyFeedBack != null)
            {
                var feedback = new CLS_AssemblyManager.FeedBackInfo
                {
                    Caption = caption,
                    Description = description,
                    Progress = progress
                };

                AssemblyFeedBack.SendFeedBack(feedback);
            }
        }

        #endregion

        #region Hilo descargar Archivo PDF

        /// <summary>
        /// Does nothing when NasaProcess is null. With FORM set, the result arrives only through
        /// callback events. Without it, the caller reads strResult after the call returns.
        /// </summary>
        public virtual void Start(CLS_Enums_Info.DocumentSAT DocumentSAT, string FullPath, CLS_Enums_Info.SendEmail SendEmail, CLS_Enums_Info.DeleteDocument DeleteDocument, bool SessionStarted, string RFC, string RazonSocial)
        {
            if (NasaProcess != null)
            {
                if (NasaProcess.FORM)
                {
                    // The download runs on a thread that the callback starts with STA apartment
                    // state requested. Start returns without waiting for it.
                    callback.RunMethod(new Thread((() => DownloadFile(DocumentSAT, FullPath, SendEmail, DeleteDocument, SessionStarted, RFC, RazonSocial))), CLS_Enums_Info.ApartmentState.STA);
                }
                else
                {
                    // Runs synchronously, so HasError and ErrorList are final before strResult is
                    // built. Example: one error "Load:x" gives "0|false|Load:x|||||||", and
                    // success gives "0|true|OK|||||||".
                    DownloadFile(DocumentSAT, FullPath, SendEmail, DeleteDocument, SessionStarted, RFC, RazonSocial);

                    /*Retorno*/
                    strResult = string.Format("{0}|{1}|{2}|||||||", 0, HasError ? "false" : "true", HasError ? string.Concat(ErrorList) : "OK");
                }

                /*Limpiar Error*/
                if (ErrorList != null && ErrorList.Count > 0)
                {
                    // Resets only when errors exist, so the next Start or StartSendMail on this
                    // instance begins with no errors carried over.
                    ErrorList = new List<string>();
                    HasError = false;
                }
            }
        }

        /// <summary>
        /// Load reports failure through _result instead of throwing. The empty exception thrown
        /// below sends failure into the catch block, and the finally block then calls StopByError
        /// because HasError is set.
        /// </summary>
        public virtual void DownloadFile(CLS_Enums_Info.DocumentSAT DocumentSAT, string FullPath, CLS_Enums_Info.SendEmail SendEmail, CLS_Enums_Info.DeleteDocument DeleteFile, bool SessionStarted, string RFC, string RazonSocial)
        {
            var _result = true;
            var NewFullPath = "";
            List<string> Grupo1 = new List<string>();
            try
            {
                // SessionStarted, _result and NewFullPath are passed by ref. Load writes back the
                // file path and the session state that CLS_SATDocument leaves behind.
                Load(DocumentSAT, FullPath, SendEmail, DeleteFile, ref SessionStarted, ref _result, ref NewFullPath, RFC, RazonSocial);
                if (!_result)
                {
                    throw new Exception();
                }

                callback.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "DOWNLOADFINISHED",
                    StrValue = NewFullPath
                });

                // The session state is sent on success and again in the catch block. This lets the
                // form know whether a SAT session is still open for the next request.
                callback.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "SESION",
                    BoolValue = SessionStarted
                });

                callback.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "HIDELOADING"
                });

                // Finish fires HIDELOADING again and then SHOWMSSG with the success text.
                Finish("Proceso finalizado correctamente");
                return;
            }
            catch (Exception ops)
            {
                callback.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "SESION",
                    BoolValue = SessionStarted
                });

                // The message text stays in ErrorList from Load's AddError. This flag is what
                // makes the finally block report it.
                HasError = true;
                return;
            }
            finally
            {
                if (HasError)
                {
                    StopByError();
                }
            }
        }

        /// <summary>
        /// Sets up a CLS_SATDocument, runs it, and copies its output path and session state back
        /// through the ref parameters. Any exception is turned into _result false plus an
        /// "Load:"-prefixed error, and is not rethrown.
        /// </summary>
        public void Load(CLS_Enums_Info.DocumentSAT DocumentSAT, string FullPath, CLS_Enums_Info.SendEmail SendMail, CLS_Enums_Info.DeleteDocument DeleteDoc, ref bool SessionStarted, ref bool _result, ref string NewFullPath, string RFC, string RazonSocial)
        {
            //Definimos tipo de proceso de bitácora
            CLS_BitacoraOpinionCumplimiento_Info.SyncProcessType SyncProcess = CLS_BitacoraOpinionCumplimiento_Info.SyncProcessType.None;
            // Constancia de Situacion Fiscal maps to its own log type. Every other DocumentSAT
            // value is logged as OpinionCumplimiento.
            if (DocumentSAT == CLS_Enums_Info.DocumentSAT.Constancia_de_Situacion_Fiscal)
            {
                SyncProcess = CLS_BitacoraOpinionCumplimiento_Info.SyncProcessType.ConstanciaSituacionFiscal;
            }
            else
            {
                SyncProcess = CLS_BitacoraOpinionCumplimiento_Info.SyncProcessType.OpinionCumplimiento;
            }
            var SatDoc = new CLS_SATDocument
            {
                SyncProcess = SyncProcess
            }; //Creando  instancia de la CLS_SATDocument;
            try
            {
                // set the properties of SatDoc
                SatDoc.CurrentProcess = DocumentSAT;
                SatDoc.FullPath = FullPath;
                // Sharing this callback routes CLS_SATDocument's events through
                // Callback_GralCallBack, the same path as this class's own events.
                SatDoc.callback = this.callback;
                SatDoc.SessionStarted = SessionStarted;

                // Without a form, LogOut is true. With a form, it is false, and the session state
                // passed in and read back afterwards lets a later call reuse an open session.
                if (!NasaProcess.FORM)
                {
                    SatDoc.LogOut = true;
                }
                else
                {
                    SatDoc.LogOut = false;
                }

                SatDoc.TimeOut = 1000;
                SatDoc.SendMail = SendMail;
                SatDoc.DeleteDoc = DeleteDoc;
                SatDoc.RFC = RFC;
                SatDoc.RazonSocial = RazonSocial;
                SatDoc.AssemblyFeedBack = AssemblyFeedBack;
                SatDoc.Start();
                // Read only after Start returns normally. On an exception the catch block still
                // takes SessionStarted so that a partial login is reported.
                NewFullPath = SatDoc._fileFullPath;
                SessionStarted = SatDoc.SessionStarted;
                _result = true;
            }
            catch (Exception ex)
            {
                SessionStarted = SatDoc.SessionStarted;
                _result = false;
                AddError("Load:" + ex.Message);
            }
        }
        #endregion

        #region Hilo Enviar Email
        /// <summary>
        /// Same dispatch as Start, but the mail thread is started without an apartment-state
        /// argument. On the non-form path the same ten-field strResult is built.
        /// </summary>
        public virtual void StartSendMail(CLS_Enums_Info.DocumentSAT DocumentSAT, string FullPath, CLS_Enums_Info.DeleteDocument DeleteFile)
        {
            if (NasaProcess != null)
            {
                if (NasaProcess.FORM)
                {
                    callback.RunMethod(new Thread((() => SendMail(DocumentSAT, FullPath, DeleteFile))));
                }
                else
                {
                    // Synchronous path. ErrorList and HasError reflect this send when strResult is
                    // built, and are then reset below.
                    SendMail(DocumentSAT, FullPath, DeleteFile);

                    /*Retorno*/
                    strResult = string.Format("{0}|{1}|{2}|||||||", 0, HasError ? "false" : "true", HasError ? string.Concat(ErrorList) : "OK");
                }

                /*Limpiar Error*/
                if (ErrorList != null && ErrorList.Count > 0)
                {
                    ErrorList = new List<string>();
                    HasError = false;
                }
            }
        }

        /// <summary>
        /// Wraps the ref overload with loading events. On failure it calls StopByError directly.
        /// The finally block fires HIDELOADING after SHOWMSSG or SHOWERROR, so that is the last
        /// event of the send either way.
        /// </summary>
        public virtual void SendMail(CLS_Enums_Info.DocumentSAT DocumentSAT, string FullPath, CLS_Enums_Info.DeleteDocument DeleteFile)
        {
            try
            {
                #region VerificaErrores
                bool _result = true;
                callback.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "SHOWLOADING",
                    MssgDet = "Preparando correo",
                    MssgGral = "Por favor espere..."
                });
                // The ref overload records its own error text with AddError, so the exception
                // thrown on failure carries no message.
                SendMail(DocumentSAT, FullPath, DeleteFile, ref _result);
                if (!_result)
                {
                    throw new Exception();
                }
                #region Final Proceso
                callback.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "SENDINGCOMPLETED", 
                });

                Finish("Envio finalizado");
                return;
                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                StopByError();
                return;
            }
            finally
            {
                callback.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "HIDELOADING"
                });
            }
        }

        /// <summary>
        /// Loads the SMTP configuration and the mail template for DocumentSAT, then builds To, CC
        /// and BCC lists from the template details. It sends FullPath as the only attachment and
        /// can then delete the file. Failures leave _result false and add a "SendMail:"-prefixed
        /// error.
        /// </summary>
        public void SendMail(CLS_Enums_Info.DocumentSAT DocumentSAT, string FullPath, CLS_Enums_Info.DeleteDocument DeleteFile, ref bool _result)
        {
            try
            {
                CLS_Template_Email_DocumentSAT_BAL bl_temp = new CLS_Template_Email_DocumentSAT_BAL();
                List<CLS_Template_Email_DocumentSAT_Info> info;
                List<CLS_Template_Email_DocumentSAT_DETInfo> Dest_Increment_Detail = null, Dest_Increment_Para = null, Dest_Increment_CC = null, Dest_Increment_CCO = null;
                List<string> ListPath = new List<string>();
                List<string> ListMailTo = new List<string>();
                List<string> ListMailCC = new List<string>();
                List<string> ListMailCCO = new List<string>();
                #region Varifica correo
                CLS_EstuderConfigurationInfo Config = new CLS_EstuderConfigurationInfo();
                // The configuration is loaded here for the check below, and loaded again as
                // filter_info, which supplies the values used for sending.
                Config = new CLS_ClientConfiguration().GetConfig();
                callback.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "SHOWLOADING",
                    MssgDet = "Verificando Correo remitente",
                    MssgGral = "Por favor espere..."
                });
                // Sending goes ahead only when SmtpLogin is non-empty and differs from the fixed
                // login written here. Otherwise the user is asked to configure mail.
                if (Config.SmtpLogin != "remitente.demo@correo.example" && !string.IsNullOrEmpty(Config.SmtpLogin))
                {
                    CLS_EstuderConfigurationInfo filter_info = new CLS_ClientConfiguration().GetConfig();
                    CLS_Template_Email_DocumentSAT_Info Increment_info = new CLS_Template_Email_DocumentSAT_Info();
                    #region Obtener Plantilla serial
                    //Obtener Plantilla Obtener Plantilla
                    callback.FireEvent(new CLS_BackgroundResponseInfo
                    {
                        StepCustom = "SHOWLOADING",
                        MssgDet = "Obteniendo plantilla de correo",
                        MssgGral = "Por favor espere..."
                    });
                    // Templates are looked up by the enum name with underscores turned into
                    // spaces. For example, Constancia_de_Situacion_Fiscal becomes "Constancia de
                    // Situacion Fiscal".
                    info = bl_temp.GetEntityObject(DocumentSAT.ToString().Replace("_", " "));
                    if (info == null || info.Count == 0)
                    {
                        throw new Exception("No se encontro la plantilla del documento: " + DocumentSAT.ToString().Replace("_", " "));

                    }
                    // A Constancia takes the first template returned. An Opinion reads the PDF and
                    // takes the template whose Estatus is POSITIVO or NEGATIVO. FirstOrDefault
                    // gives null when no template has that status, and the check below then
                    // throws.
                    if (DocumentSAT == CLS_Enums_Info.DocumentSAT.Constancia_de_Situacion_Fiscal)
                    {
                        Increment_info = info[0];
                    }
                    else if (DocumentSAT == CLS_Enums_Info.DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales)
                    {
                        if (ValidateStateOpinion(FullPath))
                        {
                            Increment_info = info.FindAll(x => x.Estatus == "POSITIVO").FirstOrDefault();
                        }
                        else
                        {
                            Increment_info = info.FindAll(x => x.Estatus == "NEGATIVO").FirstOrDefault();
                        }
                    }
                    if (Increment_info == null || Increment_info.Detalles == null)
                    {
                        throw new Exception("No se ha configurado correos en plantilla del documento: " + DocumentSAT.ToString().Replace("_", " "));
                    }
                    if (Increment_info.Detalles == null)
                    {
                        throw new Exception("No se ha configurado correos en plantilla del documento: " + DocumentSAT.ToString().Replace("_", " "));
                    }                    
                    #endregion
                    #region Conformar Destinatarios

                    // At least one "Para" detail is required. CC and CCO details are optional and
                    // may yield empty lists.
                    Dest_Increment_Detail = Increment_info.Detalles.FindAll(x => x.Tipo == CLS_Enums_Info.TypeEmail.Para.ToString());
                    if (Dest_Increment_Detail == null || Dest_Increment_Detail.Count == 0)
                    {
                        throw new Exception("No se ha configurado correos en Para en plantilla del documento: " + DocumentSAT.ToString().Replace("_", " "));
                    }
                    callback.FireEvent(new CLS_BackgroundResponseInfo
                    {
                        StepCustom = "SHOWLOADING",
                        MssgDet = "Obteniendo correos de destinatarios",
                        MssgGral = "Por favor espere..."
                    });
                    Dest_Increment_Para = Increment_info.Detalles.FindAll(x => x.Tipo == CLS_Enums_Info.TypeEmail.Para.ToString());
                    Dest_Increment_CC = Increment_info.Detalles.FindAll(x => x.Tipo == CLS_Enums_Info.TypeEmail.CC.ToString());
                    Dest_Increment_CCO = Increment_info.Detalles.FindAll(x => x.Tipo == CLS_Enums_Info.TypeEmail.CCO.ToString());
                    // The only attachment is the file at FullPath.
                    ListPath.Add(FullPath);
                    if (Dest_Increment_Para != null)
                    {
                        foreach (CLS_Template_Email_DocumentSAT_DETInfo det in Dest_Increment_Para)
                        {
                            // Details with an empty or null Correo are skipped, so a template can
                            // have detail rows with no address.
                            if (!string.IsNullOrEmpty(det.Correo))
                            {
                                ListMailTo.Add(det.Correo);
                            }
                        }
                    }
                    if (Dest_Increment_CC != null)
                    {
                        foreach (CLS_Template_Email_DocumentSAT_DETInfo det in Dest_Increment_CC)
                        {
                            if (!string.IsNullOrEmpty(det.Correo))
                            {
                                ListMailCC.Add(det.Correo);
                            }
                        }
                    }
                    if (Dest_Increment_CCO != null)
                    {
                        foreach (CLS_Template_Email_DocumentSAT_DETInfo det in Dest_Increment_CCO)
                        {
                            if (!string.IsNullOrEmpty(det.Correo))
                            {
                                ListMailCCO.Add(det.Correo);
                            }
                        }
                    }
                    #endregion
                    #region Envío Correo
                    callback.FireEvent(new CLS_BackgroundResponseInfo
                    {
                        StepCustom = "SHOWLOADING",
                        MssgDet = "Enviando Correo",
                        MssgGral = "Por favor espere..."
                    });
                    // The SMTP login is passed in two argument positions, and the template's
                    // Asunto in two more. The server, port, password and SSL flag all come from
                    // filter_info.
                    CLS_Email.SendEmailMessage(filter_info.SmtpServer,
                                               filter_info.SmtpPort,
                                               filter_info.SmtpLogin,
                                               filter_info.SmtpPass,
                                               filter_info.SmtpLogin,
                                               Increment_info.Asunto,
                                               ListMailTo,
                                               Increment_info.Asunto,
                                               "",
                                               false,
                                               true,
                                               ListPath,
                                               filter_info.SmtpSSL,
                                               ListMailCC,
                                               ListMailCCO
                                               );
                    // Deletion comes after the send call, so an exception while sending reaches
                    // the catch block and the file stays on disk.
                    if (DeleteFile == CLS_Enums_Info.DeleteDocument.Si)
                    {
                        if (System.IO.File.Exists(FullPath))
                        {
                            System.IO.File.Delete(FullPath);
                        }
                    }
                    #endregion
                }
                else
                {
                    // This path returns early with its own message and no "SendMail:" prefix.
                    _result = false;
                    AddError("No hay Correo Configurado. Favor de configurarlo presionando F5");
                    return;
                }
                #endregion                
                // Reached only when the configured-login branch finished without throwing.
                _result = true;
            }
            catch (Exception ex)
            {
                _result = false;
                AddError(string.Format("SendMail:{0}", ex.Message));
            }
        }
        #endregion

        #region Alertas
        /// <summary>
        /// Decides the opinion template from the PDF text. It returns true only when the positive
        /// sentence is found. A document with the negative sentence, or with neither sentence,
        /// returns false and so gets the NEGATIVO template.
        /// </summary>
        private bool ValidateStateOpinion(string _fileFullPath)
        {
            try
            {
                // Defaults to false, so neither phrase being found counts as negative.
                bool _State = false;
                //Cargar documento en instancia de DevExpress PDF
                using (PdfDocumentProcessor _document = new PdfDocumentProcessor())
                {
                    // The positive sentence is searched first, so a document that contained both
                    // sentences would be treated as positive.
                    _document.LoadDocument(_fileFullPath);
                    //Buscar texto en un documento PDF
                    if (_document.FindText("Por lo que se emite esta opinión del cumplimiento de obligaciones fiscales, en sentido POSITIVO.").Status == PdfTextSearchStatus.Found)
                    {
                        // si existe el texto, la opinion es positiva y devolvemos el resultado
                        _State = true;
                    }
                    else if (_document.FindText("Por lo que se emite esta opinión del cumplimiento de obligaciones fiscales, en sentido NEGATIVO.").Status == PdfTextSearchStatus.Found)
                    {
                        // si existe el texto, la opinion es negativa y devolvemos el resultado
                        _State = false;
                    }
                    _document.CloseDocument(); //Cerar Documento
                }
                return _State;
            }
            catch (Exception ex)
            {
                // The rethrown message is prefixed here and later again by the SendMail catch
                // block, for example "SendMail:CLS_SATDocument.ValidateState: ...".
                throw new Exception("CLS_SATDocument.ValidateState: " + ex.Message);
            }
        }
        #endregion
        #region Callback General de mandar mensajes al formulario
        /// <summary>
        /// Forwards every background response to OnCallback except those with StepCustom
        /// "CONTROLARDESDEAQUI". Forwarding happens only in form mode, so without a form these
        /// events go nowhere and callers rely on strResult.
        /// </summary>
        private void Callback_GralCallBack(object sender, CLS_BackgroundResponse e)
        {
            if (e.Response.StepCustom != "CONTROLARDESDEAQUI")
            {
                if (NasaProcess != null)
                {
                    if (NasaProcess.FORM)
                    {
                        OnCallback(this, e.Response);
                    }
                }
            }
        }
        #endregion
        #region Servidor Cero
        /// <summary>
        /// Treats a status reporting no connection as fatal. It records an error and runs
        /// StopByError.
        /// </summary>
        private void Client_OnServerZeroConnection(S0Client.ConnectionStatus e)
        {
            if (!e.IsConnected)
            {
                AddError("No se pudo conectar con ServerZero");
                StopByError();
            }
        }

        /// <summary>
        /// Answers each ServerZero request with a response that carries the request's Id. Request
        /// types without a case still get that response, with its default fields.
        /// </summary>
        private void SzClient_OnResquest(S0Client sender, S0Client.Request e)
        {
            try
            {
                var response = new S0Client.Response(e.Id);
                switch (e.ResquestType)
                {
                    //Progreso
                    case S0Client.eRequestType.Reserved_2:
                    {
                        // Progress reply built from the step fields. For example, NumeroPaso "3"
                        // and DescripcionPaso "Descargando" give "3: Descargando".
                        response.OK = true;
                        response.Description = NumeroPaso + ": " + DescripcionPaso;

                        break;
                    }

                    //Inicio
                    case S0Client.eRequestType.Reserved_3:
                    {
                        // These start, cancel and close cases only send back an OK reply with
                        // fixed text. No other action is taken here.
                        response.OK = true;
                        response.Description = "Proceso iniciado por ServerZero";
                        break;
                    }

                    //Cancelar
                    case S0Client.eRequestType.Reserved_4:
                    {
                        response.OK = true;
                        response.Description = "Proceso cancelado por ServerZero";
                        break;
                    }

                    //Cerrar
                    case S0Client.eRequestType.Reserved_5:
                    {
                        response.OK = true;
                        response.Description = "Cerrado por ServerZero";
                        break;
                    }
                }

                // The reply is sent for every request type. Any exception while building or
                // sending it is discarded inside this handler.
                sender.SendResponse(response);
            }
            catch
            {
            }
        }
        #endregion
    }
}
