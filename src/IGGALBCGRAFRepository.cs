/*
 * Contract that lists documents attached to a delivery note and deletes one by description code,
 * returning a nullable decimal.
 */
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGGALBCGRAFRepository
    {
        List<GGALBCGRAF> getDocumentosAlbaranes(string tipoAlbaran, int? numeroAlbaran);

        decimal? borrarDocumentoAsociado(string tipoAlbaran, int? numeroAlbaran, string codDescr);
    }
}
