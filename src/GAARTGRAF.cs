/*
 * Models a graphic attached to an article within a company group, with a description code, a
 * graphic reference, observations, a description and a type code. The DataAnnotations attributes
 * limit lengths and require the key fields.
 */
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;


namespace Dalrazo.b2b.models
{
    public class GAARTGRAF
    {
        [Required]
        [StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        [Required]
        [StringLength(20)]
        public string GAART_COD { get; set; }            

        [Required]
        [StringLength(20)]
        public string COD_DESCR { get; set; }

        [StringLength(400)]
        public string GRAFICO { get; set; }

        /// <summary>
        /// Typed as object with no validation attribute, so any value, including null, is accepted.
        /// </summary>
        public object DOCUM_BD { get; set; }

        [StringLength(1000)]
        public string OBSER { get; set; }

        [StringLength(80)]
        public string DESCRIP { get; set; }

        [StringLength(10)]
        public string SPGRAFTIP_COD { get; set; }
    }

}
