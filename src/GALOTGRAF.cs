/*
 * Internal data holder that ties group, article, warehouse, lot and location keys to a file path,
 * a description and observations. Every property is Required and length-limited through
 * DataAnnotations, with PATH_FIC allowing up to 400 characters and OBSER up to 1000.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    class GALOTGRAF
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

        [Required]
        [StringLength(20)]
        public string COD_DESCR { get; set; }

        [Required]
        [StringLength(400)]
        public string PATH_FIC { get; set; }

        [Required]
        [StringLength(1000)]
        public string OBSER { get; set; }

        [Required]
        [StringLength(80)]
        public string DESCRIP { get; set; }

        [Required]
        [StringLength(10)]
        public string SPGRAFTIP_COD { get; set; }
    }
}
