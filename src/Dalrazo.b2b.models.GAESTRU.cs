/*
 * Links a GAART_PADRE code to a GAART_COD code at position N_POSIC, with a description, two
 * decimal amounts, a unit code, ORDEN text and NIVEL.
 */
using BCb2b;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// GAESTRU
    /// </summary>
    public class GAESTRU
    {
        [Required]
        [StringLength(20)]
        public string GAART_PADRE { get; set; }

        [Required]
        [StringLength(20)]
        public string GAART_COD { get; set; }

        /// <summary>
        /// Validation rejects a null N_POSIC because of [Required], even though the type allows
        /// null.
        /// </summary>
        [Required]
        public int? N_POSIC { get; set; }

        [Required]
        [StringLength(800)]
        public string DESCRIP { get; set; }

        public decimal? C_EXIST1 { get; set; }
        public decimal? C_COMP1 { get; set; }

        [StringLength(4)]
        public string GAUNITIP_UNI1 { get; set; }

        [StringLength(800)]
        public string ORDEN { get; set; }

        public int? NIVEL { get; set; }
    }
}
