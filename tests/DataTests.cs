/*
 * Checks the catalogue, permission, credential, log and template classes against a new SQLite
 * project database. Each test first calls NewDatabase, which starts a new test project and runs
 * the CHK structure assembly, and then saves rows through the BAL classes and reads them back.
 * Page and Grant are shortcuts that insert one catalogue page or one granted permission row, so a
 * test can build a small page tree or permission set in a few lines. The ids used, such as user 7
 * and group 3, only need to agree between the grant and the later query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using NASA.CONSOFT.CoreFoundation.Common.DataLayer;
using NASA.CONSOFT.CoreFoundation.eBook.DataLayer;
using NASA.PROCNASA;
using NASA.PROCNASA.BusinessLayer;
using NASA.PROCNASA.DataAccess;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjecs;
using NavegacionFiscalCore.EntityObjects;
using NavegadorFiscalWinForms.Classes;
using Xunit;

namespace Tests
{
    /// <summary>The data layer over a SQLite file whose tables the CHK verification created.</summary>
    public class DataTests
    {
        /// <summary>
        /// Returns the last percentage the structure run reported through ProgressPercent. The
        /// handler overwrites one local, so a finished run returns 100, a run that stopped early
        /// returns the last value it reached, and a run that never reported returns 0.
        /// </summary>
        private static int NewDatabase()
        {
            TestProject.New();
            var chk = new ChkNavegacionFiscal();
            int last = 0;
            chk.ProgressPercent += p => last = p;
            chk.ExecuteAssemblyBookStructure();
            return last;
        }

        private static int Page(string nombre, string seccion, bool principal)
        {
            // The main address is built from the name, and the id that Save returns is what the
            // tree tables later expose as NUM_DOC.
            return new CLS_URLNavegador_BAL().Save(new CLS_URLNavegador_Info { Nombre = nombre, URLPrincipal = "https://" + nombre, Seccion = seccion, Principal = principal });
        }

        private static void Grant(int idUrl, int idPadre, int usuario, int grupo, int puesto)
        {
            // Always records an allowed grant. Every call in these tests sets exactly one of
            // usuario, grupo or puesto and leaves the other two at 0.
            new CLS_URLPermisosNavegador_BAL().Save(new CLS_URLPermisosNavegador_Info { idURL = idUrl, idPadre = idPadre, Permiso = true, idUsuario = usuario, idGrupo = grupo, idPuesto = puesto });
        }

        [Fact]
        public void Chk_CreatesEveryBookUnderItsName()
        {
            // The run must reach 100 percent. Header book names map back unchanged, and detail
            // book names map back with a _DET suffix.
            Assert.Equal(100, NewDatabase());
            Assert.Equal("URLRelacionNavegador", new CLS_MAESTRA().GetHeaderTableName("URLRelacionNavegador"));
            Assert.Equal("Template_Email_DocumentSAT_DET", new CLS_MAESTRA().GetDetailTableName("Template_Email_DocumentSAT"));
            new ChkNavegacionFiscal().ExecuteAssemblyBookStructure(); // a second run on the same file changes nothing
            // The first page saved after both runs still gets id 1, so the repeated run added no
            // rows to this book.
            Assert.Equal(1, new CLS_URLNavegador_BAL().Save(new CLS_URLNavegador_Info { Nombre = "A", Seccion = "SAT" }));
        }

        [Fact]
        public void Catalogue_PageRelationAndDelete()
        {
            NewDatabase();
            var bal = new CLS_URLNavegador_BAL();
            // Both pages exist before the relation is saved; the relation takes the child first
            // and the parent second.
            int padre = Page("Padre", "SAT", true), hija = Page("Hija", "SAT", false);
            new CLS_URLRelacionNavegador_BAL().Save(hija, padre);

            DataTable dt = bal.GetUrlNavegadorWitRelation();
            // The tree table names a page by NUM_DOC, but a child points through IDPADRE to its
            // parent's CLAVE, so the check compares against CLAVE.
            DataRow rowPadre = dt.Select("NUM_DOC = " + padre)[0], rowHija = dt.Select("NUM_DOC = " + hija)[0];
            Assert.Equal(Convert.ToInt32(rowPadre["CLAVE"]), Convert.ToInt32(rowHija["IDPADRE"]));

            // Deleting the relation by child and parent removes one row. The child then stays in
            // the tree with IDPADRE 0 instead of disappearing.
            Assert.Equal(1, new CLS_URLRelacionNavegador_BAL().DeleteWithIdurl(hija, padre));
            Assert.Equal(0, Convert.ToInt32(bal.GetUrlNavegadorWitRelation().Select("NUM_DOC = " + hija)[0]["IDPADRE"]));

            // The relation is restored so that deleting the parent also has to clear it:
            // afterwards only the child page remains, and as the single row of the tree it shows
            // IDPADRE 0.
            new CLS_URLRelacionNavegador_BAL().Save(hija, padre);
            bal.DeleteURLWitRelation(padre);
            Assert.Equal(new[] { "Hija" }, bal.GetEntityObjects().Select(x => x.Nombre));
            Assert.Equal(0, Convert.ToInt32(bal.GetUrlNavegadorWitRelation().Rows[0]["IDPADRE"]));
        }

        [Fact]
        public void Permissions_RecordAndGrants_ReadBackAndDeleted()
        {
            NewDatabase();
            int a = Page("A", "SAT", true), b = Page("B", "SAT", true);
            var permisos = new CLS_PermisosNavegador_BAL();
            // Without Id, Save inserts a new record and returns its id; _Id carries the user
            // number 7 as text.
            int id = permisos.Save(new CLS_PermisosNavegador_Info { _Id = "7", Clave = "JP", Tipo = "USUARIO", Nombre = "Juan", Permiso = "Personalizado" });
            Grant(a, 0, 7, 0, 0);

            // GetEntityObject looks the record up by Clave here and by its numeric id further
            // down.
            Assert.Equal("Personalizado", permisos.GetEntityObject("JP").Permiso);
            // Saving with Id set updates that same row and returns its id, so after the change to
            // Total only one USUARIO row exists.
            Assert.Equal(id, permisos.Save(new CLS_PermisosNavegador_Info { Id = id, _Id = "7", Clave = "JP", Tipo = "USUARIO", Nombre = "Juan", Permiso = "Total" }));
            Assert.Equal("Total", permisos.GetEntityObject(id).Permiso);
            Assert.Single(permisos.GetEntityObjectTable().Select("Tipo = 'USUARIO'"));

            // For user 7 with group and position 0, the tree lists both pages but marks Permiso
            // true only on page a, the granted one.
            var arbol = new CLS_URLNavegador_BAL().GetUrlNavegadorWitRelation(7, 0, 0);
            Assert.True((bool)arbol.Select("NUM_DOC = " + a)[0]["Permiso"]);
            Assert.False((bool)arbol.Select("NUM_DOC = " + b)[0]["Permiso"]);
            Assert.Equal(a, (int)new CLS_URLPermisosNavegador_BAL().GetEntityObjectPermisos(7, 0, 0).Single().idURL);

            // The record and its grants are removed by two separate calls. After both, the table
            // read returns null rather than an empty table, and the user has no grants left.
            permisos.DeleteLogic(id);
            new CLS_URLPermisosNavegador_BAL().DeleteFullByIdUsuario(7);
            Assert.Null(permisos.GetEntityObjectTable());
            Assert.Empty(new CLS_URLPermisosNavegador_BAL().GetEntityObjectPermisos(7, 0, 0));
        }

        [Fact]
        public void AllowedUrls_PersonalizadoByGrants_TotalSeesSection()
        {
            NewDatabase();
            // User 7 is granted Propia directly and group 3 is granted DeGrupo. Otra has no grant,
            // and the IMSS page is there only to test the section filter.
            int propia = Page("Propia", "SAT", true), grupo = Page("DeGrupo", "SAT", true), otra = Page("Otra", "SAT", true);
            Page("Imss", "IMSS", true);
            Grant(propia, 0, 7, 0, 0);
            Grant(grupo, 0, 0, 3, 0);

            // User 7 in groups 3 and 4 with position 2 gets the SAT pages granted to the user or
            // to any listed group: Propia and DeGrupo, both principal. Otra and the IMSS page are
            // left out.
            DataTable personalizado = new CLS_PermisosNavegador_BAL().GetURLsByUserPermitidas("SAT", 7, new List<int> { 3, 4 }, 2);
            Assert.Equal(new[] { "DeGrupo", "Propia" }, personalizado.Rows.Cast<DataRow>().Select(r => r["Nombre"].ToString()).OrderBy(x => x));
            // The principal column is compared as the text 'True' in the row filter.
            Assert.Equal(2, personalizado.Select("principal='True'").Length);

            // Listing by section alone returns all three SAT pages, granted or not, and leaves out
            // the IMSS page.
            DataTable total = new CLS_URLNavegador_BAL().GetUrlnavegador("SAT");
            Assert.Equal(3, total.Rows.Count);

            // The report has a flag for where a grant came from: Usuario for Propia, Grupo for
            // DeGrupo. Otra keeps Permiso false.
            DataTable reporte = new CLS_PermisosNavegador_BAL().GetPermisosURL(7, new List<int> { 3 }, 0);
            Assert.True((bool)reporte.Select("NUM_DOC = " + propia)[0]["Usuario"]);
            Assert.True((bool)reporte.Select("NUM_DOC = " + grupo)[0]["Grupo"]);
            Assert.False((bool)reporte.Select("NUM_DOC = " + otra)[0]["Permiso"]);
            // With an empty group list the group 3 grant no longer applies, so DeGrupo's Permiso
            // turns false.
            Assert.False((bool)new CLS_PermisosNavegador_BAL().GetPermisosURL(7, new List<int>(), 0).Select("NUM_DOC = " + grupo)[0]["Permiso"]);
        }

        [Fact]
        public void Credentials_EachKind_SavedListedDeleted()
        {
            NewDatabase();
            var infonavit = new CLS_CredencialesInfonavit_BAL();
            // Only the first registration sets TipoLoginIMSS, and it must read back as 1.
            int nrp = infonavit.Save(new CLS_CredencialesInfonavit_Info { NumeroDeRegistro = "Y12", CorreoElectronico = "a@b.mx", Password = "x", TipoLoginIMSS = 1 });
            infonavit.Save(new CLS_CredencialesInfonavit_Info { NumeroDeRegistro = "Y34", CorreoElectronico = "c@d.mx", Password = "y" });
            Assert.Equal(1, infonavit.GetEntityObject(nrp).TipoLoginIMSS);
            new CLS_PermisosNavegadorInfonavit_BAL().Save(new CLS_PermisosNavegadorInfonavit_Info { Permiso = true, idNumRePatronal = nrp, idGrupo = 3 });
            // Only a call whose second argument matches the group 3 grant returns the
            // registration, with its number in column 1; passing 0 there returns no rows.
            Assert.Equal("Y12", infonavit.getSimpleHelpTableByIds(7, 3, 0).Rows.Cast<DataRow>().Single()[1]);
            Assert.Empty(infonavit.getSimpleHelpTableByIds(7, 0, 0).Rows.Cast<DataRow>());
            // Delete matches on both the number and the e-mail. It removes one row and leaves Y34
            // as the only registration listed.
            Assert.Equal(1, infonavit.Delete("Y12", "a@b.mx"));
            Assert.Equal("Y34", infonavit.getCredInfonavitwId().Rows.Cast<DataRow>().Single()["NumeroDeRegistro"]);

            var sipredi = new CLS_CredencialesSIPREDI_BAL();
            // A user name containing an apostrophe must survive save, read and delete. Once the
            // row is deleted, GetConfiguracionGeneral returns null.
            sipredi.Save(new CLS_CredencialesSIPREDI_info { User = "o'brien", Password = "p" });
            Assert.Equal("o'brien", sipredi.GetConfiguracionGeneral().User);
            Assert.Equal(1, sipredi.Delete("o'brien"));
            Assert.Null(sipredi.GetConfiguracionGeneral());

            var procura = new CLS_CredencialesPROCURA_BAL();
            int idp = procura.Save(new CLS_CredencialesPROCURA_Info { User = "u", Password = "p" });
            // The first column of the help table holds the id that Save returned.
            Assert.Equal(idp, Convert.ToInt32(procura.getSimpleHelpTable().Rows[0][0]));
            Assert.Equal(1, procura.Delete("u"));

            var pemex = new CLS_CredencialesPEMEX_BAL();
            pemex.Save(new CLS_CredencialesPEMEX_Info { User = "RFC1", Password = "p" });
            Assert.Equal("RFC1", pemex.getCredPEMEX().Rows[0]["User"]);
            // Deleting a user that was never saved affects no rows and returns 0.
            Assert.Equal(0, pemex.Delete("RFC2"));

            var fp = new CLS_CredencialesFuncionPublica_BAL();
            fp.Save(new CLS_CredencialesFuncionPublica_Info { RFC = "AAA010101AAA", Homoclave = "H1", Password = "p" });
            // This credential is keyed by RFC and Homoclave together, and the homoclave sits in
            // column 2 of the help table. Deleting by both keys leaves the list empty.
            Assert.Equal("H1", fp.getSimpleHelpTable().Rows[0][2]);
            Assert.Equal(1, fp.Delete("AAA010101AAA", "H1"));
            Assert.Empty(fp.GetCredFuncionPublica().Rows.Cast<DataRow>());
        }

        [Fact]
        public void UpdateURL_LinksPermissionToAllowedPage()
        {
            NewDatabase();
            string cs = GLOBAL.CONFIG.SystemConnectionString;
            // Both rows are written straight into the books with the same address, so UpdateURL
            // can match them. Afterwards the permission row's IdURL must equal the allowed page's
            // NUM_DOC.
            int pagina = Functions.InsertinBook("URLPermitidas", new List<CLS_FieldValues> { new CLS_FieldValues("URL_PRINCIPAL", "https://sat/buzon") }, null, cs);
            int permiso = Functions.InsertinBook("PermisosNavegador", new List<CLS_FieldValues> { new CLS_FieldValues("URL", "https://sat/buzon") }, null, cs);
            new CLS_URLPermitida_BAL().UpdateURL();
            Assert.Equal(pagina, Convert.ToInt32(SqlHelper.ExecuteScalar("SELECT IdURL FROM PermisosNavegador WHERE NUM_DOC = " + permiso, cs)));
        }

        [Fact]
        public void Bitacora_RowStored()
        {
            NewDatabase();
            var fecha = new DateTime(2024, 5, 1, 10, 30, 0);
            int id = new CLS_BitacoraNavegacion_BAL().Save(new CLS_BitacoraNavegacion_Info { UserName = "robot", URL = "https://sat", FechaRegistro = fecha, Resultado = "ERROR", MensajeError = "sin red" });
            // The row is read back with plain SQL rather than through the BAL. The check therefore
            // covers what was actually stored, and the date is converted from whatever type the
            // column holds.
            DataRow row = SqlHelper.ExecuteDatatable("SELECT * FROM BitacoraNavegacion WHERE NUM_DOC = " + id, GLOBAL.CONFIG.SystemConnectionString).Rows[0];
            Assert.Equal("sin red", row["MensajeError"]);
            Assert.Equal(fecha, Convert.ToDateTime(row["FechaRegistro"]));
        }

        [Fact]
        public void Template_WithRecipients_SavedAndExtended()
        {
            NewDatabase();
            var bal = new CLS_Template_Email_DocumentSAT_BAL();
            int id = bal.Save(new CLS_Template_Email_DocumentSAT_Info
            {
                Documento = "Constancia de Situacion Fiscal", Estatus = "", Asunto = "Constancia",
                Detalles = new List<CLS_Template_Email_DocumentSAT_DETInfo> { new CLS_Template_Email_DocumentSAT_DETInfo { Nombre = "Ana", Correo = "ana@x.mx", Tipo = "Para" } }
            });
            // The template is read back with its single recipient, and a second recipient with CCO
            // and UsuarioEnvio set is added. Saving again with the same id must update the
            // template, not insert a new one.
            var info = bal.GetEntityObject(id);
            info.Detalles.Add(new CLS_Template_Email_DocumentSAT_DETInfo { Nombre = "Luis", Correo = "luis@x.mx", Tipo = "CCO", CCO = true, UsuarioEnvio = "LU" });
            Assert.Equal(id, bal.Save(info));

            // Looking up by document name returns one template whose recipients keep their
            // insertion order; a document with no template returns an empty list.
            var plantilla = bal.GetEntityObject("Constancia de Situacion Fiscal").Single();
            Assert.Equal(new[] { "ana@x.mx", "luis@x.mx" }, plantilla.Detalles.Select(x => x.Correo));
            Assert.True(plantilla.Detalles[1].CCO);
            Assert.Empty(bal.GetEntityObject("Opinion de Cumplimiento de obligaciones Fiscales"));
        }
    }
}
