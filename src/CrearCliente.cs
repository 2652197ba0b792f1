/*
 * Generic wrapper carrying one payload of any type T in MODELO.
 */
namespace Dalrazo.b2b.models
{
    public class CrearCliente<T>
    {
        public T MODELO { get; set; }
    }
}
