/*
 * Holds the general settings as one flat object: folders for issued and received invoices and
 * retentions, import paths and auto-import switches, tax display flags, scheduling numbers,
 * download, import, monitor and backup modes, output paths, log cleanup and Infonavit login
 * fields. A nested FieldNames class gives a name string for most properties, and four nested enums
 * type the mode properties. Property names and their name strings do not always match, so look up
 * the constant rather than assume it repeats the property.
 */
using System;

namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_GeneralConfig_Info
    {
        public int Id { get; set; }
        public String TipoFecha { get; set; }

        //Para Contabilidad
        public String FolderFacturasEmitidas { get; set; }
        public String FolderFacturasRecibidas { get; set; }
        public String FolderRetencionesEmitidas { get; set; }
        public String FolderRetencionesRecibidas { get; set; }
        public String ImportXMLPath { get; set; }
        public String ImportErrorPath { get; set; }
        public String ImportProcessedPath { get; set; }
        /// <summary>
        /// These property names spell "Immport" with a double m, while their FieldNames constants
        /// are AutoImportClient and so on; no constant is named with the double m.
        /// </summary>
        public Boolean AutoImmportClient { get; set; }
        public Boolean AutoImmportSupplier { get; set; }
        public Boolean AutoImmportTrabajador { get; set; }
        public Boolean AutoImmportProduct { get; set; }
        /// <summary>
        /// AutoImportSupplierProduct and AutoImportTrabajadorProduct pair with constants whose
        /// names end in "Products".
        /// </summary>
        public Boolean AutoImportSupplierProduct { get; set; }
        public Boolean AutoImportTrabajadorProduct { get; set; }
        public Boolean MostrarImpuestos { get; set; }
        public Boolean MostrarImpuestosSum { get; set; }
        public Boolean MostrarImpuestosDet { get; set; }
        public Boolean ImportarEspirit { get; set; }
        public String IDProyEspirit { get; set; }
        public String ContrasenaSAT { get; set; }
        public String FormatOutputName { get; set; }

        //Variables Para logica
        public int IntervalDays { get; set; }

        public Boolean TryMonth { get; set; }
        public int PartDay1 { get; set; }
        public int PartDay2 { get; set; }
        public int frecuenciaDescarga { get; set; }
        /// <summary>
        /// Typed as TipoDescarga; since Preguntar is 0, a new object starts at Preguntar, and
        /// ImportacionAutomatica and MonitorAutomatico likewise start at Automatica and Automatico.
        /// </summary>
        public TipoDescarga descargaAutomatica { get; set; }
        public TipoImportacion ImportacionAutomatica { get; set; }
        public TipoMonitor MonitorAutomatico { get; set; }
        public Boolean VisualizarInmediatamente { get; set; }
        public String DownloadZipPath { get; set; }
        /// <summary>
        /// Defaults to Ninguna, the 0 member of TipoRespaldo.
        /// </summary>
        public TipoRespaldo TypeBackupZip { get; set; }
        public Boolean ForceAnalysis { get; set; }
        public Boolean LimpiarBitacora { get; set; }
        public int DiasAntiguedad { get; set; }
        public String OutputPath { get; set; }
        public Boolean VisualizarResumen { get; set; }
        /// <summary>
        /// The only property with no FieldNames constant.
        /// </summary>
        public int TipoMigracion { get; set; }
        public Boolean EstadoDeCuentaCombustible { get; set; }
        /// <summary>
        /// NumeroDeRegistroPatronal, CorreoElectronico and Password_Infonavit repeat the login
        /// fields of CLS_CredencialesInfonavit_Info, under their own name strings here.
        /// </summary>
        public string NumeroDeRegistroPatronal { get; set; }
        public string CorreoElectronico { get; set; }
        public string Password_Infonavit{ get; set; }

        public class FieldNames
        {
            public const string Id = "NUM_DOC";

            /// <summary>
            /// The folder and import path names are short forms such as "dirfacRecibidas" and
            /// "dirImport", not the property names.
            /// </summary>
            public const string FolderFacturasRecibidas = "dirfacRecibidas";

            public const string FolderFacturasEmitidas = "dirfacEmitidas";
            public const string FolderRetencionesRecibidas = "dirRetRecibidas";
            public const string FolderRetencionesEmitidas = "dirRetEmitidas";
            public const string TipoFecha = "TipoFecha";
            public const string ImportXMLPath = "dirImport";
            public const string ImportErrorPath = "dirError";
            public const string ImportProcessedPath = "dirProcessed";
            public const string AutoImportClient = "importClient";
            public const string AutoImportSupplier = "importSupplier";
            public const string AutoImportTrabajador = "importTrabajador";
            public const string AutoImportProducts = "importProduct";
            public const string AutoImportSupplierProducts = "importSupplierProduct";
            public const string AutoImportTrabajadorProducts = "importTrabajadorProduct";
            public const string MostrarImpuestosSum = "MostrarImpuestosSum";
            public const string MostrarImpuestosDet = "MostrarImpuestosDet";
            public const string MostrarImpuestos = "MostrarImpuestos";
            public const string ImportarEspirit = "ImportarEspirit";
            public const string IDProyEspirit = "IDProyEspirit";
            public const string ContrasenaSAT = "ContrasenaSAT";
            public const string FormatOutputName = "FormatOutputName";
            public const string IntervalDays = "IntervalDays";
            public const string TryMonth = "TryMonth";
            public const string PartDay1 = "PartDay1";
            public const string PartDay2 = "PartDay2";
            public const string frecuenciaDescarga = "frecuenciaDescarga";
            public const string descargaAutomatica = "descargaAutomatica";
            public const string ImportacionAutomatica = "ImportacionAutomatica";
            public const string MonitorAutomatico = "MonitorAutomatico";
            public const string VisualizarInmediatamente = "VisualizarInmediatamente";
            public const string DownloadZipPath = "DownloadZipPath";
            public const string TypeBackupZip = "TypeBackupZip";
            public const string ForceAnalysis = "ForceAnalysis";
            public const string LimpiarBitacora = "LimpiarBitacora";
            public const string DiasAntiguedad = "DiasAntiguedad";
            public const string OutputPath = "OutputPath";
            public const string VisualizarResumen = "VisualizarResumen";
            public const string EstadoDeCuentaCombustible = "EstadoDeCuentaCombustible";
            public const string NumeroDeRegistroPatronal = "NumeroDeRegistroPatronal";
            public const string CorreoElectronico= "CorreoElectronico";
            public const string Password_Infonavit = "Password_Infonavit";
        }

        public enum TipoDescarga
        {
            /// <summary>
            /// Members are unnumbered, so Preguntar, Automatica and Manual are 0, 1 and 2.
            /// </summary>
            Preguntar,
            Automatica,
            Manual
        }

        public enum TipoImportacion
        {
            Automatica,
            Manual
        }

        public enum TipoMonitor
        {
            Automatico,
            Manual
        }

        public enum TipoRespaldo
        {
            /// <summary>
            /// Ninguna through Ambas are 0 to 3; Ambas equals Local and Centralizada combined as
            /// bits, though the enum has no Flags attribute.
            /// </summary>
            Ninguna,
            Local,
            Centralizada,
            Ambas
        }
    }
}
