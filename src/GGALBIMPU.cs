/*
 * Holds one tax row of an albarán as the tax query returns it. It has the key fields, the
 * CFIVATIMPU code and description, and three required amounts: I_BASEMP, PJ_IMPU and I_IMPUEMP.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models {
    public class GGALBIMPU {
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
        public string GGALBTIP_COD { get; set; }

        [Required]
        public int? N_ALBARAN { get; set; }

        [Required]
        [StringLength(4)]
        public string CFIVATIMPU_COD { get; set; }

        /// <summary>
        /// The description is optional and capped at 400 characters, while its code is required and
        /// capped at 4.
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
