namespace NavegadorFiscalWinForms.Forms.Navegador
{
    /// <summary>
    /// Ayuda SIPREDI (también la usa Función Pública): la misma rejilla de ayuda que xNFN410010
    /// para elegir un usuario.
    /// </summary>
    public class xNFN430010 : xNFN410010
    {
        public xNFN430010()
        {
            Name = "xNFN430010";
        }
    }
}
