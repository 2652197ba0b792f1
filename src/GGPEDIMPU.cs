/*
 * Holds one tax line of an order, keyed like the other order rows by group, company, type, order
 * type and number plus a tax type. The base, rate and tax amount are all required.
 */
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;


// La lista de campos de estAS clases son las mismas que las de la tabla GGPEDIMPU
namespace Dalrazo.b2b.models
{
    public class GGPEDIMPU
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
        public string CFIVATIMPU_COD { get; set; }

        /// <summary>
        /// The only optional field: the description may be absent while the tax type code is
        /// required.
        /// </summary>
        [StringLength(400)]
        public string CFIVATIMPU_DESCRIP { get; set; }

        [Required]
        public decimal? I_BASEMP { get; set; }

        [Required]
        public decimal? PJ_IMPU { get; set; }

        [Required]
        public decimal? I_IMPUEMP { get; set; }

    }

}
