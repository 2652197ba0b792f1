/*
 * Read-only view linking a client to an agent. It is keyed by group, type and client code, carries
 * the agent code, a second group and agent pair with a percentage, notes, a statistics flag,
 * validity and end dates, and an expected visit count.
 */
using System;

namespace Dalrazo.b2b.models
{
    public interface IGVCLIAGE
    {
        string EMPGRUPO_COD { get; }
        string TIP_VC { get; }
        Nullable<Int32> COD { get; }
        Nullable<Int32> GVAGENTE_COD { get; }
        string REP_EMPGRUPO_COD { get; }
        Nullable<Int32> REP_GVAGENTE_COD { get; }
        Nullable<Decimal> PJ_COMREPAR { get; }
        string OBSER { get; }
        string ESTADISTICAS_SN { get; }
        Nullable<DateTime> F_VIGENCIA { get; }
        Nullable<DateTime> F_BAJA { get; }
        Nullable<Decimal> N_VISITAS_PREV { get; }
    }
}
