/*
 * Holds one price entry keyed by group company, article, price type and validity date. Those four
 * are required, so a missing date fails validation rather than defaulting. VALOR, MONEDA and
 * SIMBOLO carry no attributes and may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class GATARIFA
    {

        [Required(ErrorMessage = "La empresa es un valor obligatorio")]
        [StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "El articulo es un valor obligatorio")]
        [StringLength(20)]
        public string GAART_COD { get; set; }

        [Required(ErrorMessage = "La tarifa es un valor obligatorio")]
        [StringLength(4)]
        public string GATARIFTIP_COD { get; set; }

        [Required(ErrorMessage = "La fecha de vigencia es un valor obligatorio")]
        public DateTime? F_VIGENCIA { get; set; }

        public decimal? VALOR { get; set; }

        public string MONEDA { get; set; }
        public string SIMBOLO { get; set; }



    }
}
