/*
 * Contract that lists observations of one delivery note, filtered by user profile and an
 * observation parameter.
 */
using Dalrazo.b2b.models;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGGALBOBSRepository
    {
        List<GGALBOBS> getObservaciones(string tipoAlbaran, int? numeroAlbaran, string perfilUsuario, string parametroObservacion);
    }
}
