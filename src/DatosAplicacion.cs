/*
 * Three strings with no attributes, so any value, null included, passes validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class DatosAplicacion
    {
        public string GRUPO { get; set; }
        public string EMPRESA { get; set; }
        public string TIPO_VC { get; set; }
    }
}
