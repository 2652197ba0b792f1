/*
 * Generic lookup of an attribute of type T on the implementing object.
 */
namespace Dalrazo.b2b.models.Bd
{
    internal interface IDecorable
    {
        T ObtenerAtributo<T>();
    }
}
