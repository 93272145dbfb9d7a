using System.IO;
using NASA.PROCNASA;
using NASA.PROCNASA.BusinessLayer;
using NASA.PROCNASA.DataAccess;
using NavegadorFiscalWinForms.Classes;
using Xunit;

namespace Tests
{
    /// <summary>The start's rules: the login, the option and its parameters, the project switch.</summary>
    public class ProgramTests
    {
        private static string Folder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "nf_start_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllLines(Path.Combine(dir, "Nasa.cfg"), new[] { "ProjectName=Inicio", "Server=" + dir, "Username=sa", "Password=x", "DbSystem=NavFiscal", "DbPass=NavFiscal", "DbEstuder=NavFiscal" });
            // An empty configuration, as at the program's start: the login rebuilds it from the folder.
            GLOBAL.CONFIG = new CLS_Config99("Nasa", dir);
            return dir;
        }

        [Fact]
        public void Login_RefusesUnknownUser_AndWrongPassword()
        {
            string dir = Folder();
            Assert.Equal("El usuario especificado no existe, favor de verificar los datos.", new CLS_Execute().ExecuteOption("1", "nadie x NFB", dir));

            SqlHelper.ExecuteNonQuery("INSERT INTO SYS_USERS(LOGIN, PASSWORD, INICPW) VALUES ('admin', 'clave', 'ADM')", GLOBAL.CONFIG.PassConnectionString);
            Assert.Equal("El usuario especificado no existe, favor de verificar los datos.", new CLS_Execute().ExecuteOption("1", "admin otra NFB", dir));
        }

        [Fact]
        public void Option_WithProjectId_LogsIn_AndSwitchesEveryConnectionToThatProject()
        {
            string dir = Folder();
            new CLS_Execute().ExecuteOption("1", "nadie x NFB", dir);
            SqlHelper.ExecuteNonQuery("INSERT INTO SYS_USERS(LOGIN, PASSWORD, INICPW) VALUES ('admin', 'clave', 'ADM')", GLOBAL.CONFIG.PassConnectionString);
            SqlHelper.ExecuteNonQuery($"INSERT INTO SYS_PROJECTS(ID, CONFIGURATIONNAME, SERVER, USERNAME, PASSWORD, EBOOKDATABASE, PASSWORDDATABASE, ESTUDERDATABASE) VALUES (7, 'Otra', '{dir}', 'sa', 'x', 'Libros7', 'Claves7', 'Estuder7')", GLOBAL.CONFIG.SystemConnectionString);

            var execute = new CLS_Execute();
            Assert.Equal("", execute.ExecuteOption("1", "admin clave NFB [ProjectId=7]", dir));

            Assert.Equal("admin", GLOBAL.gUsuario.Login);
            Assert.Equal("NFB", execute.OptionKey);
            Assert.Equal(new[] { "[ProjectId=7]" }, execute.ParameterList);
            Assert.Equal("Otra", GLOBAL.CONFIG.ProjectName);
            Assert.EndsWith("database=Libros7", GLOBAL.CONFIG.SystemConnectionString);
            Assert.EndsWith("database=Claves7", GLOBAL.CONFIG.PassConnectionString);
            Assert.EndsWith("database=Estuder7", GLOBAL.CONFIG.EstuderConnectionString);
        }
    }
}
