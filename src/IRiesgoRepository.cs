/*
 * Risk queries for a client: a full Riesgo, a yes/no check, and invoices of one type.
 */
using System.Collections.Generic;

namespace Dalrazo.b2b.models
{
    public interface IRiesgoRepository {
        Riesgo getRiesgo(int? pGgcliprCod, int? pCentralCod, string pRsocialCod);
        bool estaEnRiesgo(int? pGgcliprCod, string pRsocialCod);
        List<Factura> getListFacturas(string tipoFactura, int? pGgcliprCod, string pRsocialCod);

    }
}
