/*
 * Describes a business entity with its main address, contact numbers, currency, credit data and
 * flags. Only the code and six one-character fields are required. Every text field is capped by
 * StringLength, and the numeric and date fields are nullable, so absent values stay null instead
 * of becoming zero or DateTime.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class RSOCIAL  : IRSOCIAL
    {
        [Required, StringLength(20)]
        public string COD { get; set; }
        [StringLength(40)]
        public string NOMBRE { get; set; }
        [StringLength(80)]
        public string DIR { get; set; }
        [StringLength(10)]
        public string COD_POSTAL { get; set; }
        [StringLength(4)]
        public string PAISES_COD { get; set; }
        [StringLength(4)]
        public string PROVI_COD { get; set; }
        [StringLength(8)]
        public string POBLAC_COD { get; set; }
        [StringLength(40)]
        public string POBLAC_NOM { get; set; }
        /// <summary>
        /// Limited to 20 characters here but 40 in RSOCDIR, so an address value may not fit when
        /// copied into an entity.
        /// </summary>
        [StringLength(20)]
        public string APARTADO { get; set; }
        [StringLength(40)]
        public string TELEFONOS { get; set; }
        [StringLength(40)]
        public string TELEFAX { get; set; }
        [StringLength(40)]
        public string WEB { get; set; }
        [StringLength(4)]
        public string MONEDAS_COD { get; set; }
        [StringLength(20)]
        public string EXPED_CC { get; set; }
        public decimal? RIESGO_CC { get; set; }
        [StringLength(20)]
        public string RSOCIAL_OPC { get; set; }
        /// <summary>
        /// Six characters, matching RSOCDIR.COD, whose value this field holds.
        /// </summary>
        [StringLength(6)]
        public string RSOCDIR_COD { get; set; }
        /// <summary>
        /// Required one-character field. The annotation caps the length but does not restrict which
        /// character is stored.
        /// </summary>
        [Required, StringLength(1)]
        public string PERSONA_SN { get; set; }
        [Required, StringLength(1)]
        public string EMPRESA_SN { get; set; }
        /// <summary>
        /// Four characters, the same limit as the group and company codes in RSOCDIR.
        /// </summary>
        [StringLength(4)]
        public string EMPGRUPO_MASTER { get; set; }
        [StringLength(4)]
        public string EMP_MASTER { get; set; }
        /// <summary>
        /// Required and one character long, like the other single-character flags in this class.
        /// </summary>
        [Required, StringLength(1)]
        public string RGO_ILIMITADO { get; set; }
        [StringLength(30)]
        public string USRNOM_RESP { get; set; }
        [StringLength(4)]
        public string IDIOMAS_COD { get; set; }
        [StringLength(200)]
        public string NOMBRE_REGISTRO { get; set; }
        [Required, StringLength(1)]
        public string COMPETENCIA_SN { get; set; }
        [Required, StringLength(1)]
        public string HIST_SN { get; set; }
        /// <summary>
        /// Nullable, like the credit and guarantee values beside it, so an unset date is null.
        /// </summary>
        public DateTime? F_VIGENCIA_RGO { get; set; }
        public decimal? I_AVAL_PROV { get; set; }
        public DateTime? F_AVAL_PROV { get; set; }
    }
}
