using Org.BouncyCastle.Crypto;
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
            AsymmetricKeyParameter key = PrivateKeyFactory.DecryptKey(Password.ToCharArray(), File.ReadAllBytes(KeyPath));
            ISigner signer = SignerUtilities.GetSigner("SHA256withRSA");
            signer.Init(true, key);
            byte[] data = Encoding.UTF8.GetBytes(Text);
            signer.BlockUpdate(data, 0, data.Length);
            return Convert.ToBase64String(signer.GenerateSignature());
        }
    }
}
