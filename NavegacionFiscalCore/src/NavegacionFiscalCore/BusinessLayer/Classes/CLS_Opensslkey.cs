using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using System;
using System.IO;
using System.Text;

namespace NavegacionFiscalCore.BusinessLayer.Classes
{
    /// <summary>
    /// Firma con la llave privada de la FIEL (archivo .key del SAT, PKCS#8 cifrado)
    /// </summary>
    public class CLS_Opensslkey
    {
        /// <summary>
        /// Firma el texto (UTF-8) con SHA256withRSA y devuelve la firma en Base64
        /// </summary>
        public string SignString(string KeyPath, string Password, string Text)
        {
            AsymmetricKeyParameter key = ReadKey(KeyPath, Password);
            ISigner signer = SignerUtilities.GetSigner("SHA256withRSA");
            signer.Init(true, key);
            byte[] data = Encoding.UTF8.GetBytes(Text);
            signer.BlockUpdate(data, 0, data.Length);
            return Convert.ToBase64String(signer.GenerateSignature());
        }

        /// <summary>
        /// Abre la llave (.key) con su contraseña y verifica que sea la del certificado (.cer) ya leído
        /// </summary>
        public void ValidateKey(System.Security.Cryptography.X509Certificates.X509Certificate2 Certificate, string KeyPath, string Password)
        {
            AsymmetricKeyParameter key;
            try
            {
                key = ReadKey(KeyPath, Password);
            }
            catch (Exception)
            {
                throw new Exception("No se pudo abrir la clave privada (.key): verifique la contraseña");
            }
            if (!(key is RsaKeyParameters rsa) || !rsa.Modulus.Equals(((RsaKeyParameters)DotNetUtilities.FromX509Certificate(Certificate).GetPublicKey()).Modulus))
                throw new Exception("La clave privada (.key) no corresponde al certificado (.cer)");
        }

        private static AsymmetricKeyParameter ReadKey(string KeyPath, string Password)
        {
            return PrivateKeyFactory.DecryptKey(Password.ToCharArray(), File.ReadAllBytes(KeyPath));
        }
    }
}
