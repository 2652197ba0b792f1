/*
 * Read-only view of an agent record. It holds the code and name, an optional linked supplier code,
 * start and end dates, a superior agent code with a percentage, a status, a user code, a
 * classification, and a fixed amount. Numbers and dates are nullable, so any of them may be
 * absent.
 */
using System;

namespace Dalrazo.b2b.models
{
    public interface IGVAGENTE
    {
        string EMPGRUPO_COD { get; }
        Nullable<Int32> COD { get; }
        string NOMBRE { get; }
        string TIP_VC_OPC { get; }
        Nullable<Int32> GGCLIPR_PROV { get; }
        Nullable<DateTime> F_ALTA { get; }
        Nullable<DateTime> F_BAJA { get; }
        string LIQCON_FC { get; }
        Nullable<Int32> AGENTE_JEFE { get; }
        Nullable<Decimal> PJ_REPJEFE { get; }
        string COMENTARIOS { get; }
        string TIP_VCAP { get; }
        string GGESTADO_COD { get; }
        string USRNOM_COD { get; }
        string GGCLATIP_COD { get; }
        string GGCLASIF_COD { get; }
        Nullable<Decimal> I_LIQFIJA { get; }
    }
}
