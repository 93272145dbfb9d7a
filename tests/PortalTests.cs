/*
 * Exercises the portal browser handlers without loading any page. CheckPermition is tested against
 * a hand-built table of allowed addresses, and LoadDataURL builds its page menu from a database
 * that PrepararBase fills under Total or Personalizado permission. Every handler gets its callback
 * from CallBack, which appends each event to eventos. The tests can then look for the SHOWMESSAGE
 * event, or print the collected MssgError texts when a menu comes back null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using NASA.PROCNASA;
using NASA.PROCNASA.BusinessLayer;
using NavegacionFiscalCore.BackgroundTask;
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using NavegadorFiscalCore.Classes;
using Xunit;

namespace Tests
{
    /// <summary>Portal handlers: page menu by permission type and the page check against the grants.</summary>
    [Collection("Database")]
    public class PortalTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this list starts empty every time and is
        /// shared only by the handlers of one test.
        /// </summary>
        private readonly List<CLS_BackgroundResponseInfo> eventos = new List<CLS_BackgroundResponseInfo>();

        private CLS_BackgroundCallBack CallBack()
        {
            return TestProject.CallBack(eventos.Add);
        }

        /// <summary>
        /// Builds a single allowed row with the urlprincipal and urlfinal columns that the tests
        /// assign to dtURLSPermitidas.
        /// </summary>
        private static DataTable Permitidas(string urlprincipal, string urlfinal)
        {
            var dt = new DataTable();
            dt.Columns.Add("urlprincipal");
            dt.Columns.Add("urlfinal");
            dt.Rows.Add(urlprincipal, urlfinal);
            return dt;
        }

        [Fact]
        public void CheckPermition_RefusesPageOutsideGrants_AcceptsGrantedPage()
        {
            var imss = new CLS_WebBrowserIMSS(new EO.WebBrowser.WebView(), CallBack());
            imss.dtURLSPermitidas = Permitidas("https://idse.imss.gob.mx/imss/afiliacion", "");

            // An address outside the grant sets IsError and raises a SHOWMESSAGE event whose text
            // begins with the refusal message.
            imss.CheckPermition("https://idse.imss.gob.mx/imss/emision");
            Assert.True(imss.IsError);
            Assert.Contains(eventos, x => x.StepCustom == "SHOWMESSAGE" && x.MssgGral.StartsWith("No cuenta con los permisos"));

            // The granted address clears IsError and moves the handler to step 6.
            imss.CheckPermition("https://idse.imss.gob.mx/imss/afiliacion");
            Assert.False(imss.IsError);
            Assert.Equal(6, imss.StepNumber);

            // A page outside the grants that only carries the granted address in its query string.
            imss.CheckPermition("https://idse.imss.gob.mx/imss/emision?regreso=https://idse.imss.gob.mx/imss/afiliacion");
            // The handler must compare where the address begins, not whether the granted address
            // appears anywhere in it.
            Assert.True(imss.IsError);
        }

        [Fact]
        public void CheckPermition_UrlBeginningWithGrant_EmptyColumnGrantsNothing()
        {
            var cofepris = new CLS_WebBrowserCOFEPRIS(new EO.WebBrowser.WebView(), CallBack());
            cofepris.dtURLSPermitidas = Permitidas("https://www.gob.mx/cofepris/tramite", "");

            cofepris.CheckPermition("https://otro.portal.mx/pagina");
            Assert.True(cofepris.IsError);

            cofepris.IsError = false;
            // An address that begins with the granted one, here with a query string added, is
            // accepted. The empty urlfinal column does not let every address through.
            cofepris.CheckPermition("https://www.gob.mx/cofepris/tramite?id=1");
            Assert.False(cofepris.IsError);

            cofepris.CheckPermition("https://otro.portal.mx/pagina?regreso=https://www.gob.mx/cofepris/tramite");
            Assert.True(cofepris.IsError);
        }

        /// <summary>
        /// Two IMSS pages (one principal, one child of it) and a SAT page; user 1 of group 2, position 3.
        /// </summary>
        private static void PrepararBase(string permiso)
        {
            TestProject.WithBooks();
            // The grant below is made for ID 1, which matches this user, while group 2 and
            // position 3 have no grants.
            GLOBAL.gUsuario = new NASA.PROCNASA.Classes.CLS_USUARIO { Login = "prueba", Iniciales = "PRB", ID = 1, GroupId = 2, GroupsIds = new List<int> { 2 }, Puesto = 3 };

            var urls = new CLS_URLNavegador_DAL();
            int afiliacion = urls.Insert(new CLS_URLNavegador_Info { Nombre = "Afiliación", URLPrincipal = "https://idse.imss.gob.mx/imss/afiliacion", URLFinal = "", URLCIEC = "NO APLICA", URLFIEL = "NO APLICA", Seccion = "IMSS", Principal = true });
            int emision = urls.Insert(new CLS_URLNavegador_Info { Nombre = "Emisión", URLPrincipal = "https://idse.imss.gob.mx/imss/emision", URLFinal = "", URLCIEC = "NO APLICA", URLFIEL = "NO APLICA", Seccion = "IMSS", Principal = true });
            urls.Insert(new CLS_URLNavegador_Info { Nombre = "Constancia", URLPrincipal = "https://www.sat.gob.mx/constancia", URLFinal = "", URLCIEC = "NO APLICA", URLFIEL = "NO APLICA", Seccion = "SAT", Principal = true });
            // The Permiso text of this record, Total or Personalizado, is what the two menu tests
            // vary.
            new CLS_PermisosNavegador_DAL().Insert(new CLS_PermisosNavegador_Info { _Id = "1", Clave = "PRB", Tipo = "Usuario", Nombre = "prueba", Permiso = permiso });
            new CLS_URLPermisosNavegador_DAL().Insert(new CLS_URLPermisosNavegador_Info { idURL = afiliacion, idPadre = 0, Permiso = true, idUsuario = 1, idGrupo = 0, idPuesto = 0 });
        }

        [Fact]
        public void LoadDataURL_Total_ListsEveryPrincipalPageOfThePortal()
        {
            PrepararBase("Total");
            var imss = new CLS_WebBrowserIMSS(new EO.WebBrowser.WebView(), CallBack());

            DataTable menu = imss.LoadDataURL();

            // If the menu is null, the failure message joins the MssgError of every event so the
            // cause is visible.
            Assert.True(menu != null, string.Join("; ", eventos.ConvertAll(x => x.MssgError)));
            // Total lists both IMSS principal pages in this order, whether granted or not, and
            // nothing from the SAT section.
            Assert.Equal(new[] { "Afiliación", "Emisión" }, new[] { menu.Rows[0]["Nombre"].ToString(), menu.Rows[1]["Nombre"].ToString() });
            Assert.Equal(2, menu.Rows.Count);
        }

        [Fact]
        public void LoadDataURL_Personalizado_ListsOnlyGrantedPages_AndChecksAgainstThem()
        {
            PrepararBase("Personalizado");
            var imss = new CLS_WebBrowserIMSS(new EO.WebBrowser.WebView(), CallBack());

            DataTable menu = imss.LoadDataURL();

            Assert.True(menu != null, string.Join("; ", eventos.ConvertAll(x => x.MssgError)));
            // Personalizado lists only the granted page, and the same handler then refuses the
            // page that was not granted.
            Assert.Equal(1, menu.Rows.Count);
            Assert.Equal("Afiliación", menu.Rows[0]["Nombre"].ToString());
            imss.CheckPermition("https://idse.imss.gob.mx/imss/emision");
            Assert.True(imss.IsError);
        }

        [Fact]
        public void Compranet_LoadDataURL_ListsGrantedCompranetPages_NotProcuraOnes()
        {
            PrepararBase("Personalizado");
            var urls = new CLS_URLNavegador_DAL();
            var grants = new CLS_URLPermisosNavegador_DAL();
            // Each entry is a section, a page name and the grant's Permiso value; Contratos gets a
            // grant with Permiso false.
            foreach (var page in new[] { "COMPRANET|Licitaciones|True", "COMPRANET|Contratos|False", "PROCURA|Proveedores|True" })
            {
                string[] p = page.Split('|');
                int id = urls.Insert(new CLS_URLNavegador_Info { Nombre = p[1], URLPrincipal = "https://compranet.example/" + p[1], URLFinal = "", URLCIEC = "NO APLICA", URLFIEL = "NO APLICA", Seccion = p[0], Principal = true });
                grants.Insert(new CLS_URLPermisosNavegador_Info { idURL = id, idPadre = 0, Permiso = bool.Parse(p[2]), idUsuario = 1, idGrupo = 0, idPuesto = 0 });
            }

            DataTable menu = new CLS_WebBrowserCompranet(new EO.WebBrowser.WebView(), CallBack()).LoadDataURL();
            Assert.True(menu != null, string.Join("; ", eventos.ConvertAll(x => x.MssgError)));
            // The Compranet menu holds only Licitaciones, because Contratos' grant is false and
            // Proveedores belongs to PROCURA; the Procura handler lists Proveedores alone.
            Assert.Equal("Licitaciones", Assert.Single(menu.Rows.Cast<DataRow>())["Nombre"]);
            Assert.Equal("Proveedores", Assert.Single(new CLS_WebBrowserProcura(new EO.WebBrowser.WebView(), CallBack()).LoadDataURL().Rows.Cast<DataRow>())["Nombre"]);
        }
    }
}
