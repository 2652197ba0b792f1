/*
 * Assigns an agent to a client within a group and type. It adds an optional second group and
 * agent, a percentage, observations, a statistics flag, a validity date, an end date and expected
 * visits.
 */
using System;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;

/***
   Técnica de herencia:
   La interfaz IGVCLIAGE DEBE TENER LOS MISMOS CAMPOS que la clase
   ***/

namespace Dalrazo.b2b.models
{
    public class GVCLIAGE : IGVCLIAGE
    {
        [Required]
        [StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        [Required]
        [StringLength(1)]
        public string TIP_VC { get; set; }

        [Required]
        public int? COD { get; set; }

        [Required]
        public int? GVAGENTE_COD { get; set; }

        /// <summary>
        /// These two fields form an optional second group and agent pair; nothing here ties one to
        /// the other.
        /// </summary>
        [StringLength(4)]
        public string REP_EMPGRUPO_COD { get; set; }

        public int? REP_GVAGENTE_COD { get; set; }

        public decimal? PJ_COMREPAR { get; set; }

        [StringLength(40)]
        public string OBSER { get; set; }

        [Required]
        [StringLength(1)]
        public string ESTADISTICAS_SN { get; set; }

        /// <summary>
        /// Required, while F_BAJA below may stay null.
        /// </summary>
        [Required]
        public DateTime? F_VIGENCIA { get; set; }

        public DateTime? F_BAJA { get; set; }

        public decimal? N_VISITAS_PREV { get; set; }

    }
}
