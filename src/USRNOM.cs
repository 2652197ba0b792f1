/*
 * USRNOM record whose DataAnnotations attributes set each string's maximum length and mark which
 * fields are required. Fields without Required may be left empty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class USRNOM
    {
        [Required]
        [StringLength(30)]
        public string COD { get; set; }

        [Required]
        [StringLength(30)]
        public string PASSWORD { get; set; }

        /// <summary>
        /// ADMIN_SN, CIER_ADM and RECURSO_SN each allow at most one character.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string ADMIN_SN { get; set; }

        [StringLength(30)]
        public string NOMBRE { get; set; }

        [Required]
        [StringLength(4)]
        public string IDIOMAS_COD { get; set; }

        [StringLength(1)]
        public string CIER_ADM { get; set; }

        [StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        [StringLength(4)]
        public string EMP_COD { get; set; }

        [Required]
        [StringLength(1)]
        public string RECURSO_SN { get; set; }

        /// <summary>
        /// Nullable, so an absent date stays null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? F_BAJA { get; set; }

        public DateTime? F_ULT_ACCESO_NOTICIAS { get; set; }

        [Required]
        [StringLength(1)]
        public string TIPO_UR { get; set; }
        
        [StringLength(100)]
        public string E_MAIL { get; set; }

        [StringLength(100)]
        public string USRNOM_MAIL { get; set; }
        
        [StringLength(30)]
        public string PASSWORD_MAIL { get; set; }

        [StringLength(40)]
        public string TELEFONO { get; set; }

        /// <summary>
        /// Allows at most 8 characters, fewer than the 30 allowed for PASSWORD.
        /// </summary>
        [StringLength(8)]
        public string X_PASS_B2B { get; set; }

        /// <summary>
        /// Required and limited to three characters.
        /// </summary>
        [Required]
        [StringLength(3)]
        public string TIPO_USR_DALRAZO { get; set; }

        [StringLength(400)]
        public string FIRMA_PATH { get; set; }

        [StringLength(400)]
        public string PIE_MAIL { get; set; }


    }
}
