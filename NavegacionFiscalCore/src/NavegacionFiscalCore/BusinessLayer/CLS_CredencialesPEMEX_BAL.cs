using NavegacionFiscalCore.EntityObjects;
using System.Data;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Credenciales de PEMEX (libro CredencialesPEMEX); la contraseña llega ya cifrada.
    /// </summary>
    public class CLS_CredencialesPEMEX_BAL : CLS_CredencialesUsuario_BAL<CLS_CredencialesPEMEX_Info>
    {
        public const string BookName = "CredencialesPEMEX";

        public CLS_CredencialesPEMEX_BAL() : base(BookName)
        {
        }

        public DataTable getCredPEMEX()
        {
            return GetCred();
        }
    }
}
