/*
 * Row keyed by the same group, company, CFIVALIBRO_COD and N_FACTURA fields as FACTURAS, plus
 * FACTUTIPO_COD and CFIVATIMPU_COD. Every key field is Required, and the amounts stay nullable.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class CFIVALIN
    {
        [Required]
        [StringLength(4)]
        public string EMP_EMPGRUPO_COD { get; set; }

        [Required]
        [StringLength(4)]
        public string EMP_COD { get; set; }

        [Required]
        [StringLength(2)]
        public string CFIVALIBRO_COD { get; set; }

        [Required]
        [StringLength(6)]
        public string FACTUTIPO_COD { get; set; }

        /// <summary>
        /// Nullable so that Required can reject a missing number, since a plain int could never be
        /// null.
        /// </summary>
        [Required]
        public int? N_FACTURA { get; set; }

        [Required]
        [StringLength(4)]
        public string CFIVATIMPU_COD { get; set; }


        [StringLength(400)]
        public string CFIVATIMPU_DESCRIP { get; set; }


        public decimal? I_BASMONEMP { get; set; }

        public decimal? PJ_IVA { get; set; }


        public decimal? I_IVAMONEMP { get; set; }

    }
}
