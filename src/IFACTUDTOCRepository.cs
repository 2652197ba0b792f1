/*
 * Contract that lists FACTUDTOC discount rows for an invoice type and number, in a language.
 */
using Dalrazo.b2b.models;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IFACTUDTOCRepository
    {
        List<FACTUDTOC> getDescuentos(string tipoFactura, int? numeroFactura, string idioma);
    }
}
