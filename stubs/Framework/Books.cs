// Stands in for the maker's framework data classes (books, users/groups/positions, company, client
// configuration, projects list, file attachments, e-mail), on the SQLite files SqlHelper opens. See README.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using NASA.PROCNASA;
using NASA.PROCNASA.DataAccess;
using NASA.CONSOFT.CoreFoundation.eBook.EntityObjects;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.Common.DataLayer;

namespace NASA.CONSOFT.CoreFoundation.eBook.DataLayer
{
    /// <summary>
    /// Framework tables, created in every database file when it is first opened:
    ///   SYS_BOOKS(ID, NAME, DESCRIPTION, HEADER_TABLE, DETAIL_TABLE, ACTUAL_FOLIO = next NUM_DOC) – book catalogue;
    ///     a book's header table is named as the book, its detail table BOOK_DET. Header: CVE_ENC (key), CVE_BLOQ
    ///     (book id), NUM_DOC (folio; negative = deleted), FHA_ALTA, FHA_CAMBIO, USUARIO, then the template's 'E'
    ///     fields. Detail: IdDet (key), CVE_BLOQ, CVE_ENC (header's), NUM_DOC (header's), FHA_ALTA, FHA_CAMBIO,
    ///     USUARIO, then the 'D' fields.
    ///   SYS_ATTACHMENTS(BOOK_ID, SECTION, NUM_DOC, FIELD, FILE_NAME, DATA, USUARIO, FHA_ALTA) – attached files' bytes.
    ///   SYS_OBJECTS(NAME, KIND 'P'/'FN', BODY) – procedures and functions created by CREATE PROCEDURE/FUNCTION.
    ///   SYS_USERS(ID, LOGIN, PASSWORD, INICPW, NOMBREPW, EMAIL, PUESTO_ID), SYS_GROUPS(ID, GROUP_NAME,
    ///   GROUP_DESCRIPTION), SYS_USER_GROUPS(USER_ID, GROUP_ID), SYS_PUESTOS(ID, CVEPUESS, DESPUESS) – read from the
    ///   Pass database.
    ///   SYS_CLIENT_CONFIG(ID = 1, SMTPSERVER, SMTPPORT, SMTPLOGIN, SMTPPASS, SMTPSSL) – read from the Estuder database.
    ///   SYS_PROJECTS(ID, CONFIGURATIONNAME, SERVER, USERNAME, PASSWORD, EBOOKDATABASE, PASSWORDDATABASE,
    ///   ESTUDERDATABASE, IDSERIAL, LICENSEOBJECTID, LICENSESERIAL) – local projects list, read from the system database.
    ///   Book eFact_CompanyInfo (Rfc, RazonSocial) – the company.
    /// </summary>
    internal static class FrameworkSchema
    {
        public const string Sql =
            "CREATE TABLE IF NOT EXISTS SYS_BOOKS(ID INTEGER PRIMARY KEY AUTOINCREMENT, NAME nvarchar(100) NOT NULL UNIQUE COLLATE NOCASE, DESCRIPTION text, HEADER_TABLE nvarchar(100), DETAIL_TABLE nvarchar(100), ACTUAL_FOLIO int NOT NULL DEFAULT 1);" +
            "CREATE TABLE IF NOT EXISTS SYS_ATTACHMENTS(BOOK_ID int, SECTION nvarchar(1), NUM_DOC int, FIELD nvarchar(100) COLLATE NOCASE, FILE_NAME text, DATA blob, USUARIO nvarchar(50), FHA_ALTA datetime, PRIMARY KEY(BOOK_ID, SECTION, NUM_DOC, FIELD));" +
            "CREATE TABLE IF NOT EXISTS SYS_OBJECTS(NAME nvarchar(128) PRIMARY KEY COLLATE NOCASE, KIND nvarchar(2), BODY text);" +
            "CREATE TABLE IF NOT EXISTS SYS_USERS(ID INTEGER PRIMARY KEY AUTOINCREMENT, LOGIN nvarchar(50) NOT NULL UNIQUE COLLATE NOCASE, PASSWORD nvarchar(100), INICPW nvarchar(10), NOMBREPW nvarchar(100), EMAIL nvarchar(100), PUESTO_ID int NOT NULL DEFAULT 0);" +
            "CREATE TABLE IF NOT EXISTS SYS_GROUPS(ID INTEGER PRIMARY KEY AUTOINCREMENT, GROUP_NAME nvarchar(50), GROUP_DESCRIPTION nvarchar(100));" +
            "CREATE TABLE IF NOT EXISTS SYS_USER_GROUPS(USER_ID int, GROUP_ID int, PRIMARY KEY(USER_ID, GROUP_ID));" +
            "CREATE TABLE IF NOT EXISTS SYS_PUESTOS(ID INTEGER PRIMARY KEY AUTOINCREMENT, CVEPUESS nvarchar(10), DESPUESS nvarchar(100));" +
            "CREATE TABLE IF NOT EXISTS SYS_CLIENT_CONFIG(ID int PRIMARY KEY CHECK (ID = 1), SMTPSERVER nvarchar(100), SMTPPORT int, SMTPLOGIN nvarchar(100), SMTPPASS nvarchar(100), SMTPSSL bit);" +
            "CREATE TABLE IF NOT EXISTS SYS_PROJECTS(ID int PRIMARY KEY, CONFIGURATIONNAME nvarchar(100), SERVER nvarchar(200), USERNAME nvarchar(50), PASSWORD nvarchar(100), EBOOKDATABASE nvarchar(100), PASSWORDDATABASE nvarchar(100), ESTUDERDATABASE nvarchar(100), IDSERIAL int NOT NULL DEFAULT 0, LICENSEOBJECTID nvarchar(100), LICENSESERIAL nvarchar(100));";

