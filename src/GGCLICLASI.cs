/*
 * Holds one classification row for a client or supplier: group, type and client code, a
 * classification type, an optional alternate type and its flag, a code, a value and a unit type.
 */
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;

/***
   Técnica de herencia:
   La interfaz IGGCLICLASI DEBE TENER LOS MISMOS CAMPOS que la clase
   ***/
namespace Dalrazo.b2b.models
{
    public class GGCLICLASI : IGGCLICLASI
    {
        [Required]
        [StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        [Required]
        [StringLength(1)]
        public string TIP_VC { get; set; }

        /// <summary>
        /// Nullable, so Required can reject a missing value instead of letting model binding leave
        /// a default zero.
        /// </summary>
        [Required]
        public int? GGCLIPR_COD { get; set; }

        [Required]
        [StringLength(10)]
        public string GGCLATIP_COD { get; set; }

        [StringLength(1)]
        public string TIP_VC_OPC { get; set; }

        [StringLength(10)]
        public string GGCLATIP_OPC { get; set; }

        [StringLength(10)]
        public string GGCLASIF_COD { get; set; }

        [StringLength(40)]
        public string VALOR { get; set; }

        [StringLength(4)]
        public string GAUNITIP_COD { get; set; }
        
    }

}
