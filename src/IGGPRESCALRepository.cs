/*
 * Contract that returns special prices for a client and article, wrapped in an Almacen.
 */
using Dalrazo.b2b.models;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGGPRESCALRepository
    {
        Almacen getListaPreciosEsp(int? ggcliprCod, string gaartCod);
    }
}