        public static IEnumerable<CLS_BookStructure> DefaultBooks()
        {
            var fields = new CLS_Template_Field_Collection();
            fields.Add(new CLS_Template_Fields { SectionType = 'E', FieldType = "TEXTO", FieldName = "Rfc", Description = "RFC", Length = 13 });
            fields.Add(new CLS_Template_Fields { SectionType = 'E', FieldType = "TEXTO", FieldName = "RazonSocial", Description = "Razón social", Length = 250 });
            yield return new CLS_BookStructure("NASA.Framework", new CLS_BookInfo { Name = "eFact_CompanyInfo", Description = "Datos de la compañía" }, "Book",
                new CLS_Template { Description = "eFact_CompanyInfo", Version = "1", Fields = fields });
        }

        internal static string Cs(string cs) => string.IsNullOrEmpty(cs) ? GLOBAL.CONFIG?.SystemConnectionString : cs;
        internal static string PassCs => string.IsNullOrEmpty(GLOBAL.CONFIG?.PassConnectionString) ? GLOBAL.CONFIG?.SystemConnectionString : GLOBAL.CONFIG.PassConnectionString;
        internal static string EstuderCs => string.IsNullOrEmpty(GLOBAL.CONFIG?.EstuderConnectionString) ? GLOBAL.CONFIG?.SystemConnectionString : GLOBAL.CONFIG.EstuderConnectionString;

        internal static DataTable Table(string cs, string sql, params object[] args) { using (var cn = SqliteDb.Open(cs)) return SqliteDb.Table(cn, sql, args); }
        internal static DataRow Row(string cs, string sql, params object[] args) { var t = Table(cs, sql, args); return t.Rows.Count > 0 ? t.Rows[0] : null; }
        internal static string Str(object o) => o == null || o == DBNull.Value ? null : o.ToString();
        internal static int Int(object o) => o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);

