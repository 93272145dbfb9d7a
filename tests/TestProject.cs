using System;
using System.IO;
using NASA.PROCNASA;
using NASA.PROCNASA.BusinessLayer;
using NavegadorFiscalWinForms.Classes;

namespace Tests
{
    /// <summary>A project folder of its own with its settings file: every database is one SQLite file in it.</summary>
    internal static class TestProject
    {
        /// <summary>GLOBAL.CONFIG is built for the folder and read; unread, it is empty, as the program's start finds it.</summary>
        public static string New(bool read = true)
        {
            string dir = Path.Combine(Path.GetTempPath(), "nf_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllLines(Path.Combine(dir, "Nasa.cfg"), new[] { "ProjectName=Pruebas", "Server=" + dir, "Username=sa", "Password=x", "DbSystem=NavFiscal", "DbPass=NavFiscal", "DbEstuder=NavFiscal" });
            GLOBAL.CONFIG = new CLS_Config99("Nasa", dir);
            if (read) GLOBAL.CONFIG.Read();
            return dir;
        }

        /// <summary>A new project with the books the CHK verification creates.</summary>
        public static string WithBooks()
        {
            string dir = New();
            new ChkNavegacionFiscal().ExecuteAssemblyBookStructure();
            return dir;
        }
    }
}
