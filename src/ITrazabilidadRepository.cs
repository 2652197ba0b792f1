/*
 * Returns traceability rows for one document, scoped by group, company and tipVC.
 */
using System.Collections.Generic;

namespace Dalrazo.b2b.models
{
    public interface ITrazabilidadRepository {
        List<Cs_b2b_trazab_pkg.ILISTA_TRAZABILIDAD> getTrazabilidad(string empgrupoCod, string empCod, string tipVC, string ggxxxtipCod, int? nDocum, string tipoDocum);
    }

}
