/*
 * Contract that lists GAALMNOM warehouses for an optional client code.
 */
using Dalrazo.b2b.models;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGAALMNOMRepository
    {
        List<GAALMNOM> getListaAlmacenes(int? codCliente);
    }
}
