/*
 * Reads RSOCDOMIC billing data for an rsocialCod plus a second code.
 */
namespace Dalrazo.b2b.models {
    public interface IRSOCDOMICRepository {
        RSOCDOMIC getDatosFacturacion(string rsocialCod, string cod);
    }
}
