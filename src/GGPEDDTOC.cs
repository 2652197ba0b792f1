/*
 * Holds one discount of an order, keyed by the order's group, company, type, order type and number
 * plus the discount type. It carries a required value and optional base and discount amounts.
 */
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;


// La lista de campos de estAS clases son las mismas que las de la tabla GGPEDDTOC
namespace Dalrazo.b2b.models
{
    public class GGPEDDTOC
    {
        [Required]
        [StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        [Required]
        [StringLength(4)]
        public string EMP_COD { get; set; }

        [Required]
        [StringLength(1)]
        public string TIP_VC { get; set; }

        [Required]
        [StringLength(8)]
        public string GGPEDTIP_COD { get; set; }

        [Required]
        public int? N_PEDIDO { get; set; }

        [Required]
        [StringLength(4)]
        public string GGDTOTIP_COD { get; set; }

        [StringLength(400)]
        public string GGDTOTIP_DESCRIP { get; set; }

        [Required]
        public decimal? PJI_VALOR { get; set; }

        /// <summary>
        /// Neither amount is required, so both may be null even when PJI_VALOR is set.
        /// </summary>
        public decimal? I_BASEXT { get; set; }

        public decimal? I_DTOREXT { get; set; }

    }
}
