/*
 * Contract that reads the GGMENVIO shipping company data for a shipment code in a language.
 */
using Dalrazo.b2b.models;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGGMENVIORepository
    {
        GGMENVIO getDatosEmpresaEnvio(string codEnvio, string idioma);
    }
}
