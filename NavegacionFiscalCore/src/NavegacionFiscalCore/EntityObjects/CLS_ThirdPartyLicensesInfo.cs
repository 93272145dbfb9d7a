/*
 * Holds one third-party license record: validity start and end, order date and number, item, user
 * and password, a LICENCIA string, a version and a verification date, with name strings that
 * repeat each property name.
 */
using System;

namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_ThirdPartyLicensesInfo
    {
        public int Id { get; set; }
        /// <summary>
        /// All four dates are non-nullable DateTime, so an unset one reads as DateTime.MinValue.
        /// </summary>
        public DateTime FHA_INICIOVIGENCIA { get; set; }
        public DateTime FHA_FINVIGENCIA { get; set; }
        public DateTime FHA_PEDIDO { get; set; }
        public string NUM_ORDEN { get; set; }
        public string ARTICULO { get; set; }
        public string _USUARIO { get; set; }
        public string _CONTRASENIA { get; set; }
        public string LICENCIA { get; set; }
        public string VERSION { get; set; }
        public DateTime FHA_VERIFICACION { get; set; }

        public class FieldNames
        {
            /// <summary>
            /// Id is the one name that differs, mapping to "NUM_DOC"; the others keep even the
            /// leading underscore.
            /// </summary>
            public const string Id = "NUM_DOC";
            public const string FHA_INICIOVIGENCIA = "FHA_INICIOVIGENCIA";
            public const string FHA_FINVIGENCIA = "FHA_FINVIGENCIA";
            public const string FHA_PEDIDO = "FHA_PEDIDO";
            public const string NUM_ORDEN = "NUM_ORDEN";
            public const string ARTICULO = "ARTICULO";
            public const string _USUARIO = "_USUARIO";
            public const string _CONTRASENIA = "_CONTRASENIA";
            public const string LICENCIA = "LICENCIA";
            public const string VERSION = "VERSION";
            public const string FHA_VERIFICACION = "FHA_VERIFICACION";
        }
    }
}
