/*
 * Ninguno is 0, the default; the other two name JSON and form-encoded bodies.
 */
namespace Dalrazo.b2b.models
{
    public enum TipoContenido
    {
        Ninguno = 0,
        application__json = 1,
        application__x_www_form_urlencoded = 2
    }
}
