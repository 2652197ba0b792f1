/*
 * Required six-character COD, the same length as the FACTUTIPO_COD fields elsewhere, plus an
 * optional DESCRIP.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class FACTUTIPO
    {
        [Required]
        [StringLength(6)]
        public string COD { get; set; }

        [StringLength(20)]
        public string DESCRIP { get; set; }
    }
}
