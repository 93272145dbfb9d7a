namespace NavegacionFiscalCore.EntityObjects
{
    /// <summary>
    /// One permission record (book PermisosNavegador); Id maps to NUM_DOC and _Id to the column ID.
    /// </summary>
    public class CLS_PermisosNavegador_Info
    {
        public int Id { get; set; }
        public string _Id { get; set; }
        public string Clave { get; set; }
        public string Tipo { get; set; }
        public string Nombre { get; set; }
        public string Permiso { get; set; }
    }
}
