/*
 * Groups one FACTURAS header with a GGCLIPR, an impagada flag and lists of FACTURASLINEAS,
 * CFIVALIN, FACTUDTOC, FACTUGRAF and USRMAIL rows. Each list is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.b2b.models
{
    public class Factura
    {
        public FACTURAS cabeceraFactura { get; set; }
        public GGCLIPR cliente { get; set; }
        public Boolean impagada { get; set; }
        public List<FACTURASLINEAS> lineasFactura { get; set; }
        public List<CFIVALIN> impuestos { get; set; }
        public List<FACTUDTOC> descuentos { get; set; }
        public List<FACTUGRAF> documentosAsociados { get; set; }
        public List<USRMAIL> mensajesSeguimiento { get; set; }
        public Dictionary<string, string> parametrosReport { get; set; }
    }
}
