/*
 * Records, for an RFC, whether one SAT document identified by Cve_Doc was sent and when, with a
 * name string for each property.
 */
using System;

namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_EnvioDocumentosSAT_Info
    {
        public int Id { get; set; }
        public string Cve_Doc { get; set; }
        public bool Enviado { get; set; }
        /// <summary>
        /// Non-nullable, so an unsent record still holds a date: DateTime.MinValue if never set.
        /// </summary>
        public DateTime FechaEnvio { get; set; }
        public string RFC { get; set; }

        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string Cve_Doc = "Cve_Doc";
            public const string Enviado = "Enviado";
            public const string FechaEnvio = "FechaEnvio";
            public const string RFC = "RFC";
        }
    }
}
