/*
 * Drives CLS_Execute.ExecuteOption the way the program start does, using a project folder from
 * TestProject.New and users and projects inserted with plain SQL. The argument string holds the
 * login, the password, the option key and any bracketed parameters, separated by spaces. A
 * successful call returns an empty string and leaves the session and connection settings in
 * GLOBAL.
 */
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
        [Fact]
        public void Login_RefusesUnknownUser_AndWrongPassword()
        {
            string dir = TestProject.New(read: false);
            // With no users, the login fails with the unknown-user text. A wrong password for an
            // existing user gives that same text, not a separate one.
            Assert.Equal("El usuario especificado no existe, favor de verificar los datos.", new CLS_Execute().ExecuteOption("1", "nadie x NFB", dir));

            SqlHelper.ExecuteNonQuery("INSERT INTO SYS_USERS(LOGIN, PASSWORD, INICPW) VALUES ('admin', 'clave', 'ADM')", GLOBAL.CONFIG.PassConnectionString);
            Assert.Equal("El usuario especificado no existe, favor de verificar los datos.", new CLS_Execute().ExecuteOption("1", "admin otra NFB", dir));
        }

        [Fact]
        public void Option_WithProjectId_LogsIn_AndSwitchesEveryConnectionToThatProject()
        {
            string dir = TestProject.New(read: false);
            // This failing call comes before the inserts below, which use the GLOBAL.CONFIG
            // connection strings.
            new CLS_Execute().ExecuteOption("1", "nadie x NFB", dir);
            SqlHelper.ExecuteNonQuery("INSERT INTO SYS_USERS(LOGIN, PASSWORD, INICPW) VALUES ('admin', 'clave', 'ADM')", GLOBAL.CONFIG.PassConnectionString);
            SqlHelper.ExecuteNonQuery($"INSERT INTO SYS_PROJECTS(ID, CONFIGURATIONNAME, SERVER, USERNAME, PASSWORD, EBOOKDATABASE, PASSWORDDATABASE, ESTUDERDATABASE) VALUES (7, 'Otra', '{dir}', 'sa', 'x', 'Libros7', 'Claves7', 'Estuder7')", GLOBAL.CONFIG.SystemConnectionString);

            var execute = new CLS_Execute();
            // Login, key and the bracketed parameter are split apart, and ProjectId=7 switches the
            // system, password and Estuder connections to the database names stored for project 7.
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
