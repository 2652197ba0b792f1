/*
 * Carries a customer's credit-risk snapshot: whether the limit is exceeded, plus nullable amounts
 * for pending, invoiced, remitted, granted and insured risk, returns, delays, and month and year
 * sales.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class Riesgo
    {
        /// <summary>
        /// RiesgoRepository sets this true only when the package returns exactly "S".
        /// </summary>
        public bool EstaEnRiesgo { get; set; }
        /// <summary>
        /// The amounts are nullable because they are copied directly from package output
        /// parameters.
        /// </summary>
        public decimal? PendienteServirEnRiesgo { get; set; }
        public decimal? ServidoSinFacturar { get; set; }
        public decimal? PendienteCobro { get; set; }
        public decimal? FacturadoSinRemesar { get; set; }
        public decimal? RemesadoSinVencer { get; set; }
        public decimal? RestoPendienteServir { get; set; }
        public decimal? RiesgoDispuesto { get; set; }
        public decimal? RiesgoConcedido { get; set; }
        public decimal? RiesgoAsegurado { get; set; }
        public decimal? RiesgoAceptado { get; set; }
        public decimal? Devoluciones { get; set; }
        public decimal? Retrasos { get; set; }
        public decimal? VentasMes { get; set; }
        public decimal? VentasAnio { get; set; }
        public decimal? AbonosAnio { get; set; }

    }
}
