/*
 * Search criteria in which only GGPEDTIP_COD and HIST_SN are Required. Every other field is
 * nullable, so each can be left unset without failing validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class FiltroBusquedaPedido
    {
        [Required]
        [StringLength(8)]
        public string GGPEDTIP_COD { get; set; }


        [Required]
        [StringLength(1)]
        public string HIST_SN { get; set; }


        public int? N_PEDIDO { get; set; }

        [StringLength(100)]
        public string SU_REF_PED { get; set; }

        /// <summary>
        /// The class does not check that F_PED_DESDE comes before F_PED_HASTA.
        /// </summary>
        public DateTime? F_PED_DESDE { get; set; }

        public DateTime? F_PED_HASTA { get; set; }

        public int? GGCLIPR_COD { get; set; }

        public int? GVAGENTE_COD { get; set; }

        [StringLength(50)]
        public string GGESTADO_COD { get; set; }

        [StringLength(20)]
        public string GAART_COD { get; set; }
    }
}
