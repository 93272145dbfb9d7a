using NavegacionFiscalCore.EntityObjects;
using System.Data;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Credenciales de PROCURA (libro CredencialesPROCURA); la contraseña llega ya cifrada.
    /// </summary>
    public class CLS_CredencialesPROCURA_BAL : CLS_CredencialesUsuario_BAL<CLS_CredencialesPROCURA_Info>
    {
        public const string BookName = "CredencialesPROCURA";

        public CLS_CredencialesPROCURA_BAL() : base(BookName)
        {
        }

        public DataTable getCredPROCURA()
        {
            return GetCred();
        }
    }
}