        internal static void AddColumn(SqliteConnection cn, string table, string column, string type)
        {
            var cols = SqliteDb.Table(cn, "SELECT name FROM pragma_table_info(@p0)", table);
            if (!cols.Rows.Cast<DataRow>().Any(r => string.Equals(r[0].ToString(), column, StringComparison.OrdinalIgnoreCase)))
                SqliteDb.Exec(cn, "ALTER TABLE [" + table + "] ADD COLUMN [" + column + "] " + type);
        }
    }

    public class CLS_MAESTRA
    {
        public string ConnectionString;
        /// <summary>The book's header table, or null when the book does not exist.</summary>
        public string GetHeaderTableName(string book) => FrameworkSchema.Str(FrameworkSchema.Row(FrameworkSchema.Cs(ConnectionString), "SELECT HEADER_TABLE FROM SYS_BOOKS WHERE NAME = @p0", book)?[0]);
        public string GetDetailTableName(string book) => FrameworkSchema.Str(FrameworkSchema.Row(FrameworkSchema.Cs(ConnectionString), "SELECT DETAIL_TABLE FROM SYS_BOOKS WHERE NAME = @p0", book)?[0]);
    }
}
namespace NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer
{
    using NASA.CONSOFT.CoreFoundation.eBook.DataLayer;

    public class CLS_Book
    {
        public string ConnectionString;
        /// <summary>The book with its id and next folio (ActualFolio), or null.</summary>
        public CLS_BookInfo GetBook(string name)
        {
            var r = FrameworkSchema.Row(FrameworkSchema.Cs(ConnectionString), "SELECT ID, NAME, DESCRIPTION, ACTUAL_FOLIO FROM SYS_BOOKS WHERE NAME = @p0", name);
            return r == null ? null : new CLS_BookInfo { Id = FrameworkSchema.Int(r[0]), Name = FrameworkSchema.Str(r[1]), Description = FrameworkSchema.Str(r[2]), ActualFolio = FrameworkSchema.Int(r[3]), Status = CLS_BookInfo.eStatus.Normal };
        }
    }
    /// <summary>Files attached to a book document's field: name and bytes in SYS_ATTACHMENTS.</summary>
    public class CLS_FileFieldAttachmentBAL
    {
        public string ConnectionString;
        private const string Where = " FROM SYS_ATTACHMENTS WHERE BOOK_ID = @p0 AND SECTION = @p1 AND NUM_DOC = @p2 AND FIELD = @p3";
        public byte[] GetFileData(int bookId, string section, int docId, string field) =>
            FrameworkSchema.Row(FrameworkSchema.Cs(ConnectionString), "SELECT DATA" + Where, bookId, section, docId, field)?[0] as byte[];
        public string GetFileName(int bookId, string section, int docId, string field) =>
            FrameworkSchema.Str(FrameworkSchema.Row(FrameworkSchema.Cs(ConnectionString), "SELECT FILE_NAME" + Where, bookId, section, docId, field)?[0]);
        public bool UploadFile(int bookId, string section, int docId, string field, string user, string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return false;
            using (var cn = SqliteDb.Open(FrameworkSchema.Cs(ConnectionString)))
                return SqliteDb.Exec(cn, "INSERT OR REPLACE INTO SYS_ATTACHMENTS(BOOK_ID, SECTION, NUM_DOC, FIELD, FILE_NAME, DATA, USUARIO, FHA_ALTA) VALUES(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                    bookId, section, docId, field, Path.GetFileName(path), File.ReadAllBytes(path), user, DateTime.Now) > 0;
        }
    }
    /// <summary>A book and its template; CreateOrUpdate registers the book and creates or widens its tables.</summary>
    public class CLS_BookStructure
    {
        public CLS_BookInfo Book { get; }
        public CLS_Template Template { get; }
        public CLS_BookStructure(string assemblyName, CLS_BookInfo book, string kind, CLS_Template template) { Book = book; Template = template; }

