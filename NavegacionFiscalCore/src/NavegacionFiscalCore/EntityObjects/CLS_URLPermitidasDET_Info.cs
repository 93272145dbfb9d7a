/*
 * Plain data holder for a detail row: Id, IdDet, a page name and its URL.
 */
namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_URLPermitidasDET_Info
    {
        public int Id { get; set; }
        public int IdDet { get; set; }
        public string Pagina { get; set; }
        public string URL { get; set; }
    }
}
