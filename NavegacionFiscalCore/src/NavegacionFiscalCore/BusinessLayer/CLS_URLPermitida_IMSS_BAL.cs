/*
 * Business layer for a table of allowed navigation entries, each an activity name with a main URL
 * and two login URLs (CIEC and FIEL). Each data-access method forwards to one
 * CLS_URLPermitida_IMSS_DAL instance built in the constructor and rethrows any failure as a new
 * Exception whose message starts with a method label. GetBookStructure and GetTemplateFields
 * describe the same four columns as an eBook template. FillDefaultDatabase seeds thirteen default
 * rows through Save when the parameterless read finds nothing. The DAL receives the connection
 * string only at construction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DatabaseAccessLayer;
using NASA.PROCNASA.DataAccess.DatabaseAccess;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.EntityObjects;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using NavegacionFiscalCore.DataLayer;

namespace NavegacionFiscalCore.BusinessLayer
{
    public class CLS_URLPermitida_IMSS_BAL
    {
        #region Properties

        /// <summary>
        /// Assigned by both constructors and used by every read, write and delete; no method
        /// replaces it afterwards.
        /// </summary>
        CLS_URLPermitida_IMSS_DAL URLDAL;
        public  const string TemplateVersion = "1.0.0.0"; // Hay que actualizar esto cuando cambie la estructura de las plantillas
        /// <summary>
        /// Used twice in GetBookStructure: as the CLS_BookInfo name and as the template
        /// description.
        /// </summary>
        public  const string BookName = "URLPermitidasIMSS";

        /// <summary>
        /// Set only by the string constructor. The DAL gets its copy when it is built, so assigning
        /// this property later does not change where data is read or written.
        /// </summary>
        public string ConnectionString { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves ConnectionString null and builds the DAL with its own parameterless constructor.
        /// </summary>
        public CLS_URLPermitida_IMSS_BAL()
        {
            URLDAL = new CLS_URLPermitida_IMSS_DAL();
        }

        public CLS_URLPermitida_IMSS_BAL(string connectionString)
        {
            ConnectionString = connectionString;
            URLDAL = new CLS_URLPermitida_IMSS_DAL(connectionString);
        }

        #endregion

        #region GetBookStructure

        /// <summary>
        /// Builds the eBook description: a CLS_BookInfo with Normal status, plus one template
        /// stamped with TemplateVersion whose fields come from GetTemplateFields. AssemblyName is
        /// passed through unchanged, with the literal Book as the third constructor argument. On
        /// failure, callers see only the message text, prefixed with GetBookStructure.
        /// </summary>
        public CLS_BookStructure GetBookStructure(string AssemblyName)
        {
            try
            {
                //Información del Libro
                CLS_BookInfo lclsBookInfo = new CLS_BookInfo()
                {
                    Name = BookName,
                    Description = "Almacena las actividades y páginas para la navegación en el IMSS",
                    Status = CLS_BookInfo.eStatus.Normal
                };

                // Plantillas
                CLS_Template lclsBookTemplate = new CLS_Template()
                {
                    Version = TemplateVersion,
                    Description = BookName,
                    Fields = GetTemplateFields(),
                };

                return new CLS_BookStructure(AssemblyName, lclsBookInfo, "Book", lclsBookTemplate);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("GetBookStructure: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Returns a new collection on each call, holding four TEXTO fields in section E in this
        /// order: activity, main URL, CIEC URL, FIEL URL. All four use X=5, length 500 and width
        /// 112. Y runs 26, 46, 66, 87 and TabIndex runs 4, 8, 12, 16, so tab order matches
        /// top-to-bottom order. A fifth field needs a Y below 87 and a TabIndex above 16 to keep
        /// that match.
        /// </summary>
        public CLS_Template_Field_Collection GetTemplateFields()
        {
            CLS_Template_Field_Collection lcolBookFields = new CLS_Template_Field_Collection();
            // lclsField is reassigned to a fresh object before each Add, so the collection ends up
            // holding four distinct instances.
            CLS_Template_Fields lclsField = new CLS_Template_Fields()
            {
                SectionType = char.Parse("E"),
                FieldType = "TEXTO",
                FieldName = "ACTIVIDAD",
                Description = "Actividad",
                Coord_X = 5,
                Coord_Y = 26,
                Length = 500,
                Width = 112,
                TabIndex = 4,
                ActualizaChecka = true
            };
            lcolBookFields.Add(lclsField);

            lclsField = new CLS_Template_Fields()
            {
                SectionType = char.Parse("E"),
                FieldType = "TEXTO",
                FieldName = "URL_PRINCIPAL",
                Description = "URL principal",
                Coord_X = 5,
                Coord_Y = 46,
                Length = 500,
                Width = 112,
                TabIndex = 8,
                ActualizaChecka = true
            };
            lcolBookFields.Add(lclsField);

            lclsField = new CLS_Template_Fields()
            {
                SectionType = char.Parse("E"),
                FieldType = "TEXTO",
                FieldName = "URL_CIEC",
                Description = "URL de la CIEC",
                Coord_X = 5,
                Coord_Y = 66,
                Length = 500,
                Width = 112,
                TabIndex = 12,
                ActualizaChecka = true
            };
            lcolBookFields.Add(lclsField);

            lclsField = new CLS_Template_Fields()
            {
                SectionType = char.Parse("E"),
                FieldType = "TEXTO",
                FieldName = "URL_FIEL",
                Description = "URL de la FIEL",
                Coord_X = 5,
                Coord_Y = 87,
                Length = 500,
                Width = 112,
                TabIndex = 16,
                ActualizaChecka = true
            };
            lcolBookFields.Add(lclsField);



            return lcolBookFields;
        }

        #endregion

        #region Save/Delete

        /// <summary>
        /// An Id of 0 marks a new row: Insert runs and its return value is passed back. Any other
        /// Id, including a negative one, goes to Update, and the caller's own Id is returned; for
        /// example, Id 7 updates and returns 7. Save itself never writes an Id back onto URLInfo. A
        /// null URLInfo throws when Id is read, and that error is rewrapped with the Save: prefix.
        /// </summary>
        public int Save(CLS_URLPermitida_IMSS_Info URLInfo)
        {
            try
            {
                if (URLInfo.Id == 0)
                {
                    return URLDAL.Insert(URLInfo);
                }
                else
                {
                    URLDAL.Update(URLInfo);
                    return URLInfo.Id;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Save:{0}", ex.Message));
            }
        }

        /// <summary>
        /// Returns whatever the DAL's Delete returns. The wrapped message uses the prefix
        /// DeleteLogic rather than the method name.
        /// </summary>
        public int Delete(int Id)
        {
            try
            {
                return URLDAL.Delete(Id);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("DeleteLogic: {0}", ex.Message));
            }
        }

        #endregion

        #region GetEntityObject
        /// <summary>
        /// Single-row lookup by Id. All four GetEntityObject overloads and GetEntityObjectUrl share
        /// the GetEntityObject: prefix, so a wrapped message does not show which lookup failed.
        /// </summary>
        public CLS_URLPermitida_IMSS_Info GetEntityObject(int Id)
        {
            try
            {
                return URLDAL.GetEntityObject(Id);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("GetEntityObject: {0}", ex.Message));
            }
        }
        /// <summary>
        /// FillDefaultDatabase treats a non-null result from this parameterless form as proof that
        /// the table already holds data.
        /// </summary>
        public CLS_URLPermitida_IMSS_Info GetEntityObject()
        {
            try
            {
                return URLDAL.GetEntityObject();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("GetEntityObject: {0}", ex.Message));
            }
        }
        /// <summary>
        /// Returns a list matched on the main URL value passed in, forwarded unchanged to the DAL.
        /// </summary>
        public List<CLS_URLPermitida_IMSS_Info> GetEntityObjectUrl(string url_pricipal)
        {
            try
            {
                return URLDAL.GetEntityObjectUrl(url_pricipal);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("GetEntityObject: {0}", ex.Message));
            }
        }
        /// <summary>
        /// Unlike the other GetEntityObject overloads, the activity filter returns a DataTable
        /// rather than entity objects, so callers read columns by name.
        /// </summary>
        public DataTable GetEntityObject(string actividad)
        {
            try
            {
                return URLDAL.GetEntityObject(actividad);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("GetEntityObject: {0}", ex.Message));
            }
        }

        #endregion

        #region GetEntityObjects

        /// <summary>
        /// List form of the full read. GetEntityObjectTable below returns the same read as a
        /// DataTable; both forward straight to the DAL.
        /// </summary>
        public List<CLS_URLPermitida_IMSS_Info> GetEntityObjects()
        {
            try
            {
                return URLDAL.GetEntityObjects();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("GetEntityObjects: {0}", ex.Message));
            }
        }

        public DataTable GetEntityObjectTable()
        {
            try
            {
                return URLDAL.GetEntityObjectTable();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("GetEntityObjectTable: {0}", ex.Message));
            }
        }


        #endregion
        #region Fill Default Database

        /// <summary>
        /// Seeds the store with default activities when it is empty. If the parameterless
        /// GetEntityObject returns non-null, nothing is written and the method returns the result
        /// of a second identical call. Otherwise it saves thirteen activities in sequence and
        /// returns the object as the last of them left it.
        /// </summary>
        public CLS_URLPermitida_IMSS_Info FillDefaultDatabase()
        {
            try
            {
                //Devuelve un objeto info lleno
                CLS_URLPermitida_IMSS_Info lclsURLPermitida_IMSS_Info = new CLS_URLPermitida_IMSS_Info();

                // Validar si ya esta llena la BD
                lclsURLPermitida_IMSS_Info = GetEntityObject();
                // A non-null result means the defaults are taken as already present. The method
                // then returns a fresh GetEntityObject result and writes nothing.
                if (lclsURLPermitida_IMSS_Info != null)
                {
                    return GetEntityObject();
                }

                // Devolver un objeto lleno
                lclsURLPermitida_IMSS_Info = new CLS_URLPermitida_IMSS_Info();
                lclsURLPermitida_IMSS_Info.ACTIVIDAD = "Envío de Declaraciones Anuales";
                lclsURLPermitida_IMSS_Info.URL_PRINCIPAL = "https://anualpm.clouda.sat.gob.mx/MoralesV2";
                lclsURLPermitida_IMSS_Info.URL_CIEC = "https://loginda.siat.sat.gob.mx/nidp/wsfed/ep?id=ciec&sid=";
                lclsURLPermitida_IMSS_Info.URL_FIEL = "https://loginda.siat.sat.gob.mx/nidp/app/login?id=fiel&sid=";
                // Save's return value is discarded here, so the Ids of the seeded rows are not
                // collected.
                Save(lclsURLPermitida_IMSS_Info);

                lclsURLPermitida_IMSS_Info.ACTIVIDAD = "Consulta de CFDI Recibidos";
                lclsURLPermitida_IMSS_Info.URL_PRINCIPAL = "https://portalcfdi.facturaelectronica.sat.gob.mx/ConsultaReceptor.aspx";
                lclsURLPermitida_IMSS_Info.URL_CIEC = "https://cfdiau.sat.gob.mx/nidp/wsfed/ep?id=SATUPCFDiCon&sid=";
                lclsURLPermitida_IMSS_Info.URL_FIEL = "https://cfdiau.sat.gob.mx/nidp/app/login?id=SATx509Custom&sid=";
                Save(lclsURLPermitida_IMSS_Info);

                lclsURLPermitida_IMSS_Info.ACTIVIDAD = "Consulta de CFDI emitidos";
                lclsURLPermitida_IMSS_Info.URL_PRINCIPAL = "https://portalcfdi.facturaelectronica.sat.gob.mx/ConsultaEmisor.aspx";
                lclsURLPermitida_IMSS_Info.URL_CIEC = "https://cfdiau.sat.gob.mx/nidp/wsfed/ep?id=SATUPCFDiCon&sid=";
                lclsURLPermitida_IMSS_Info.URL_FIEL = "https://cfdiau.sat.gob.mx/nidp/app/login?id=SATx509Custom&sid=";
                Save(lclsURLPermitida_IMSS_Info);

                lclsURLPermitida_IMSS_Info.ACTIVIDAD = "Generar Certificados para facturación";
                lclsURLPermitida_IMSS_Info.URL_PRINCIPAL = "https://portalsat.plataforma.sat.gob.mx/RecuperacionDeCertificados/";
                // This row stores the literal text NO APLICA in both login columns instead of a
                // URL. Code that reads URL_CIEC or URL_FIEL must not assume every row holds an
                // address.
                lclsURLPermitida_IMSS_Info.URL_CIEC = "NO APLICA";
                lclsURLPermitida_IMSS_Info.URL_FIEL = "NO APLICA";
                Save(lclsURLPermitida_IMSS_Info);

                lclsURLPermitida_IMSS_Info.ACTIVIDAD = "Tramites de/en Visor de nominas";
                lclsURLPermitida_IMSS_Info.URL_PRINCIPAL = "https://ptscdanvisoret.clouda.sat.gob.mx/Home/Inicio";
                lclsURLPermitida_IMSS_Info.URL_CIEC = "https://loginda.siat.sat.gob.mx/nidp/wsfed/ep?id=ciec&sid=";
                lclsURLPermitida_IMSS_Info.URL_FIEL = "https://loginda.siat.sat.gob.mx/nidp/app/login?id=fiel&sid=";
                Save(lclsURLPermitida_IMSS_Info);

                lclsURLPermitida_IMSS_Info.ACTIVIDAD = "Tramites de/en Cancelación de CFDI";
                lclsURLPermitida_IMSS_Info.URL_PRINCIPAL = "https://portalcfdi.facturaelectronica.sat.gob.mx/ConsultaCancelacion.aspx";
                lclsURLPermitida_IMSS_Info.URL_CIEC = "https://cfdiau.sat.gob.mx/nidp/wsfed/ep?id=SATUPCFDiCon&sid=";
                lclsURLPermitida_IMSS_Info.URL_FIEL = "https://cfdiau.sat.gob.mx/nidp/app/login?id=SATx509Custom&sid=";
                Save(lclsURLPermitida_IMSS_Info);

                lclsURLPermitida_IMSS_Info.ACTIVIDAD = "Envío de Declaraciones Mensuales";
                lclsURLPermitida_IMSS_Info.URL_PRINCIPAL = "https://ptscdecprov.clouda.sat.gob.mx/";
                lclsURLPermitida_IMSS_Info.URL_CIEC = "https://loginda.siat.sat.gob.mx/nidp/wsfed/ep?id=ciec&sid=";
                lclsURLPermitida_IMSS_Info.URL_FIEL = "https://loginda.siat.sat.gob.mx/nidp/app/login?id=fiel&sid=";
                Save(lclsURLPermitida_IMSS_Info);

                lclsURLPermitida_IMSS_Info.ACTIVIDAD = "Seguimiento de tramites y requerimientos";
                // This main URL, like several after it, carries a long comma-separated hostServer
                // list inside its query string. The whole list is stored verbatim as one string in
                // the row.
                lclsURLPermitida_IMSS_Info.URL_PRINCIPAL = "https://wwwmat.sat.gob.mx/app/seg/faces/pages/lanzador.jsf?url=/operacion/93266/seguimiento-de-tramites-y-requerimientos&tipoLogeo=c&target=principal&hostServer=https://wwwmat.sat.gob.mx,https://wwwmat.sat.gob.mx/operacion/93266/seguimiento-de-tramites-y-requerimientos,https://agaff.siat.sat.gob.mx/PTSC/devoluciones/faces/resources/pages/gestionsol/consultarDevCont.jsf";
                lclsURLPermitida_IMSS_Info.URL_CIEC = "https://login.siat.sat.gob.mx/nidp/idff/sso?id=mat-ptsc-totp_Aviso&sid=";
                lclsURLPermitida_IMSS_Info.URL_FIEL = "https://login.siat.sat.gob.mx/nidp/idff/sso?id=fiel_Aviso&sid=";
                Save(lclsURLPermitida_IMSS_Info);

                lclsURLPermitida_IMSS_Info.ACTIVIDAD = "Envío de contabilidad electrónica";
                lclsURLPermitida_IMSS_Info.URL_PRINCIPAL = "https://wwwmat.sat.gob.mx/app/seg/faces/pages/lanzador.jsf?url=/operacion/42150/envia-tu-contabilidad-electronica&tipoLogeo=c&target=principal&hostServer=https://wwwmat.sat.gob.mx,https://wwwmat.sat.gob.mx/operacion/42150/envia-tu-contabilidad-electronica";
                lclsURLPermitida_IMSS_Info.URL_CIEC = "https://login.siat.sat.gob.mx/nidp/idff/sso?id=mat-ptsc-totp_Aviso&sid=";
                lclsURLPermitida_IMSS_Info.URL_FIEL = "https://login.siat.sat.gob.mx/nidp/idff/sso?id=fiel_Aviso&sid=";
                Save(lclsURLPermitida_IMSS_Info);

                lclsURLPermitida_IMSS_Info.ACTIVIDAD = "Buzon tributario";
                lclsURLPermitida_IMSS_Info.URL_PRINCIPAL = "https://wwwmat.sat.gob.mx/app/seg/faces/pages/lanzador.jsf?url=/buzon&tipoLogeo=c&target=principal";
                lclsURLPermitida_IMSS_Info.URL_CIEC = "https://login.siat.sat.gob.mx/nidp/idff/sso?id=mat-ptsc-totp_Aviso&sid=";
                lclsURLPermitida_IMSS_Info.URL_FIEL = "https://login.siat.sat.gob.mx/nidp/idff/sso?id=fiel_Aviso&sid=";
                Save(lclsURLPermitida_IMSS_Info);

                lclsURLPermitida_IMSS_Info.ACTIVIDAD = "Obtención de Opinión de Cumplimiento";
                lclsURLPermitida_IMSS_Info.URL_PRINCIPAL = "https://wwwmat.sat.gob.mx/app/seg/faces/pages/lanzador.jsf?url=/operacion/20777/consulta-tu-opinion-de-cumplimiento-de-obligaciones-fiscales&tipoLogeo=c&target=principal&hostServer=https://wwwmat.sat.gob.mx,https://wwwmat.sat.gob.mx/operacion/20777/consulta-tu-opinion-de-cumplimiento-de-obligaciones-fiscales,https://gsc.siat.sat.gob.mx/PTSC/RFC/COBReporteOpinionR32dLoginRFC/reporteOpinion32DContribuyente.xhtml?showMessages=false";
                lclsURLPermitida_IMSS_Info.URL_CIEC = "https://login.siat.sat.gob.mx/nidp/idff/sso?id=mat-ptsc-totp_Aviso&sid=";
                lclsURLPermitida_IMSS_Info.URL_FIEL = "https://login.siat.sat.gob.mx/nidp/idff/sso?id=fiel_Aviso&sid=";
                Save(lclsURLPermitida_IMSS_Info);

                lclsURLPermitida_IMSS_Info.ACTIVIDAD = "Obtención de CSF, Constancias Sit. Fiscal de RFC";
                lclsURLPermitida_IMSS_Info.URL_PRINCIPAL = "https://wwwmat.sat.gob.mx/app/seg/faces/pages/lanzador.jsf?url=/operacion/53027/genera-tu-constancia-de-situacion-fiscal.&tipoLogeo=c&target=principal&hostServer=https://wwwmat.sat.gob.mx,https://wwwmat.sat.gob.mx/operacion/53027/genera-tu-constancia-de-situacion-fiscal.,https://rfcampc.siat.sat.gob.mx/PTSC/IdcSiat/autc/ReimpresionTramite/ConsultaTramite.jsf,https://rfcampc.siat.sat.gob.mx/PTSC/IdcSiat/IdcGeneraConstancia.jsf";
                lclsURLPermitida_IMSS_Info.URL_CIEC = "https://login.siat.sat.gob.mx/nidp/idff/sso?id=mat-ptsc-totp_Aviso&sid=";
                lclsURLPermitida_IMSS_Info.URL_FIEL = "https://login.siat.sat.gob.mx/nidp/idff/sso?id=fiel_Aviso&sid=";
                Save(lclsURLPermitida_IMSS_Info);

                lclsURLPermitida_IMSS_Info.ACTIVIDAD = "Recuperar descargas de CFDI";
                lclsURLPermitida_IMSS_Info.URL_PRINCIPAL = "https://portalcfdi.facturaelectronica.sat.gob.mx/ConsultaDescargaMasiva.aspx";
                lclsURLPermitida_IMSS_Info.URL_CIEC = "https://cfdiau.sat.gob.mx/nidp/wsfed/ep?id=SATUPCFDiCon&sid=";
                lclsURLPermitida_IMSS_Info.URL_FIEL = "https://cfdiau.sat.gob.mx/nidp/app/login?id=SATx509Custom&sid=";
                Save(lclsURLPermitida_IMSS_Info);

                
                // Holds the values of the thirteenth block, the CFDI download activity, because
                // every block wrote into this same instance.
                return lclsURLPermitida_IMSS_Info;
            }
            catch (Exception e)
            {
                // Only the message text is carried into the new exception. Unlike the other
                // methods, no method-name prefix is added.
                throw new Exception(e.Message);
            }
           
        }

        #endregion
    }
}
