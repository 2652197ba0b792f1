/*
 * Contract for creating an Albaran, which returns a nullable int, totalling it, and modifying it
 * along with its line and discount lists. Creation and modification both take default lot and
 * location code strings.
 */
using Dalrazo.b2b.models;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IAlbaranRepository
    {
        int? crearAlbaran(Albaran albaran, string valorLoteDefecto, string codUbicacionDefecto);
        decimal? getTotalAlbaran(
        Albaran albaran);
        bool ModificarAlbaran(Albaran albaran, List<GGALBLIN> listadoLineasAlbaran, List<GGALBDTOC> listadoDescuentos, string valorLoteDefecto, string codUbicacionDefecto);
    }
}
