/*
 * Groups the parts of one Pedido: GVAGENTE, GGCLIPR and GGPEDCAB objects, plus lists of lines,
 * taxes, discounts, documents and notes. No list is created here, so each starts null.
 */
using BCb2b;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public class Pedido
    {
        public GVAGENTE agente { get; set; }
        public GGCLIPR cliente { get; set; }
        public GGPEDCAB cabeceraPedido { get; set; }
        public List<GGPEDLIN> lineasPedido { get; set; }
        public List<GGPEDIMPU> impuestos { get; set; }
        public List<GGPEDDTOC> descuentos { get; set; }
        public List<GGPEDCGRAF> documentosAsociados { get; set; }
        public List<GGPEDOBS> observaciones { get; set; }  
    }
}
