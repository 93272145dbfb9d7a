/*
 * Takes a space-separated argument string, signs in a user, optionally points the shared
 * GLOBAL.CONFIG connection at another project, and then runs the option named in the arguments.
 * ExecuteOption drives the flow. Login fills OptionKey and ParameterList from the tokens.
 * ChangeConfig99Connection reads a "[ProjectId=" entry from that list and rewrites the connection
 * settings. For "NFK", RunProcess runs RequestDocument on its own STA thread and waits for it. The
 * worker reports failure only through the ErrorMessage field. Results and errors both go back as a
 * Response whose Data is a one-row, ten-column XML table built from a pipe-delimited string.
 */
#region NAMESPACES

using NASA.CONSOFT.CoreFoundation.Chk_Net.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer.DefaultBooks;
using NASA.CONSOFT.CoreFoundation.eBook.EntityObjects.DefaultBooks;
using NASA.PROCNASA;
using NASA.PROCNASA.BusinessLayer;
using NasWebBrowser.Components;
using NavegacionFiscalCore.BusinessLayer.Classes;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Text.RegularExpressions;
using NASA.CONSOFT.CoreFoundation.ConsoftLicenseService;

#endregion

namespace NavegacionFiscalCore.Classes
{
    public class CLS_Execute
    {
        #region CLASSES AND PROPIERTIES

        /// <summary>
        /// Identifica el documento del SAT que se procesa
        /// </summary>
        public CLS_Enums_Info.DocumentSAT CurrentProcess = new CLS_Enums_Info.DocumentSAT();
        /// <summary>
        /// Set by Login from the third token; ExecuteOption compares it case-sensitively to pick a
        /// branch.
        /// </summary>
        public string OptionKey { get; set; }
        /// <summary>
        /// Holds the tokens from the fourth onward. Login creates it only when there are more than
        /// three tokens; otherwise it keeps its earlier value on this instance, or stays null.
        /// </summary>
        public List<string> ParameterList { get; set; }
        public string idp = "";
        /// <summary>
        /// Returned unchanged for "TEST" and for a finished "NFK" that matches neither document.
        /// The catch in ExecuteOption replaces it, so a later "TEST" call on this instance returns
        /// that failure.
        /// </summary>
        private NASA.PROCNASA.BusinessLayer.CLS_ServerZeroClient.Response ResponseSZ = new NASA.PROCNASA.BusinessLayer.CLS_ServerZeroClient.Response();
        private string ExecutionPath { get; set; }

        /// <summary>
        /// Class to feedback the Assemply 
        /// </summary>
        public CLS_AssemblyManager.FeedBack AssemblyFeedBack { get; set; } = new CLS_AssemblyManager.FeedBack();
        /// <summary>
        /// Becomes the first field of every failure response built in ExecuteOption.
        /// </summary>
        string IDbitacora = "1";
        string PathCorp = string.Empty;
        /// <summary>
        /// Lets the worker thread pass a failure back: RequestDocument writes it and RunProcess
        /// reads it after Join.
        /// </summary>
        string ErrorMessage = string.Empty;
        public string NameID = "";

        #endregion

        #region ZEROSERVER METHODS

