/*
 * Contract that inserts an order header from a list of IParam values and returns the resulting
 * GGPEDCAB.
 */
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGGPEDCABRepository
    {
        GGPEDCAB GGPEDCAB_INSERTA(List<IParam> p_lista_param);
    }
}
