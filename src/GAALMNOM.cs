/*
 * Row keyed by EMPGRUPO_COD and a six-character COD, with single-character _SN flags stored as
 * strings. None of the flags is Required, so each may hold any one character or be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class GAALMNOM
    {
        [Required]
        [StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        [Required]
        [StringLength(6)]
        public string COD { get; set; }

        [StringLength(40)]
        public string DESCRIP { get; set; }


        [StringLength(1)]
        public string EXISDISPO_SN { get; set; }

        [StringLength(4)]
        public string EMPGRUPO_OPC { get; set; }

        [StringLength(1)]
        public string TIP_VC { get; set; }

        public int? GGCLIPR_CLI { get; set; }


        [StringLength(4)]
        public string EMP_PROPI { get; set; }

        public DateTime? F_ULTCONTROL { get; set; }

        /// <summary>
        /// Same six-character length as COD, and the class holds only the code, not a linked
        /// object.
        /// </summary>
        [StringLength(6)]
        public string GAALMNOM_REAPR { get; set; }

        [StringLength(10)]
        public string GAUBIC_DEF { get; set; }

        [StringLength(1)]
        public string MRP_SN { get; set; }

        [StringLength(1)]
        public string LOTES_SN { get; set; }

        [StringLength(1)]
        public string EXISTNEG_SN { get; set; }

    }
}