        /// <summary>Creates the book (SYS_BOOKS row, header and detail tables) when missing and adds missing columns; cs null = system database.</summary>
        public void CreateOrUpdate(string connectionString)
        {
            using (var cn = SqliteDb.Open(FrameworkSchema.Cs(connectionString))) CreateOrUpdate(cn);
        }
        internal void CreateOrUpdate(SqliteConnection cn)
        {
            string name = Book.Name, det = Book.Name + "_DET";
            SqliteDb.Exec(cn, "INSERT OR IGNORE INTO SYS_BOOKS(NAME, DESCRIPTION, HEADER_TABLE, DETAIL_TABLE) VALUES(@p0, @p1, @p0, @p2)", name, Book.Description, det);
            SqliteDb.Exec(cn, "CREATE TABLE IF NOT EXISTS [" + name + "](CVE_ENC INTEGER PRIMARY KEY AUTOINCREMENT, CVE_BLOQ int, NUM_DOC numeric(9,0), FHA_ALTA datetime, FHA_CAMBIO datetime, USUARIO nvarchar(50))");
            SqliteDb.Exec(cn, "CREATE TABLE IF NOT EXISTS [" + det + "](IdDet INTEGER PRIMARY KEY AUTOINCREMENT, CVE_BLOQ int, CVE_ENC numeric(18,0), NUM_DOC numeric(9,0), FHA_ALTA datetime, FHA_CAMBIO datetime, USUARIO nvarchar(50))");
            if (Template?.Fields != null)
                foreach (var f in Template.Fields.Items)
                    FrameworkSchema.AddColumn(cn, char.ToUpperInvariant(f.SectionType) == 'D' ? det : name, f.FieldName, SqlType(f.FieldType, f.Length));
        }
        /// <summary>Template field types: FECHA, LOGICO, ENTERO, NUMERO (also DECIMAL, MONEDA); anything else (TEXTO) is text.</summary>
        private static string SqlType(string fieldType, int length)
        {
            var t = (fieldType ?? "").ToUpperInvariant();
            if (t.Contains("FECHA") || t.Contains("DATE")) return "datetime";
            if (t.Contains("LOG") || t.Contains("BOOL") || t.Contains("BIT") || t.Contains("CHECK")) return "bit";
            if (t.Contains("ENTERO") || t.Contains("INT")) return "int";
            if (t.Contains("NUM") || t.Contains("DEC") || t.Contains("MONEDA")) return "numeric(18,6)";
            return length > 0 ? "nvarchar(" + length + ")" : "text";
        }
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
    public class CLS_Template_Field_Collection
    {
        internal readonly List<CLS_Template_Fields> Items = new List<CLS_Template_Fields>();
        public void Add(CLS_Template_Fields f) => Items.Add(f);
    }
}
namespace NASA.CONSOFT.CoreFoundation.Common.DataLayer
{
    using NASA.CONSOFT.CoreFoundation.eBook.DataLayer;

    public class CLS_FieldValues
    {
        internal readonly string Field; internal readonly object Value; internal readonly ModEnums.FieldType Type;
        public CLS_FieldValues(string field, object value) : this(field, value, ModEnums.FieldType.TEXT) { }
        public CLS_FieldValues(string field, object value, ModEnums.FieldType type) { Field = field; Value = value; Type = type; }

