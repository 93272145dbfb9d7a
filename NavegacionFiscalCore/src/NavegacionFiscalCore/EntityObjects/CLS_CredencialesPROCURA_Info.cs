/*
 * Holds a user and password credential under ICredencialUsuario_Info, with an int login type, name
 * strings for all four properties and an enum that names that type's values.
 */
namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_CredencialesPROCURA_Info : ICredencialUsuario_Info
    {
        public int Id { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public int TipoLoginIMSS { get; set; }

        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string User = "User";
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
