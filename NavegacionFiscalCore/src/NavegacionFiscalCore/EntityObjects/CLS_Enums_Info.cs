/*
 * Nests a set of enums; where members carry no explicit number they count from 0 in order, so
 * inserting or reordering one shifts every later value.
 */
namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_Enums_Info
    {
        public enum Accion
        {
            Agregar = 0,
            Modificar = 1,
            /// <summary>
            /// Implicitly 2, one past Modificar.
            /// </summary>
            Ninguno
        }

        public enum ApartmentState
        {
            MTA = 0,
            STA = 1,
            Unknown = 2,
            /// <summary>
            /// Jumps to 4, leaving 3 unused.
            /// </summary>
            Ninguno = 4
        }

        /// <summary>
        /// Has the same names as TypeBrowser except MANUAL and NINGUNO, so shared names get
        /// different numbers: VUCEM is 4 here but 5 in TypeBrowser. Map between the two by name,
        /// not by int.
        /// </summary>
        public enum CatalogoURL
        {
            SAT,
            IMSS,
            INFONAVIT,
            COFEPRIS,
            VUCEM,
            FUNCIONPUBLICA,
            SIPREDI,
            PROCURA,
            SISCON,
            COMPRANET,
            PEMEX
        }

        public enum DeleteDocument
        {
            /// <summary>
            /// No and Si are 0 and 1, the same as in SendEmail below.
            /// </summary>
            No = 0,
            Si = 1
        }

        public enum DocumentSAT
        {
            Constancia_de_Situacion_Fiscal = 0,
            Opinion_de_Cumplimiento_de_obligaciones_Fiscales = 1
        }

        public enum DownloadType
        {
            None = 0,
            SendMail = 1,
            ShareURL = 2
        }

        public enum PermissionType
        {
            General,
            User,
            Group,
            stand
        }

        public enum SendEmail
        {
            No = 0,
            Si = 1
        }

        /// <summary>
        /// How a permission record grants pages: every page, or only the pages ticked for it.
        /// </summary>
        public enum TipoPermiso
        {
            Total,
            Personalizado
        }

        public enum TipoURL
        {
            Permitido,
            Denegado
        }

        public enum TypeBrowser
        {
            SAT,
            IMSS,
            INFONAVIT,
            COFEPRIS,
            MANUAL,
            VUCEM,
            FUNCIONPUBLICA,
            SIPREDI,
            PROCURA,
            NINGUNO,
            SISCON,
            COMPRANET,
            PEMEX
        }

        public enum TypeEmail
        {
            Para,
            CC,
            CCO
        }

        public enum TypePermition
        {
            USUARIO,
            GRUPO,
            PUESTO,
            NINGUNO,
        }

        public enum URLIDSE
        {
            noencontrado = 0,
            afiliacion = 1,
            emision = 2,
            confronta = 3,
            dapsua = 4,
            satic = 5,
            dictamen = 6,
            autorizaciones = 7,
            irRTT = 8,
            dictamenOracle = 9,
            /// <summary>
            /// Shares 4 with dapsua, so both names give one value and a stored 4 cannot tell which
            /// was meant.
            /// </summary>
            EntradaIDSEServlet = 4,
            /// <summary>
            /// Jumps to 101, so the values 10 to 100 have no name.
            /// </summary>
            sipress = 101,
            incidencias = 102,
        }
    }
}
