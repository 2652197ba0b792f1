/*
 * Contract that reads the lines of a delivery note, narrowed by client and date, and inserts a
 * single line, returning a nullable int.
 */
using Dalrazo.b2b.models;
using System;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGGALBLINRepository
    {
        List<GGALBLIN> getLineasAlbaran(string tipoAlbaran, int? numeroAlbaran, int? codigoCliente, DateTime? fechaAlbaran);
        int? insertarLineaAlbaran(GGALBLIN lineaAlbaran);
    }
}
