/*
 * Two Required strings: Required rejects null, empty or whitespace, and CLASE is limited to one
 * character.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{

    public class CONTACTIP
    {
        [Required]
        public string COD { get; set; }

        [Required]
        [StringLength(1)]
        public string CLASE { get; set; }
    }
}
