/*
 * Contract that lists the agent links of one client code.
 */
using Dalrazo.b2b.models;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGVCLIAGERepository
    {
        List<IGVCLIAGE> getAgentesDeCliente(int? ggcliprCod);
    }
}
