/*
 * Pairs a required code of up to four characters with an optional description of up to 400,
 * enforced only by annotation validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class GGMENVIO
    {
        #region Cod

        [Required]
        [StringLength(4)]
        public string COD { get; set; }

        #endregion Cod

        #region Descrip

        [StringLength(400)]
        public string DESCRIP { get; set; }

        #endregion Descrip
    }
}
