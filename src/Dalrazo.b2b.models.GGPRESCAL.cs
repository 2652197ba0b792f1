/*
 * Holds one GGPRESCAL row for an EMPGRUPO_COD, TIP_VC, GGCLIPR_COD and GAART_COD, valid from
 * F_DESDE to F_HASTA from the DESDE value on. It has an optional PRECIO and unit and currency
 * codes. Required fields are nullable types, so a missing value is reported by model validation
 * rather than by the type.
 */
using BCb2b;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// GGPRESCAL
    /// </summary>
    public class GGPRESCAL
    {
        [Required]
        [StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        [Required]
        [StringLength(4)]
        public string TIP_VC { get; set; }

        [Required]
        public int? GGCLIPR_COD { get; set; }

        [Required]
        [StringLength(20)]
        public string GAART_COD { get; set; }

        [Required]
        public DateTime? F_DESDE { get; set; }

        /// <summary>
        /// Validation checks only that the dates are present; nothing here checks that F_HASTA is
        /// not before F_DESDE.
        /// </summary>
        [Required]
        public DateTime? F_HASTA { get; set; }

        [Required]
        public decimal? DESDE { get; set; }

        public decimal? PRECIO { get; set; }

        [StringLength(4)]
        public string GAUNITIP_COD { get; set; }

        [StringLength(4)]
        public string GAUNITIP_EXPED { get; set; }

        [StringLength(4)]
        public string GAUNITIP_PR { get; set; }

        [StringLength(4)]
        public string GAUNITIP_PRESEN { get; set; }

        [StringLength(4)]
        public string MONEDAS_COD { get; set; }

        [StringLength(4)]
        public string MONEDAS_SIM { get; set; }
    }
}
