/*
 * Describes a record of six text fields with data-annotation limits. COD_DESCR and EMAIL_SN are
 * required, and each field has a maximum length.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// These limits only act when DataAnnotations validation is run on an instance. Assigning a
    /// property does not enforce them.
    /// </summary>
    public class GGALBCGRAF
    {
        //
        // Resumen:
        //     Validaciones

        [Required]
        [StringLength(20)]
        public string COD_DESCR { get; set; }

        //
        // Resumen:
        //     Validaciones

        [StringLength(400)]
        public string PATH_FIC { get; set; }

        //
        // Resumen:
        //     Validaciones

        [Required]
        [StringLength(1)]
        public string EMAIL_SN { get; set; }

        //
        // Resumen:
        //     Validaciones

        [StringLength(1000)]
        public string OBSER { get; set; }

        //
        // Resumen:
        //     Validaciones

        [StringLength(80)]
        public string DESCRIP { get; set; }

        //
        // Resumen:
        //     Validaciones

        [StringLength(10)]
        public string SPGRAFTIP_COD { get; set; }
    }
}
