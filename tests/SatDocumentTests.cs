/*
 * Tests for SAT document handling: choosing and sending the Opinión e-mail, the headless option
 * executor, signing with an encrypted key, and private CLS_SATDocument steps reached by
 * reflection. The mail test saves two templates that differ by status, writes a small PDF whose
 * text ends in POSITIVO or NEGATIVO, and sends it through CLS_DownloadFile_BAL to a loopback
 * listener that records the whole SMTP exchange. The subject and recipient found in that record
 * show which template was matched. Exec writes rows straight into the project's SQLite system
 * database, and SetSmtp must run before SendMail so the mail goes to the listener.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using NASA.PROCNASA;
using NASA.PROCNASA.BusinessLayer;
using NASA.PROCNASA.DataAccess;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.BusinessLayer.Procesos;
using NavegacionFiscalCore.Classes;
using NavegacionFiscalCore.EntityObjects;
using Xunit;

namespace Tests
{
    /// <summary>SAT documents: the e-mail of a downloaded document and the headless executor Server Zero calls.</summary>
    public class SatDocumentTests
    {
        /// <summary>
        /// Documento value the templates are saved under, paired with the Opinion document type
        /// passed to SendMail.
        /// </summary>
        private const string Opinion = "Opinion de Cumplimiento de obligaciones Fiscales";

        [Fact]
        public void OpinionMail_TemplateChosenByPdfText_SentOverSmtp()
        {
            string dir = TestProject.WithBooks();
            // Only Estatus, subject and main recipient differ between the two templates, so
            // finding one subject and one address in the captured mail identifies the template
            // used.
            SaveTemplate("POSITIVO", "Opinion positiva", "contador@example.mx");
            SaveTemplate("NEGATIVO", "Opinion negativa", "director@example.mx");

            string positivo = Path.Combine(dir, "OpinionPositiva.pdf");
            File.WriteAllBytes(positivo, Pdf("Por lo que se emite esta opinión del cumplimiento de obligaciones fiscales, en sentido POSITIVO."));
            // DeleteDocument.No must leave the PDF in place; the second pass with Si expects it
            // removed after sending.
            string mail = SendOpinion(positivo, CLS_Enums_Info.DeleteDocument.No);
            Assert.Contains("Subject: Opinion positiva", mail);
            Assert.Contains("contador@example.mx", mail);
            Assert.True(File.Exists(positivo));

            string negativo = Path.Combine(dir, "OpinionNegativa.pdf");
            File.WriteAllBytes(negativo, Pdf("Por lo que se emite esta opinión del cumplimiento de obligaciones fiscales, en sentido NEGATIVO."));
            mail = SendOpinion(negativo, CLS_Enums_Info.DeleteDocument.Si);
            Assert.Contains("Subject: Opinion negativa", mail);
            Assert.Contains("director@example.mx", mail);
            Assert.False(File.Exists(negativo));
        }

        [Fact]
        public void Executor_UnknownOption_ThenTestReturnsThatResponse()
        {
            string dir = TestProject.WithBooks();
            AddUser("robot", "secreto");
            var execute = new CLS_Execute();

            // An unrecognised option code gives OK false, with the code quoted in brackets in the
            // description.
            var response = (CLS_ServerZeroClient.Response)execute.ExecuteOption("1", "robot secreto XYZ", dir);
            Assert.False(response.OK);
            Assert.Equal("La opción especificada [XYZ] no existe", response.Description);

            // Assert.Same requires TEST to return the very object produced by the previous call on
            // this instance, not a new response.
            Assert.Same(response, execute.ExecuteOption("1", "robot secreto TEST", dir));
            // A wrong password gets the same message as a login that does not exist.
            response = (CLS_ServerZeroClient.Response)execute.ExecuteOption("1", "robot otra TEST", dir);
            Assert.Equal("El usuario especificado no existe, favor de verificar los datos.", response.Description);

            // A document run that failed is not reported again by the next run on the same instance.
            Assert.Contains("No se recuperaron", Assert.ThrowsAny<Exception>(() => execute.RunProcess(execute.RequestDocument, null)).Message);
            // This run with a no-op action and an empty list must not throw, which is what shows
            // the earlier failure was not carried over.
            execute.RunProcess(_ => { }, new List<string>());
        }

        [Fact]
        public void SignString_SignsWithEncryptedSatKey()
        {
            // Creates a certificate and a password-protected key file, returning their paths and
            // the key pair used to check the signature.
            var pair = TestProject.Fiel(Path.GetTempPath(), "clave", out string cer, out string keyPath);

            string signed = new NavegacionFiscalCore.BusinessLayer.Classes.CLS_Opensslkey().SignString(keyPath, "clave", "token|XAXX010101000|123");

            // The signature is checked independently with SHA256withRSA against the pair's public
            // key, so the test fails if the key was not opened with "clave" or a different hash
            // was used.
            var verifier = Org.BouncyCastle.Security.SignerUtilities.GetSigner("SHA256withRSA");
            verifier.Init(false, pair.Public);
            byte[] data = Encoding.UTF8.GetBytes("token|XAXX010101000|123");
            verifier.BlockUpdate(data, 0, data.Length);
            Assert.True(verifier.VerifySignature(Convert.FromBase64String(signed)));
        }

        [Fact]
        public void EFirmaLogin_LoadsTheCertificate_AndGoesOnToItsSerialNumber()
        {
            TestProject.Fiel(TestProject.New(), "clave", out string cer, out string key);
            var feedBack = new CLS_AssemblyManager.FeedBack();
            var document = new NavegacionFiscalCore.BusinessLayer.Classes.CLS_SATDocument
            {
                AssemblyFeedBack = feedBack,
                FielConfig = new CLS_FielTemporalInfo { RutaCertificado = cer, RutaKey = key, ClavePrivada = "clave", RFC = "XAXX010101000" }
            };

            // The stand-in has no page here, so the run stops at the first page step after the certificate.
            var login = typeof(NavegacionFiscalCore.BusinessLayer.Classes.CLS_SATDocument).GetMethod("EFirmaLogin", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // Invoke wraps whatever the private method throws in TargetInvocationException;
            // InnerException holds the real error.
            Exception error = Assert.Throws<System.Reflection.TargetInvocationException>(() => login.Invoke(document, null)).InnerException;
            Assert.DoesNotContain("immutable", error.Message);
            // The last feedback entry must start with "11:", which pins the step the run had
            // reached when it stopped.
            Assert.StartsWith("11:", feedBack.Last.Description);
        }

        [Fact]
        public void OpinionDownload_NoFolderGiven_GoesOnToThePortalPage()
        {
            // The download runs with a current user set in GLOBAL.
            GLOBAL.gUsuario = new NASA.PROCNASA.Classes.CLS_USUARIO { Login = "prueba" };
            // An empty FullPath is the "no folder given" case named by the test.
            var document = new NavegacionFiscalCore.BusinessLayer.Classes.CLS_SATDocument { CurrentProcess = CLS_Enums_Info.DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales, FullPath = "", RFC = "XAXX010101000" };
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // The private webView is replaced by one already on the ErrorPage link, and
            // AttachEvents wires the object's handlers to it before the download starts.
            document.GetType().GetField("webView", flags).SetValue(document, new EO.WebBrowser.WebView { Url = NavegacionFiscalCore.BusinessLayer.Classes.CLS_SATDocument.LinksOpinionCumplimiento.ErrorPage });
            document.GetType().GetMethod("AttachEvents", flags).Invoke(document, null);

            // The file goes under the Temp folder, so the run gets past the folder to the SAT page, which here refuses access.
            var download = document.GetType().GetMethod("DownloadOpinionCumplimiento", flags);
            Exception error = Assert.Throws<System.Reflection.TargetInvocationException>(() => download.Invoke(document, null)).InnerException;
            Assert.Equal("PerformDownload: Acceso denegado", error.Message);
        }

        /// <summary>Sends the Opinión through CLS_DownloadFile_BAL to a one-message SMTP listener and returns what it received.</summary>
        private static string SendOpinion(string pdf, CLS_Enums_Info.DeleteDocument delete)
        {
            // Port 0 lets the system pick a free port, read back from LocalEndpoint for the SMTP
            // settings.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                SetSmtp("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
                // The accept runs on a background task started before SendMail, because SendMail
                // blocks until the exchange ends.
                Task<string> received = Task.Run(() => ReceiveOne(listener));
                bool sent = false;
                var bal = new CLS_DownloadFile_BAL();
                bal.SendMail(CLS_Enums_Info.DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales, pdf, delete, ref sent);
                // When nothing was sent, the failure message shows the collected ErrorList.
                Assert.True(sent, bal.ErrorList == null ? "" : string.Concat(bal.ErrorList));
                // Wait returns false after 20 seconds, so a mail that never arrives fails the test
                // rather than hanging it.
                Assert.True(received.Wait(TimeSpan.FromSeconds(20)));
                return received.Result;
            }
            finally
            {
                // Stopping in finally frees the port even when an assertion fails.
                listener.Stop();
            }
        }

        private static string ReceiveOne(TcpListener listener)
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            {
                // A client that stops talking makes ReadLine throw after 15 seconds instead of
                // blocking forever.
                stream.ReadTimeout = 15000;
                var reader = new StreamReader(stream, Encoding.ASCII);
                // SMTP replies end in CRLF, and AutoFlush sends each one at once, since the client
                // waits for every reply before its next command.
                var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                var all = new StringBuilder();
                // The server speaks first with a 220 greeting.
                writer.WriteLine("220 localhost");
                for (string line; (line = reader.ReadLine()) != null;)
                {
                    all.AppendLine(line);
                    string cmd = line.ToUpperInvariant();
                    // After DATA every line up to a lone "." is message content, headers such as
                    // Subject included, and is recorded before the 250 reply. Any other command
                    // simply gets 250 ok.
                    if (cmd.StartsWith("DATA"))
                    {
                        writer.WriteLine("354 go on");
                        while ((line = reader.ReadLine()) != null && line != ".")
                            all.AppendLine(line);
                        writer.WriteLine("250 queued");
                    }
                    else if (cmd.StartsWith("QUIT"))
                    {
                        writer.WriteLine("221 bye");
                        // QUIT ends the loop; a closed connection also ends it when ReadLine
                        // returns null.
                        break;
                    }
                    else
                        writer.WriteLine("250 ok");
                }
                // Commands and message are returned together, so an address can be matched in
                // either the RCPT lines or the headers.
                return all.ToString();
            }
        }

        private static void SaveTemplate(string estatus, string asunto, string para)
        {
            // Each template gets a "Para" recipient and a CC copy.
            new CLS_Template_Email_DocumentSAT_BAL().Save(new CLS_Template_Email_DocumentSAT_Info
            {
                Documento = Opinion,
                Estatus = estatus,
                Asunto = asunto,
                Detalles = new List<CLS_Template_Email_DocumentSAT_DETInfo>
                {
                    new CLS_Template_Email_DocumentSAT_DETInfo { Nombre = "Para", Correo = para, Tipo = "Para" },
                    new CLS_Template_Email_DocumentSAT_DETInfo { Nombre = "Copia", Correo = "copia@example.mx", Tipo = "CC" }
                }
            });
        }

        private static void SetSmtp(string server, int port)
        {
            // INSERT OR REPLACE on ID 1 keeps a single configuration row, so a later call
            // overwrites the server and port; SSL is off and the password empty.
            Exec("INSERT OR REPLACE INTO SYS_CLIENT_CONFIG(ID, SMTPSERVER, SMTPPORT, SMTPLOGIN, SMTPPASS, SMTPSSL) VALUES (1, @p0, @p1, @p2, '', 0)", server, port, "robot@example.mx");
        }

        private static void AddUser(string login, string password)
        {
            Exec("INSERT INTO SYS_USERS(LOGIN, PASSWORD, INICPW) VALUES (@p0, @p1, 'ROB')", login, password);
        }

        /// <summary>Runs a statement on the project's database, which the framework creates with its tables.</summary>
        private static void Exec(string sql, params object[] values)
        {
            // Fails early if the system connection does not work, then opens the database file
            // built from CONFIG.Server and DbSystem plus ".db".
            Assert.True(SqlHelper.VerifyDatabaseConnection(GLOBAL.CONFIG.SystemConnectionString));
            using (var cn = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Path.Combine(GLOBAL.CONFIG.Server, GLOBAL.CONFIG.DbSystem + ".db")))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = sql;
                // Values are bound by position to @p0, @p1 and so on, matching the placeholders in
                // the SQL.
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>A one-page PDF (Helvetica, WinAnsi) holding the text.</summary>
        private static byte[] Pdf(string text)
        {
            var t = new StringBuilder();
            // Characters above 127 become octal escapes of their code, e.g. 'ó' (243) becomes
            // \363, the same byte in WinAnsi. Parentheses and backslash are escaped so the string
            // literal stays balanced.
            foreach (char c in text)
                t.Append(c > 127 ? "\\" + Convert.ToString(c, 8) : c == '(' || c == ')' || c == '\\' ? "\\" + c : c.ToString());
            // Draws the text in 8-point Helvetica starting at (20, 700); escaping keeps it ASCII,
            // so Length equals the stream's byte count.
            string content = "BT /F1 8 Tf 20 700 Td (" + t + ") Tj ET";
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream"
            };
            // Everything is ASCII, so the builder's length is the byte offset each xref entry must
            // point to.
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                // Objects are numbered from 1 in array order, which the references "2 0 R" to "5 0
                // R" rely on.
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            // Six entries: the free entry 0 plus the five objects, each line exactly 20 bytes with
            // the 10-digit offset.
            pdf.Append("xref\n0 6\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size 6 /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
