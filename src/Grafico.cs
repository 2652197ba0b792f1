/*
 * Plain holder for a file's code, name and path, without validation.
 */
namespace Dalrazo.b2b.models
{
    public class Grafico
    {
        public string codigoFichero { get; set; }
        public string  nombreFichero { get; set; }
        public string rutaFichero { get; set; }
    }
}
