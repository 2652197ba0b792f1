/*
 * One row per GAART_COD and GAALMNOM_COD within a group, with lengths of 20 and 6 that match
 * GAART.COD and GAALMNOM.COD. The quantities are nullable decimals, mostly in 1 and 2 pairs.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class GAALM
    {
        [Required]
        [StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        [Required]
        [StringLength(20)]
        public string GAART_COD { get; set; }

        [Required]
        [StringLength(6)]
        public string GAALMNOM_COD { get; set; }

        public decimal? C_EXIST1 { get; set; }

        public decimal? C_EXIST2 { get; set; }

        public decimal? C_STOCKMIN { get; set; }

        public decimal? C_STOCKMAX { get; set; }

        public decimal? C_STOCKREAPR { get; set; }

        public decimal? C_TOTPED1 { get; set; }

        public decimal? C_TOTPED2 { get; set; }

        public decimal? C_TOTRES1 { get; set; }

        public decimal? C_TOTRES2 { get; set; }

        public decimal? C_DISPO1 { get; set; }

        public decimal? C_AREAPR1 { get; set; }

        /// <summary>
        /// Recomputed on each read. The lifted comparison is false for null, so null or 0 give
        /// false and 3 gives true.
        /// </summary>
        public Boolean EN_ROTURA => C_AREAPR1 > 0 ? true : false;

    }
}
