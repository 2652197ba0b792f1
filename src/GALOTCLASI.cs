/*
 * Internal data holder whose string keys identify group, article, warehouse, lot and location,
 * plus classification codes and a VALOR of up to 40 characters. Every property is Required and
 * length-limited for DataAnnotations validators.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    class GALOTCLASI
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
        public string GALOTES_LOTE { get; set; }

        [Required]
        [StringLength(10)]
        public string GAUBIC_COD { get; set; }

        [Required]
        [StringLength(10)]
        public string GACLATIP_COD { get; set; }

        [Required]
        [StringLength(10)]
        public string GACLATIP_OPC { get; set; }

        [Required]
        [StringLength(10)]
        public string GACLASIF_COD { get; set; }

        [Required]
        [StringLength(40)]
        public string VALOR { get; set; }
    }
}