        //*****************EXECUTE OPTION*****************************************************/
        /// <summary>
        /// Ejecución de parámetro
        /// </summary>
        public object ExecuteOption(string Id, string args, string path)
        {
            try
            {
                // Splitting on single spaces turns repeated spaces into empty tokens, which shifts
                // every position. For example, "ana  pw NFK" gives ["ana","","pw","NFK"], so the
                // password check uses "" and "pw" becomes the option.
                string[] tmpArgs = args.Split(' ');
                // Login returns an empty string on success. Any other text is thrown so the catch
                // can turn it into a failure response.
                string result = Login(tmpArgs, path);
                if (!string.IsNullOrEmpty(result))
                {
                    throw new Exception(result);
                }
                // This must run before the removal below, because it looks up the same
                // "[ProjectId=" entry itself.
                ChangeConfig99Connection(ParameterList);
                if (ParameterList != null && ParameterList.Count > 0)
                {
                    // Only the first matching entry is removed. This keeps the positional flags
                    // RequestDocument reads at indexes 0 to 2. For example,
                    // ["[ProjectId=7]","1","0","0"] becomes ["1","0","0"].
                    var table = ParameterList.Find(x => x.Contains("[ProjectId="));
                    if (table != null && !string.IsNullOrEmpty(table))
                    {
                        ParameterList.Remove(table);
                    }
                }

                switch (this.OptionKey)
                {
                    case "CHK":
                        // The exception is caught below and returned as a failure response, the
                        // same as an unknown option.
                        throw new NotImplementedException("Proceso no implementado. (En desarrollo...)");
                    case "NFK":
                        // Blocks until the worker ends. The worker sets CurrentProcess, which the
                        // checks that follow rely on.
                        RunProcess(new ParameterizedThreadStart(RequestDocument), ParameterList);
                        if (CurrentProcess == CLS_Enums_Info.DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales)
                        {
                            // {true} formats as "True", giving "1|True|msg|||||||". The seven
                            // trailing pipes bring the count to exactly ten fields, the minimum
                            // GetResponseFromString accepts.
                            return GetResponseFromString($"{1}|{true}|{"Opinión de cumplimiento recuperada correctamente."}|||||||");
                        }
                        break;
                    case "TEST":
                        return ResponseSZ;
                    default:
                        throw new Exception($"La opción especificada [{this.OptionKey}] no existe");
                }
                if (CurrentProcess == CLS_Enums_Info.DocumentSAT.Constancia_de_Situacion_Fiscal)
                {
                    return GetResponseFromString($"{1}|{true}|{"Constancia de situcion fiscal recuperada correctamente."}|||||||");
                }
                return ResponseSZ;
            }
            catch (Exception ex)
            {
                // The failure uses IDbitacora as the id and "False" as the status, with the
                // exception message, including any prefixes added by inner methods, as the
                // description.
                this.ResponseSZ = this.GetResponseFromString($"{this.IDbitacora}|{false}|{ex.Message}|||||||");
                return this.ResponseSZ;
            }
        }

        /// <summary>
        /// Splits the string on '|'. With fewer than ten fields, the Response comes back with its
        /// default values and no Data. Fields after the tenth are ignored.
        /// </summary>
        private NASA.PROCNASA.BusinessLayer.CLS_ServerZeroClient.Response GetResponseFromString(string _result)
        {
            NASA.PROCNASA.BusinessLayer.CLS_ServerZeroClient.Response response = new NASA.PROCNASA.BusinessLayer.CLS_ServerZeroClient.Response();
            try
            {
                var tmpResult = _result.Split('|');
                if (tmpResult.Length >= 10)
                {
                    // Trimmed and lowercased, so the "True" produced by interpolating a bool still
                    // sets OK.
                    response.OK = tmpResult[1].Trim().ToLower().Equals("true");
                    response.Description = tmpResult[2];
                    var table = new DataTable("Response");
                    // Columns Campo1 to Campo10 take fields 0 to 9 in order, so Campo1 holds the
                    // id and Campo3 the description.
                    for (int x = 1; x <= 10; x++)
                    {
                        table.Columns.Add($"Campo{x.ToString()}", typeof(string));
                    }
                    var row = table.NewRow();
                    for (int x = 0; x < 10; x++)
                    {
                        row[x] = tmpResult[x];
                    }
                    table.Rows.Add(row);
                    var ds = new DataSet("Result");
                    ds.Tables.Add(table);
                    // The XML root is the DataSet name "Result", and the row appears as a
                    // "Response" element.
                    response.Data = ds.GetXml();
                }
                return response;
            }
            catch (Exception ex)
            {
                // Only the message is carried over; the original stack trace is lost.
                throw new Exception(ex.Message);
            }
        }

        #endregion

