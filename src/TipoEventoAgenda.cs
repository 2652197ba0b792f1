/*
 * Plain holder pairing an agenda event type code with its description.
 */
namespace Dalrazo.b2b.models
{
    public class TipoEventoAgenda
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
