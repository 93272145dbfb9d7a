/*
 * Runs one option, picked by a key, after a login and an optional switch to another project's
 * databases. ExecuteOption(Id, args, path) splits args on spaces for Login, which loads settings
 * if needed, checks the database and user, and fills OptionKey and ParameterList. The
 * parameterless overload skips Login and uses what the caller set. VerifySelectProject then
 * rewrites GLOBAL.CONFIG when a "[ProjectId=n]" value is present, and a switch opens a modal form
 * or runs a routine. An empty return means success, otherwise it holds the error text; some
 * options report in message boxes or end the process instead.
 */
using NavegacionFiscalCore.EntityObjects;
using NavegadorFiscalWinForms.Forms;
using NavegadorFiscalWinForms.Forms.Navegador;
using NavegadorFiscalWinForms.Forms.OpinionCumplimiento;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NASA.PROCNASA;
using NASA.PROCNASA.Classes;
using NASA.CONSOFT.WinForms;
using NASA.CONSOFT.WinForms.eBook;
using NASA.CONSOFT.CoreFoundation.Chk_Net.EntityObjects;
using NASA.CONSOFT.CoreFoundation.ConsoftLicenseService;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NasaData = NASA.PROCNASA.BusinessLayer;
using System.Text.RegularExpressions;
using NavegacionFiscalCore.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.Chk_Net.BusinessLayer;

namespace NavegadorFiscalWinForms.Classes
{
    public class CLS_Execute
    {
        /// <summary>
        /// Case-sensitive key matched by the switch in ExecuteOption. Login takes it from the third
        /// argument, and callers of the parameterless ExecuteOption must set it first.
        /// </summary>
        public string OptionKey { get; set; }
        /// <summary>
        /// Arguments from the fourth onward, in order: "user pwd NFO SAT 1" gives OptionKey "NFO"
        /// and ParameterList ["SAT", "1"]. When only three arguments arrive, Login leaves it
        /// untouched, which is null on a new instance.
        /// </summary>
        public List<string> ParameterList { get; set; }
        /// <summary>
        /// Created and connected by ChkAuto; SendMessage writes to it, so it has to be connected
        /// before any progress or error message is sent.
        /// </summary>
        private System.IO.Pipes.NamedPipeClientStream namedPipeClientStream;
        /// <summary>
        /// Pipe name on the local machine, since the single-argument constructor targets the local
        /// server.
        /// </summary>
        private const string Server = "ConnectionServer";
        private string ExecutionPath { get; set; }
        /// <summary>
        /// Set only by the parameterless ExecuteOption and never cleared, so once it is set every
        /// later call on this instance skips Login.
        /// </summary>
        private bool LoadedFromApplicationEvents { get; set; }
        public Form ParentForm { get; set; }

        public CLS_Execute()
        {
        }

