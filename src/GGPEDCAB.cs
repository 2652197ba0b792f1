/*
 * Models an order header keyed by group, company, type, order type and order number. It also holds
 * client, date, reference, amount, state, agent, currency and parity data. Validation requires the
 * key, client, date, amount, history flag, currency, parity and the two one-character flags. Four
 * related objects hang off the header for shipping method, address, domicile and payment method,
 * and they carry no validation attributes of their own.
 */
using System;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;


// La lista de campos de estAS clases son las mismas que las de la tabla GGPEDCAB 
namespace Dalrazo.b2b.models
{

    public class GGPEDCAB
    {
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
        public string GGPEDTIP_COD { get; set; }

        [StringLength(20)]
        public string GGPEDTIP_DESCRIP {get; set; }

        /// <summary>
        /// Nullable with Required, so an absent order number fails validation rather than becoming
        /// zero.
        /// </summary>
        [Required]
        public int? N_PEDIDO { get; set; }

        [Required]
        public int? GGCLIPR_COD { get; set; }

        [Required]
        public DateTime? F_PED { get; set; }

        [StringLength(40)]
        public string ATTE { get; set; }

        [StringLength(100)]
        public string SU_REF_PED { get; set; }

        /// <summary>
        /// Required on a nullable decimal makes a blank amount fail validation; I_PARIDAD below
        /// follows the same rule.
        /// </summary>
        [Required]
        public decimal? I_PEDEXT { get; set; }

        [StringLength(4)]
        public string GGESTADO_COD { get; set; }

        /// <summary>
        /// Only length and presence are checked, so any single character passes.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string HIST_SN { get; set; }

        /// <summary>
        /// The only nullable number here that may stay empty.
        /// </summary>
        public int? GVAGENTE_COD { get; set; }

        [Required]
        [StringLength(4)]
        public string MONEDAS_COD { get; set; }

        [Required]
        public decimal? I_PARIDAD { get; set; }

        [Required]
        [StringLength(1)]
        public string PARIFIJA_SN { get; set; }

        [Required]
        [StringLength(1)]
        public string PORTPAG_SN { get; set; }

        [StringLength(20)]
        public string RSOCIAL_CONDI { get; set; }

        [StringLength(4)]
        public string RSOCDOMIC_COD { get; set; }

        [StringLength(4)]
        public string RSOCCONDI_COD { get; set; }


        // FKs
        public GGMENVIO GGMENVIO { get; set; }

        public RSOCDIR RSOCDIR_ENV { get; set; }

        public RSOCDOMIC RSOCDOMIC { get; set; }

        public FPAGO FPAGO { get; set; }


    }

}
