/*
 * Holds one credential made of an RFC, a homoclave and a password, with a name string for each
 * property; Id pairs with "NUM_DOC".
 */
namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_CredencialesFuncionPublica_Info
    {
        public int Id { get; set; }
        public string RFC { get; set; }
        public string Homoclave { get; set; }
        public string Password { get; set; }

        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string RFC = "RFC";
            public const string Homoclave = "Homoclave";
            public const string Password = "Password";
        }
    }
}
