/*
 * Public data holder for a lot row. It has length-limited string keys, two unit quantities, two
 * dates, and optional history, state and price fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class GALOTES
    {
        [Required]
        [StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        [Required]
        [StringLength(20)]
        public string GAART_COD { get; set; }

        [Required]
        [StringLength(6)]
        public string GAALMNOM_COD { get; set; }

        [Required]
        [StringLength(20)]
        public string LOTE { get; set; }

        [Required]
        [StringLength(10)]
        public string GAUBIC_COD { get; set; }

        /// <summary>
        /// These are marked Required yet nullable: the type allows null, but DataAnnotations
        /// validation fails on null. All four must be set before validating.
        /// </summary>
        [Required]
        public Nullable<decimal> C_UNID1 { get; set; }

        [Required]
        public Nullable<decimal> C_UNID2 { get; set; }

        [Required]
        public Nullable<DateTime> F_DISPON { get; set; }

        [Required]
        public Nullable<DateTime> F_CADUCIDAD { get; set; }

        [StringLength(1)]
        public string HIST_SN { get; set; }

        [StringLength(1)]
        public string GGESTADO_TIP_VCAP { get; set; }

        [StringLength(4)]
        public string GGESTADO_COD { get; set; }

        /// <summary>
        /// PR_PRECIO has no attributes, so a null value passes validation.
        /// </summary>
        public Nullable<Decimal> PR_PRECIO { get; set; }
    }
}
