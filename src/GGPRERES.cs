/*
 * Holds five required fields marked as the primary key. Strings must be non-empty, not
 * whitespace-only, and within their StringLength caps. GGCLIPR_COD is an int?, so a missing client
 * number fails Required instead of reading as 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class GGPRERES
    {
        // ********** AQUI VAN LAS CLAVES PRIMARIAS
       
        [Required(ErrorMessage ="La empresa del grupo es un valor obligatorio"),StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "El Tipo Viaje/Cliente es un valor obligatorio"), StringLength(4)]
        public string TIP_VC { get; set; }

        [Required(ErrorMessage = "El cliente es un valor obligatorio")]
        public int? GGCLIPR_COD { get; set; }

        [Required(ErrorMessage = "El articulo es un valor obligatorio"), StringLength(20)]
        public string GAART_COD { get; set; }

        [Required(ErrorMessage = "La referencia es un valor obligatorio"), StringLength(20)]
        public string SREFER { get; set; }
        // ********** AQUI TERMINAN LAS CLAVES PRIMARIAS
    }
}
