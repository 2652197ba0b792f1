/*
 * Contract for lot stock. It lists lots of an article in a warehouse, reads the quantity of one
 * lot and location, checks whether a requested quantity can be accepted, and totals the units
 * held.
 */
using Dalrazo.b2b.models;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGALOTESRepository
    {
        List<GALOTES> getListaGalotes(string codArticulo, string codAlmacen, string historico);

        decimal? getCantidad(string codArticulo, string codAlmacen, string lote, string codUbic);

        bool admitirLinea(GAART articulo, string codAlmacen, decimal? cantidadPedida);

        decimal? numeroArticulosEnAlmacen(string codArticulo, string codAlmacen);
    }
}