        internal string SqlType => Type == ModEnums.FieldType.BOOL ? "bit" : Type == ModEnums.FieldType.NumericInteger ? "int"
            : Type == ModEnums.FieldType.TEXT || Type == ModEnums.FieldType.cTEXT ? "text" : "numeric(18,6)";
        /// <summary>The value as stored: "True"/"False" as 1/0 for BOOL and NumericInteger, numbers parsed for numeric types.</summary>
        internal object DbValue
        {
            get
            {
                if (Value == null) return DBNull.Value;
                if (Value is bool b) return b ? 1 : 0;
                var s = Value as string;
                if (s == null || Type == ModEnums.FieldType.TEXT || Type == ModEnums.FieldType.cTEXT) return Value;
                if (bool.TryParse(s, out var bv)) return bv ? 1 : 0;
                if (double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out var d) || double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
                return s;
            }
        }
    }
    public class ModEnums { public enum FieldType { TEXT, cTEXT, NUMERIC, cNUMERIC, NumericDecimal, NumericInteger, BOOL } }
    /// <summary>Writes book documents: InsertinBook gives the document the book's next folio (NUM_DOC) and returns it.</summary>
    public class Functions
    {
        public static int InsertinBook(string book, List<CLS_FieldValues> header, object detail, string cs)
        {
            using (var cn = SqliteDb.Open(FrameworkSchema.Cs(cs)))
            using (var tx = cn.BeginTransaction())
            {
                var b = Book(cn, book);
                int bookId = Convert.ToInt32(b[0]);
                string hdr = b[1].ToString();
                int numDoc = Math.Max(Convert.ToInt32(b[3]), Convert.ToInt32(SqliteDb.Table(cn, "SELECT IFNULL(MAX(ABS(NUM_DOC)), 0) + 1 FROM [" + hdr + "]").Rows[0][0]));
                SqliteDb.Exec(cn, "UPDATE SYS_BOOKS SET ACTUAL_FOLIO = @p0 WHERE ID = @p1", numDoc + 1, bookId);
                Insert(cn, hdr, bookId, null, numDoc, header);
                long cveEnc = Convert.ToInt64(SqliteDb.Table(cn, "SELECT last_insert_rowid()").Rows[0][0]);
                InsertDetails(cn, b, bookId, cveEnc, numDoc, detail);
                tx.Commit();
                return numDoc;
            }
        }
        /// <summary>Updates the header fields of document id; details, when given, replace the document's detail rows.</summary>
        public static int UpdateinBook(string book, List<CLS_FieldValues> header, object detail, long id, string cs)
        {
            using (var cn = SqliteDb.Open(FrameworkSchema.Cs(cs)))
            using (var tx = cn.BeginTransaction())
            {
                var b = Book(cn, book);
                string hdr = b[1].ToString();
                var fields = header ?? new List<CLS_FieldValues>();
                foreach (var f in fields) FrameworkSchema.AddColumn(cn, hdr, f.Field, f.SqlType);
                var args = fields.Select(f => f.DbValue).Concat(new object[] { DateTime.Now, id }).ToArray();
                int n = SqliteDb.Exec(cn, "UPDATE [" + hdr + "] SET " + string.Concat(fields.Select((f, i) => "[" + f.Field + "] = @p" + i + ", ")) +
                    "FHA_CAMBIO = @p" + fields.Count + " WHERE NUM_DOC = @p" + (fields.Count + 1), args);
                if (detail is List<List<CLS_FieldValues>> rows && rows.Count > 0)
                {
                    var cve = SqliteDb.Table(cn, "SELECT CVE_ENC FROM [" + hdr + "] WHERE NUM_DOC = @p0", id);
                    SqliteDb.Exec(cn, "DELETE FROM [" + b[2] + "] WHERE NUM_DOC = @p0", id);
                    InsertDetails(cn, b, Convert.ToInt32(b[0]), cve.Rows.Count > 0 ? Convert.ToInt64(cve.Rows[0][0]) : 0, id, detail);
                }
                tx.Commit();
                return n;
            }
        }
        private static DataRow Book(SqliteConnection cn, string book)
        {
            var t = SqliteDb.Table(cn, "SELECT ID, HEADER_TABLE, DETAIL_TABLE, ACTUAL_FOLIO FROM SYS_BOOKS WHERE NAME = @p0", book);
            if (t.Rows.Count == 0) throw new Exception("No existe el libro " + book);
            return t.Rows[0];
        }
        private static void InsertDetails(SqliteConnection cn, DataRow b, int bookId, long cveEnc, long numDoc, object detail)
        {
            if (detail is List<List<CLS_FieldValues>> rows)
                foreach (var row in rows) Insert(cn, b[2].ToString(), bookId, cveEnc, numDoc, row);
        }
        private static void Insert(SqliteConnection cn, string table, int bookId, long? cveEnc, long numDoc, List<CLS_FieldValues> fields)
        {
            fields = fields ?? new List<CLS_FieldValues>();
            foreach (var f in fields) FrameworkSchema.AddColumn(cn, table, f.Field, f.SqlType);
            var cols = new List<string> { "CVE_BLOQ", "NUM_DOC", "FHA_ALTA", "USUARIO" };
            var vals = new List<object> { bookId, numDoc, DateTime.Now, GLOBAL.gUsuario?.Login ?? "" };
            if (cveEnc.HasValue) { cols.Add("CVE_ENC"); vals.Add(cveEnc.Value); }
            cols.AddRange(fields.Select(f => f.Field)); vals.AddRange(fields.Select(f => f.DbValue));
            SqliteDb.Exec(cn, "INSERT INTO [" + table + "](" + string.Join(", ", cols.Select(c => "[" + c + "]")) + ") VALUES(" +
                string.Join(", ", vals.Select((v, i) => "@p" + i)) + ")", vals.ToArray());
        }
    }
}
namespace NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer.DefaultBooks
{
    using NASA.CONSOFT.CoreFoundation.eBook.DataLayer;
    public class CLS_CompaniaBAL
    {
        /// <summary>The company: the last active document of book eFact_CompanyInfo, or null.</summary>
        public NASA.CONSOFT.CoreFoundation.eBook.EntityObjects.DefaultBooks.CLS_CompaniaInfo GetCompaniaInfo()
        {
            var cs = FrameworkSchema.Cs(null);
            var table = new CLS_MAESTRA { ConnectionString = cs }.GetHeaderTableName("eFact_CompanyInfo");
            var r = table == null ? null : FrameworkSchema.Row(cs, "SELECT Rfc, RazonSocial FROM [" + table + "] WHERE NUM_DOC > 0 ORDER BY NUM_DOC DESC LIMIT 1");
            return r == null ? null : new NASA.CONSOFT.CoreFoundation.eBook.EntityObjects.DefaultBooks.CLS_CompaniaInfo { Rfc = FrameworkSchema.Str(r[0]), RazonSocial = FrameworkSchema.Str(r[1]) };
        }
    }
}
namespace NASA.CONSOFT.CoreFoundation.eBook.EntityObjects.DefaultBooks { public class CLS_CompaniaInfo { public string Rfc, RazonSocial; } }
namespace NASA.CONSOFT.CoreFoundation.Estuder.BusinessLayer
{
    using NASA.CONSOFT.CoreFoundation.eBook.DataLayer;
    using NASA.CONSOFT.CoreFoundation.Estuder.EntityObjects;
    public class CLS_ClientConfiguration
    {
        /// <summary>SMTP settings of SYS_CLIENT_CONFIG in the Estuder database (empty values when none are stored).</summary>
        public CLS_EstuderConfigurationInfo GetConfig()
        {
            var r = FrameworkSchema.Row(FrameworkSchema.EstuderCs, "SELECT SMTPSERVER, SMTPPORT, SMTPLOGIN, SMTPPASS, SMTPSSL FROM SYS_CLIENT_CONFIG WHERE ID = 1");
            return r == null ? new CLS_EstuderConfigurationInfo { SmtpServer = "", SmtpLogin = "", SmtpPass = "", SmtpPort = 25 }
                : new CLS_EstuderConfigurationInfo { SmtpServer = FrameworkSchema.Str(r[0]), SmtpPort = FrameworkSchema.Int(r[1]), SmtpLogin = FrameworkSchema.Str(r[2]), SmtpPass = FrameworkSchema.Str(r[3]), SmtpSSL = FrameworkSchema.Int(r[4]) != 0 };
        }
    }
    public class CLS_Email
    {
        /// <summary>Sends one message over SMTP (System.Net.Mail).</summary>
        public static void SendEmailMessage(string server, int port, string login, string password, string from, string fromName, List<string> to, string subject, string body,
            bool isHtml, bool useCredentials, List<string> attachments, bool ssl, List<string> cc, List<string> bcc)
        {
            using (var msg = new System.Net.Mail.MailMessage { From = new System.Net.Mail.MailAddress(from, fromName), Subject = subject, Body = body ?? "", IsBodyHtml = isHtml })
            using (var smtp = new System.Net.Mail.SmtpClient(server, port) { EnableSsl = ssl })
            {
                foreach (var a in to ?? new List<string>()) msg.To.Add(a);
                foreach (var a in cc ?? new List<string>()) msg.CC.Add(a);
                foreach (var a in bcc ?? new List<string>()) msg.Bcc.Add(a);
                foreach (var f in attachments ?? new List<string>()) if (!string.IsNullOrEmpty(f)) msg.Attachments.Add(new System.Net.Mail.Attachment(f));
                if (useCredentials && !string.IsNullOrEmpty(login)) smtp.Credentials = new System.Net.NetworkCredential(login, password);
                smtp.Send(msg);
            }
        }
    }
}
namespace NASA.CONSOFT.CoreFoundation.Estuder.EntityObjects { public class CLS_EstuderConfigurationInfo { public string SmtpServer, SmtpLogin, SmtpPass; public int SmtpPort; public bool SmtpSSL; } }
namespace NASA.CONSOFT.CoreFoundation.ABCP.BusinessLayer
{
    using NASA.CONSOFT.CoreFoundation.eBook.DataLayer;
    using NASA.CONSOFT.CoreFoundation.ABCP.EntityObjects;
    public class CLS_User
    {
        /// <summary>Columns in this order: id, inicpw, Login, nombrepw.</summary>
        public DataTable GetSimpleHelpTable() => FrameworkSchema.Table(FrameworkSchema.PassCs, "SELECT ID AS id, INICPW AS inicpw, LOGIN AS Login, NOMBREPW AS nombrepw FROM SYS_USERS ORDER BY LOGIN");
        public CLS_UserInfo GetUser(string initials)
        {
            var r = FrameworkSchema.Row(FrameworkSchema.PassCs, "SELECT ID, PUESTO_ID, EMAIL FROM SYS_USERS WHERE INICPW = @p0", initials);
            return r == null ? null : new CLS_UserInfo { Id = FrameworkSchema.Int(r[0]), PositionId = FrameworkSchema.Int(r[1]), Email = FrameworkSchema.Str(r[2]) };
        }
        public List<CLS_RelGroupUserInfo> GetGroupsForUser(int userId) =>
            FrameworkSchema.Table(FrameworkSchema.PassCs, "SELECT GROUP_ID FROM SYS_USER_GROUPS WHERE USER_ID = @p0 ORDER BY GROUP_ID", userId).Rows.Cast<DataRow>()
                .Select(r => new CLS_RelGroupUserInfo { GroupId = FrameworkSchema.Int(r[0]) }).ToList();
    }
}
namespace NASA.CONSOFT.CoreFoundation.ABCP.EntityObjects { public class CLS_UserInfo { public int Id, PositionId; public string Email; } public class CLS_RelGroupUserInfo { public int GroupId; } }
namespace NASA.CONSOFT.CoreFoundation.Chk_Net.BusinessLayer
{
    using NASA.CONSOFT.CoreFoundation.eBook.DataLayer;
    public class CLS_Project
    {
        /// <summary>Project id from the local projects list (SYS_PROJECTS of the system database), or null.</summary>
        public NASA.CONSOFT.CoreFoundation.Chk_Net.EntityObjects.CLS_ProjectInfo GetProjectFromSys(int id)
        {
            var r = FrameworkSchema.Row(FrameworkSchema.Cs(null), "SELECT ID, CONFIGURATIONNAME, SERVER, USERNAME, PASSWORD, EBOOKDATABASE, PASSWORDDATABASE, ESTUDERDATABASE, IDSERIAL, LICENSEOBJECTID, LICENSESERIAL FROM SYS_PROJECTS WHERE ID = @p0", id);
            string S(int i) => FrameworkSchema.Str(r[i]) ?? "";
            return r == null ? null : new NASA.CONSOFT.CoreFoundation.Chk_Net.EntityObjects.CLS_ProjectInfo
            {
                Id = FrameworkSchema.Int(r[0]), ConfigurationName = S(1), PasswordServer = S(2), PasswordUser = S(3), PasswordPassword = S(4), EbookDatabase = S(5),
                PasswordDatabase = S(6), EstuderDatabase = S(7), IdSerial = FrameworkSchema.Int(r[8]), LicenseObjectId = S(9), LicenseSerial = S(10)
            };
        }
    }
}
namespace NASA.CONSOFT.CoreFoundation.Chk_Net.EntityObjects
{
    public class CLS_ProjectInfo
    {
        public string EstuderDatabase, PasswordDatabase, EbookDatabase, PasswordPassword, ConfigurationName, PasswordServer, PasswordUser, LicenseObjectId, LicenseSerial;
        public int Id, IdSerial;
    }
}
namespace NASA.PROCNASA.CoreFoundation.DataUpload
{
    public class CLS_File_BAL
    {
        public static bool UploadFile(int bookId, string section, int docId, string field, string user, string path) =>
            new NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer.CLS_FileFieldAttachmentBAL().UploadFile(bookId, section, docId, field, user, path);
    }
}
namespace NASA.PROCNASA.Classes
{
    using NASA.CONSOFT.CoreFoundation.eBook.DataLayer;
    /// <summary>Users of SYS_USERS (Pass database); the password is checked as stored.</summary>
    public class CLS_USUARIO
    {
        public static bool ExistUsuario_(string login, string password) =>
            FrameworkSchema.Row(FrameworkSchema.PassCs, "SELECT ID FROM SYS_USERS WHERE LOGIN = @p0 AND PASSWORD = @p1", login, password) != null;
        public static CLS_USUARIO GetUsuaurioByLogin_(string login)
        {
            var r = FrameworkSchema.Row(FrameworkSchema.PassCs, "SELECT ID, LOGIN, PASSWORD, INICPW, PUESTO_ID FROM SYS_USERS WHERE LOGIN = @p0", login);
            if (r == null) return null;
            var u = new CLS_USUARIO { ID = FrameworkSchema.Int(r[0]), Login = FrameworkSchema.Str(r[1]), Password = FrameworkSchema.Str(r[2]), Iniciales = FrameworkSchema.Str(r[3]) ?? "", Puesto = FrameworkSchema.Int(r[4]) };
            u.GroupsIds = new NASA.CONSOFT.CoreFoundation.ABCP.BusinessLayer.CLS_User().GetGroupsForUser(u.ID).Select(g => g.GroupId).ToList();
            u.GroupId = u.GroupsIds.Count > 0 ? u.GroupsIds[0] : 0;
            return u;
        }
        public static DataTable GetAllUsuario_() => FrameworkSchema.Table(FrameworkSchema.PassCs, "SELECT ID, INICPW, LOGIN, NOMBREPW, EMAIL, PUESTO_ID FROM SYS_USERS ORDER BY LOGIN");
        public string Iniciales, Login, Password;
        public int ID, Puesto, GroupId;
        public List<int> GroupsIds;
    }
    public class CLS_GROUP { public static DataTable GetAllGroups_() => FrameworkSchema.Table(FrameworkSchema.PassCs, "SELECT ID AS id, GROUP_NAME, GROUP_DESCRIPTION FROM SYS_GROUPS ORDER BY GROUP_NAME"); }
    public class CLS_PUESTO { public static DataTable GetAllPuestos_() => FrameworkSchema.Table(FrameworkSchema.PassCs, "SELECT ID AS id, CVEPUESS, DESPUESS FROM SYS_PUESTOS ORDER BY CVEPUESS"); }
}
