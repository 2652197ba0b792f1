/*
 * Read-only view of one client classification row. It is keyed by group, type, client code and
 * classification type, and carries the classification code, value and unit as strings.
 */
using System;

namespace Dalrazo.b2b.models
{
    public interface IGGCLICLASI
    {
        string EMPGRUPO_COD { get; }
        string TIP_VC { get; }
        Nullable<Int32> GGCLIPR_COD { get; }
        string GGCLATIP_COD { get; }
        string TIP_VC_OPC { get; }
        string GGCLATIP_OPC { get; }
        string GGCLASIF_COD { get; }
        string VALOR { get; }
        string GAUNITIP_COD { get; }
    }
}
