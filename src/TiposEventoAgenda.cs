/*
 * Defines a type holding two read-only strings, a code and a description.
 */
namespace Dalrazo.b2b.models
{
    public class TiposEventoAgenda
    {
       public string Codigo { get; }

        public string Descripcion { get; }
    }
}
