namespace NavegacionFiscalCore.EntityObjects
{
    /// <summary>
    /// One page grant (table URLPermisosNavegador); Id maps to NUM_DOC.
    /// </summary>
    public class CLS_URLPermisosNavegador_Info
    {
        public int Id { get; set; }
        public double idURL { get; set; }
        public double idPadre { get; set; }
        public bool Permiso { get; set; }
        public double idUsuario { get; set; }
        public double idGrupo { get; set; }
        public double idPuesto { get; set; }
    }
}
