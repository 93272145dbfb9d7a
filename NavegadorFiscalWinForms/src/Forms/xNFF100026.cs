/*
 * Edits one email template of a SAT document: the document, the status (only for the Opinión
 * document), the subject and the recipient list. Load fills the fields from the stored template
 * when IdPlantilla is set, then locks document and status. Guardar validates, blocks a second
 * template with the same document and status, saves and adopts the new id. The Para, CC and CCO
 * buttons first save a new template, because the recipient dialog is given its id, and then reload
 * the recipient grid from storage. Each button action runs through Ejecutar, which shows any
 * exception as a message.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NASA.CONSOFT.WinForms;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using NavegadorFiscalWinForms.Forms.OpinionCumplimiento;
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
    /// Plantilla de correo de un documento SAT (opción NFM; Nuevo/Editar de SatEmailTemplateListForm).
    /// Nada más nombra esta forma, así que se deduce de sus vecinas: xNFF100022 descarga los
    /// documentos y los envía con su plantilla (CLS_DownloadFile_BAL.SendMail: documento, asunto,
    /// estatus POSITIVO/NEGATIVO para la Opinión, destinatarios Para/CC/CCO), xNFF100025 agrega
    /// destinatarios a una plantilla ya guardada (IdPlantilla, Cve_Doc, Documento, TypeEmail) y la
    /// lista de plantillas sólo las muestra. Falta la forma que captura una plantilla y abre
    /// xNFF100025 para cada tipo de destinatario: es ésta. Sin IdPlantilla crea una nueva.
    /// </summary>
    public class xNFF100026 : eBookGeneralRibbonForm
    {
        /// <summary>
        /// 0 means a new template. Guardar sets it from Save's result, and from then on the form
        /// edits that stored template.
        /// </summary>
        public int IdPlantilla { get; set; }
        private readonly CLS_Template_Email_DocumentSAT_BAL _TemplateBAL = new CLS_Template_Email_DocumentSAT_BAL();

        public xNFF100026()
        {
            InitializeComponent();
        }

        /// <summary>The SAT documents, named as CLS_DownloadFile_BAL looks their templates up.</summary>
        internal static List<CLS_Documentos_SATInfo> Documentos() =>
            Enum.GetValues(typeof(DocumentSAT)).Cast<DocumentSAT>()
                .Select(d => new CLS_Documentos_SATInfo { Id = (int)d, Cve_Doc = d.ToString(), Documento = d.ToString().Replace("_", " ") }).ToList();

        /// <summary>
        /// The order matters: Load maps a stored status to a combo index with Array.IndexOf, and
        /// Guardar maps the index back. An unknown stored status gives -1, which means no
        /// selection.
        /// </summary>
        private static readonly string[] Estatus = { "POSITIVO", "NEGATIVO" };
        /// <summary>
        /// Rebuilds the document list on every call and picks by combo index. This relies on the
        /// combo having been filled from the same list in the same order; index -1 gives null.
        /// </summary>
        private CLS_Documentos_SATInfo DocumentoActual => Documentos().ElementAtOrDefault(DocumentocomboBoxEdit.SelectedIndex);
        /// <summary>
        /// Compares enum ids rather than names; with no document selected it is false.
        /// </summary>
        private bool EsOpinion => DocumentoActual?.Id == (int)DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales;

        private void xNFF100026_Load(object sender, EventArgs e)
        {
            try
            {
                FormNameBarStaticItem.Caption = Name;
                if (IdPlantilla > 0)
                {
                    CLS_Template_Email_DocumentSAT_Info info = _TemplateBAL.GetEntityObject(IdPlantilla);
                    // FindIndex gives -1 when the stored name matches no document, leaving the
                    // combo empty. A null template throws here and is shown by the catch.
                    DocumentocomboBoxEdit.SelectedIndex = Documentos().FindIndex(d => d.Documento == info.Documento);
                    EstatuscomboBoxEdit.SelectedIndex = Array.IndexOf(Estatus, info.Estatus);
                    AsuntotextEdit.Text = info.Asunto;
                    // Document and status identify the template, so they are locked once it
                    // exists.
                    DocumentocomboBoxEdit.Enabled = EstatuscomboBoxEdit.Enabled = false;
                    CargarDestinatarios(info);
                }
                else
                {
                    DocumentocomboBoxEdit.SelectedIndex = 0;
                }
                // Status can be picked only while the template is new and the selected document is
                // the Opinión.
                EstatuscomboBoxEdit.Enabled = IdPlantilla == 0 && EsOpinion;
            }
            catch (Exception ex)
            {
                MessageBox.Show("xNFF100026_Load: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void CargarDestinatarios(CLS_Template_Email_DocumentSAT_Info info)
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "Tipo", "Nombre", "Correo", "UsuarioEnvio" }) dt.Columns.Add(c);
            // A null template and null details both give an empty grid.
            foreach (var d in info?.Detalles ?? new List<CLS_Template_Email_DocumentSAT_DETInfo>())
                dt.Rows.Add(d.Tipo, d.Nombre, d.Correo, d.UsuarioEnvio);
            DestinatariosgridControl.DataSource = dt;
        }

        /// <summary>
        /// Stores document, status and subject. One template per document and status: the mail
        /// takes the first one it finds.
        /// </summary>
        internal bool Guardar()
        {
            CLS_Documentos_SATInfo doc = DocumentoActual;
            // Other documents always store an empty status, so each of them can have only one
            // template.
            string estatus = EsOpinion ? Estatus.ElementAtOrDefault(EstatuscomboBoxEdit.SelectedIndex) : "";
            if (doc == null || string.IsNullOrWhiteSpace(AsuntotextEdit.Text) || (EsOpinion && string.IsNullOrEmpty(estatus)))
            {
                MessageBox.Show("Capture el documento, el asunto y, para la Opinión, el estatus", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            List<CLS_Template_Email_DocumentSAT_Info> existentes = _TemplateBAL.GetEntityObject(doc.Documento) ?? new List<CLS_Template_Email_DocumentSAT_Info>();
            // Blocks saving when another template of the same document has the same status, with
            // null treated as empty. The template being edited is skipped by its id. Example: a
            // saved NEGATIVO Opinión template blocks a new NEGATIVO one but not a POSITIVO one.
            if (existentes.Any(x => x.Id != IdPlantilla && (x.Estatus ?? "") == estatus))
            {
                MessageBox.Show("Ya existe una plantilla para ese documento y estatus", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Editing reloads the stored template, so its detail list goes back to Save instead of
            // an empty list.
            CLS_Template_Email_DocumentSAT_Info info = IdPlantilla > 0 ? _TemplateBAL.GetEntityObject(IdPlantilla)
                : new CLS_Template_Email_DocumentSAT_Info { Detalles = new List<CLS_Template_Email_DocumentSAT_DETInfo>() };
            info.Documento = doc.Documento;
            info.Estatus = estatus;
            info.Asunto = AsuntotextEdit.Text.Trim();
            int id = _TemplateBAL.Save(info);
            // Only a new template adopts the returned id; an existing one keeps its IdPlantilla
            // whatever Save returns.
            if (IdPlantilla == 0) IdPlantilla = id;
            // Locked after the first save, so later saves and recipient changes stay with the same
            // document and status.
            DocumentocomboBoxEdit.Enabled = EstatuscomboBoxEdit.Enabled = false;
            return IdPlantilla > 0;
        }

        private void Destinatarios(TypeEmail tipo)
        {
            // A new template must be saved first because the dialog works on its id. A failed save
            // has already shown its message and stops here.
            if (IdPlantilla == 0 && !Guardar()) return;
            CLS_Documentos_SATInfo doc = DocumentoActual;
            new xNFF100025 { TypeEmail = tipo, Cve_Doc = doc.Cve_Doc, Documento = doc.Documento, IdPlantilla = IdPlantilla }.ShowDialog();
            // Reloads from storage after the dialog closes, so the grid shows whatever the dialog
            // stored.
            CargarDestinatarios(_TemplateBAL.GetEntityObject(IdPlantilla));
        }

        /// <summary>
        /// Runs a button action and shows any exception with the action's name as prefix.
        /// </summary>
        private void Ejecutar(string nombre, Action accion)
        {
            try { accion(); }
            catch (Exception ex) { MessageBox.Show(nombre + ": " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        #region Diseñador
        private BarButtonItem GuardarbarButtonItem, ParabarButtonItem, CCbarButtonItem, CCObarButtonItem, CerrarbarButtonItem;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1, ribbonPageGroup2;
        internal ComboBoxEdit DocumentocomboBoxEdit, EstatuscomboBoxEdit;
        internal TextEdit AsuntotextEdit;
        private GridControl DestinatariosgridControl;
        private GridView DestinatariosgridView;

        private BarButtonItem Boton(string caption, int id, ItemClickEventHandler click)
        {
            // The name is derived from the caption; for example, "CC" gives "CCbarButtonItem".
            BarButtonItem b = new BarButtonItem { Caption = caption, Id = id, Name = caption + "barButtonItem", RibbonStyle = RibbonItemStyles.All };
            b.ItemClick += click;
            return b;
        }

        private void InitializeComponent()
        {
            GuardarbarButtonItem = Boton("Guardar", 1, (s, e) => Ejecutar("Guardar", () => { if (Guardar()) MessageBox.Show("Plantilla guardada correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information); }));
            ParabarButtonItem = Boton("Para", 2, (s, e) => Ejecutar("Para", () => Destinatarios(TypeEmail.Para)));
            CCbarButtonItem = Boton("CC", 3, (s, e) => Ejecutar("CC", () => Destinatarios(TypeEmail.CC)));
            CCObarButtonItem = Boton("CCO", 4, (s, e) => Ejecutar("CCO", () => Destinatarios(TypeEmail.CCO)));
            CerrarbarButtonItem = Boton("Cerrar", 5, (s, e) => Close());
            ribbonPageGroup1 = new RibbonPageGroup { Name = "ribbonPageGroup1", Text = "Opciones" };
            ribbonPageGroup1.ItemLinks.Add(GuardarbarButtonItem);
            ribbonPageGroup1.ItemLinks.Add(CerrarbarButtonItem);
            ribbonPageGroup2 = new RibbonPageGroup { Name = "ribbonPageGroup2", Text = "Destinatarios" };
            foreach (BarButtonItem b in new[] { ParabarButtonItem, CCbarButtonItem, CCObarButtonItem }) ribbonPageGroup2.ItemLinks.Add(b);
            ribbonPage1 = new RibbonPage { Name = "ribbonPage1", Text = "Herramientas" };
            ribbonPage1.Groups.Add(ribbonPageGroup1);
            ribbonPage1.Groups.Add(ribbonPageGroup2);
            RibbonControl.Items.AddRange(new BarItem[] { GuardarbarButtonItem, ParabarButtonItem, CCbarButtonItem, CCObarButtonItem, CerrarbarButtonItem });
            RibbonControl.Pages.Add(ribbonPage1);

            ClientPanel.Controls.Add(new LabelControl { Text = "Documento:", Location = new Point(12, 15), Size = new Size(80, 20) });
            ClientPanel.Controls.Add(new LabelControl { Text = "Estatus:", Location = new Point(12, 41), Size = new Size(80, 20) });
            ClientPanel.Controls.Add(new LabelControl { Text = "Asunto:", Location = new Point(12, 67), Size = new Size(80, 20) });
            DocumentocomboBoxEdit = new ComboBoxEdit { Name = "DocumentocomboBoxEdit", Location = new Point(95, 12), Size = new Size(480, 20) };
            DocumentocomboBoxEdit.Properties.Items.AddRange(Documentos().Select(d => (object)d.Documento).ToArray());
            DocumentocomboBoxEdit.SelectedIndexChanged += (s, e) => EstatuscomboBoxEdit.Enabled = IdPlantilla == 0 && EsOpinion;
            EstatuscomboBoxEdit = new ComboBoxEdit { Name = "EstatuscomboBoxEdit", Location = new Point(95, 38), Size = new Size(200, 20) };
            EstatuscomboBoxEdit.Properties.Items.AddRange(Estatus);
            AsuntotextEdit = new TextEdit { Name = "AsuntotextEdit", Location = new Point(95, 64), Size = new Size(480, 20) };
            DestinatariosgridControl = new GridControl { Name = "DestinatariosgridControl", Location = new Point(12, 92), Size = new Size(563, 250) };
            DestinatariosgridView = new GridView { Name = "DestinatariosgridView", GridControl = DestinatariosgridControl };
            DestinatariosgridView.Columns.AddRange(new[] {
                new GridColumn { Caption = "Tipo", FieldName = "Tipo", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Nombre", FieldName = "Nombre", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Correo", FieldName = "Correo", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "Usuario", FieldName = "UsuarioEnvio", Visible = true, VisibleIndex = 3 } });
            DestinatariosgridView.OptionsBehavior.Editable = false;
            DestinatariosgridControl.MainView = DestinatariosgridView;
            ClientPanel.Controls.AddRange(new Control[] { DocumentocomboBoxEdit, EstatuscomboBoxEdit, AsuntotextEdit, DestinatariosgridControl });

            ClientSize = new Size(590, 500);
            StartPosition = FormStartPosition.CenterParent;
            Name = "xNFF100026";
            Text = "Plantilla de correo de documento SAT";
            Load += xNFF100026_Load;
        }
        #endregion
    }
}
