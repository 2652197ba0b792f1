/*
 * Contract that lists GAARTGRAF documents attached to one article code.
 */
using Dalrazo.b2b.models;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGAARTGRAFRepository
    {
        List<GAARTGRAF> getDocumentosArticulo(string p_gaart_cod);
    }
}
