/*
 * Holds one GGCLIPR record as a plain data object with no logic of its own. Each member is an
 * auto-property, and DataAnnotations attributes let a validator check the required fields and the
 * maximum text lengths before the object is used.
 */
using System;

using CTI.Utilities;
using CTI.Utilities.Log;

using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class GGCLIPR : IGGCLIPR
    {
        /// <summary>
        /// By default [Required] on a string also rejects empty or whitespace-only text, while
        /// StringLength only caps length, so shorter values pass.
        /// </summary>
        [Required, StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        [Required, StringLength(1)]
        public string TIP_VC { get; set; }

        /// <summary>
        /// COD is nullable, so it can hold "not set"; [Required] then fails validation while it is
        /// null.
        /// </summary>
        [Required]
        public int? COD { get; set; }

        [StringLength(40)]
        public string NOMBRE { get; set; }

        [Required, StringLength(20)]
        public string RSOCIAL_COD { get; set; }

        [StringLength(20)]
        public string RSOCIAL_OPC { get; set; }

        [StringLength(6)]
        public string RSOCDIR_FAC { get; set; }

        [StringLength(20)]
        public string RSOCIAL_CONDI { get; set; }

        [StringLength(4)]
        public string RSOCCONDI_DEF { get; set; }

        [StringLength(4)]
        public string RSOCVACNOM_COD { get; set; }

        [StringLength(4)]
        public string RSOCDOMIC_COD { get; set; }

        [StringLength(6)]
        public string RSOCDIR_ENV { get; set; }

        [StringLength(6)]
        public string RSOCDIR_PAG { get; set; }

        [StringLength(40)]
        public string WEB { get; set; }

        /// <summary>
        /// Decimal and int fields carry no attributes, so any value, null included, passes
        /// validation.
        /// </summary>
        public decimal? RIESGOCON { get; set; }

        [StringLength(1)]
        public string PORTES_PD { get; set; }

        [StringLength(1)]
        public string ALBVAL_SN { get; set; }

        [StringLength(1)]
        public string DETALIVA_SN { get; set; }

        public int? TIPFACTALB { get; set; }

        public int? GVFACNIVEL_COD { get; set; }

        [StringLength(20)]
        public string AUTDOC_OPC { get; set; }

        public int? N_COPFACTU { get; set; }

        public int? N_COPFACCLI { get; set; }

        [StringLength(1)]
        public string CALIDAD_SN { get; set; }

        /// <summary>
        /// Dates have no attributes either; nothing here checks that F_BAJA comes after F_ALTA.
        /// </summary>
        public DateTime? F_ALTA { get; set; }

        public DateTime? F_BAJA { get; set; }

        [StringLength(15)]
        public string NCODPROVE { get; set; }

        [StringLength(2)]
        public string CALIFICACION { get; set; }

        public DateTime? F_ULT_OPE { get; set; }

        [StringLength(4)]
        public string GGMENVIO_COD { get; set; }

        [StringLength(10)]
        public string GGVEHICULO_COD { get; set; }

        [StringLength(4)]
        public string EMPGRUPO_OPC { get; set; }

        /// <summary>
        /// MONEDAS_COD, GGESTADO_COD and GATARIFTIP_DEF are required even though the class sets no
        /// defaults, so whoever fills the object must supply them.
        /// </summary>
        [Required, StringLength(4)]
        public string MONEDAS_COD { get; set; }

        [StringLength(4)]
        public string MONEDAS_SIM { get; set; }

        [Required, StringLength(4)]
        public string GGESTADO_COD { get; set; }

        [StringLength(1)]
        public string CENTRAL_TIP_VC { get; set; }

        public int? CENTRAL_COD { get; set; }

        [StringLength(4)]
        public string EMP_MASTER { get; set; }

        [Required, StringLength(4)]
        public string GATARIFTIP_DEF { get; set; }

        [StringLength(4)]
        public string IDIOMAS_COD { get; set; }

        public int? GVAGENTE_COD { get; set; }

        [StringLength(30)]
        public string USRNOM_MOD_RGO { get; set; }

        public int? GGCLIPR_FAC { get; set; }

        [StringLength(4)]
        public string GAUNITIP_PR { get; set; }

        [StringLength(6)]
        public string FACTUTIPO_COD { get; set; }

        [StringLength(2)]
        public string CFIVALIBRO_COD { get; set; }

        [StringLength(8)]
        public string GGALBTIP_COD { get; set; }

        [StringLength(1)]
        public string TR_VIAOPC { get; set; }

        [StringLength(10)]
        public string GGFACAGRUP_COD { get; set; }

        [StringLength(6)]
        public string RSOCDIR_COR { get; set; }

        [StringLength(1)]
        public string RGO_ILIMITADO { get; set; }

        [StringLength(1)]
        public string SUBCONTRATA_SN { get; set; }

        [StringLength(4)]
        public string EMPGRUPO_VTA { get; set; }

        [StringLength(4)]
        public string EMP_VTA { get; set; }

        [StringLength(1)]
        public string TIP_VC_VTA { get; set; }

        [StringLength(8)]
        public string GGPEDTIP_VTA { get; set; }

        [StringLength(4)]
        public string GPOFTIP_VTA { get; set; }

        [StringLength(1)]
        public string TIP_VC_GGCLATIP_VTA { get; set; }

        [StringLength(10)]
        public string GGCLATIP_VTA { get; set; }

        [StringLength(1)]
        public string MODO_FIRMA_FACT { get; set; }

        [StringLength(4)]
        public string TIPO_APLIC_IMPU { get; set; }

        [StringLength(4)]
        public string DISPONIBILIDAD_GNE { get; set; }

        public int? GVAGENTE_DEL { get; set; }

        /// <summary>
        /// Plain bool with no annotation that starts as false; unlike the other value members it is
        /// not nullable, so it cannot express "unknown".
        /// </summary>
        public bool RiesgoSuperado { get; set;}


    }
}
