namespace NavegacionFiscalCore.EntityObjects
{
    /// <summary>
    /// One page of the catalogue (book URLNavegador); Id maps to NUM_DOC.
    /// </summary>
    public class CLS_URLNavegador_Info
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string URLPrincipal { get; set; }
        public string URLFinal { get; set; }
        public string URLCIEC { get; set; }
        public string URLFIEL { get; set; }
        public string Seccion { get; set; }
        public bool Principal { get; set; }
    }
}
