/*
 * Request holder whose PARAMETROS is typed Object, so any parameter shape fits.
 */
using System;

namespace Dalrazo.b2b.models
{
    public class ReportDalrazo
    {
        public Object PARAMETROS { get; set; }
        public string REPORT { get; set; }

        public string OPC { get; set; }
    }
}
