/*
 * Flat record with no validation attributes, so any property can arrive null or of any length.
 * Numeric codes such as GGCLIPR_COD, GVAGENTE_COD, GGCLIPR_FAC and CENTRAL_COD are decimal?,
 * unlike the int? GGCLIPR_COD in GGPRERES. Converting between the two therefore needs a range
 * check and can drop fractional parts.
 */
using System;

namespace Dalrazo.b2b.models
{
    public class NuevoCliente
    {
        public string EMPGRUPO_COD {get;set;}
        public string EMP_COD {get;set;}
        public string TIP_VC {get;set;}
        public Decimal? GGCLIPR_COD {get;set;}
        public String RSOCIAL_COD {get;set;}
        public String RSOCIAL_NOM {get;set;}
        public String NOMBRE {get;set;}
        public String NOMBRE_REGISTRO {get;set;}
        public String IDIOMAS_COD {get;set;}
        public String MONEDAS_COD {get;set;}
        public String GGESTADO_COD { get; set; }
        public decimal? GVAGENTE_COD {get;set;}
        public string FPAGO_COD {get;set;}
        public string GGMENVIO_COD {get;set;}
        public string WEB { get; set; }
        public String OBSER_WEB { get; set; }
        public DateTime? F_BAJA { get; set; }
        public Decimal? GGCLIPR_FAC {get;set;}
        public Decimal? CENTRAL_COD {get;set;}
        public String ALBVAL_SN {get;set;}
        public String OPCION { get; set; }
        public String ROWID { get; set; }
        public String MENSAJE_INFO { get; set; }
        public String MENSAJE_ERROR { get; set; }
    }
}
