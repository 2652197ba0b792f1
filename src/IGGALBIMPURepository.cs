/*
 * Contract that lists GGALBIMPU tax rows of one delivery note in a language.
 */
using Dalrazo.b2b.models;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGGALBIMPURepository
    {
        List<GGALBIMPU> getImpuestos(string tipoAlbaran, int? numeroAlbaran, string idioma);
    }
}
