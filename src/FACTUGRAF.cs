/*
 * Record linked by FACTUTIPO_COD and N_FACTURA, both optional here unlike in CFIVALIN and
 * FACTUDTOC. Only COD_DESCR is Required.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class FACTUGRAF
    {
        [StringLength(6)]
        public string FACTUTIPO_COD { get; set; }

        public int? N_FACTURA { get; set; }

        [Required]
        [StringLength(20)]
        public string COD_DESCR { get; set; }

        /// <summary>
        /// Limited to 400 characters, and StringLength lets null through.
        /// </summary>
        [StringLength(400)]
        public string PATH_FIC { get; set; }

        [StringLength(1000)]
        public string OBSER { get; set; }

        [StringLength(80)]
        public string DESCRIP { get; set; }

        [StringLength(10)]
        public string SPGRAFTIP_COD { get; set; }

    }
}
