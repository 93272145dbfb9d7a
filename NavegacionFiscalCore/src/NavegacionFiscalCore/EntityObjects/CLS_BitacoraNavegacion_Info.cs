/*
 * Holds one navigation log entry: the user, the URL, when it was recorded, the result and any
 * error message, with a name string for each property.
 */
using System;

namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_BitacoraNavegacion_Info
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public string URL { get; set; }
        public DateTime? FechaRegistro { get; set; }
        public string Resultado { get; set; }
        public string MensajeError { get; set; }

        public class FieldNames
        {
            /// <summary>
            /// Id is the one property whose name string differs from its own name.
            /// </summary>
            public const string Id = "NUM_DOC";
            public const string UserName = "UserName";
            public const string URL = "URL";
            public const string FechaRegistro = "FechaRegistro";
            public const string Resultado = "Resultado";
            public const string MensajeError = "MensajeError";
        }
    }
}
