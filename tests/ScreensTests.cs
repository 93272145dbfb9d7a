/*
 * Checks each screen's save step against a project built by TestProject, then reads the result
 * back through the business-layer classes or list screens that consume it. NewPage adds catalogue
 * pages through xNFC220010 in add mode. WithCompany adds a company row with an RFC. Attached reads
 * the names of a record's attached certificate and key. Errors swaps a form's private callback
 * field for one that collects ERROR reports. Private fields and methods are reached by name
 * through reflection, so renaming them breaks these tests at run time, not at compile time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using NASA.PROCNASA;
using NASA.PROCNASA.BusinessLayer;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using NavegadorFiscalWinForms.Forms;
using NavegadorFiscalWinForms.Forms.Configuración;
using NavegadorFiscalWinForms.Forms.Navegador;
using Xunit;
using static NavegacionFiscalCore.EntityObjects.CLS_Enums_Info;

namespace Tests
{
    /// <summary>The screens the code opens but the first commit lacked: each one's save step, read back where its caller reads it.</summary>
    public class ScreensTests
    {
        [Fact]
        public void PageCatalogue_NewPage_SubOptionAndRelation_ShownByAdminPage()
        {
            TestProject.WithBooks();
            // A standalone TreeList is handed to every page form; the same instance is reused for
            // each page.
            var tree = new DevExpress.XtraTreeList.TreeList();
            // Clave 0 and parent 0 make a top-level page in the default SAT catalogue.
            Assert.True(NewPage(tree, 0, 0, "Constancia"));
            Assert.True(NewPage(tree, 0, 0, "Buzón"));
            DataTable dt = new CLS_URLNavegador_BAL().GetUrlNavegadorWitRelation();
            // Single fails if the name matches no row or more than one.
            DataRow padre = dt.Select("Nombre='Constancia'").Single();
            Assert.Equal("SAT", padre["Seccion"]);
            // A page saved without a CIEC URL reads back as "NO APLICA".
            Assert.Equal("NO APLICA", padre["URLCIEC"]);
            // NUM_DOC is the page id used as the parent id, while CLAVE is what NewPage passes as
            // clave.
            int idPadre = Convert.ToInt32(padre["NUM_DOC"]);

            // Agregar with a checked page makes the new page its sub-option.
            Assert.True(NewPage(tree, Convert.ToInt32(padre["CLAVE"]), idPadre, "Descarga"));
            // Agregar relación: Buzón is offered under Constancia and stored.
            var relation = new OptionRelationForm(new CLS_URLNavegador_BAL().GetUrlNavegadorWitRelation().Select("Seccion='SAT'"), idPadre);
            // Of the SAT rows Constancia, Buzón and Descarga, only Buzón is offered: neither the
            // parent itself nor its existing sub-option appears.
            DataTable candidates = relation.GetCandidates();
            Assert.Equal(new[] { "Buzón" }, candidates.Rows.Cast<DataRow>().Select(r => r["Nombre"].ToString()).ToArray());
            // Relacionar takes the NUM_DOC ids of the chosen candidates.
            relation.Relacionar(new[] { Convert.ToInt32(candidates.Rows[0]["NUM_DOC"]) });

            dt = new CLS_URLNavegador_BAL().GetUrlNavegadorWitRelation();
            // Both the sub-option made by Agregar and the stored relation appear under IDURLPADRE;
            // sorting makes the check independent of row order.
            var hijos = dt.Select("IDURLPADRE=" + idPadre).Select(r => r["Nombre"].ToString()).OrderBy(x => x);
            Assert.Equal(new[] { "Buzón", "Descarga" }, hijos.ToArray());
        }

        [Fact]
        public void SatPassword_StoredWhereTheSatBrowserReadsIt()
        {
            TestProject.WithBooks();
            var form = new xNFC160010();
            // The password and its confirmation get the same value through a chained assignment.
            form.ContrasenatextEdit.Text = form.ConfirmartextEdit.Text = "Ciec#2024";
            Assert.True(form.Guardar());
            // The value is read back through CLS_GeneralConfig_BAL.
            Assert.Equal("Ciec#2024", new CLS_GeneralConfig_BAL().GetGeneralConfigInfo().ContrasenaSAT);
        }

        [Fact]
        public void SatFiel_RightPasswordStored_WrongOneRefusedWithMessage_FilesKept()
        {
            string dir = WithCompany();
            // Fiel writes a certificate and key into the project folder, protected with "clave",
            // and returns their paths.
            TestProject.Fiel(dir, "clave", out string cer, out string key);
            var form = new CredentialsBrowserForm();
            // From here on, ERROR results reported by the upload land in errors.
            var errors = Errors(form, "CallBack");
            form.ebtnCertificateFileSAT.Text = cer;
            form.ebtnKeyFileSAT.Text = key;

            form.txtPasswordSAT.Text = "clave";
            form.UploadFielSAT();
            Assert.Empty(errors);
            Assert.Equal("clave", new CLS_FielTemporal_BAL().GetFIELInfo().ClavePrivada);

            // Another e.firma with a wrong password: the record keeps the first one's password and files.
            TestProject.Fiel(dir, "clave", out string otherCer, out string otherKey);
            // The second pair also uses "clave", so typing "otra" is a wrong password for it.
            form.ebtnCertificateFileSAT.Text = otherCer;
            form.ebtnKeyFileSAT.Text = otherKey;
            form.txtPasswordSAT.Text = "otra";
            form.UploadFielSAT();
            // Assert.Single checks that exactly one error arrived and returns it for the prefix
            // check.
            Assert.StartsWith("UploadFiel:", Assert.Single(errors));
            CLS_FielTemporalInfo stored = new CLS_FielTemporal_BAL().GetFIELInfo();
            Assert.Equal("clave", stored.ClavePrivada);
            // Only file names are compared; the first upload's cer and key must still be attached
            // to the stored Aud_FielTemporal record.
            Assert.Equal(new[] { Path.GetFileName(cer), Path.GetFileName(key) }, Attached("Aud_FielTemporal", stored.Id));
        }

        [Fact]
        public void CofeprisFiel_WrongPasswordRefused_ThenStoredWithItsValidityAndFiles()
        {
            string dir = WithCompany();
            TestProject.Fiel(dir, "clave", out string cer, out string key);
            var form = new CredentialsBrowserForm();
            var errors = Errors(form, "CallBack");
            form.ebtnCertificateFile.Text = cer;
            form.ebtnKeyFile.Text = key;
            form.txtPassword.Text = "otra";
            form.UploadFiel();
            // With the wrong password there is exactly one error.
            Assert.StartsWith("UploadFiel:", Assert.Single(errors));

            form.txtPassword.Text = "clave";
            form.UploadFiel();
            // Still one error, so the correct password added none.
            Assert.Single(errors);
            // The "COFEPRIS" key selects that portal's record.
            CLS_FielTemporal_Navegador_Info stored = new CLS_FielTemporal_Navegador_BAL().GetFIELInfo("COFEPRIS");
            // ValidoHasta must equal the certificate's NotAfter, read independently with
            // X509Certificate2.
            Assert.Equal(new System.Security.Cryptography.X509Certificates.X509Certificate2(cer).NotAfter, stored.ValidoHasta);
            Assert.Equal(new[] { Path.GetFileName(cer), Path.GetFileName(key) }, Attached("FielTemporal_Navegador", stored.Id));
        }

        [Fact]
        public void PermissionWizard_PortalWithoutPages_LaterPortalsStillLoad()
        {
            TestProject.WithBooks();
            var tree = new DevExpress.XtraTreeList.TreeList();
            NewPage(tree, 0, 0, "Constancia");
            // Ventanilla goes into the VUCEM catalogue, leaving other portals without pages.
            NewPage(tree, 0, 0, "Ventanilla", CatalogoURL.VUCEM);
            var form = new NavigationPermissionsForm();
            // In this form the field is named "callBack", in lower case.
            var errors = Errors(form, "callBack");

            // The wizard page's private init handler is invoked directly with a null sender,
            // without navigating the wizard.
            typeof(NavigationPermissionsForm).GetMethod("AsignacionPermisowizardPage_PageInit", Private).Invoke(form, new object[] { null, EventArgs.Empty });
            Assert.Empty(errors);
            var vucem = (DataTable)((DevExpress.XtraTreeList.TreeList)typeof(NavigationPermissionsForm).GetField("PVUCEMtreeList", Private).GetValue(form)).DataSource;
            // The VUCEM tree holds only its own page, so loading continued past the portals that
            // have no pages.
            Assert.Equal("Ventanilla", vucem.Rows.Cast<DataRow>().Single()["Nombre"]);
        }

        [Fact]
        public void PermissionWizard_AnotherUserChosen_FirstUsersEmployerNumbersNotTicked()
        {
            TestProject.WithBooks();
            // Save returns the new employer-number id, which links the permission below.
            int nrp = new CLS_CredencialesInfonavit_BAL().Save(new NavegacionFiscalCore.EntityObjecs.CLS_CredencialesInfonavit_Info { NumeroDeRegistro = "Y12", CorreoElectronico = "a@b.mx", Password = "x" });
            // Only user 1 is granted this employer number.
            new CLS_PermisosNavegadorInfonavit_BAL().Save(new CLS_PermisosNavegadorInfonavit_Info { Permiso = true, idNumRePatronal = nrp, idUsuario = 1 });
            var form = new NavigationPermissionsForm();
            Type wizard = typeof(NavigationPermissionsForm);
            // Load runs before the callback is swapped, so only errors from the later loads are
            // collected.
            wizard.GetMethod("NavigationPermissionsForm_Load", Private).Invoke(form, new object[] { null, EventArgs.Empty });
            var errors = Errors(form, "callBack");
            // The selection object is read once and reused by both loads, so its count after the
            // second load shows whether the earlier ticks were cleared.
            var ticks = (NASA.CONSOFT.WinForms.Common.GridCheckMarksSelection)wizard.GetField("TempGridCheckMarksSelection", Private).GetValue(form);

            // User 1 is chosen and the wizard goes forward; then back, user 2 is chosen and it goes forward again.
            wizard.GetField("_IdUsuarioMinetra", Private).SetValue(form, 1);
            // LoadPermisosInfonavit reads the user from _IdUsuarioMinetra, set just above.
            wizard.GetMethod("LoadPermisosInfonavit", Private).Invoke(form, null);
            Assert.Equal(1, ticks.SelectedCount);
            wizard.GetField("_IdUsuarioMinetra", Private).SetValue(form, 2);
            wizard.GetMethod("LoadPermisosInfonavit", Private).Invoke(form, null);
            // Zero for user 2 means user 1's ticks were not carried over.
            Assert.Equal(0, ticks.SelectedCount);
            Assert.Empty(errors);
        }

        [Fact]
        public void Template_SavedWithStatus_RecipientListed_FoundByTheMail()
        {
            TestProject.WithBooks();
            var form = new xNFF100026();
            // The enum value is cast to an index, which relies on the combo's order matching
            // DocumentSAT.
            form.DocumentocomboBoxEdit.SelectedIndex = (int)DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales;
            // Index 0 is saved as "POSITIVO", as asserted below.
            form.EstatuscomboBoxEdit.SelectedIndex = 0;
            form.AsuntotextEdit.Text = "Opinión positiva";
            Assert.True(form.Guardar());

            // What xNFF100025 does with a typed recipient.
            var bal = new CLS_Template_Email_DocumentSAT_BAL();
            // IdPlantilla is the id that Guardar gave the new template.
            CLS_Template_Email_DocumentSAT_Info info = bal.GetEntityObject(form.IdPlantilla);
            // Tipo "Para" is what puts the address in the list's Para column.
            info.Detalles.Add(new CLS_Template_Email_DocumentSAT_DETInfo { Nombre = "Contador", Correo = "contador@example.mx", Tipo = "Para" });
            bal.Save(info);

            // Single: only this one template exists.
            DataRow row = new SatEmailTemplateListForm().GetPlantillas().Rows.Cast<DataRow>().Single();
            Assert.Equal("POSITIVO", row["Estatus"]);
            Assert.Equal("contador@example.mx", row["Para"]);
            // Looking templates up by the document's name as text returns all of that document's
            // templates; the status picks the saved one.
            var found = bal.GetEntityObject("Opinion de Cumplimiento de obligaciones Fiscales");
            Assert.Equal("Opinión positiva", found.Single(x => x.Estatus == "POSITIVO").Asunto);
        }

        [Fact]
        public void GroupReport_ListsThePagesGrantedToTheGroup()
        {
            TestProject.WithBooks();
            var tree = new DevExpress.XtraTreeList.TreeList();
            NewPage(tree, 0, 0, "Constancia");
            NewPage(tree, 0, 0, "Buzón");
            int id = Convert.ToInt32(new CLS_URLNavegador_BAL().GetUrlNavegadorWitRelation().Select("Nombre='Buzón'").Single()["NUM_DOC"]);
            // Group 7 is granted Buzón only.
            new CLS_URLPermisosNavegador_BAL().Save(new CLS_URLPermisosNavegador_Info { idURL = id, idGrupo = 7, Permiso = true });

            DataTable pages = new xNFR100011(7, TypePermition.GRUPO).GetPaginas();
            Assert.Equal(new[] { "Buzón" }, pages.Rows.Cast<DataRow>().Select(r => r["Nombre"].ToString()).ToArray());
            // The permission type is part of the lookup, so id 7 read as a PUESTO matches nothing.
            Assert.Empty(new xNFR100011(7, TypePermition.PUESTO).GetPaginas().Rows.Cast<DataRow>());
        }

        [Fact]
        public void DownloadForm_BuildsTheMailTask()
        {
            // This test needs no project setup; Aceptar works on the form's fields alone.
            var form = new DownloadFileForm { NombreArchivo = "Acuse" };
            form.NombretextEdit.Text = "Acuse";
            // The semicolon-separated recipients come out as two trimmed addresses in ToEmails.
            form.ParatextEdit.Text = "a@example.mx; b@example.mx";
            Assert.True(form.Aceptar());
            Assert.Equal(System.Windows.Forms.DialogResult.OK, form.ActionDialogResult);
            Assert.Equal(DownloadType.SendMail, form.DownloadTaskInfo.DownloadType);
            Assert.Equal(new[] { "a@example.mx", "b@example.mx" }, form.DownloadTaskInfo.ToEmails);
            // The subject is the name given to the file.
            Assert.Equal("Acuse", form.DownloadTaskInfo.Subject);
        }

        /// <summary>
        /// Binding flags for the private instance members reached by reflection.
        /// </summary>
        private const System.Reflection.BindingFlags Private = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;

        /// <summary>A project with the books and the company, as its screen (NFD) writes it.</summary>
        private static string WithCompany()
        {
            string dir = TestProject.WithBooks();
            // Inserts one eFact_CompanyInfo row holding only the Rfc field.
            NASA.CONSOFT.CoreFoundation.Common.DataLayer.Functions.InsertinBook("eFact_CompanyInfo", new List<NASA.CONSOFT.CoreFoundation.Common.DataLayer.CLS_FieldValues>
            {
                new NASA.CONSOFT.CoreFoundation.Common.DataLayer.CLS_FieldValues("Rfc", "XAXX010101000", NASA.CONSOFT.CoreFoundation.Common.DataLayer.ModEnums.FieldType.TEXT)
            }, null, null);
            return dir;
        }

        /// <summary>The names of the .cer and .key attached to a record of the book.</summary>
        private static string[] Attached(string book, int id)
        {
            // The book's id is looked up by its name.
            int bookId = new NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer.CLS_Book().GetBook(book).Id;
            // Returns the RutaCertificado name, then the RutaKey name, matching the cer-then-key
            // order of the callers' expected arrays.
            return new[] { "RutaCertificado", "RutaKey" }.Select(f => new NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer.CLS_FileFieldAttachmentBAL().GetFileName(bookId, "E", id, f)).ToArray();
        }

        /// <summary>Gives the form a background callback raised on this thread (as the form's own is when it runs) and returns the errors it reports.</summary>
        private static List<string> Errors(System.Windows.Forms.Form form, string field)
        {
            var errors = new List<string>();
            // Only results whose StepCustom is "ERROR" are kept, as their MssgError.
            form.GetType().GetField(field, Private).SetValue(form, TestProject.CallBack(r => { if (r.StepCustom == "ERROR") errors.Add(r.MssgError); }));
            return errors;
        }

        private static bool NewPage(DevExpress.XtraTreeList.TreeList tree, int clave, int idPadre, string nombre, CatalogoURL catalogo = CatalogoURL.SAT)
        {
            // Add mode, with the catalogue enum passed as its int value.
            var form = new xNFC220010(Accion.Agregar, (int)catalogo, clave, idPadre, tree);
            form.NombretextEdit.Text = nombre;
            // Each page gets a distinct URL built from its name.
            form.URLPrincipaltextEdit.Text = "https://sat.example/" + nombre;
            // Returns whether Guardar reported success.
            return form.Guardar();
        }
    }
}
