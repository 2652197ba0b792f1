/*
 * Defines the line models of an albarán. GGALBLIN describes one line with its article code,
 * quantity, unit, prices and discount. It can also carry whole GAALMNOM and GAART objects rather
 * than only their codes. GGALBLINLO describes a per-lot row of a line, keyed by GAART_COD,
 * GAALMNOM_COD, LOTE and GAUBIC_COD, with its own quantities.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models {
    public class GGALBLIN {

        [Required]
        [StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        [Required]
        [StringLength(4)]
        public string EMP_COD { get; set; }

        [Required]
        [StringLength(1)]
        public string TIP_VC { get; set; }

        [Required]
        [StringLength(8)]
        public string GGALBTIP_COD { get; set; }

        [Required]
        public int? N_ALBARAN { get; set; }

        /// <summary>
        /// N_LIN is a required string with no length limit, unlike the other key fields.
        /// </summary>
        [Required]
        public string N_LIN { get; set; }

        public DateTime? FECHA_PREVISTA { get; set; }

        [StringLength(20)]
        public string GAART_COD { get; set; }

        [StringLength(20)]
        public string SREFER { get; set; }

        [StringLength(4000)]
        public string DESCRIP { get; set; }

        /// <summary>
        /// almacen and articulo hold whole related objects and carry no validation attributes, so a
        /// line passes validation whether or not they are set.
        /// </summary>
        public GAALMNOM almacen { get; set; }

        [Required]
        public decimal? C_UNI1 { get; set; }

        public decimal? PR_PRECIO { get; set; }

        [Required]
        [StringLength(4)]
        public string GAUNITIP_UNI1 { get; set; }

        /// <summary>
        /// DTO is a whole-number long?, while the other amounts on the line are decimal?.
        /// </summary>
        public long? DTO { get; set; }

        [Required]
        public decimal? PRECIO_UNIT { get; set; }

        [Required]
        public decimal? I_NETOEMP { get; set; }

        [StringLength(1)]
        public string HIST_SN { get; set; }

        /// <summary>
        /// PESO is text of up to 400 characters, not a number.
        /// </summary>
        [StringLength(400)]
        public string PESO { get; set; }

        public GAART articulo { get; set; }
    }

    /// <summary>
    /// With no access modifier, this class is visible only inside its own assembly.
    /// </summary>
    class GGALBLINLO {
        [Required]
        [StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        [Required]
        [StringLength(4)]
        public string EMP_COD { get; set; }

        [Required]
        [StringLength(1)]
        public string TIP_VC { get; set; }

        [Required]
        [StringLength(8)]
        public string GGALBTIP_COD { get; set; }

        [Required]
        public int? N_ALBARAN { get; set; }

        [Required]
        public string N_LIN { get; set; }

        [Required]
        [StringLength(20)]
        public string GAART_COD { get; set; }

        [Required]
        [StringLength(6)]
        public string GAALMNOM_COD { get; set; }

        [Required]
        [StringLength(20)]
        public string LOTE { get; set; }

        [Required]
        [StringLength(10)]
        public string GAUBIC_COD { get; set; }

        [Required]
        public decimal? C_UNI1 { get; set; }

        /// <summary>
        /// Among the quantities only C_UNI1 is required; C_UNI2, C_UNIPR, C_REAL1 and C_REAL2 may
        /// be null.
        /// </summary>
        public decimal? C_UNI2 { get; set; }

        public DateTime? F_FINGARAN { get; set; }

        public int? GAMOVILOT_N_MOV { get; set; }

        [StringLength(20)]
        public string LOTE_TRASP_NUE { get; set; }

        [StringLength(10)]
        public string GAUBIC_TRASP_NUE { get; set; }

        public decimal? C_UNIPR { get; set; }

        public decimal? C_REAL1 { get; set; }

        public decimal? C_REAL2 { get; set; }
    }

    class GGALBLINLORepository {
    }
}
