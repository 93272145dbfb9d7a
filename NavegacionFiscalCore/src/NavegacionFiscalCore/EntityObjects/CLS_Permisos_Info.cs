/*
 * Plain data holder for a permission entry. PaginasSecundarias holds CLS_PermisosDET_Info items,
 * so one permission carries its secondary pages.
 */
using System.Collections.Generic;

namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_Permisos_Info
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public string Acceso { get; set; }
        public string Descripcion { get; set; }
        public string Seccion { get; set; }
        public int IdURL { get; set; }
        public List<CLS_PermisosDET_Info> PaginasSecundarias { get; set; }
    }
}
