/*
 * Holds one set of login details for an Infonavit account, with a name string for each property
 * and an enum that names the login modes.
 */
namespace NavegacionFiscalCore.EntityObjecs
{
    public class CLS_CredencialesInfonavit_Info
    {
        public int Id { get; set; }
        public string NumeroDeRegistro { get; set; }
        public string CorreoElectronico { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Stored as a plain int; the nested TipoLogeoImss names 0 as PFX and 1 as CERKEY.
        /// </summary>
        public int TipoLoginIMSS { get; set; }

        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string NumeroDeRegistro = "NumeroDeRegistro";
            public const string CorreoElectronico = "CorreoElectronico";
            public const string Password = "Password";
            public const string TipoLoginIMSS = "TipoLoginIMSS";
        }

        public enum TipoLogeoImss
        {
            PFX = 0,
            CERKEY = 1
        }
    }
}
