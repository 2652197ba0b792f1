using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;


// La lista de campos de estAS clases son las mismas que las de la tabla GGPEDOBS
namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Order note; only its type is required and it holds no order key.
    /// </summary>
    public class GGPEDOBS
    {

        [StringLength(4)]
        [Required]
        public string GGOBSTIP_COD { get; set; }

        [StringLength(1000)]
        public string OBSER { get; set; }

    }

}
