/*
 * Contract for articles and client pricing. It fetches an article with or without a language, and
 * computes a price, special price, discount percentage and B2B percentage from client, article and
 * quantity. damePrecio also reports through its out flag whether a special price applied.
 */
using Dalrazo.b2b.models;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGAARTRepository
    {
        GAART getArticulo(string codigoArticulo, string idioma);

        GAART getArticulo(string codArticulo);

        decimal? damePrecio(GGCLIPR cliente, GAART articulo, decimal? cantidad, out bool es_prec_esp);

        decimal? damePrecioEspecial(GGCLIPR cliente, GAART articulo, decimal? cantidad);

        decimal? damePorcentajeDescuento(GGCLIPR cliente, GAART articulo, decimal? cantidad, decimal? precio);

        decimal? damePorcentajeB2B(GGCLIPR cliente, GAART articulo, decimal? cantidad);

        string getDescripArtCliente(int? codCliente, string codArticulo);
    }
}
