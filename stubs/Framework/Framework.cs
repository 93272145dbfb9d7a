// Working replacement for the maker's framework (data, configuration, users, books, e-mail): see README.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Net;

namespace Cryptography.v4.CS { internal static class NamespaceMarker { } }
namespace DatabaseAccessLayer { internal static class NamespaceMarker { } }
namespace MinetraCore.ExceptionCore { internal static class NamespaceMarker { } }
namespace MinetraPresentation { internal static class NamespaceMarker { } }
namespace MinetraPresentation.Applications { internal static class NamespaceMarker { } }
namespace MinetraPresentation.Libraries.Forms { internal static class NamespaceMarker { } }
namespace MinetraPresentation.Libraries.Messages { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.ABCP.Types { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.CORE { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.CORE.Debug { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.CoreFoundation.ABCP.BusinessLayer { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.CoreFoundation.ABCP.Delegates.Admin { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.CoreFoundation.ABCP.EntityObjects { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.CoreFoundation.Chk_Net.BusinessLayer { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.CoreFoundation.Chk_Net.EntityObjects { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.CoreFoundation.Common.DataLayer { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.CoreFoundation.ConsoftLicenseService { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.CoreFoundation.Estuder.BusinessLayer { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.CoreFoundation.Estuder.EntityObjects { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer.DefaultBooks { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.CoreFoundation.eBook.DataLayer { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.CoreFoundation.eBook.EntityObjects { internal static class NamespaceMarker { } }
namespace NASA.CONSOFT.CoreFoundation.eBook.EntityObjects.DefaultBooks { internal static class NamespaceMarker { } }
namespace NASA.PROCNASA { internal static class NamespaceMarker { } }
namespace NASA.PROCNASA.BackgroundTask.Policies { internal static class NamespaceMarker { } }
namespace NASA.PROCNASA.BusinessLayer { internal static class NamespaceMarker { } }
namespace NASA.PROCNASA.BusinessLayer.Entities { internal static class NamespaceMarker { } }
namespace NASA.PROCNASA.CONNECTIONS { internal static class NamespaceMarker { } }
namespace NASA.PROCNASA.Classes { internal static class NamespaceMarker { } }
namespace NASA.PROCNASA.Common { internal static class NamespaceMarker { } }
namespace NASA.PROCNASA.CoreFoundation.DataUpload { internal static class NamespaceMarker { } }
namespace NASA.PROCNASA.DataAccess { internal static class NamespaceMarker { } }
namespace NASA.PROCNASA.DataAccess.DatabaseAccess { internal static class NamespaceMarker { } }
namespace NASA.PROCNASA.Delegates { internal static class NamespaceMarker { } }
namespace NASA.PROCNASA.Delegates.Misc { internal static class NamespaceMarker { } }
namespace NASA.PROCNASA.EntityObjects { internal static class NamespaceMarker { } }
namespace NASA.PROCNASA.Epilogo { internal static class NamespaceMarker { } }
namespace NASA.PROCNASA.Extension { internal static class NamespaceMarker { } }
namespace NASA.PROCNASA.Extensions { internal static class NamespaceMarker { } }
namespace NasWebBrowser.Components { internal static class NamespaceMarker { } }
namespace Zalrevik.Zalrevik_Core.v4 { internal static class NamespaceMarker { } }
namespace NASA.PROCNASA
{
    /// <summary>Program-wide state: configuration (rebuilt by the program at start) and the signed-in user.</summary>
    public class GLOBAL
    {
        public static NASA.PROCNASA.BusinessLayer.CLS_Config99 CONFIG = new NASA.PROCNASA.BusinessLayer.CLS_Config99("Nasa", Environment.CurrentDirectory);
        public static NASA.PROCNASA.Classes.CLS_USUARIO gUsuario;
        public static string SateliteProductName;
        public static string SateliteProductVersion;
    }
    public class Funciones
    {
        /// <summary>Reversible text encoding (Base64 of UTF-8); Decodifica_ undoes it, and gives "" for text it did not make.</summary>
        public static string Codifica_(string s) => s == null ? null : Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(s));
        public static string Decodifica_(string s)
        {
            if (s == null) return null;
            try { return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(s)); }
            catch (FormatException) { return string.Empty; }
        }
        /// <summary>Help dialog: shows the given columns of dt (filtered by the DataView filter) and returns the chosen row, or null.</summary>
        public static DataRow ayudaF4x_(DataTable dt, string filter, string title, string col1, string cap1, string col2, string cap2, string col3, string cap3, string col4, string cap4)
        {
            if (dt == null) return null;
            var view = new DataView(dt) { RowFilter = filter ?? "" };
            using (var form = new Form { Text = title, Width = 640, Height = 420, StartPosition = FormStartPosition.CenterParent })
            {
                var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false };
                var cols = new[] { col1, cap1, col2, cap2, col3, cap3, col4, cap4 };
                for (int i = 0; i < cols.Length; i += 2)
                    if (!string.IsNullOrEmpty(cols[i]))
                        grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = cols[i], HeaderText = string.IsNullOrEmpty(cols[i + 1]) ? cols[i] : cols[i + 1], AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
                grid.DataSource = view;
                var ok = new Button { Text = "Aceptar", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) form.DialogResult = DialogResult.OK; };
                form.Controls.Add(grid);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                if (form.ShowDialog() != DialogResult.OK || grid.CurrentRow == null) return null;
                return (grid.CurrentRow.DataBoundItem as DataRowView)?.Row;
            }
        }
    }
}
namespace NASA.PROCNASA.BusinessLayer
{
    /// <summary>
    /// Settings of the program, read from the plain file "&lt;product&gt;.cfg" (e.g. Nasa.cfg) in the given folder:
    /// one "Key=Value" a line, '#' starts a comment. Keys: ProjectName, Server, Username, Password, DbSystem,
    /// DbPass, DbEstuder, ProjectCode. The connection strings are built as CLS_Execute.VerifySelectProject builds them.
    /// </summary>
    public class CLS_Config99
    {
        private readonly string file;
        public CLS_Config99(string product, string path) { file = System.IO.Path.Combine(path ?? "", product + ".cfg"); }
        public void Read()
        {
            if (!System.IO.File.Exists(file)) throw new Exception("No se encontró el archivo de configuración " + file);
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var raw in System.IO.File.ReadAllLines(file))
            {
                var line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.Length == 0 || line.StartsWith("#") || eq < 0) continue;
                values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            string V(string k) => values.TryGetValue(k, out var v) ? v : "";
            ProjectName = V("ProjectName"); Server = V("Server"); Username = V("Username"); Password = V("Password");
            DbSystem = V("DbSystem"); DbPass = V("DbPass"); DbEstuder = V("DbEstuder"); ProjectCode = V("ProjectCode");
            SystemConnectionString = Build(DbSystem); PassConnectionString = Build(DbPass); EstuderConnectionString = Build(DbEstuder);
        }
        private string Build(string db) => !string.IsNullOrEmpty(Username)
            ? string.Format("server={0};uid={1};pwd={2};database={3}", Server.Trim(), Username.Trim(), Password.Trim(), db.Trim())
            : string.Format("Persist Security Info=False; Integrated Security=True; Initial Catalog={0}; Server={1}", db.Trim(), Server.Trim());
        public string SystemConnectionString, EstuderConnectionString, PassConnectionString;
        public string CONN_STRING_SIST, CONN_STRING_PASS, CONN_STRING_BOOK, CLAVE_SISTEMA;
        public string ProjectName, DbSystem, DbPass, DbEstuder, Server, Password, Username;
        public string LicenseCode, ProjectCode, LicenseObjectId, LicenseSerial;
    }
    /// <summary>AES-256 (CBC, random IV in front, Base64) with the framework's fixed key: what AES256_Encrypt makes, AES256_Decrypt reads back.</summary>
    public class CLS_Encryption
    {
        private static readonly byte[] Key = System.Security.Cryptography.SHA256.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes("NavegadorFiscal/CLS_Encryption"));
        public static string AES256_Encrypt(string s)
        {
            if (s == null) return null;
            using (var aes = System.Security.Cryptography.Aes.Create())
            {
                aes.Key = Key; aes.GenerateIV();
                var plain = System.Text.Encoding.UTF8.GetBytes(s);
                var cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                var all = new byte[16 + cipher.Length];
                Buffer.BlockCopy(aes.IV, 0, all, 0, 16); Buffer.BlockCopy(cipher, 0, all, 16, cipher.Length);
                return Convert.ToBase64String(all);
            }
        }
        /// <summary>Gives "" for a text that AES256_Encrypt did not make.</summary>
        public static string AES256_Decrypt(string s)
        {
            if (s == null) return null;
            try
            {
                var all = Convert.FromBase64String(s);
                if (all.Length < 32) return string.Empty;
                using (var aes = System.Security.Cryptography.Aes.Create())
                {
                    aes.Key = Key;
                    var iv = new byte[16]; Buffer.BlockCopy(all, 0, iv, 0, 16); aes.IV = iv;
                    return System.Text.Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(all, 16, all.Length - 16));
                }
            }
            catch (Exception) { return string.Empty; }
        }
        public static string Encrypt(string s) => AES256_Encrypt(s);
    }
    public class CLS_Json
    {
        /// <summary>JSON arrays come back as object[], objects as Dictionary&lt;string, object&gt;.</summary>
        public static object DeserializeObject(string json, Type t)
        {
            var ser = new System.Web.Script.Serialization.JavaScriptSerializer();
            return t == null || t == typeof(object) ? ser.DeserializeObject(json) : ser.Deserialize(json, t);
        }
    }
    public class CLS_RegEx
    {
        /// <summary>Mexican RFC: 3 (company) or 4 (person) letters, date YYMMDD, 3-character homoclave.</summary>
        public static bool IsRFCValid(string rfc) => rfc != null &&
            System.Text.RegularExpressions.Regex.IsMatch(rfc.Trim().ToUpperInvariant(), @"^[A-ZÑ&]{3,4}\d{2}(0[1-9]|1[0-2])(0[1-9]|[12]\d|3[01])[A-Z\d]{2}[A\d]$");
    }
    /// <summary>Stand-in for the Server Zero client (a server that commands other machines): no network; requests never arrive.</summary>
    public class CLS_ServerZeroClient
    {
        public class Client_Info { public string Id, Module, Name, Description; }
        public class ConnectionStatus { public bool IsConnected; }
        public class Request { public string Id; public eRequestType ResquestType; }
        public class Response { public Response() { } public Response(string id) { Id = id; } public string Id; public bool OK; public string Description; public string Data; }
        public enum eRequestType { Reserved_2, Reserved_3, Reserved_4, Reserved_5 }
        public delegate void RequestHandler(CLS_ServerZeroClient sender, Request e);
        private readonly Client_Info info;
        public CLS_ServerZeroClient(Client_Info info) { this.info = info; }
        public event RequestHandler OnResquest;
        public void Connect(string host, int port, int timeout) { }
        public void Disconnect() { }
        /// <summary>
        /// Nothing is sent to a server. Only the client Id, the OK flag and the description go to
        /// standard output, and the response's own Id and Data are not written.
        /// </summary>
        public void SendResponse(Response r) { Console.WriteLine("[ServerZero] {0}: {1} {2}", info?.Id, r?.OK, r?.Description); }
    }
    public class CLS_AssemblyManager
    {
        public class FeedBackInfo { public string Caption, Description; public int Progress; }
        /// <summary>Keeps the last feedback the executor sent (Last) for the host, and writes it to standard output.</summary>
        public class FeedBack
        {
            public FeedBackInfo Last { get; private set; }
            public void SendFeedBack(FeedBackInfo info) { Last = info; Console.WriteLine("[FeedBack] {0} {1} {2}", info?.Progress, info?.Caption, info?.Description); }
        }
    }
}
namespace NASA.PROCNASA.BackgroundTask.Policies
{
    public class CLS_BPolicy
    {
        public static class CLS_BackgroundResponseInfo_StepCustom
        {
            public const string BEGIN = "BEGIN", CLOSE = "CLOSE", ERROR = "ERROR", FINISHED = "FINISHED", HIDESPLASH = "HIDESPLASH",
                PROGRAMMESSAGE = "PROGRAMMESSAGE", SHOWMESSAGE = "SHOWMESSAGE", SHOWSPLASH = "SHOWSPLASH";
        }
    }
}
namespace NASA.CONSOFT.CoreFoundation.ConsoftLicenseService
{
    /// <summary>Stand-in for the maker's licence web service: it always refuses (no project is ever returned).</summary>
    public class Service : IDisposable
    {
        public AuthSoapHd AuthSoapHdValue;
        public CLS_ProjectInfo GetProject(int id) => null;
        public void Dispose() { }
    }
    public class AuthSoapHd { public string UserName, Password; }
    public class CLS_ProjectInfo
    {
        public string EstuderDatabsase, PasswordDatabase, EbookDatabase, PasswordPassword, ConfigurationName, PasswordServer, PasswordUser, LicenseObjectId;
        public int Id;
    }
}
namespace NASA.CONSOFT.Satelites.Guardata.Core.BusinessLayer { public class CLS_CertificadoBAL { } }
namespace NASA.CONSOFT.Satelites.Guardata.Core.EntityObjects { public class CLS_CertificadoInfo { public string CetificateFile, KeyFile, Password; } }
namespace CLS_Authorization
{
    /// <summary>Stand-in for the central-configuration service login: the fields exist, no values are supplied.</summary>
    public class CentralConfigAutorization { public string Username { get; set; } public string Password { get; set; } }
}
