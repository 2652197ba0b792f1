/*
 * Holds one contact of a business entity. The entity code, contact type and name are required and
 * are the three values the repository uses to find or update a contact.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class RSOCCONTAC : IRSOCCONTAC
    {
        [Required, StringLength(20)]
        public string RSOCIAL_COD { get; set; }
        [Required, StringLength(20)]
        public string CONTACTIP_COD { get; set; }
        [Required, StringLength(40)]
        public string NOMBRE { get; set; }
        [StringLength(6)]
        public string RSOCDIR_COD { get; set; }
        [StringLength(25)]
        public string TELEFONOS { get; set; }
        [StringLength(25)]
        public string TELEFAX { get; set; }
        [StringLength(100)]
        public string E_MAIL { get; set; }
        [StringLength(400)]
        public string COMENTARIO { get; set; }
        [StringLength(25)]
        public string TELEFMOVIL { get; set; }
        /// <summary>
        /// This has no annotation and no column of its own. The repository sets it to false, to
        /// true, or from an RSOCCONTACLA lookup.
        /// </summary>
        public bool seleccionado { get; set; }
    }
}
