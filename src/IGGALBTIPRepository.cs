/*
 * Contract that lists delivery-note types in a language, either all of them or those allowed for
 * creation under a given parameter.
 */
using Dalrazo.b2b.models;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGGALBTIPRepository
    {
        List<GGALBTIP> getTipoAlbaranes(string idioma);

        List<GGALBTIP> getCreacionTipoAlbaranes(string parametroTipoAlbaran, string idioma);
    }
}
