/*
 * Describes one document attached to a USRMAIL record. Only COD_DESCR is required, at most 20
 * characters, and the other four strings may be null within their limits.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using CTI.Utilities.Log;

namespace Dalrazo.b2b.models
{
    public class USRMAILDOC
    {
		
        [Required]
        [StringLength(20)]
        public string COD_DESCR { get; set; } //4

        [StringLength(400)]
        public string PATH_FIC { get; set; } //5

        [StringLength(1000)]
        public string OBSER { get; set; } //6

        [StringLength(80)]
        public string DESCRIP { get; set; } //7

        [StringLength(10)]
        public string SPGRAFTIP_COD { get; set; } //8

    }
}
