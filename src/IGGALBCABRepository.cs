/*
 * Contract for delivery-note headers. It takes a typed Albaran filter, language, distributor flag
 * and creation-series parameter for the list and for a single note, while the count uses the
 * filter alone.
 */
using Dalrazo.B2B.ViewModels;
using Dalrazo.b2b.models;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGGALBCABRepository
    {
        List<Albaran> verAlbaranes(FiltroViewModel<Albaran> filtroViewModel, string idioma, bool esDistribuidor, string parametroSerieAlbCrear);

        long? albaranesTotales(FiltroViewModel <Albaran> filtroViewModel);

        Albaran verAlbaran(string tipoAlbaran, int? numeroAlbaran, string idioma, bool esDistribuidor, string parametroSerieAlbCrear);
    }
}
