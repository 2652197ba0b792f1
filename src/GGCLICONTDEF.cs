/*
 * Links a client or supplier, within a group and type, to a contact by address type, business name
 * code, contact type and name; every field is required.
 */
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;

/***
   Técnica de herencia:
   La interfaz IGGCLICONTDEF DEBE TENER LOS MISMOS CAMPOS que la clase
   ***/
namespace Dalrazo.b2b.models
{
    public class GGCLICONTDEF : IGGCLICONTDEF
    {
        [Required]
        [StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        [Required]
        [StringLength(1)]
        public string TIP_VC { get; set; }

        /// <summary>
        /// Nullable, so the Required check fails on a missing code instead of accepting zero.
        /// </summary>
        [Required]
        public int? GGCLIPR_COD { get; set; }

        [Required]
        [StringLength(3)]
        public string TIP_DIR { get; set; }

        [Required]
        [StringLength(20)]
        public string RSOCIAL_COD { get; set; }

        [Required]
        [StringLength(15)]
        public string CONTACTIP_COD { get; set; }

        [Required]
        [StringLength(40)]
        public string NOMBRE { get; set; }

    }

}
