/*
 * Contract for stock movements: one GAMOVI by article, warehouse, delivery note and line, plus a
 * filtered list with a matching count.
 */
using Dalrazo.B2B.ViewModels;
using Dalrazo.b2b.models;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGAMOVIRepository
    {
        GAMOVI getGAMOVI(string codArticulo, string codAlmacen, int? numeroAlbaran, string numeroLinea);
        long? getTotalMovimientosAlmacen(AFVMMovimientoAlmacen filtroViewModel);

        Almacen getMovimientosAlmacen(AFVMMovimientoAlmacen filtroViewModel);

    }
}
