using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;


// La lista de campos de estAS clases son las mismas que las de la tabla GGPEDCGRAF
namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Graphic attached to an order; it carries no order key, so the owning order must come from
    /// the context that loads it.
    /// </summary>
    public class GGPEDCGRAF
    {
        [Required]
        [StringLength(20)]
        public string COD_DESCR { get; set; }

        [StringLength(400)]
        public string PATH_FIC { get; set; }

        /// <summary>
        /// One-character flag, required.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string EMAIL_SN { get; set; }

        [StringLength(1000)]
        public string OBSER { get; set; }

        [StringLength(80)]
        public string DESCRIP { get; set; }

        [StringLength(10)]
        public string SPGRAFTIP_COD { get; set; }

    }

}
