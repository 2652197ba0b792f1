/*
 * Describes one address of a business entity. Group, company, a one-character type, the entity
 * code and a six-character address code are required; the name, street, town, postal, province,
 * country and contact fields are optional and capped by StringLength.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class RSOCDIR
    {
        [Required, StringLength(4)]
        public string EMPGRUPO_COD { get; set; }
        [Required, StringLength(4)]
        public string EMP_COD { get; set; }
        [Required, StringLength(1)]
        public string TIP_VC { get; set; }
        [Required, StringLength(20)]
        public string RSOCIAL_COD { get; set; }
        /// <summary>
        /// The six-character limit matches RSOCDIR_COD in RSOCCONTAC and RSOCIAL, which hold a
        /// value of this field.
        /// </summary>
        [Required, StringLength(6)]
        public string COD { get; set; }
        [StringLength(40)]
        public string NOMBRE { get; set; }
        [StringLength(80)]
        public string DIR { get; set; }
        [StringLength(8)]
        public string POBLAC_COD { get; set; }
        [StringLength(40)]
        public string POBLAC_NOM { get; set; }
        [StringLength(40)]
        public string APARTADO { get; set; }
        [StringLength(10)]
        public string COD_POSTAL { get; set; }
        [StringLength(4)]
        public string PROVI_COD { get; set; }
        [StringLength(4)]
        public string PAISES_COD { get; set; }
        /// <summary>
        /// Capped at 25 here, while RSOCIAL allows 40, so a phone number copied from an entity can
        /// fail validation on an address.
        /// </summary>
        [StringLength(25)]
        public string TELEFONOS { get; set; }
        [StringLength(25)]
        public string TELEFAX { get; set; }
        [StringLength(100)]
        public string E_MAIL { get; set; }
        [StringLength(4)]
        public string GGMENVIO_COD { get; set; }
        [StringLength(25)]
        public string PAISES_NOMBRE { get; set; }
        [StringLength(25)]
        public string PROVI_NOMBRE { get; set; }
        /// <summary>
        /// Holds a PAISES object next to PAISES_COD and PAISES_NOMBRE, and nothing in this class
        /// keeps them in step.
        /// </summary>
        public PAISES PAIS { get; set; }
    }
}
