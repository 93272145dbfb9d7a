/*
 * Collects a file name and the mail data, then turns them into a send-by-mail task. Aceptar splits
 * the Para and CC fields into addresses and checks each one. Only when every check passes does it
 * fill DownloadTaskInfo and set ActionDialogResult to OK. The Aceptar button closes the form only
 * on success; Cancelar always closes it.
 */
using DevExpress.XtraEditors;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Forms.Navegador
{
    /// <summary>
    /// Datos de un archivo descargado o impreso en el navegador (FiscalBrowserForm): nombre del
    /// archivo y el correo con que se envía (Para, CC separados por ";", asunto, mensaje). Con
    /// Aceptar deja ActionDialogResult = OK y DownloadTaskInfo listo para CLS_WebBrowserBase.Download
    /// (el navegador le pone el archivo).
    /// </summary>
    public class DownloadFileForm : XtraForm
    {
        public string NombreArchivo { get; set; }
        /// <summary>
        /// This is kept apart from Form.DialogResult. It stays Cancel for Cancelar, for closing the
        /// window and for any failed Aceptar.
        /// </summary>
        public DialogResult ActionDialogResult { get; set; } = DialogResult.Cancel;
        public CLS_DownloadTask_Info DownloadTaskInfo { get; set; }

        public DownloadFileForm()
        {
            InitializeComponent();
        }

        private void DownloadFileForm_Load(object sender, EventArgs e)
        {
            NombretextEdit.Text = NombreArchivo ?? "";
        }

        internal static List<string> Correos(string text) =>
            (text ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).Where(x => x.Length > 0).ToList();

        /// <summary>Checks the data and builds the mail task; false (with a message) when it is not valid.</summary>
        internal bool Aceptar()
        {
            List<string> para = Correos(ParatextEdit.Text), cc = Correos(CCtextEdit.Text);
            if (para.Count == 0)
            {
                MessageBox.Show("Capture al menos un correo en Para", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Checks Para first, then CC, and reports the first address that fails. Each address
            // needs exactly one "@", no spaces and a dot after the "@", so "ana@mail" is rejected.
            string malo = para.Concat(cc).FirstOrDefault(x => !Regex.IsMatch(x, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"));
            if (malo != null)
            {
                MessageBox.Show("Correo no válido: " + malo, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            NombreArchivo = NombretextEdit.Text.Trim();
            // An empty or blank Asunto falls back to the trimmed file name. The message is stored
            // exactly as typed, without trimming.
            DownloadTaskInfo = new CLS_DownloadTask_Info
            {
                DownloadType = CLS_Enums_Info.DownloadType.SendMail,
                ToEmails = para,
                CCEmails = cc,
                Subject = string.IsNullOrWhiteSpace(AsuntotextEdit.Text) ? NombreArchivo : AsuntotextEdit.Text.Trim(),
                Message = MensajememoEdit.Text
            };
            ActionDialogResult = DialogResult.OK;
            return true;
        }

        #region Diseñador
        internal TextEdit NombretextEdit, ParatextEdit, CCtextEdit, AsuntotextEdit;
        internal TextBox MensajememoEdit;
        private SimpleButton AceptarsimpleButton, CancelarsimpleButton;

        private void InitializeComponent()
        {
            NombretextEdit = AddText("Nombre del archivo:", 0);
            ParatextEdit = AddText("Para:", 1);
            CCtextEdit = AddText("CC:", 2);
            AsuntotextEdit = AddText("Asunto:", 3);
            Controls.Add(new LabelControl { Text = "Mensaje:", Location = new Point(12, 15 + 4 * 26), Size = new Size(110, 20) });
            MensajememoEdit = new TextBox { Name = "MensajememoEdit", Multiline = true, ScrollBars = ScrollBars.Vertical, Location = new Point(125, 12 + 4 * 26), Size = new Size(360, 90) };
            AceptarsimpleButton = new SimpleButton { Name = "AceptarsimpleButton", Text = "Aceptar", Location = new Point(309, 218), Size = new Size(85, 25) };
            CancelarsimpleButton = new SimpleButton { Name = "CancelarsimpleButton", Text = "Cancelar", Location = new Point(400, 218), Size = new Size(85, 25) };
            AceptarsimpleButton.Click += (s, e) => { if (Aceptar()) Close(); };
            CancelarsimpleButton.Click += (s, e) => { ActionDialogResult = DialogResult.Cancel; Close(); };
            Controls.AddRange(new Control[] { MensajememoEdit, AceptarsimpleButton, CancelarsimpleButton });

            ClientSize = new Size(500, 255);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "DownloadFileForm";
            Text = "Enviar archivo por correo";
            Load += DownloadFileForm_Load;
        }

        /// <summary>
        /// Rows are 26 px apart, and each label sits 3 px lower than its box. Row 4 holds the
        /// Mensaje box, which is placed by hand.
        /// </summary>
        private TextEdit AddText(string caption, int row)
        {
            Controls.Add(new LabelControl { Text = caption, Location = new Point(12, 15 + row * 26), Size = new Size(110, 20) });
            TextEdit t = new TextEdit { Location = new Point(125, 12 + row * 26), Size = new Size(360, 20) };
            Controls.Add(t);
            return t;
        }
        #endregion
    }
}
