/*
 * Plain data holder implementing IGVAGENTE. Its properties carry data-annotation attributes, so
 * validation through System.ComponentModel.DataAnnotations checks required values and maximum
 * string lengths; nothing here enforces them on assignment. Numeric and date properties are
 * nullable, so an unset column stays null instead of defaulting to zero or DateTime.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class GVAGENTE : IGVAGENTE
    {
        #region EMPGRUPO_COD

        [Required]
        [StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        #endregion EMPGRUPO_COD

        #region COD

        /// <summary>
        /// Required on a nullable int makes a null COD fail validation while still letting an unset
        /// value be represented; a value of 0 passes.
        /// </summary>
        [Required]
        public int? COD { get; set; }

        #endregion COD

        #region NOMBRE

        /// <summary>
        /// StringLength caps the length only: null and shorter strings, including empty ones, pass,
        /// so a limit such as 40 here does not make the field mandatory.
        /// </summary>
        [StringLength(40)]
        public string NOMBRE { get; set; }

        #endregion NOMBRE

        #region TIP_VC_OPC

        [StringLength(1)]
        public string TIP_VC_OPC { get; set; }

        #endregion TIP_VC_OPC

        #region GGCLIPR_PROV

        public int? GGCLIPR_PROV { get; set; }

        #endregion GGCLIPR_PROV

        #region F_ALTA

        public DateTime? F_ALTA { get; set; }

        #endregion F_ALTA

        #region F_BAJA

        public DateTime? F_BAJA { get; set; }

        #endregion F_BAJA

        #region LIQCON_FC

        [StringLength(1)]
        public string LIQCON_FC { get; set; }

        #endregion LIQCON_FC

        #region AGENTE_JEFE

        public int? AGENTE_JEFE { get; set; }

        #endregion AGENTE_JEFE

        #region PJ_REPJEFE

        public decimal? PJ_REPJEFE { get; set; }

        #endregion PJ_REPJEFE

        #region COMENTARIOS

        [StringLength(40)]
        public string COMENTARIOS { get; set; }

        #endregion COMENTARIOS

        #region TIP_VCAP

        [StringLength(1)]
        public string TIP_VCAP { get; set; }

        #endregion TIP_VCAP

        #region GGESTADO_COD

        [StringLength(4)]
        public string GGESTADO_COD { get; set; }

        #endregion GGESTADO_COD

        #region USRNOM_COD

        [StringLength(4)]
        public string USRNOM_COD { get; set; }

        #endregion USRNOM_COD

        #region GGCLATIP_COD

        [StringLength(10)]
        public string GGCLATIP_COD { get; set; }

        #endregion GGCLATIP_COD

        #region GGCLASIF_COD

        [StringLength(10)]
        public string GGCLASIF_COD { get; set; }

        #endregion GGCLASIF_COD

        #region I_LIQFIJA

        public decimal? I_LIQFIJA { get; set; }

        #endregion I_LIQFIJA
    }
}
