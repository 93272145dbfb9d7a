namespace NavegacionFiscalCore.EntityObjects
{
    /// <summary>
    /// One INFONAVIT registration grant; idNumRePatronal maps to the column idNumRegPatronal.
    /// </summary>
    public class CLS_PermisosNavegadorInfonavit_Info
    {
        public int Id { get; set; }
        public bool Permiso { get; set; }
        public double idNumRePatronal { get; set; }
        public double idPadre { get; set; }
        public double idUsuario { get; set; }
        public double idGrupo { get; set; }
        public double idPuesto { get; set; }
    }
}
