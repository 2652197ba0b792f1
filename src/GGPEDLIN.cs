/*
 * Models one order line, keyed by group, company, type, order type, order number and line number.
 * It holds article, reference, description, quantity and unit, discount, price and net amount, and
 * planned and confirmed delivery dates.
 */
using System;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;


// La lista de campos de estAS clases son las mismas que las de la tabla GGPEDLIN
namespace Dalrazo.b2b.models
{
    public class GGPEDLIN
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

        /// <summary>
        /// Unlike N_PEDIDO, the line number is a string with no length limit.
        /// </summary>
        [Required]
        public string N_LIN { get; set; }

        public DateTime? F_ENTRPREV { get; set; }

        public DateTime? F_ENTRCONF { get; set; }

        [StringLength(20)]
        public string GAART_COD { get; set; }

        [StringLength(20)]
        public string SREFER { get; set; }

        [StringLength(4000)]
        public string DESCRIP { get; set; }

        /// <summary>
        /// Quantity, unit, price and net amount are required; the two dates and the discount may be
        /// null.
        /// </summary>
        [Required]
        public decimal? C_UNI1 { get; set; }

        [Required]
        [StringLength(4)]
        public string GAUNITIP_UNI1 { get; set; }

        /// <summary>
        /// A whole-number discount held as a nullable long, while price and amount are decimals.
        /// </summary>
        public long? DTO { get; set; }

        [Required]
        public decimal? PR_PRECIO { get; set; }

        [Required]
        public decimal? I_NETOEMP { get; set; }

    }

}
