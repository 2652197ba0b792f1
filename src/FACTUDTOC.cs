/*
 * Row keyed like CFIVALIN, by group, company, CFIVALIBRO_COD, FACTUTIPO_COD and N_FACTURA, plus
 * its own Required GGDTOTIP_COD. Here the group field is named EMPGRUPO_COD rather than
 * EMP_EMPGRUPO_COD, and both names allow four characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class FACTUDTOC
    {
        [Required]
        [StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        [Required]
        [StringLength(4)]
        public string EMP_COD { get; set; }

        [Required]
        [StringLength(2)]
        public string CFIVALIBRO_COD { get; set; }

        [Required]
        [StringLength(6)]
        public string FACTUTIPO_COD { get; set; }

        [Required]
        public int? N_FACTURA { get; set; }

        [Required]
        [StringLength(4)]
        public string GGDTOTIP_COD { get; set; }

        [StringLength(400)]
        public string GGDTOTIP_DESCRIP { get; set; }

        public decimal? I_BASEXT { get; set; }

        public decimal? PJI_VALOR { get; set; }

        public decimal? I_DTOREXT { get; set; }

    }
}
