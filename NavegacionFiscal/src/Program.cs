/*
 * Starts the WinForms fiscal navigator. It registers a logger for every thrown exception, then
 * sets shared configuration in GLOBAL and checks the database connection before any UI appears.
 * With command-line arguments it validates a user, and it may run a single option without UI and
 * exit. Otherwise it opens the navigator form.
 */
using System;
using System.Windows.Forms;
using NASA.PROCNASA; using static NASA.PROCNASA.GLOBAL;
using System.Diagnostics;
using System.Reflection;
using NASA.PROCNASA.BusinessLayer;
using NASA.PROCNASA.DataAccess;
using System.Collections.Generic;
using NavegadorFiscalWinForms.Forms.Navegador;
using NASA.PROCNASA.Classes;
using System.IO;
using NavegadorFiscalWinForms.Classes;
using NavegacionFiscal.Properties;
using System.Text;
using System.Runtime.ExceptionServices;

namespace NavegacionFiscal
{
    static class Program
    {


        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Subscribed first so that exceptions raised while loading configuration are also
            // written to the log.
            AppDomain.CurrentDomain.FirstChanceException += CurrentDomain_FirstChanceException;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs before the form is created. Connection failures and the command-line option
            // path both end the process here, so the form only opens when no option was given.
            LoadMainConfiguration();
            Application.Run(new FiscalNavigatorForm3());
        }

        private static void LoadMainConfiguration()
        {
            try
            {
                GLOBAL.SateliteProductName = "NavegadorFiscal";
                GLOBAL.SateliteProductVersion = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;

                // The configuration is rebuilt from the current directory only when an existing
                // CONFIG has no system connection string.
                if (GLOBAL.CONFIG != null && string.IsNullOrEmpty(GLOBAL.CONFIG.SystemConnectionString))
                {
                    GLOBAL.CONFIG = new CLS_Config99("Nasa", Environment.CurrentDirectory);
                    GLOBAL.CONFIG.Read();
                    GLOBAL.CONFIG.CONN_STRING_SIST = GLOBAL.CONFIG.EstuderConnectionString;
                    GLOBAL.CONFIG.CONN_STRING_PASS = GLOBAL.CONFIG.PassConnectionString;
                    GLOBAL.CONFIG.CONN_STRING_BOOK = GLOBAL.CONFIG.SystemConnectionString;
                    GLOBAL.CONFIG.CLAVE_SISTEMA = Resources.ProgramName;
                }

                if (SqlHelper.VerifyDatabaseConnection(GLOBAL.CONFIG.SystemConnectionString))
                {
                    var Args = Environment.GetCommandLineArgs();
                    // Args[0] is the executable path, so at least three entries means a login
                    // (Args[1]) and a second credential (Args[2]) were supplied.
                    if (Args.Length > 2)
                    {
                        if (CLS_USUARIO.ExistUsuario_(
                            Args[1], Args[2]))
                        {
                            GLOBAL.gUsuario = CLS_USUARIO.GetUsuaurioByLogin_(Args[1]);
                        }
                        else
                        {
                            MessageBox.Show("El usuario especificado no existe, favor de verificar los datos.");
                            Environment.Exit(0);
                        }

                        // Example: "app user pw opt path=C:\w x" gives OptionKey "opt" and
                        // parameters ["path=C:\w", "x"]. After the working directory is set, the
                        // parameters are ["x"].
                        if (Args.Length > 3)
                        {
                            CLS_Execute _Execute = new CLS_Execute();
                            var _option = Args[3];
                            _Execute.OptionKey = Args[3];

                            if (Args.Length > 4)
                            {
                                _Execute.ParameterList = new List<string>();
                                for (int i = 4; i < Args.Length; i++)
                                {
                                    _Execute.ParameterList.Add(Args[i]);
                                }
                            }
                            // Runs before ExecuteOption so the option sees the new working
                            // directory and no longer receives the "path=" entry.
                            CheckWorkingDirectory(_Execute.ParameterList);
                            _Execute.ExecuteOption();
                            // Exits after the option so the navigator form is never shown in this
                            // mode.
                            Environment.Exit(0);
                        }
                    }

                }
                else
                {
                    MessageBox.Show($"No fue posible conectarse con los datos de conexión: {GLOBAL.CONFIG.ProjectName}");
                    Environment.Exit(0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.TargetSite.Name} ::: {ex.Message}");
                Environment.Exit(0);
            }

        }

        private static void CheckWorkingDirectory(List<string> Parameters)
        {
            // Only the first parameter containing "path=" anywhere is used. The null-conditional
            // call allows the parameter list to be missing when no extra arguments were given.
            var _path = Parameters?.Find(x => x.Contains("path="));
            if (!String.IsNullOrEmpty(_path))
            {
                // Replace removes every occurrence of "path=", not only a leading one.
                Environment.CurrentDirectory = _path.Replace("path=", "");
                Parameters.Remove(_path);
            }
        }

        /// <summary>
        /// First-chance notifications fire for every thrown exception, including ones that are
        /// caught later, so handled errors are logged too.
        /// </summary>
        private static void CurrentDomain_FirstChanceException(object sender, FirstChanceExceptionEventArgs e)
        {
            try
            {
                StringBuilder sause = new StringBuilder();
                sause.AppendLine("--------------------------------------------------------------------");
                sause.AppendLine("Error: " + e.Exception?.Message);
                sause.AppendLine($"Función: {e.Exception?.TargetSite}");
                sause.AppendLine("StackTrace: " + e.Exception?.StackTrace);
                sause.AppendLine("--------------------------------------------------------------------");
                // The relative file name is resolved against the current directory, which the
                // "path=" parameter may have changed. A separate file is created per day, named
                // with a day-month-year format.
                File.AppendAllText($"Chk_Log-{DateTime.Now.ToString("dd-MM-yyyy")}.txt", sause.ToString());
            }
            catch (Exception)
            {

                throw;
            }
        }
    }
}
