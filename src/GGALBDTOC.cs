/*
 * Holds one discount row of an albarán as the discount query returns it. DataAnnotations limits
 * apply, such as at most 4 characters for EMPGRUPO_COD and 8 for GGALBTIP_COD.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models {
    public class GGALBDTOC {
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

        /// <summary>
        /// Required on a nullable int fails validation only when the value is null.
        /// </summary>
        [Required]
        public int? N_ALBARAN { get; set; }

        public int? N_SEC { get; set; }

        [Required]
        [StringLength(4)]
        public string GGDTOTIP_COD { get; set; }

        [StringLength(400)]
        public string GGDTOTIP_DESCRIP { get; set; }

        [Required]
        public decimal? PJI_VALOR { get; set; }

        public decimal? I_BASEXT { get; set; }

        public decimal? I_DTOREXT { get; set; }
    }
}
