/*
 * Shows every stored SAT document email template in a read-only grid and opens the template editor
 * for new or existing ones. GetPlantillas walks the document list from xNFF100026.Documentos and
 * asks the BAL for each document's templates. It flattens each template's detail rows into one
 * text column per recipient type. Cargar rebinds the grid with that table. It runs on Load, on
 * "Actualizar lista" and after every editor dialog closes, whatever the dialog returned.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NASA.CONSOFT.WinForms;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static NavegacionFiscalCore.EntityObjects.CLS_Enums_Info;

namespace NavegadorFiscalWinForms.Forms
{
    /// <summary>
    /// Plantillas de correo de los documentos SAT (opción NFL): una fila por plantilla con
    /// documento, estatus, asunto y destinatarios. Nuevo/Editar abren la plantilla (xNFF100026),
    /// desde donde se eligen los destinatarios con xNFF100025. Son las plantillas que
    /// CLS_DownloadFile_BAL lee al enviar un documento.
    /// </summary>
    public class SatEmailTemplateListForm : eBookGeneralRibbonForm
    {
        public SatEmailTemplateListForm()
        {
            InitializeComponent();
        }

        /// <summary>Every stored template, looked up per SAT document.</summary>
        internal DataTable GetPlantillas()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Id", typeof(int));
            // Id is kept in the table but is not one of the grid's columns; it only carries the
            // key that Editar reads.
            foreach (string c in new[] { "Documento", "Estatus", "Asunto", "Para", "CC", "CCO" }) dt.Columns.Add(c);
            CLS_Template_Email_DocumentSAT_BAL bal = new CLS_Template_Email_DocumentSAT_BAL();
            // One BAL query per document; a null result counts as no templates.
            foreach (CLS_Documentos_SATInfo doc in xNFF100026.Documentos())
                foreach (CLS_Template_Email_DocumentSAT_Info t in bal.GetEntityObject(doc.Documento) ?? new List<CLS_Template_Email_DocumentSAT_Info>())
                {
                    var det = t.Detalles ?? new List<CLS_Template_Email_DocumentSAT_DETInfo>();
                    // Matches each detail's Tipo against the enum name as text, so TypeEmail.CC
                    // matches Tipo "CC". Two CC rows give their Correo values joined by "; ", and
                    // no rows give an empty cell.
                    Func<TypeEmail, string> correos = tipo => string.Join("; ", det.Where(d => d.Tipo == tipo.ToString()).Select(d => d.Correo));
                    // The Documento cell comes from the document list, not from the template.
                    dt.Rows.Add(t.Id, doc.Documento, t.Estatus, t.Asunto, correos(TypeEmail.Para), correos(TypeEmail.CC), correos(TypeEmail.CCO));
                }
            return dt;
        }

        private void Cargar()
        {
            try
            {
                PlantillasgridControl.DataSource = GetPlantillas();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Cargar: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void Abrir(int idPlantilla)
        {
            // An id of 0 opens a blank template. The list reloads once the modal dialog closes,
            // whether or not anything was saved.
            new xNFF100026 { IdPlantilla = idPlantilla }.ShowDialog();
            Cargar();
        }

        private void EditarbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no focused row, including an empty grid, no DataRowView comes back, so the user
            // is warned instead.
            DataRowView row = PlantillasgridView.GetRow(PlantillasgridView.FocusedRowHandle) as DataRowView;
            if (row == null)
            {
                MessageBox.Show("Debe seleccionar un registro", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Abrir(Convert.ToInt32(row["Id"]));
        }

        #region Diseñador
        private BarButtonItem NuevobarButtonItem, EditarbarButtonItem, ActualizarbarButtonItem;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private GridControl PlantillasgridControl;
        private GridView PlantillasgridView;

        private void InitializeComponent()
        {
            NuevobarButtonItem = new BarButtonItem { Caption = "Nuevo", Id = 1, Name = "NuevobarButtonItem", RibbonStyle = RibbonItemStyles.All };
            EditarbarButtonItem = new BarButtonItem { Caption = "Editar", Id = 2, Name = "EditarbarButtonItem", RibbonStyle = RibbonItemStyles.All };
            ActualizarbarButtonItem = new BarButtonItem { Caption = "Actualizar lista", Id = 3, Name = "ActualizarbarButtonItem", RibbonStyle = RibbonItemStyles.All };
            NuevobarButtonItem.ItemClick += (s, e) => Abrir(0);
            EditarbarButtonItem.ItemClick += EditarbarButtonItem_ItemClick;
            ActualizarbarButtonItem.ItemClick += (s, e) => Cargar();
            ribbonPageGroup1 = new RibbonPageGroup { Name = "ribbonPageGroup1", Text = "Opciones" };
            foreach (BarButtonItem b in new[] { NuevobarButtonItem, EditarbarButtonItem, ActualizarbarButtonItem }) ribbonPageGroup1.ItemLinks.Add(b);
            ribbonPage1 = new RibbonPage { Name = "ribbonPage1", Text = "Herramientas" };
            ribbonPage1.Groups.Add(ribbonPageGroup1);
            RibbonControl.Items.AddRange(new BarItem[] { NuevobarButtonItem, EditarbarButtonItem, ActualizarbarButtonItem });
            RibbonControl.Pages.Add(ribbonPage1);

            PlantillasgridControl = new GridControl { Name = "PlantillasgridControl", Dock = DockStyle.Fill };
            PlantillasgridView = new GridView { Name = "PlantillasgridView", GridControl = PlantillasgridControl };
            string[] campos = { "Documento", "Estatus", "Asunto", "Para", "CC", "CCO" };
            PlantillasgridView.Columns.AddRange(campos.Select((c, i) => new GridColumn { Caption = c, FieldName = c, Visible = true, VisibleIndex = i }).ToArray());
            PlantillasgridView.OptionsBehavior.Editable = false;
            PlantillasgridControl.MainView = PlantillasgridView;
            PlantillasgridControl.DoubleClick += (s, e) => EditarbarButtonItem_ItemClick(s, null);
            ClientPanel.Controls.Add(PlantillasgridControl);

            ClientSize = new Size(800, 450);
            StartPosition = FormStartPosition.CenterParent;
            Name = "SatEmailTemplateListForm";
            Text = "Plantillas de correo de documentos SAT";
            Load += (s, e) => { FormNameBarStaticItem.Caption = Name; Cargar(); };
        }
        #endregion
    }
}
