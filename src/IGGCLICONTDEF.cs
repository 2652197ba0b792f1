/*
 * Read-only view of a default client contact, keyed by group, type, client code and address type,
 * with its contact type and name.
 */
using System;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGGCLICONTDEF
    {
        string EMPGRUPO_COD { get; }
        string TIP_VC { get; }
        Nullable<Int32> GGCLIPR_COD { get; }
        string TIP_DIR { get; }
        string RSOCIAL_COD { get; }
        string CONTACTIP_COD { get; }
        string NOMBRE { get; }
    }
}
