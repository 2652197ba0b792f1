/*
 * Search parameters whose first three fields mirror FACTUGRAF's, plus an optional paging range,
 * with no validation attributes.
 */
namespace Dalrazo.b2b.models
{
    public class BusquedaFACTUGRAF
    {
        public string FACTUTIPO_COD { get; set; }
        public int? N_FACTURA { get; set; }
        public string SPGRAFTIP_COD { get; set; }
        public int? paginaInicio { get; set; }
        public int? paginaFinal { get; set; }
    }
}
