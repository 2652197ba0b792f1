/*
 * Describes one menu access entry keyed by process, variant and menu id. The MVC attributes
 * enforce the length limits and require those three key fields.
 */
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class AccesosMenu
    {
        [Required]
        [StringLength(10)]
        public string PROCESO { get; set; }

        [Required]
        [StringLength(30)]
        public string VARIANTE { get; set; }

        [Required]
        [StringLength(20)]
        public string ID_MENU { get; set; }

        /// <summary>
        /// The last three fields are optional and can narrow the entry by role, user type and user
        /// code.
        /// </summary>
        [StringLength(20)]
        public string ROL { get; set; }

        [StringLength(20)]
        public string TIPO_USU { get; set; }

        [StringLength(20)]
        public string COD_USU { get; set; }
    }
}
