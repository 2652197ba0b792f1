/*
 * Lists USRMAILDOC documents for one message, report and sequence number.
 */
using System.Collections.Generic;

namespace Dalrazo.b2b.models
{
    public interface IUSRMAILDOCRepository {
        List<USRMAILDOC> getDocumentos(string codigoMensaje, int? numeroInforme, int? numeroSequencia);
    }
}
