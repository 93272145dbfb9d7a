namespace NavegacionFiscalCore.EntityObjects
{
    /// <summary>
    /// Lo que comparten las credenciales de usuario y contraseña de SIPREDI, PROCURA y PEMEX.
    /// </summary>
    public interface ICredencialUsuario_Info
    {
        int Id { get; set; }
        string User { get; set; }
        string Password { get; set; }
        int TipoLoginIMSS { get; set; }
    }
}
