/*
 * Plain data holder with an Id, a detail IdDet, a URL description and IdURL2; it has no logic.
 */
namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_PermisosDET_Info
    {
        public int Id { get; set; }
        public int IdDet { get; set; }
        public string DescripcionURL { get; set; }
        public int IdURL2 { get; set; }
    }
}
