/*
 * Contract that lists a client's graphics as the package's ILISTADO rows, filtered by description
 * code.
 */
using Dalrazo.b2b.models;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGGCLIPRGRARepository
    {
        List<Cs_b2b_ggcliprgra_pkg.ILISTADO> getGraficosCliente(int? ggcliprCod, string codDescr);
    }
}
