/*
 * Two parallel link and number pairs (url with numExpedicion, url2 with numExpedicion2) plus
 * further link and value strings. The numbers are nullable long, so either may be absent.
 */
namespace Dalrazo.b2b.models
{
    public class DatosSituacionPedido
    {
        public string onClick { get; set; }
        public string url { get; set; }
        public long? numExpedicion { get; set; }
        public string url2 { get; set; }
        public long? numExpedicion2 { get; set; }
        public string enlaceFirmaDHL { get; set; }
        public string enlaceFechaExwork { get; set; }
        public string valorFechaExwork { get; set; }

    }
}
