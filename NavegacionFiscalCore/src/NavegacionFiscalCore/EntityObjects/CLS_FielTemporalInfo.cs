/*
 * Holds a temporary certificate record: paths to the certificate and key files, a ClavePrivada
 * string, an RFC, a validity window, a notify flag, a Certificado string, and a user and password,
 * with a name string for each property.
 */
using System;

namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_FielTemporalInfo
    {
        public int Id { get; set; }
        public string RutaCertificado { get; set; }
        public string RutaKey { get; set; }
        public string ClavePrivada { get; set; }
        public string RFC { get; set; }
        /// <summary>
        /// ValidoDe and ValidoHasta are non-nullable, so unset dates read as DateTime.MinValue.
        /// </summary>
        public DateTime ValidoDe { get; set; }
        public DateTime ValidoHasta { get; set; }
        public bool Notificar { get; set; }
        public string Certificado { get; set; }
        public string User { get; set; }
        public string Contrasena { get; set; }

        public class FieldNames
        {
            /// <summary>
            /// Id maps to "Num_Doc", cased unlike the "NUM_DOC" used by most sibling classes.
            /// </summary>
            public const string Id = "Num_Doc";
            public const string RutaCertificado = "RutaCertificado";
            public const string RutaKey = "RutaKey";
            public const string RFC = "RFC";
            public const string ClavePrivada = "ClavePrivada";
            public const string ValidoDe = "ValidoDe";
            public const string ValidoHasta = "ValidoHasta";
            public const string Notificar = "Notificar";
            public const string Certificado = "Certificado";
            public const string User = "User";
            public const string Contrasena = "Contrasena";
        }
    }
}
