namespace NavegacionFiscalCore.EntityObjects
{
    /// <summary>
    /// One recipient: Tipo is Para, CC or CCO.
    /// </summary>
    public class CLS_Template_Email_DocumentSAT_DETInfo
    {
        public string Nombre { get; set; }
        public string Correo { get; set; }
        public string Tipo { get; set; }
        public bool CCO { get; set; }
        public string UsuarioEnvio { get; set; }
    }
}
