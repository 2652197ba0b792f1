/*
 * Required six-character COD, matching the length of FACTURASLINEAS.FPAGO_COD, plus an optional
 * 40-character DESCRIP.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class FPAGO
    {
        [Required]
        [StringLength(6)]
        public string COD { get; set; }

        [StringLength(40)]
        public string DESCRIP { get; set; }
    }
}
