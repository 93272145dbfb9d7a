/*
 * Carries a certificate and its private key in several forms (raw bytes, PFX bytes with a
 * password, and strings) along with validity dates, serial number, an active flag and a type, plus
 * a table of name strings.
 */
using System;

namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_Certificado_Navegador_Info
    {
        /// <summary>
        /// Raw certificate and key bytes; their string counterparts are CetificateFile and KeyFile
        /// further down.
        /// </summary>
        public byte[] CetificateFileBytes { get; set; }
        public byte[] KeyFileBytes { get; set; }
        public string PfxPassword { get; set; }
        public byte[] PfxFile { get; set; }
        public string ResultKeyFile { get; set; }
        public string Password { get; set; }
        public int PrivateKeyLength { get; set; }
        public string CetificateFile { get; set; }
        public string Data { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime ValidTo { get; set; }
        public DateTime ValidFrom { get; set; }
        public string SerialNumber { get; set; }
        public int Id { get; set; }
        public string KeyFile { get; set; }
        public string Tipo { get; set; }

        /// <summary>
        /// Named FieldName, not FieldNames as in the sibling classes; Id maps to lowercase
        /// "num_doc", ResultKeyFile maps to "KeyConfigFile", and CetificateFile and KeyFile have no
        /// entry.
        /// </summary>
        public class FieldName
        {
            public const string Id = "num_doc";
            public const string SerialNumber = "SerialNumber";
            public const string ValidFrom = "ValidFrom";
            public const string ValidTo = "ValidTo";
            public const string Active = "Active";
            public const string Data = "Data";
            public const string ResultKeyFile = "KeyConfigFile";
            public const string PfxFile = "PfxFile";
            public const string PfxPassword = "PfxPassword";
            public const string Password = "Password";
            public const string KeyFileBytes = "KeyFileBytes";
            public const string CetificateFileBytes = "CetificateFileBytes";
            public const string PrivateKeyLength = "PrivateKeyLength";
            public const string Tipo = "Tipo";
        }
    }
}
