/*
 * Contract that lists GGALBDTOC discounts of one delivery note in a language.
 */
using Dalrazo.b2b.models;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGGALBDTOCRepository
    {
        List<GGALBDTOC> getDescuentos(string tipoAlbaran, int? numeroAlbaran, string idioma);
    }
}
