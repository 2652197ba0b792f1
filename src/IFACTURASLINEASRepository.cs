/*
 * Contract that lists the lines of one invoice, selected by book type, invoice type and number.
 */
using Dalrazo.b2b.models;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IFACTURASLINEASRepository
    {
        List<FACTURASLINEAS> getLineasFactura(string tipoLibroIVA, string tipoFactura, int? numeroFactura);
    }
}
