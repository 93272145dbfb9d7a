// TEMPORARY SCAFFOLD (not project code): declarations that let the build bind until the real classes are written. Remove each as its real class lands.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace NavegacionFiscalCore.EntityObjects
{
    public partial class CLS_URLNavegador_Info { }
    public partial class CLS_PermisosNavegador_Info { }
    public partial class CLS_Permisos_Info { }
    public partial class CLS_PermisosDET_Info { }
    public partial class CLS_URLPermitida_Info { }
    public partial class CLS_URLPermitidasDET_Info { }
    public partial class CLS_URLPermisosNavegador_Info { }
    public partial class CLS_URLPermitida_IMSS_Info { }
    public partial class CLS_PermisosNavegadorInfonavit_Info { }
    public partial class CLS_FielTemporal_Navegador_Info { }
    public partial class CLS_Template_Email_DocumentSAT_Info { public List<CLS_Template_Email_DocumentSAT_DETInfo> Detalles; }
    public partial class CLS_Template_Email_DocumentSAT_DETInfo { }
}
namespace NavegacionFiscalCore.BusinessLayer
{
    public partial class CLS_PermisosNavegador_BAL { }
    public partial class CLS_URLNavegador_BAL { }
    public partial class CLS_FielTemporal_BAL { }
    public partial class CLS_CredencialesInfonavit_BAL { }
    public partial class CLS_CredencialesPEMEX_BAL { }
    public partial class CLS_CredencialesSIPREDI_BAL { }
    public partial class CLS_CredencialesFuncionPublica_BAL { }
    public partial class CLS_CredencialesPROCURA_BAL { }
    public partial class CLS_FielTemporal_Navegador_BAL { }
    public partial class CLS_PermisosNavegadorInfonavit_BAL { }
    public partial class CLS_URLPermisosNavegador_BAL { }
    public partial class CLS_Template_Email_DocumentSAT_BAL { }
    public partial class CLS_GeneralConfig_BAL { }
    public partial class CLS_BitacoraNavegacion_BAL { }
    public partial class CLS_URLRelacionNavegador_BAL { }
    public partial class CLS_URLPermitida_BAL { }
    public partial class CLS_CentralConfig_BAL { }
    public partial class CLS_ThirdPartyLicensesBAL { }
}
namespace NavegacionFiscalCore.DataLayer { public partial class CLS_URLPermitida_IMSS_DAL { } }
namespace NavegacionFiscalCore.DBAccessLayer { }
namespace NavegadorFiscalCore.BusinessLayer { }
namespace NavegacionFiscalCore.BusinessLayer { public partial class CLS_BitacoraNavegacion_BAL {
    public dynamic Save(params object[] a) => null;
} }
namespace NavegacionFiscalCore.BusinessLayer { public partial class CLS_CentralConfig_BAL {
    public CLS_CentralConfig_BAL() { } public CLS_CentralConfig_BAL(params object[] a) { }
    public dynamic GetThirdPartyLicenses(params object[] a) => null;
} }
namespace NavegacionFiscalCore.BusinessLayer { public partial class CLS_CredencialesFuncionPublica_BAL {
    public dynamic Delete(params object[] a) => null;
    public dynamic GetConfiguracionGeneral(params object[] a) => null;
    public dynamic GetCredFuncionPublica(params object[] a) => null;
    public dynamic GetEntityObject(params object[] a) => null;
    public dynamic Save(params object[] a) => null;
    public dynamic getSimpleHelpTable(params object[] a) => null;
} }
namespace NavegacionFiscalCore.BusinessLayer { public partial class CLS_CredencialesInfonavit_BAL {
    public dynamic Delete(params object[] a) => null;
    public dynamic GetConfiguracionGeneral(params object[] a) => null;
    public dynamic GetEntityObject(params object[] a) => null;
    public dynamic Save(params object[] a) => null;
    public dynamic getCredInfonavit(params object[] a) => null;
    public dynamic getCredInfonavitwId(params object[] a) => null;
    public dynamic getSimpleHelpTableByIds(params object[] a) => null;
} }
namespace NavegacionFiscalCore.BusinessLayer { public partial class CLS_CredencialesPEMEX_BAL {
    public dynamic Delete(params object[] a) => null;
    public dynamic GetConfiguracionGeneral(params object[] a) => null;
    public dynamic GetEntityObject(params object[] a) => null;
    public dynamic Save(params object[] a) => null;
    public dynamic getCredPEMEX(params object[] a) => null;
    public dynamic getSimpleHelpTable(params object[] a) => null;
} }
namespace NavegacionFiscalCore.BusinessLayer { public partial class CLS_CredencialesPROCURA_BAL {
    public dynamic Delete(params object[] a) => null;
    public dynamic GetConfiguracionGeneral(params object[] a) => null;
    public dynamic GetEntityObject(params object[] a) => null;
    public dynamic Save(params object[] a) => null;
    public dynamic getCredPROCURA(params object[] a) => null;
    public dynamic getSimpleHelpTable(params object[] a) => null;
} }
namespace NavegacionFiscalCore.BusinessLayer { public partial class CLS_CredencialesSIPREDI_BAL {
    public dynamic Delete(params object[] a) => null;
    public dynamic GetConfiguracionGeneral(params object[] a) => null;
    public dynamic GetEntityObject(params object[] a) => null;
    public dynamic Save(params object[] a) => null;
    public dynamic getCredSIPREDI(params object[] a) => null;
    public dynamic getSimpleHelpTable(params object[] a) => null;
} }
namespace NavegacionFiscalCore.BusinessLayer { public partial class CLS_FielTemporal_BAL {
    public dynamic GetData(params object[] a) => null;
    public dynamic GetFIELInfo(params object[] a) => null;
    public dynamic GetFIELInfoByTempFile(params object[] a) => null;
    public dynamic Save(params object[] a) => null;
} }
namespace NavegacionFiscalCore.BusinessLayer { public partial class CLS_FielTemporal_Navegador_BAL {
    public dynamic GetData(params object[] a) => null;
    public dynamic GetFIELInfo(params object[] a) => null;
    public dynamic GetFIELInfoByTempFile(params object[] a) => null;
    public dynamic GetNexId(params object[] a) => null;
    public dynamic Save(params object[] a) => null;
} }
namespace NavegacionFiscalCore.EntityObjects { public partial class CLS_FielTemporal_Navegador_Info {
    public dynamic ClavePrivada;
    public dynamic Id;
    public dynamic RFC;
    public dynamic RutaCertificado;
    public dynamic RutaKey;
    public dynamic Tipo;
    public dynamic TipoCer;
    public dynamic User;
    public dynamic ValidoDe;
    public dynamic ValidoHasta;
} }
namespace NavegacionFiscalCore.BusinessLayer { public partial class CLS_GeneralConfig_BAL {
    public dynamic GetGeneralConfigInfo(params object[] a) => null;
} }
namespace NavegacionFiscalCore.EntityObjects { public partial class CLS_PermisosDET_Info {
    public dynamic DescripcionURL;
    public dynamic Id;
    public dynamic IdDet;
    public dynamic IdURL2;
} }
namespace NavegacionFiscalCore.BusinessLayer { public partial class CLS_PermisosNavegadorInfonavit_BAL {
    public dynamic ActPermInfonavitbyIds(params object[] a) => null;
    public dynamic GetPermisoById(params object[] a) => null;
    public dynamic Save(params object[] a) => null;
    public dynamic getPermisosNumRegPatInfonavit(params object[] a) => null;
} }
namespace NavegacionFiscalCore.EntityObjects { public partial class CLS_PermisosNavegadorInfonavit_Info {
    public dynamic Id;
    public dynamic Permiso;
    public dynamic idGrupo;
    public dynamic idNumRePatronal;
    public dynamic idPadre;
    public dynamic idPuesto;
    public dynamic idUsuario;
} }
namespace NavegacionFiscalCore.BusinessLayer { public partial class CLS_PermisosNavegador_BAL {
    public dynamic DeleteLogic(params object[] a) => null;
    public dynamic GetEntityObject(params object[] a) => null;
    public dynamic GetEntityObjectTable(params object[] a) => null;
    public dynamic GetPermisosURL(params object[] a) => null;
    public dynamic GetURLsByUserPermitidas(params object[] a) => null;
    public dynamic Save(params object[] a) => null;
} }
namespace NavegacionFiscalCore.EntityObjects { public partial class CLS_PermisosNavegador_Info {
    public dynamic Clave;
    public dynamic Id;
    public dynamic Nombre;
    public dynamic Permiso;
    public dynamic Tipo;
    public dynamic _Id;
} }
namespace NavegacionFiscalCore.EntityObjects { public partial class CLS_Permisos_Info {
    public dynamic Acceso;
    public dynamic Descripcion;
    public dynamic Id;
    public dynamic IdURL;
    public dynamic PaginasSecundarias;
    public dynamic Seccion;
    public dynamic UserName;
} }
namespace NavegacionFiscalCore.BusinessLayer { public partial class CLS_Template_Email_DocumentSAT_BAL {
    public dynamic GetEntityObject(params object[] a) => null;
    public dynamic Save(params object[] a) => null;
} }
namespace NavegacionFiscalCore.EntityObjects { public partial class CLS_Template_Email_DocumentSAT_DETInfo {
    public dynamic CCO;
    public dynamic Correo;
    public dynamic Nombre;
    public dynamic Tipo;
    public dynamic UsuarioEnvio;
} }
namespace NavegacionFiscalCore.EntityObjects { public partial class CLS_Template_Email_DocumentSAT_Info {
    public dynamic Asunto;
    public dynamic Estatus;
} }
namespace NavegacionFiscalCore.BusinessLayer { public partial class CLS_ThirdPartyLicensesBAL {
    public dynamic GetEntityObject(params object[] a) => null;
    public dynamic Save(params object[] a) => null;
} }
namespace NavegacionFiscalCore.BusinessLayer { public partial class CLS_URLNavegador_BAL {
    public dynamic DeleteURLWitRelation(params object[] a) => null;
    public dynamic GetEntityObject(params object[] a) => null;
    public dynamic GetEntityObjects(params object[] a) => null;
    public dynamic GetUrlNavegadorWitRelation(params object[] a) => null;
    public dynamic GetUrlnavegador(params object[] a) => null;
} }
namespace NavegacionFiscalCore.EntityObjects { public partial class CLS_URLNavegador_Info {
    public dynamic Id;
    public dynamic Nombre;
    public dynamic Principal;
    public dynamic Seccion;
    public dynamic URLCIEC;
    public dynamic URLFIEL;
    public dynamic URLFinal;
    public dynamic URLPrincipal;
} }
namespace NavegacionFiscalCore.BusinessLayer { public partial class CLS_URLPermisosNavegador_BAL {
    public dynamic DeleteFullByIdGrupo(params object[] a) => null;
    public dynamic DeleteFullByIdPuesto(params object[] a) => null;
    public dynamic DeleteFullByIdUsuario(params object[] a) => null;
    public dynamic GetEntityObjectPermisos(params object[] a) => null;
    public dynamic Save(params object[] a) => null;
} }
namespace NavegacionFiscalCore.EntityObjects { public partial class CLS_URLPermisosNavegador_Info {
    public dynamic Id;
    public dynamic Permiso;
    public dynamic idGrupo;
    public dynamic idPadre;
    public dynamic idPuesto;
    public dynamic idURL;
    public dynamic idUsuario;
} }
namespace NavegacionFiscalCore.BusinessLayer { public partial class CLS_URLPermitida_BAL {
    public dynamic UpdateURL(params object[] a) => null;
} }
namespace NavegacionFiscalCore.DataLayer { public partial class CLS_URLPermitida_IMSS_DAL {
    public CLS_URLPermitida_IMSS_DAL() { } public CLS_URLPermitida_IMSS_DAL(params object[] a) { }
    public dynamic Delete(params object[] a) => null;
    public dynamic GetEntityObject(params object[] a) => null;
    public dynamic GetEntityObjectTable(params object[] a) => null;
    public dynamic GetEntityObjectUrl(params object[] a) => null;
    public dynamic GetEntityObjects(params object[] a) => null;
    public dynamic Insert(params object[] a) => null;
    public dynamic Update(params object[] a) => null;
} }
namespace NavegacionFiscalCore.EntityObjects { public partial class CLS_URLPermitida_IMSS_Info {
    public dynamic ACTIVIDAD;
    public dynamic Id;
    public dynamic URL_CIEC;
    public dynamic URL_FIEL;
    public dynamic URL_PRINCIPAL;
} }
namespace NavegacionFiscalCore.EntityObjects { public partial class CLS_URLPermitida_Info {
    public dynamic ACTIVIDAD;
    public dynamic Detalles;
    public dynamic Id;
    public dynamic Seccion;
    public dynamic URL_CIEC;
    public dynamic URL_FIEL;
    public dynamic URL_FINAL;
    public dynamic URL_PRINCIPAL;
} }
namespace NavegacionFiscalCore.EntityObjects { public partial class CLS_URLPermitidasDET_Info {
    public dynamic Id;
    public dynamic IdDet;
    public dynamic Pagina;
    public dynamic URL;
} }
namespace NavegacionFiscalCore.BusinessLayer { public partial class CLS_URLRelacionNavegador_BAL {
    public dynamic DeleteWithIdurl(params object[] a) => null;
} }
