/*
 * Contract for documents attached to invoices. It searches them with a BusquedaFACTUGRAF filter
 * plus a parameter name, counts the same search as a nullable long, deletes one by invoice and
 * description code, reads a document-type parameter, and adds a FACTUGRAF that returns a Grafico.
 */
using Dalrazo.B2B.ViewModels;
using Dalrazo.b2b.models;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IFACTUGRAFRepository
    {
        List<FACTUGRAF> getDocumentosFacturas(BusquedaFACTUGRAF datosBusqueda, string nombreParametro);

        decimal? borrarDocumentoAsociado(string tipoFactura, int? numeroFactura, string codDescr);

        long? DocumentosFacturaTotales(BusquedaFACTUGRAF datosBusqueda, string nombreParametro);

        string getParametroTipoDocumentos(string parametro);

        Grafico AddDocumentoFactura(string tipoDocumento, FACTUGRAF grafico);
    }
}
