/*
 * Record keyed by EMPGRUPO_COD and a 20-character COD, the length that GAALM and GAARTCLASI use
 * for GAART_COD. Its single-character _SN and TIP_VC values are strings, and GAALMNOM_DEF matches
 * the six-character GAALMNOM.COD.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class GAART
    {
        [Required]
        [StringLength(4)]
        public string EMPGRUPO_COD { get; set; }


        [Required]
        [StringLength(20)]
        public string COD { get; set; }


        [StringLength(40)]
        public string DESCRIP { get; set; }


        [Required]
        [StringLength(2)]
        public string CFIVATIP_COD { get; set; }


        [StringLength(4)]
        public string GAUNIGRUP_COD { get; set; }

        /// <summary>
        /// Both dates are nullable with no Required, so either may be absent, and the class does
        /// not check their order.
        /// </summary>
        public DateTime? F_VIGENCIA { get; set; }

        public DateTime? F_BAJA { get; set; }


        [Required]
        [StringLength(1)]
        public string GAALM_SN { get; set; }


        [Required]
        [StringLength(1)]
        public string LOTES_SN { get; set; }


        [Required]
        [StringLength(1)]
        public string HIST_SN { get; set; }


        /// <summary>
        /// Of the five GAUNITIP codes, only GAUNITIP_UNI2 is optional.
        /// </summary>
        [Required]
        [StringLength(4)]
        public string GAUNITIP_UNI1 { get; set; }


        [StringLength(4)]
        public string GAUNITIP_UNI2 { get; set; }


        [Required]
        [StringLength(4)]
        public string GAUNITIP_PR { get; set; }


        [Required]
        [StringLength(4)]
        public string GAUNITIP_EXPED { get; set; }


        [Required]
        [StringLength(4)]
        public string GAUNITIP_PRESEN { get; set; }


        [StringLength(1)]
        public string UBIC_SN { get; set; }


        [StringLength(1)]
        public string TIP_VC { get; set; }

        public int? GGCLIPR_DEF { get; set; }


        /// <summary>
        /// Six characters, the length of GAALMNOM.COD.
        /// </summary>
        [StringLength(6)]
        public string GAALMNOM_DEF { get; set; }
    }
}
