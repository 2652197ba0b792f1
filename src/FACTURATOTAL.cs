/*
 * A nullable TOTAL paired with a MONEDAS_SIM of at most four characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class FACTURATOTAL
    {
        [StringLength(4)]
        public string MONEDAS_SIM { get; set; }

        public decimal? TOTAL { get; set; }
    }
}
