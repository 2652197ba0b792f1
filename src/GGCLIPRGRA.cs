/*
 * Models a graphic tied to one client or supplier, keyed by group, type, client code and
 * description code. It adds an optional file path, observations, description and graphic type
 * code.
 */
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;


namespace Dalrazo.b2b.models
{
    public class GGCLIPRGRA : IGGCLIPRGRA
    {
        [Required]
        [StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        [Required]
        [StringLength(1)]
        public string TIP_VC { get; set; }

        [Required]
        public int? GGCLIPR_COD { get; set; }

        [Required]
        [StringLength(20)]
        public string COD_DESCR { get; set; }

        /// <summary>
        /// Up to 400 characters and not required, so it may be null.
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
