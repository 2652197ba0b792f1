/*
 * Read-only view of a graphic attached to a client, keyed by group, type, client code and
 * description code, with its file path, notes, description and graphic type.
 */
using System;

namespace Dalrazo.b2b.models
{
    public interface IGGCLIPRGRA
    {
        string EMPGRUPO_COD { get; }
        string TIP_VC { get; }
        Nullable<Int32> GGCLIPR_COD { get; }
        string COD_DESCR { get; }
        string PATH_FIC { get; }
        string OBSER { get; }
        string DESCRIP { get; }
        string SPGRAFTIP_COD { get; }
    }
}
