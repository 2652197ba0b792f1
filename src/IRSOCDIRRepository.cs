/*
 * Reads RSOCDIR address records from a delivery note, an invoice, an rsocialCod and rsocdirCod
 * pair, or all of them for one rsocialCod.
 */
using System.Collections.Generic;

namespace Dalrazo.b2b.models
{
    public interface IRSOCDIRRepository
    {
        RSOCDIR getDireccionEnvio(string tipoAlbaran, int? numeroAlbaran);

        RSOCDIR getDireccionEnvioFac(string tipoFactura, int? numerofactura);

        RSOCDIR getDireccionEnvioRsocial(string rsocialCod, string rsocdirCod);

        List<RSOCDIR> getListadoDireccionesEnvio(string rsocialCod);
    }
}
