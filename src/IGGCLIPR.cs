/*
 * Read-only view of a client or supplier record. Each member has only a getter, so the implementer
 * decides how values are filled. Codes and flags are strings, numeric codes are Nullable<Int32>,
 * amounts are Nullable<Decimal>, and dates are Nullable<DateTime>.
 */
using System;

namespace Dalrazo.b2b.models
{
    public interface IGGCLIPR
    {
        string EMPGRUPO_COD { get; }
        string TIP_VC { get; }
        /// <summary>
        /// COD, together with EMPGRUPO_COD and TIP_VC, matches the key members of the other client
        /// views, which name it GGCLIPR_COD.
        /// </summary>
        Nullable<Int32> COD { get; }
        string NOMBRE { get; }
        string RSOCIAL_COD { get; }
        string RSOCIAL_OPC { get; }
        string RSOCDIR_FAC { get; }
        string RSOCIAL_CONDI { get; }
        string RSOCCONDI_DEF { get; }
        string RSOCVACNOM_COD { get; }
        string RSOCDOMIC_COD { get; }
        string RSOCDIR_ENV { get; }
        string RSOCDIR_PAG { get; }
        string WEB { get; }
        Nullable<Decimal> RIESGOCON { get; }
        string PORTES_PD { get; }
        /// <summary>
        /// The _SN members are strings rather than bool, so callers compare text values instead of
        /// testing truth.
        /// </summary>
        string ALBVAL_SN { get; }
        string DETALIVA_SN { get; }
        Nullable<Int32> TIPFACTALB { get; }
        Nullable<Int32> GVFACNIVEL_COD { get; }
        string AUTDOC_OPC { get; }
        Nullable<Int32> N_COPFACTU { get; }
        Nullable<Int32> N_COPFACCLI { get; }
        string CALIDAD_SN { get; }
        Nullable<DateTime> F_ALTA { get; }
        Nullable<DateTime> F_BAJA { get; }
        string NCODPROVE { get; }
        string CALIFICACION { get; }
        Nullable<DateTime> F_ULT_OPE { get; }
        string GGMENVIO_COD { get; }
        string GGVEHICULO_COD { get; }
        string EMPGRUPO_OPC { get; }
        string MONEDAS_COD { get; }
        string MONEDAS_SIM { get; }
        string GGESTADO_COD { get; }
        /// <summary>
        /// CENTRAL_TIP_VC and CENTRAL_COD have the same shape as the TIP_VC and COD pair, a string
        /// type plus a nullable int code.
        /// </summary>
        string CENTRAL_TIP_VC { get; }
        Nullable<Int32> CENTRAL_COD { get; }
        string EMP_MASTER { get; }
        string GATARIFTIP_DEF { get; }
        string IDIOMAS_COD { get; }
        Nullable<Int32> GVAGENTE_COD { get; }
        string USRNOM_MOD_RGO { get; }
        Nullable<Int32> GGCLIPR_FAC { get; }
        string GAUNITIP_PR { get; }
        string FACTUTIPO_COD { get; }
        string CFIVALIBRO_COD { get; }
        string GGALBTIP_COD { get; }
        string TR_VIAOPC { get; }
        string GGFACAGRUP_COD { get; }
        string RSOCDIR_COR { get; }
        string RGO_ILIMITADO { get; }
        string SUBCONTRATA_SN { get; }
        string EMPGRUPO_VTA { get; }
        string EMP_VTA { get; }
        string TIP_VC_VTA { get; }
        string GGPEDTIP_VTA { get; }
        string GPOFTIP_VTA { get; }
        string TIP_VC_GGCLATIP_VTA { get; }
        string GGCLATIP_VTA { get; }
        string MODO_FIRMA_FACT { get; }
        string TIPO_APLIC_IMPU { get; }
        string DISPONIBILIDAD_GNE { get; }
        Nullable<Int32> GVAGENTE_DEL { get; }
        /// <summary>
        /// RiesgoSuperado is the only non-nullable, bool member, so it always yields a value even
        /// when the other fields are null.
        /// </summary>
        bool RiesgoSuperado { get; }
    }
}
