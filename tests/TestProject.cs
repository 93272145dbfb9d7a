using System;
using System.IO;
using System.Text;
using NASA.PROCNASA;
using NASA.PROCNASA.BusinessLayer;
using NavegacionFiscalCore.BackgroundTask;
using NavegadorFiscalWinForms.Classes;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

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

        /// <summary>A background callback with no synchronization context, so the screens' and handlers' events are raised at once, on this thread, each handed to seen.</summary>
        public static CLS_BackgroundCallBack CallBack(Action<CLS_BackgroundResponseInfo> seen)
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            var callBack = new CLS_BackgroundCallBack();
            callBack.GralCallBack += (s, e) => seen(e.Response);
            return callBack;
        }

        /// <summary>An e.firma made for the test in the folder: a self-signed .cer and its .key (PKCS#8 encrypted with the password).</summary>
        public static AsymmetricCipherKeyPair Fiel(string dir, string password, out string cer, out string key)
        {
            var keys = new RsaKeyPairGenerator();
            keys.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            AsymmetricCipherKeyPair pair = keys.GenerateKeyPair();
            var certificate = new X509V3CertificateGenerator();
            certificate.SetSerialNumber(new BigInteger(1, Encoding.ASCII.GetBytes("00001000000500000001")));
            certificate.SetIssuerDN(new X509Name("CN=Prueba"));
            certificate.SetSubjectDN(new X509Name("CN=Prueba"));
            certificate.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            certificate.SetNotAfter(DateTime.UtcNow.AddYears(4));
            certificate.SetPublicKey(pair.Public);
            string name = Path.Combine(dir, Guid.NewGuid().ToString("N"));
            File.WriteAllBytes(cer = name + ".cer", certificate.Generate(new Asn1SignatureFactory("SHA256WITHRSA", pair.Private)).GetEncoded());
            File.WriteAllBytes(key = name + ".key", new Pkcs8Generator(pair.Private, Pkcs8Generator.PbeSha1_3DES) { Password = password.ToCharArray() }.Generate().Content);
            return pair;
        }
    }
}