        //************************USER***********************************/
        public string Login(string[] Parameters, string Path)
        {
            try
            {
                // The configuration is read again only when it already exists but has no system
                // connection string.
                if (GLOBAL.CONFIG != null && string.IsNullOrEmpty(GLOBAL.CONFIG.SystemConnectionString))
                {
                    GLOBAL.CONFIG = new CLS_Config99("Nasa", Path);
                    GLOBAL.CONFIG.Read();
                    // The Estuder string goes to CONN_STRING_SIST and the System string to
                    // CONN_STRING_BOOK. ChangeConfig99Connection repeats this mapping.
                    GLOBAL.CONFIG.CONN_STRING_SIST = GLOBAL.CONFIG.EstuderConnectionString;
                    GLOBAL.CONFIG.CONN_STRING_PASS = GLOBAL.CONFIG.PassConnectionString;
                    GLOBAL.CONFIG.CONN_STRING_BOOK = GLOBAL.CONFIG.SystemConnectionString;
                    GLOBAL.CONFIG.CLAVE_SISTEMA = "Navegacion Fiscal";
                }
                bool Connection = NASA.PROCNASA.DataAccess.SqlHelper.VerifyDatabaseConnection(GLOBAL.CONFIG.SystemConnectionString);
                if (!Connection)
                {
                    return $"No fue posible conectarse con los datos de conexion: {GLOBAL.CONFIG.ProjectName}";
                }
                // Token 0 is the login and token 1 the password, and both must match an existing
                // user. GLOBAL.gUsuario is set only on a match and is later used to build the
                // download folder.
                if (Parameters.Length > 1)
                {
                    if (NASA.PROCNASA.Classes.CLS_USUARIO.ExistUsuario_(Parameters[0], Parameters[1]))
                    {
                        GLOBAL.gUsuario = NASA.PROCNASA.Classes.CLS_USUARIO.GetUsuaurioByLogin_(Parameters[0]);
                    }
                    else
                    {
                        return "El usuario especificado no existe, favor de verificar los datos.";
                    }
                }
                else
                {
                    return "No se establecieron los datos de usuario";
                }

                // For example, "ana pw NFK 0 1 0" gives OptionKey "NFK" and ParameterList
                // ["0","1","0"].
                if (Parameters.Length > 2)
                {
                    this.OptionKey = Parameters[2];
                    if (Parameters.Length > 3)
                    {
                        this.ParameterList = new List<string>();
                        for (int x = 3; x < Parameters.Length; x++)
                        {
                            this.ParameterList.Add(Parameters[x]);
                        }
                    }
                }
                else
                {
                    return "No se ha especificado la opción a ejecutar";
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                // Exceptions come back as text, through the same return value as validation
                // messages, so ExecuteOption handles both the same way.
                return ex.Message;
            }
        }

        /// <summary>
        /// Does nothing when the list is null or empty or holds no "[ProjectId=" entry. Otherwise
        /// it loads the project, overwrites the database fields and connection strings in
        /// GLOBAL.CONFIG, and checks that the new connection works.
        /// </summary>
        private void ChangeConfig99Connection(List<string> paramList)
        {
            try
            {
                if (paramList != null && paramList.Count > 0)
                {
                    var table = paramList.Find(x => x.Contains("[ProjectId="));
                    if (!string.IsNullOrEmpty(table))
                    {
                        // Takes the first run of digits, so "[ProjectId=42]" gives "42". With no
                        // digits, Value is empty, Convert.ToInt32 throws a FormatException, and
                        // the catch below wraps it.
                        string tableValue = Regex.Match(table, @"\d+").Value;
                        // The local project lookup comes first. The web service is called only
                        // when it returns null.
                        var resultado = new CLS_Project().GetProjectFromSys(Convert.ToInt32(tableValue));
                        if (resultado == null)
                        {
                            using (Service srv19 = new Service())
                            {
                                srv19.AuthSoapHdValue = new AuthSoapHd();
                                srv19.AuthSoapHdValue.UserName = CLS_Encryption.Encrypt("<SERVICE_USER>");
                                srv19.AuthSoapHdValue.Password = CLS_Encryption.Encrypt("<SERVICE_PASSWORD>");
                                CLS_ProjectInfo curProjInfo = srv19.GetProject(Convert.ToInt32(tableValue));
                                if (curProjInfo == null)
                                {
                                    throw new Exception($"No fue posible encontrar al proyecto [{tableValue}] especificado en el Projects.sys");
                                }
                                // Copies the service result into the local entity shape. IdSerial
                                // is 0 and LicenseSerial is empty, so LicenseCode becomes "0" for
                                // projects found this way.
                                resultado = new NASA.CONSOFT.CoreFoundation.Chk_Net.EntityObjects.CLS_ProjectInfo()
                                {
                                    EstuderDatabase = curProjInfo.EstuderDatabsase,
                                    PasswordDatabase = curProjInfo.PasswordDatabase,
                                    EbookDatabase = curProjInfo.EbookDatabase,
                                    PasswordPassword = curProjInfo.PasswordPassword,
                                    ConfigurationName = curProjInfo.ConfigurationName,
                                    PasswordServer = curProjInfo.PasswordServer,
                                    PasswordUser = curProjInfo.PasswordUser,
                                    IdSerial = 0,
                                    Id = curProjInfo.Id,
                                    LicenseObjectId = curProjInfo.LicenseObjectId,
                                    LicenseSerial = ""
                                };
                            }
                        }
                        GLOBAL.CONFIG.DbEstuder = resultado.EstuderDatabase;
                        GLOBAL.CONFIG.DbPass = resultado.PasswordDatabase;
                        GLOBAL.CONFIG.DbSystem = resultado.EbookDatabase;
                        GLOBAL.CONFIG.Password = resultado.PasswordPassword;
                        GLOBAL.CONFIG.ProjectName = resultado.ConfigurationName;
                        GLOBAL.CONFIG.Server = resultado.PasswordServer;
                        GLOBAL.CONFIG.Username = resultado.PasswordUser;
                        GLOBAL.CONFIG.LicenseCode = resultado.IdSerial.ToString();
                        GLOBAL.CONFIG.ProjectCode = resultado.Id.ToString();
                        GLOBAL.CONFIG.LicenseObjectId = resultado.LicenseObjectId;
                        GLOBAL.CONFIG.LicenseSerial = resultado.LicenseSerial;

                        // A non-empty user name builds SQL logins with server, uid, pwd and
                        // database. An empty one builds integrated-security strings instead. The
                        // three strings differ only in the database name.
                        if (!string.IsNullOrEmpty(GLOBAL.CONFIG.Username))
                        {
                            GLOBAL.CONFIG.SystemConnectionString = string.Format("server={0};uid={1};pwd={2};database={3}", GLOBAL.CONFIG.Server.ToString().Trim(),
                           GLOBAL.CONFIG.Username.ToString().Trim(), GLOBAL.CONFIG.Password.ToString().Trim(), GLOBAL.CONFIG.DbSystem.ToString().Trim());

                            GLOBAL.CONFIG.PassConnectionString = string.Format("server={0};uid={1};pwd={2};database={3}", GLOBAL.CONFIG.Server.ToString().Trim(),
                           GLOBAL.CONFIG.Username.ToString().Trim(), GLOBAL.CONFIG.Password.ToString().Trim(), GLOBAL.CONFIG.DbPass.ToString().Trim());

                            GLOBAL.CONFIG.EstuderConnectionString = string.Format("server={0};uid={1};pwd={2};database={3}", GLOBAL.CONFIG.Server.ToString().Trim(),
                           GLOBAL.CONFIG.Username.ToString().Trim(), GLOBAL.CONFIG.Password.ToString().Trim(), GLOBAL.CONFIG.DbEstuder.ToString().Trim());
                        }
                        else
                        {
                            GLOBAL.CONFIG.SystemConnectionString = string.Format("Persist Security Info=False; Integrated Security=True; Initial Catalog={0}; Server={1}",
                                GLOBAL.CONFIG.DbSystem.ToString().Trim(), GLOBAL.CONFIG.Server.ToString().Trim());

                            GLOBAL.CONFIG.PassConnectionString = string.Format("Persist Security Info=False; Integrated Security=True; Initial Catalog={0}; Server={1}",
                            GLOBAL.CONFIG.DbPass.ToString().Trim(), GLOBAL.CONFIG.Server.ToString().Trim());

                            GLOBAL.CONFIG.EstuderConnectionString = string.Format("Persist Security Info=False; Integrated Security=True; Initial Catalog={0}; Server={1}",
                            GLOBAL.CONFIG.DbEstuder.ToString().Trim(), GLOBAL.CONFIG.Server.ToString().Trim());
                        }

                        // Same mapping as in Login, so the CONN_STRING_* fields follow the new
                        // project.
                        GLOBAL.CONFIG.CONN_STRING_SIST = GLOBAL.CONFIG.EstuderConnectionString;
                        GLOBAL.CONFIG.CONN_STRING_PASS = GLOBAL.CONFIG.PassConnectionString;
                        GLOBAL.CONFIG.CONN_STRING_BOOK = GLOBAL.CONFIG.SystemConnectionString;
                        GLOBAL.CONFIG.CLAVE_SISTEMA = "Navegacion Fiscal";

                        // GLOBAL.CONFIG is already rewritten at this point, so a failed check
                        // leaves it pointing at the unreachable project.
                        if (!NASA.PROCNASA.DataAccess.SqlHelper.VerifyDatabaseConnection(GLOBAL.CONFIG.SystemConnectionString))
                        {
                            throw new Exception($"No fue posible contectarse al proyecto especificado: {tableValue}");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Adds the method name to the message; ExecuteOption then returns it as a failure
                // response.
                throw new Exception("ChangeConfig99Connection: " + ex.Message);
            }
        }

        #region PROCESS

        /// <summary>
        /// Runs the given delegate on a new thread and waits for it, so the call is synchronous for
        /// ExecuteOption.
        /// </summary>
        public void RunProcess(ParameterizedThreadStart Process, List<string> args)
        {
            try
            {
                // Cleared first, so an error from an earlier run on this instance is not reported again.
                this.ErrorMessage = string.Empty;
                Thread _thread = new Thread(Process);
                _thread.Name = "Descarga documentos SAT";
                // The apartment state must be set before Start; afterwards the call would throw.
                _thread.SetApartmentState(ApartmentState.STA);
                _thread.Start(args);
                // Join makes sure the worker has finished, so ErrorMessage holds its final value
                // when read below.
                _thread.Join();
                if (!string.IsNullOrWhiteSpace(this.ErrorMessage))
                {
                    // Exceptions on the worker thread do not reach this thread, so the message
                    // field is the only way a failure gets back.
                    throw new Exception(this.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                // Errors end up with nested prefixes, such as "RunProcess: RequestOpinion: ...".
                throw new Exception($"RunProcess: {ex.Message}");
            }
        }

        /// <summary>
        /// Takes an object because ParameterizedThreadStart requires one; the argument is expected
        /// to be the List&lt;string&gt; passed to Thread.Start.
        /// </summary>
        public void RequestDocument(object args)
        {
            try
            {
                List<string> tmpList = args as List<string>;
                // Only an empty list is rejected here. A list with fewer than three items fails at
                // the index reads below, and the catch stores that error too.
                if (tmpList == null || tmpList.Count == 0)
                {
                    throw new Exception("No se recuperaron los parámetros necesarios.");
                }

                CLS_CompaniaBAL compBal = new CLS_CompaniaBAL();
                CLS_CompaniaInfo compInfo;
                CLS_Enums_Info.SendEmail SendEm = CLS_Enums_Info.SendEmail.No;
                CLS_Enums_Info.DeleteDocument DeleteDoc = CLS_Enums_Info.DeleteDocument.No;
                string FullPath = "";
                string RFC = "";
                string RazonSocial = "";

                // The company's RFC and name go to the SAT object and into the folder path.
                // Placeholder text is used when no company row is found.
                compInfo = compBal.GetCompaniaInfo();
                if (compInfo != null)
                {
                    RazonSocial = compInfo.RazonSocial;
                    RFC = compInfo.Rfc;
                }
                else
                {
                    RazonSocial = "Sin Razon social";
                    RFC = "Sin RFC";
                }

                string pahtFin = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase).Replace(@"file:\", "");
                // FullPath is still empty here, so the folder is always <assembly
                // dir>\Temp\DownloadDocument\<RFC>\<login>\.
                if (string.IsNullOrEmpty(FullPath))
                {
                    FullPath = pahtFin + @"\Temp\DownloadDocument\" + RFC + @"\" + GLOBAL.gUsuario.Login + @"\";
                }

                // "0" selects the Constancia; any other value, including text, selects the
                // Opinión. The two flags below follow the same rule: "0" means No and anything
                // else means Si.
                if (tmpList[0].ToString() == "0")
                {
                    this.CurrentProcess = CLS_Enums_Info.DocumentSAT.Constancia_de_Situacion_Fiscal;
                }
                else
                {
                    this.CurrentProcess = CLS_Enums_Info.DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales;
                }
                if (tmpList[1].ToString() == "0")
                {
                    SendEm = CLS_Enums_Info.SendEmail.No;
                }
                else
                {
                    SendEm = CLS_Enums_Info.SendEmail.Si;
                }
                if (tmpList[2].ToString() == "0")
                {
                    DeleteDoc = CLS_Enums_Info.DeleteDocument.No;
                }
                else
                {
                    DeleteDoc = CLS_Enums_Info.DeleteDocument.Si;
                }

                // Starts a new SAT session that logs out at the end. It shares this instance's
                // AssemblyFeedBack object, so feedback written by CLS_SATDocument is visible here.
                var objSAT = new CLS_SATDocument();
                objSAT.CurrentProcess = CurrentProcess;
                objSAT.FullPath = FullPath;
                objSAT.SendMail = SendEm;
                objSAT.DeleteDoc = DeleteDoc;
                objSAT.SessionStarted = false;
                objSAT.LogOut = true;
                objSAT.RFC = RFC;
                objSAT.RazonSocial = RazonSocial;
                objSAT.AssemblyFeedBack = this.AssemblyFeedBack;
                objSAT.Start();
            }
            catch (Exception ex)
            {
                // This message is read by RunProcess after the join.
                ErrorMessage = $"RequestOpinion: {ex.Message}";
            }
        }

        #endregion
    }
}
