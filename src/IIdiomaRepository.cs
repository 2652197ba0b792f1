/*
 * Contract that returns every available language as Idioma objects.
 */
using Dalrazo.b2b.models;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IIdiomaRepository
    {
        List<Idioma> ObtenerIdiomas();
    }
}
