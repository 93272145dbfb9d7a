using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using NASA.CONSOFT.WinForms;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Forms.Navegador
{
    /// <summary>
    /// Configuración Contraseña SAT (opción NFG; "Clave Privada" en las credenciales): guarda la
    /// contraseña CIEC en la configuración general (CLS_GeneralConfig_Info.ContrasenaSAT), que es
    /// la que leen los navegadores SAT, SISCON y VUCEM para las páginas que sólo piden contraseña.
    /// </summary>
    public class xNFC160010 : eBookGeneralRibbonForm
    {
        public xNFC160010()
        {
            InitializeComponent();
        }

        private void xNFC160010_Load(object sender, EventArgs e)
        {
            try
            {
                FormNameBarStaticItem.Caption = Name;
                CLS_GeneralConfig_Info info = new CLS_GeneralConfig_BAL().GetGeneralConfigInfo();
                ContrasenatextEdit.Text = ConfirmartextEdit.Text = info?.ContrasenaSAT ?? "";
            }
            catch (Exception ex)
            {
                MessageBox.Show("xNFC160010_Load: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>Stores the password in the general configuration record (created when there is none).</summary>
        internal bool Guardar()
        {
            if (string.IsNullOrEmpty(ContrasenatextEdit.Text) || ContrasenatextEdit.Text != ConfirmartextEdit.Text)
            {
                MessageBox.Show("La contraseña está vacía o no coincide con la confirmación", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            CLS_GeneralConfig_BAL bal = new CLS_GeneralConfig_BAL();
            CLS_GeneralConfig_Info info = bal.GetGeneralConfigInfo() ?? new CLS_GeneralConfig_Info();
            info.ContrasenaSAT = ContrasenatextEdit.Text;
            bal.Save(info);
            return true;
        }

        private void GuardarbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!Guardar()) return;
                MessageBox.Show("Contraseña guardada correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("GuardarbarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void OcultarcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            char c = OcultarcheckEdit.Checked ? '*' : '\0';
            ContrasenatextEdit.Properties.PasswordChar = c;
            ConfirmartextEdit.Properties.PasswordChar = c;
        }

        #region Diseñador
        private BarButtonItem GuardarbarButtonItem, CancelarbarButtonItem;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        internal TextEdit ContrasenatextEdit, ConfirmartextEdit;
        private CheckEdit OcultarcheckEdit;

        private void InitializeComponent()
        {
            GuardarbarButtonItem = new BarButtonItem { Caption = "Guardar", Id = 1, Name = "GuardarbarButtonItem", RibbonStyle = RibbonItemStyles.All };
            CancelarbarButtonItem = new BarButtonItem { Caption = "Cancelar", Id = 2, Name = "CancelarbarButtonItem", RibbonStyle = RibbonItemStyles.All };
            GuardarbarButtonItem.ItemClick += GuardarbarButtonItem_ItemClick;
            CancelarbarButtonItem.ItemClick += (s, e) => Close();
            ribbonPageGroup1 = new RibbonPageGroup { Name = "ribbonPageGroup1", Text = "Opciones" };
            ribbonPageGroup1.ItemLinks.Add(GuardarbarButtonItem);
            ribbonPageGroup1.ItemLinks.Add(CancelarbarButtonItem);
            ribbonPage1 = new RibbonPage { Name = "ribbonPage1", Text = "Herramientas" };
            ribbonPage1.Groups.Add(ribbonPageGroup1);
            RibbonControl.Items.AddRange(new BarItem[] { GuardarbarButtonItem, CancelarbarButtonItem });
            RibbonControl.Pages.Add(ribbonPage1);

            ClientPanel.Controls.Add(new LabelControl { Text = "Contraseña SAT (CIEC):", Location = new Point(12, 15), Size = new Size(140, 20) });
            ClientPanel.Controls.Add(new LabelControl { Text = "Confirmar contraseña:", Location = new Point(12, 41), Size = new Size(140, 20) });
            ContrasenatextEdit = new TextEdit { Name = "ContrasenatextEdit", Location = new Point(155, 12), Size = new Size(250, 20) };
            ConfirmartextEdit = new TextEdit { Name = "ConfirmartextEdit", Location = new Point(155, 38), Size = new Size(250, 20) };
            OcultarcheckEdit = new CheckEdit { Name = "OcultarcheckEdit", Location = new Point(155, 64), Size = new Size(250, 20) };
            OcultarcheckEdit.Properties.Caption = "Ocultar caracteres";
            OcultarcheckEdit.CheckedChanged += OcultarcheckEdit_CheckedChanged;
            ClientPanel.Controls.AddRange(new Control[] { ContrasenatextEdit, ConfirmartextEdit, OcultarcheckEdit });
            OcultarcheckEdit.Checked = true;
            ContrasenatextEdit.Properties.PasswordChar = ConfirmartextEdit.Properties.PasswordChar = '*';

            ClientSize = new Size(430, 260);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "xNFC160010";
            Text = "Configuración Contraseña SAT";
            Load += xNFC160010_Load;
        }
        #endregion
    }
}
