/*
 * Holds a user and password credential under the ICredencialUsuario_Info interface, plus an int
 * TipoLoginIMSS.
 */
namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_CredencialesPEMEX_Info : ICredencialUsuario_Info
    {
        public int Id { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public int TipoLoginIMSS { get; set; }

        /// <summary>
        /// No name string is listed here for TipoLoginIMSS.
        /// </summary>
        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string User = "User";
            public const string Password = "Password";
        }
    }
}