        /// <summary>
        /// Returns an empty string when the user is valid and an option key was given, otherwise a
        /// Spanish message; exceptions are returned as their message. Parameters are user,
        /// password, option key, then extra values.
        /// </summary>
        private string Login(string[] Parameters, string Path)
        {
            try
            {

                // Settings are reloaded from the "Nasa" configuration at Path only when a config
                // object exists but has no system connection string. An already configured
                // instance is reused as is.
                if (GLOBAL.CONFIG != null && string.IsNullOrEmpty(GLOBAL.CONFIG.SystemConnectionString))
                {
                    GLOBAL.CONFIG = new NasaData.CLS_Config99("Nasa", Path);
                    GLOBAL.CONFIG.Read();
                    // Estuder goes to CONN_STRING_SIST, Pass to CONN_STRING_PASS and System to
                    // CONN_STRING_BOOK; VerifySelectProject repeats the same mapping.
                    GLOBAL.CONFIG.CONN_STRING_SIST = GLOBAL.CONFIG.EstuderConnectionString;
                    GLOBAL.CONFIG.CONN_STRING_PASS = GLOBAL.CONFIG.PassConnectionString;
                    GLOBAL.CONFIG.CONN_STRING_BOOK = GLOBAL.CONFIG.SystemConnectionString;
                    GLOBAL.CONFIG.CLAVE_SISTEMA = "NavegadorFiscal";
                }

                // The database is checked before the user lookup, which reads from it.
                if (!NASA.PROCNASA.DataAccess.SqlHelper.VerifyDatabaseConnection(GLOBAL.CONFIG.SystemConnectionString))
                {
                    return string.Format("No fue posible conectarse con los datos de conexion: {0}", NASA.PROCNASA.GLOBAL.CONFIG.ProjectName);
                }

                if (Parameters.Length > 1)
                {
                    // ExistUsuario_ receives both the login and the password. Only when it returns
                    // true is the user loaded by login into GLOBAL.gUsuario for the rest of the
                    // run.
                    if (CLS_USUARIO.ExistUsuario_(Parameters[0], Parameters[1]))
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
                // A third value is required even though none after it is.
                if (Parameters.Length > 2)
                {
                    OptionKey = Parameters[2];
                    if (Parameters.Length > 3)
                    {
                        ParameterList = new List<string>();
                        for (int i = 3; i < Parameters.Length; i++)
                        {
                            ParameterList.Add(Parameters[i]);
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
                return ex.Message;
            }
        }

        /// <summary>
        /// For callers that set OptionKey and ParameterList themselves. path is the application
        /// base directory and args stays null, which works only because the flag set here makes the
        /// other overload skip splitting and Login.
        /// </summary>
        public string ExecuteOption()
        {
            LoadedFromApplicationEvents = true;

            string Id = null;
            string args = null;
            string path = AppDomain.CurrentDomain.BaseDirectory;
            return ExecuteOption(Id, args, path);
        }

        /// <summary>
        /// Every exception, including a Login failure, ends up as the returned message. The result
        /// is empty only when the chosen branch finished without throwing.
        /// </summary>
        public string ExecuteOption(string Id,string args,string path)
        {

            string[] args_ = null;
            string Error = string.Empty;
            try
            {
                //Preguntamos si no viene de un Launcher
                if (!LoadedFromApplicationEvents)
                {
                    // A plain split on single spaces, so no value can contain a space, and doubled
                    // spaces yield empty entries that shift the positions Login reads.
                    args_ = args.Split(' ');
                    ExecutionPath = path;
                    string value = Login(args_, path);
                    if (!string.IsNullOrEmpty(value))
                    {
                        // Turning the Login message into an exception routes it through the same
                        // catch that returns option errors.
                        throw new Exception(value);
                    }
                }

                // Runs before the switch so every option works against the selected project's
                // databases. It may end the process when the project cannot be found or reached.
                VerifySelectProject(ParameterList);


                switch (OptionKey)
                {
                    // Asks for confirmation and shows progress in a form; failures appear in a
                    // message box.
                    case "CHK":
                        PerformBookVerification();
                        break;
                    // Runs the same table check without prompts and reports through the named
                    // pipe. ChkAuto's finally exits the process, so this call never returns
                    // normally.
                    case "CHKAUTO":
                        ChkAuto();
                        break;
                    case "NFA":
                        PerformConfigFIEL();
                        break;
                    case "NFB":
                        break;
                    case "NFC":
                        PerformForm(new PermissionsConfigForm());
                        break;
                    case "NFD":
                        PerformCompanyConfig();
                        break;
                    case "NFE":
                        PerformForm(new AdminPageForm());
                        break;
                    case "NFF":
                        UpdateURLS();
                        break;
                    case "NFG":
                        PerformForm(new xNFC160010());
                        break;
                    case "NFH":
                        break;
                    case "NFI":
                        break;
                    case "NFJ":
                        break;
                    case "NFK":
                        // Errors from this routine come back with a "DownLoadFile:" prefix.
                        DownLoadDocumentSAT(ParameterList);
                        break;
                    case "NFL":
                        PerformForm(new SatEmailTemplateListForm());
                        break;
                    case "NFM":
                        PerformForm(new xNFF100026());
                        break;
                    case "NFN":
                        break;
                    case "NFÑ":
                        PerformForm(new CredentialsBrowserForm());
                        break;
                    case "NFO":
                        // Without a portal name NFO opens nothing and still returns success.
                        if (ParameterList != null && ParameterList.Count > 0)
                        {
                            // Stays NINGUNO when the portal name is not recognised.
                            NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser _TypeBrowser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.NINGUNO;

                            
                            // The name is trimmed and upper-cased before matching, so " imss"
                            // selects IMSS.
                            switch (ParameterList[0].Trim().ToUpper().ToString())
                            {
                                case "SAT":
                                    _TypeBrowser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.SAT;
                                    break;
                                case "INFONAVIT":
                                    _TypeBrowser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.INFONAVIT;
                                    break;
                                case "IMSS":
                                    _TypeBrowser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.IMSS;
                                    break;
                                case "COFEPRIS":
                                    _TypeBrowser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.COFEPRIS;
                                    break;
                                case "VUCEM":
                                    _TypeBrowser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.VUCEM;
                                    break;
                                case "FUNCIONPUBLICA":
                                    _TypeBrowser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.FUNCIONPUBLICA;
                                    break;
                                case "MANUAL":
                                    _TypeBrowser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.MANUAL;
                                    break;
                                case "SIPREDI":
                                    _TypeBrowser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.SIPREDI;
                                    break;
                                case "PROCURA":
                                    _TypeBrowser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.PROCURA;
                                    break;
                                case "SISCON":
                                    _TypeBrowser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.SISCON;
                                    break;
                                case "COMPRANET":
                                    _TypeBrowser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.COMPRANET;
                                    break;
                                case "PEMEX":
                                    _TypeBrowser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.PEMEX;
                                    break;
                                default:
                                    break;

                            }
                            Boolean EnabledTimer = true;
                            if(ParameterList.Count > 1)
                            {
                                // Only "1" as the second value turns SendEmail off; "0", any other
                                // text or no second value leaves it on. Example: "NFO IMSS 1"
                                // opens the IMSS browser with SendEmail false.
                                EnabledTimer = (ParameterList[1].ToString() == "1") ? false : true;
                            }
                            PerformForm(new FiscalBrowserForm() { Browser = _TypeBrowser, SendEmail = EnabledTimer });
                        }

                        break;
                    default:
                        // Matching is exact, so "nfc" lands here and this message becomes the
                        // return value.
                        throw new Exception(string.Format("La opción especificada [{0}] no existe", OptionKey));
                }

                Error = string.Empty;
            }
            catch (Exception err)
            {
                Error = err.Message;
            }

            return Error;
        }

        /// <summary>
        /// Finds the first parameter containing "[ProjectId=" and points GLOBAL.CONFIG at that
        /// project's databases. They come from GetProjectFromSys or, when that finds nothing, from
        /// the license service. The entry stays in ParameterList, so it must come after the
        /// positional values that options read by index, such as NFO's portal name.
        /// </summary>
        private void VerifySelectProject(List<string> paramList)
        {
            if (paramList != null && paramList.Count > 0)
            {
                var projectIdParam = paramList.Find(x => x.Contains("[ProjectId="));
                if (!string.IsNullOrEmpty(projectIdParam))
                {
                    // Takes the first run of digits: "[ProjectId=42]" gives "42". With no digits,
                    // Value is empty and Convert.ToInt32 throws, which ExecuteOption returns as
                    // its message.
                    var projectId = Regex.Match(projectIdParam, @"\d+").Value;
                    // Null when GetProjectFromSys has no entry for the id, which sends the lookup
                    // to the license service.
                    var projectInfo = new CLS_Project().GetProjectFromSys(Convert.ToInt32(projectId));
                    if (projectInfo == null)
                    {
                        using (Service ConsoftServiceLicense = new Service())
                        {
                            // Header credentials are built from stored encrypted values. Each is
                            // AES-decrypted and then re-encrypted with CLS_Encryption.Encrypt
                            // before sending.
                            ConsoftServiceLicense.AuthSoapHdValue = new AuthSoapHd();
                            ConsoftServiceLicense.AuthSoapHdValue.UserName = NasaData.CLS_Encryption.Encrypt(NasaData.CLS_Encryption.AES256_Decrypt("ENCRYPTED_SERVICE_USERNAME"));
                            ConsoftServiceLicense.AuthSoapHdValue.Password = NasaData.CLS_Encryption.Encrypt(NasaData.CLS_Encryption.AES256_Decrypt("ENCRYPTED_SERVICE_PASSWORD"));

                            var ProjectsByCompanyId = ConsoftServiceLicense.GetProject(Convert.ToInt32(projectId));

                            // A project the service does not know ends the whole process after the
                            // message, with exit code 0.
                            if (ProjectsByCompanyId == null)
                            {
                                MessageBox.Show(string.Format("No fue posible encontrar al proyecto [{0}] especificado en el Projects.sys", projectId));
                                System.Environment.Exit(0);
                                return;
                            }

                            // Fields are copied from the service result, except the serial values,
                            // which are fixed at 0 and an empty string.
                            projectInfo = new NASA.CONSOFT.CoreFoundation.Chk_Net.EntityObjects.CLS_ProjectInfo();
                            projectInfo.EstuderDatabase = ProjectsByCompanyId.EstuderDatabsase;
                            projectInfo.PasswordDatabase = ProjectsByCompanyId.PasswordDatabase;
                            projectInfo.EbookDatabase = ProjectsByCompanyId.EbookDatabase;
                            projectInfo.PasswordPassword = ProjectsByCompanyId.PasswordPassword;
                            projectInfo.ConfigurationName = ProjectsByCompanyId.ConfigurationName;
                            projectInfo.PasswordServer = ProjectsByCompanyId.PasswordServer;
                            projectInfo.PasswordUser = ProjectsByCompanyId.PasswordUser;

                            projectInfo.IdSerial = 0;
                            projectInfo.Id = ProjectsByCompanyId.Id;
                            projectInfo.LicenseObjectId = ProjectsByCompanyId.LicenseObjectId;
                            projectInfo.LicenseSerial = string.Empty;

                        }
                    }
                    // These values replace whatever Login loaded, and the connection strings below
                    // are rebuilt from them.
                    GLOBAL.CONFIG.DbEstuder = projectInfo.EstuderDatabase;
                    GLOBAL.CONFIG.DbPass = projectInfo.PasswordDatabase;
                    GLOBAL.CONFIG.DbSystem = projectInfo.EbookDatabase;
                    GLOBAL.CONFIG.Password = projectInfo.PasswordPassword;
                    GLOBAL.CONFIG.ProjectName = projectInfo.ConfigurationName;
                    GLOBAL.CONFIG.Server = projectInfo.PasswordServer;
                    GLOBAL.CONFIG.Username = projectInfo.PasswordUser;


                    GLOBAL.CONFIG.LicenseCode = projectInfo.IdSerial.ToString();
                    GLOBAL.CONFIG.ProjectCode = projectInfo.Id.ToString();
                    GLOBAL.CONFIG.LicenseObjectId = projectInfo.LicenseObjectId;
                    GLOBAL.CONFIG.LicenseSerial = projectInfo.LicenseSerial;


                    // A non-empty Username selects SQL authentication; otherwise each string uses
                    // integrated Windows security. Example: Server "SRV", DbSystem "BOOK" and no
                    // Username give "Persist Security Info=False; Integrated Security=True;
                    // Initial Catalog=BOOK; Server=SRV".
                    if (!string.IsNullOrEmpty(GLOBAL.CONFIG.Username))
                    {
                        NASA.PROCNASA.GLOBAL.CONFIG.SystemConnectionString = string.Format("server={0};uid={1};pwd={2};database={3}"
                                                                                , NASA.PROCNASA.GLOBAL.CONFIG.Server.ToString().Trim()
                                                                                , NASA.PROCNASA.GLOBAL.CONFIG.Username.ToString().Trim()
                                                                                , NASA.PROCNASA.GLOBAL.CONFIG.Password.ToString().Trim()
                                                                                , NASA.PROCNASA.GLOBAL.CONFIG.DbSystem.ToString().Trim());

                        NASA.PROCNASA.GLOBAL.CONFIG.PassConnectionString = string.Format("server={0};uid={1};pwd={2};database={3}"
                                                                                , NASA.PROCNASA.GLOBAL.CONFIG.Server.ToString().Trim()
                                                                                , NASA.PROCNASA.GLOBAL.CONFIG.Username.ToString().Trim()
                                                                                , NASA.PROCNASA.GLOBAL.CONFIG.Password.ToString().Trim()
                                                                                , NASA.PROCNASA.GLOBAL.CONFIG.DbPass.ToString().Trim());

                        NASA.PROCNASA.GLOBAL.CONFIG.EstuderConnectionString = string.Format("server={0};uid={1};pwd={2};database={3}"
                                                                                , NASA.PROCNASA.GLOBAL.CONFIG.Server.ToString().Trim()
                                                                                , NASA.PROCNASA.GLOBAL.CONFIG.Username.ToString().Trim()
                                                                                , NASA.PROCNASA.GLOBAL.CONFIG.Password.ToString().Trim()
                                                                                , NASA.PROCNASA.GLOBAL.CONFIG.DbEstuder.ToString().Trim());
                    }
                    else
                    {
                        NASA.PROCNASA.GLOBAL.CONFIG.SystemConnectionString = string.Format("Persist Security Info=False; Integrated Security=True; Initial Catalog={0}; Server={1}"
                                                                                , NASA.PROCNASA.GLOBAL.CONFIG.DbSystem.ToString().Trim()
                                                                                , NASA.PROCNASA.GLOBAL.CONFIG.Server.ToString().Trim());

                        NASA.PROCNASA.GLOBAL.CONFIG.PassConnectionString = string.Format("Persist Security Info=False; Integrated Security=True; Initial Catalog={0}; Server={1}"
                                                                                , NASA.PROCNASA.GLOBAL.CONFIG.DbPass.ToString().Trim()
                                                                                , NASA.PROCNASA.GLOBAL.CONFIG.Server.ToString().Trim());

                        NASA.PROCNASA.GLOBAL.CONFIG.EstuderConnectionString = string.Format("Persist Security Info=False; Integrated Security=True; Initial Catalog={0}; Server={1}"
                                                                                , NASA.PROCNASA.GLOBAL.CONFIG.DbEstuder.ToString().Trim()
                                                                                , NASA.PROCNASA.GLOBAL.CONFIG.Server.ToString().Trim());
                    }


                    // Same mapping as in Login.
                    NASA.PROCNASA.GLOBAL.CONFIG.CONN_STRING_SIST = NASA.PROCNASA.GLOBAL.CONFIG.EstuderConnectionString;
                    NASA.PROCNASA.GLOBAL.CONFIG.CONN_STRING_PASS = NASA.PROCNASA.GLOBAL.CONFIG.PassConnectionString;
                    NASA.PROCNASA.GLOBAL.CONFIG.CONN_STRING_BOOK = NASA.PROCNASA.GLOBAL.CONFIG.SystemConnectionString;
                    NASA.PROCNASA.GLOBAL.CONFIG.CLAVE_SISTEMA = "NavegadorFiscal";

                    // An unreachable project database ends the process instead of returning an
                    // error to ExecuteOption.
                    if (!NASA.PROCNASA.DataAccess.SqlHelper.VerifyDatabaseConnection(GLOBAL.CONFIG.SystemConnectionString))
                    {
                        MessageBox.Show(string.Format("No fue posible conectarse al proyecto especificado: {0}", projectId));
                        System.Environment.Exit(0);
                    }

                }
            }
        }

        /// <summary>
        /// ShowDialog blocks until the form closes, so ExecuteOption returns only after the user is
        /// done with it.
        /// </summary>
        private void PerformForm(Form frm)
        {
            frm.ShowDialog();
        }

        /// <summary>
        /// Errors are shown in a message box, not thrown, so ExecuteOption still returns an empty
        /// string after a failed check.
        /// </summary>
        public void PerformBookVerification()
        {
            try
            {
                if (MessageBox.Show("¿Confirma que desea ejecutar el proceso de Verificación de tablas?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ChkNavegacionFiscal book = new ChkNavegacionFiscal();
                    using (xFrmProgress xfrm = new xFrmProgress(book.ProgressTable))
                    {
                        // The progress form is shown modeless so the check runs on the same
                        // thread. It is closed when the check returns and disposed by the using
                        // block.
                        xfrm.Show();
                        book.ExecuteAssemblyBookStructure();
                        xfrm.Close();
                    }
                    MessageBox.Show("Proceso terminado correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("PerformBookVerification: {0}", ex.Message), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void PerformConfigFIEL()
        {
        }

        /// <summary>
        /// Opens one document of the "eFact_CompanyInfo" book, numbered one below ActualFolio: an
        /// ActualFolio of 8 opens document 7.
        /// </summary>
        private void PerformCompanyConfig()
        {
            NASA.CONSOFT.CoreFoundation.eBook.EntityObjects.CLS_BookInfo bookInfo = new NASA.CONSOFT.CoreFoundation.eBook.EntityObjects.CLS_BookInfo();
            bookInfo = new CLS_Book().GetBook("eFact_CompanyInfo");
            using (xEBC110014 xForm = new xEBC110014())
            {
                xForm.OnlyOneDocument = true;
                xForm.BookId = bookInfo.Id;
                xForm.DocumentNumber = bookInfo.ActualFolio - 1;
                xForm.ShowDialog();
            }
        }

        private void UpdateURLS()
        {
            try
            {

                // Both answers and any failure are reported in message boxes; nothing reaches
                // ExecuteOption's return value.
                if (MessageBox.Show("¿Desea Actualizar los URLs?", "Actualizar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CLS_URLPermitida_BAL _URLPermitida_BAL = new CLS_URLPermitida_BAL();
                    _URLPermitida_BAL.UpdateURL();

                    MessageBox.Show("Proceso finalizado correctamente", "Actualizar", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("Proceso cancelado", "Actualizar", MessageBoxButtons.OK);
                }


            }
            catch (Exception ex)
            {

                MessageBox.Show("UpdateURLS: " + ex.Message);
            }
        }

        /// <summary>
        /// Connect has no timeout, so it waits until a "ConnectionServer" pipe server is available.
        /// Progress events are hooked before the check starts so every percentage is forwarded.
        /// </summary>
        private void ChkAuto()
        {
            try
            {
                namedPipeClientStream = new System.IO.Pipes.NamedPipeClientStream(Server);
                ChkNavegacionFiscal book = new ChkNavegacionFiscal();
                namedPipeClientStream.Connect();

                book.ProgressPercent += ProgressPercent;
                book.ExecuteAssemblyBookStructure();

            }
            catch (Exception ex)
            {
                // Errors go to the pipe as "[ERROR]:" followed by the message.
                SendMessage(string.Format("[ERROR]:{0}", ex.Message));
            }
            finally
            {
                // The process exits with code 0 whether the check succeeded or failed, so the pipe
                // reader has to tell them apart from the messages.
                System.Environment.Exit(0);
            }
        }

        private void ProgressPercent(int Percent)
        {
            // No separator follows the tag, so 37 becomes "[PROGRESS]37", unlike the "[ERROR]:"
            // form.
            SendMessage("[PROGRESS]" + Percent.ToString());
        }

        private void SendMessage(string Message)
        {
            // Encoding.ASCII turns each character outside ASCII, such as accented letters in
            // Spanish error text, into '?'. Messages are written back to back with no delimiter.
            var data = System.Text.Encoding.ASCII.GetBytes(Message);
            namedPipeClientStream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// The first parameter picks the document, "0" for CSF and "1" for the compliance opinion. The
        /// second picks deletion, "0" or "1". Any other value or a missing one keeps the defaults,
        /// CSF and no deletion.
        /// </summary>
        private void DownLoadDocumentSAT(List<string> m_ParameterList)
        {
            try
            {
                // These defaults stay when the parameters are missing or hold another value.
                CLS_Enums_Info.DocumentSAT _DocumentSAT = CLS_Enums_Info.DocumentSAT.Constancia_de_Situacion_Fiscal;
                CLS_Enums_Info.DeleteDocument _DeleteDocument = CLS_Enums_Info.DeleteDocument.No;
                if (m_ParameterList != null && m_ParameterList.Count > 0)
                {
                    if (m_ParameterList[0] == "0")
                    {
                        _DocumentSAT = CLS_Enums_Info.DocumentSAT.Constancia_de_Situacion_Fiscal;
                    }
                    else if (m_ParameterList[0] == "1")
                    {
                        _DocumentSAT = CLS_Enums_Info.DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales;
                    }
                }

                if (m_ParameterList != null && m_ParameterList.Count > 1)
                {
                    if (m_ParameterList[1] == "0")
                    {
                        _DeleteDocument = CLS_Enums_Info.DeleteDocument.No;
                    }
                    else if (m_ParameterList[1] == "1")
                    {
                        _DeleteDocument = CLS_Enums_Info.DeleteDocument.Si;
                    }
                }

                // Shown modally with the chosen values. Example: ["1"] opens the compliance
                // opinion without deletion.
                new xNFF100022() { DocumentSAT = _DocumentSAT, DeleteDocument = _DeleteDocument }.ShowDialog();
            }
            catch (Exception ex)
            {

                // The new exception carries only the message text, prefixed with "DownLoadFile:",
                // which becomes ExecuteOption's return value.
                throw new Exception("DownLoadFile:" + ex.Message);
            }
        }

    }
}
