/*
 * Runs CLS_Execute.ExecuteOption with an option key and parameter list, then checks the message it
 * returns and the screens it opened. Open starts a fresh project and sets a test user on GLOBAL.
 * It then starts a WinForms timer that, every 300 ms, records each open form and closes it. A
 * modal screen opened inside ExecuteOption is therefore dismissed and the call returns. Tests
 * inspect the recorded forms after they are closed, reading their properties and finding controls
 * by name.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NASA.PROCNASA;
using NASA.PROCNASA.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using NavegadorFiscalWinForms.Classes;
using NavegadorFiscalWinForms.Forms.Navegador;
using NavegadorFiscalWinForms.Forms.OpinionCumplimiento;
using Xunit;

namespace Tests
{
    /// <summary>The screens' launcher: an option and its parameters open the screen with its settings.</summary>
    public class ScreensLogicTests
    {
        [Fact]
        public void UnknownOption_IsReported()
        {
            // An unknown key is not an exception: it comes back as a message naming the key in
            // brackets. The other tests treat an empty string as success.
            Assert.Equal("La opción especificada [NFQ] no existe", new CLS_Execute { OptionKey = "NFQ" }.ExecuteOption());
        }

        [Fact]
        public void NFK_OpensDownloadScreen_ShowingDocumentAndDeleteChoice()
        {
            // The assertions below show that parameters "1","1" give the Opinion de Cumplimiento
            // document, DeleteDocument.Si, combo index 1 and a checked delete box.
            var forms = Open(new CLS_Execute { OptionKey = "NFK", ParameterList = new List<string> { "1", "1" } }, out string error);
            Assert.Equal("", error);
            // forms[0] is the first form the timer recorded, so the screen must be open by the
            // first tick.
            var form = Assert.IsType<xNFF100022>(forms[0]);
            Assert.Equal(CLS_Enums_Info.DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales, form.DocumentSAT);
            Assert.Equal(CLS_Enums_Info.DeleteDocument.Si, form.DeleteDocument);
            Assert.Equal(1, ((DevExpress.XtraEditors.ComboBoxEdit)form.Controls.Find("comboBoxEditdDocument", true)[0]).SelectedIndex);
            Assert.True(((DevExpress.XtraEditors.CheckEdit)form.Controls.Find("checkEditEliminar", true)[0]).Checked);
        }

        [Fact]
        public void NFÑ_OpensCredentialsScreen_WithItsEightTabs()
        {
            var forms = Open(new CLS_Execute { OptionKey = "NFÑ" }, out string error);
            Assert.Equal("", error);
            var form = Assert.IsType<CredentialsBrowserForm>(forms[0]);
            Assert.Equal("xNFC170010", form.FormNameBarStaticItem.Caption);
            // Controls.Find with true searches nested children, so the tab control is found
            // wherever it sits; its pages are read in control order.
            var tabs = form.Controls.Find("CredencialesxtraTabControl", true)[0].Controls.OfType<DevExpress.XtraTab.XtraTabPage>();
            Assert.Equal(new[] { "SAT", "IMSS", "INFONAVIT", "COFEPRIS", "SIPREDI", "COMPRANET", "FUNCION PUBLICA", "PEMEX" }, tabs.Select(t => t.Text));
            // Each tab must hold controls, not merely exist.
            Assert.All(tabs, t => Assert.NotEmpty(t.Controls));
        }

        /// <summary>Runs the option; whatever it shows is noted and closed, as a person would.</summary>
        private static List<Form> Open(CLS_Execute execute, out string error)
        {
            TestProject.New();
            // GLOBAL.gUsuario is static state shared by every test; each call replaces it.
            GLOBAL.gUsuario = new NASA.PROCNASA.Classes.CLS_USUARIO { Login = "prueba", Iniciales = "PRU" };
            var seen = new List<Form>();
            // A System.Windows.Forms.Timer raises Tick on this thread's message loop, so it fires
            // only while a screen inside ExecuteOption is pumping messages.
            using (var timer = new Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    // The open forms are copied first because closing a form removes it from
                    // Application.OpenForms while the loop would still be enumerating it.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // A form that stays open across ticks is recorded once.
                        if (!seen.Contains(f)) seen.Add(f);
                        f.Close();
                    }
                };
                timer.Start();
                // error is set inside the using block; the timer is disposed as soon as
                // ExecuteOption returns.
                error = execute.ExecuteOption();
            }
            return seen;
        }
    }
}
