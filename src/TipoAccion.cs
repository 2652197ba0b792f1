/*
 * Two action kinds, 1 and 2; the default value 0 names neither.
 */
namespace Dalrazo.b2b.models
{
    public enum TipoAccion
    {
        ALTA = 1,
        MODIFICAR = 2
    }
}
