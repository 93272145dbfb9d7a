using NavegacionFiscalCore.EntityObjects;
using System.Data;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Credenciales de SIPREDI (libro CredencialesSIPREDI); la contraseña llega ya cifrada.
    /// </summary>
    public class CLS_CredencialesSIPREDI_BAL : CLS_CredencialesUsuario_BAL<CLS_CredencialesSIPREDI_info>
    {
        public const string BookName = "CredencialesSIPREDI";

        public CLS_CredencialesSIPREDI_BAL() : base(BookName)
        {
        }

        public DataTable getCredSIPREDI()
        {
            return GetCred();
        }
    }
}
