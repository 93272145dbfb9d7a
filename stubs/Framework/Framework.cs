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
    public class GLOBAL
    {
        public static NASA.PROCNASA.BusinessLayer.CLS_Config99 CONFIG;
        public static NASA.PROCNASA.Classes.CLS_USUARIO gUsuario;
        public static string SateliteProductName;
        public static string SateliteProductVersion;
    }
    public class Funciones
    {
        public static string Codifica_(string s) => null;
        public static string Decodifica_(string s) => null;
        public static DataRow ayudaF4x_(DataTable dt, string filter, string title, string col1, string cap1, string col2, string cap2, string col3, string cap3, string col4, string cap4) => null;
    }
}
namespace NASA.PROCNASA.BusinessLayer
{
    public class CLS_Config99
    {
        public CLS_Config99(string product, string path) { }
        public void Read() { }
        public string SystemConnectionString, EstuderConnectionString, PassConnectionString;
        public string CONN_STRING_SIST, CONN_STRING_PASS, CONN_STRING_BOOK, CLAVE_SISTEMA;
        public string ProjectName, DbSystem, DbPass, DbEstuder, Server, Password, Username;
        public string LicenseCode, ProjectCode, LicenseObjectId, LicenseSerial;
    }
    public class CLS_Encryption
    {
        public static string AES256_Encrypt(string s) => null;
        public static string AES256_Decrypt(string s) => null;
        public static string Encrypt(string s) => null;
    }
    public class CLS_Json { public static object DeserializeObject(string json, Type t) => null; }
    public class CLS_RegEx { public static bool IsRFCValid(string rfc) => false; }
    public class CLS_ServerZeroClient
    {
        public class Client_Info { public string Id, Module, Name, Description; }
        public class ConnectionStatus { public bool IsConnected; }
        public class Request { public string Id; public eRequestType ResquestType; }
        public class Response { public Response() { } public Response(string id) { } public bool OK; public string Description; public string Data; }
        public enum eRequestType { Reserved_2, Reserved_3, Reserved_4, Reserved_5 }
        public delegate void RequestHandler(CLS_ServerZeroClient sender, Request e);
        public CLS_ServerZeroClient(Client_Info info) { }
        public event RequestHandler OnResquest;
        public void Connect(string host, int port, int timeout) { }
        public void Disconnect() { }
        public void SendResponse(Response r) { }
    }
    public class CLS_AssemblyManager
    {
        public class FeedBackInfo { public string Caption, Description; public int Progress; }
        public class FeedBack { public void SendFeedBack(FeedBackInfo info) { } }
    }
}
namespace NASA.PROCNASA.Classes
{
    public class CLS_USUARIO
    {
        public static bool ExistUsuario_(string login, string password) => false;
        public static CLS_USUARIO GetUsuaurioByLogin_(string login) => null;
        public static DataTable GetAllUsuario_() => null;
        public string Iniciales, Login, Password;
        public int ID, Puesto, GroupId;
        public List<int> GroupsIds;
    }
    public class CLS_GROUP { public static DataTable GetAllGroups_() => null; }
    public class CLS_PUESTO { public static DataTable GetAllPuestos_() => null; }
}
namespace NASA.PROCNASA.DataAccess
{
    public class SqlHelper
    {
        public static bool VerifyDatabaseConnection(string cs) => false;
        public static DataTable ExecuteDatatable(string query, string cs) => null;
        public static DataTable ExecuteDatatable(string query, string cs, int timeout) => null;
        public static int ExecuteNonQuery(string query, string cs) => 0;
        public static int ExecuteNonQuery(string query, string cs, int timeout) => 0;
        public static object ExecuteScalar(string query, string cs) => null;
        public static object ExecuteScalar(string query, string cs, int timeout) => null;
        public static int ExecuteStoredProcedure(string sp, object parameters, string cs) => 0;
    }
}
namespace NASA.PROCNASA.CoreFoundation.DataUpload { public class CLS_File_BAL { public static bool UploadFile(int bookId, string section, int docId, string field, string user, string path) => false; } }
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
namespace NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer
{
    public class CLS_Book
    {
        public string ConnectionString;
        public NASA.CONSOFT.CoreFoundation.eBook.EntityObjects.CLS_BookInfo GetBook(string name) => null;
    }
    public class CLS_FileFieldAttachmentBAL
    {
        public string ConnectionString;
        public byte[] GetFileData(int bookId, string section, int docId, string field) => null;
        public string GetFileName(int bookId, string section, int docId, string field) => null;
        public bool UploadFile(int bookId, string section, int docId, string field, string user, string path) => false;
    }
    public class CLS_BookStructure
    {
        public CLS_BookStructure(string assemblyName, NASA.CONSOFT.CoreFoundation.eBook.EntityObjects.CLS_BookInfo book, string kind, NASA.CONSOFT.CoreFoundation.eBook.EntityObjects.CLS_Template template) { }
    }
}
namespace NASA.CONSOFT.CoreFoundation.eBook.EntityObjects
{
    public class CLS_BookInfo
    {
        public enum eStatus { Normal }
        public int Id;
        public int ActualFolio;
        public string Name, Description;
        public eStatus Status;
    }
    public class CLS_Template { public string Description, Version; public CLS_Template_Field_Collection Fields; }
    public class CLS_Template_Fields
    {
        public bool ActualizaChecka;
        public int Coord_X, Coord_Y, Length, TabIndex, Width;
        public string Description, FieldName, FieldType;
        public char SectionType;
    }
    public class CLS_Template_Field_Collection { public void Add(CLS_Template_Fields f) { } }
}
namespace NASA.CONSOFT.CoreFoundation.eBook.DataLayer
{
    public class CLS_MAESTRA
    {
        public string ConnectionString;
        public string GetHeaderTableName(string book) => null;
        public string GetDetailTableName(string book) => null;
    }
}
namespace NASA.CONSOFT.CoreFoundation.Common.DataLayer
{
    public class CLS_FieldValues
    {
        public CLS_FieldValues(string field, object value) { }
        public CLS_FieldValues(string field, object value, ModEnums.FieldType type) { }
    }
    public class ModEnums { public enum FieldType { TEXT, cTEXT, NUMERIC, cNUMERIC, NumericDecimal, NumericInteger, BOOL } }
    public class Functions
    {
        public static int InsertinBook(string book, List<CLS_FieldValues> header, object detail, string cs) => 0;
        public static int UpdateinBook(string book, List<CLS_FieldValues> header, object detail, long id, string cs) => 0;
    }
}
namespace NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer.DefaultBooks { public class CLS_CompaniaBAL { public NASA.CONSOFT.CoreFoundation.eBook.EntityObjects.DefaultBooks.CLS_CompaniaInfo GetCompaniaInfo() => null; } }
namespace NASA.CONSOFT.CoreFoundation.eBook.EntityObjects.DefaultBooks { public class CLS_CompaniaInfo { public string Rfc, RazonSocial; } }
namespace NASA.CONSOFT.CoreFoundation.Estuder.BusinessLayer
{
    public class CLS_ClientConfiguration { public NASA.CONSOFT.CoreFoundation.Estuder.EntityObjects.CLS_EstuderConfigurationInfo GetConfig() => null; }
    public class CLS_Email { public static void SendEmailMessage(params object[] a) { } }
}
namespace NASA.CONSOFT.CoreFoundation.Estuder.EntityObjects { public class CLS_EstuderConfigurationInfo { public string SmtpServer, SmtpLogin, SmtpPass; public int SmtpPort; public bool SmtpSSL; } }
namespace NASA.CONSOFT.CoreFoundation.ABCP.BusinessLayer
{
    public class CLS_User
    {
        public DataTable GetSimpleHelpTable() => null;
        public NASA.CONSOFT.CoreFoundation.ABCP.EntityObjects.CLS_UserInfo GetUser(string initials) => null;
        public List<NASA.CONSOFT.CoreFoundation.ABCP.EntityObjects.CLS_RelGroupUserInfo> GetGroupsForUser(int userId) => null;
    }
}
namespace NASA.CONSOFT.CoreFoundation.ABCP.EntityObjects { public class CLS_UserInfo { public int Id, PositionId; public string Email; } public class CLS_RelGroupUserInfo { public int GroupId; } }
namespace NASA.CONSOFT.CoreFoundation.Chk_Net.BusinessLayer { public class CLS_Project { public NASA.CONSOFT.CoreFoundation.Chk_Net.EntityObjects.CLS_ProjectInfo GetProjectFromSys(int id) => null; } }
namespace NASA.CONSOFT.CoreFoundation.Chk_Net.EntityObjects
{
    public class CLS_ProjectInfo
    {
        public string EstuderDatabase, PasswordDatabase, EbookDatabase, PasswordPassword, ConfigurationName, PasswordServer, PasswordUser, LicenseObjectId, LicenseSerial;
        public int Id, IdSerial;
    }
}
namespace NASA.CONSOFT.CoreFoundation.ConsoftLicenseService
{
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
    public class CentralConfigAutorization { public string Username { get; set; } public string Password { get; set; } }
}
