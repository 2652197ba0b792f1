/*
 * Holds one optional GACLASIF_COD and VALOR for a GAART_COD under a GACLATIP_COD. The three key
 * fields are Required, so none may be null or blank.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class GAARTCLASI
    {
        [Required]
        [StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        [Required]
        [StringLength(20)]
        public string GAART_COD { get; set; }

        [Required]
        [StringLength(10)]
        public string GACLATIP_COD { get; set; }

        [StringLength(10)]
        public string GACLASIF_COD { get; set; }

        [StringLength(40)]
        public string VALOR { get; set; }

    }
}
