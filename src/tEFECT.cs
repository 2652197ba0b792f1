/*
 * Validation attributes make COD mandatory with at most 4 characters; DESCRIP is optional and
 * holds at most 25.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class TEFECT
    {
        [Required]
        [StringLength(4)]
        public string COD { get; set; }

        [StringLength(25)]
        public string DESCRIP { get; set; }

        
    }
}
