/*
 * Contract that lists CFIVALIN rows for an invoice type and number in a given language.
 */
using Dalrazo.b2b.models;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface ICFIVALINRepository
    {
        List<CFIVALIN> getImpuestos(string tipoFactura, int? numeroFactura, string idioma);
    }
}
