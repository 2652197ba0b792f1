/*
 * Groups everything one delivery note shows or edits into one object: the agent, the customer, the
 * header record, the line, tax, discount, attached-document, observation and tracking-message
 * lists, the report parameters, and whether it may still be changed.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class Albaran
    {
        public GVAGENTE agente { get; set; }
        public GGCLIPR cliente { get; set; }
        public GGALBCAB cabeceraAlbaran { get; set; }
        public List<GGALBLIN> lineasAlbaran { get; set; }
        public List<GGALBIMPU> impuestos { get; set; }
        public List<GGALBDTOC> descuentos { get; set; }
        public List<GGALBCGRAF> documentosAsociados { get; set; }
        public List<GGALBOBS> observaciones { get; set; }
        public List<USRMAIL> mensajesSeguimiento { get; set; }
        public Dictionary<string, string> parametrosReport { get; set; }
        public bool esModificable { get; set; }

    }
}
