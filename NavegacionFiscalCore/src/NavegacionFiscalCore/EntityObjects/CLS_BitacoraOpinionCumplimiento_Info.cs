/*
 * Records one run of a sync process: its start, an optional end, whether it ran OK, which process
 * it was and a free-text note, with a name string for each property.
 */
using System;

namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_BitacoraOpinionCumplimiento_Info
    {
        public int Id { get; set; }
        public DateTime InitialDate { get; set; }
        /// <summary>
        /// Nullable, unlike InitialDate, so a record can hold a start with no end yet.
        /// </summary>
        public DateTime? EndDate { get; set; }
        public bool OkExecuted { get; set; }
        public SyncProcessType SyncProcess { get; set; }
        public string Observation { get; set; }

        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string InitialDate = "InitialDate";
            public const string EndDate = "EndDate";
            public const string OkExecuted = "OkExecuted";
            public const string SyncProcess = "SyncProcess";
            public const string Observation = "Observation";
        }

        /// <summary>
        /// Every member has an explicit number, 0 to 15 with no gaps; None is 0 and so is the
        /// default for a new record.
        /// </summary>
        public enum SyncProcessType
        {
            None = 0,
            Contactos = 1,
            Comunicados = 2,
            Notificaciones = 3,
            DeclaracionProvisional = 4,
            DeclaracionAcuse = 5,
            DeclaracionPago = 6,
            DeclaracionObligacion = 7,
            TramiteDevolucion = 8,
            InformacionFiscal = 9,
            Certificados = 10,
            OpinionCumplimiento = 11,
            DeclaracionInformativa = 12,
            DeclaracionAnual = 13,
            AcuseRecibo = 14,
            ConstanciaSituacionFiscal = 15
        }
    }
}
