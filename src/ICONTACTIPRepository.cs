/*
 * Contract that lists CONTACTIP entries for a given language code.
 */
using Dalrazo.b2b.models;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface ICONTACTIPRepository
    {
        List<CONTACTIP> getListaTipoContacto(string idioma);
    }
}
