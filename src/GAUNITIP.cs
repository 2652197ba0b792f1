/*
 * Record with a required COD of at most four characters and an optional integer DECIMALES.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class GAUNITIP
    {
        [Required]
        [StringLength(4)]
        public string COD { get; set; }

        public int? DECIMALES { get; set; }
    }
}
