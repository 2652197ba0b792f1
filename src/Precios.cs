/*
 * Holds one priced quantity of a GaartCod for a GgcliprCod and works out its total after a
 * percentage discount.
 */
using System.Web;
using BCb2b;
using Dalrazo.b2b.models;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Clase pecio utilizada en  InformePPC
    /// </summary>
    public class Precios
    {
        public string GaartCod { get; set; }
        public int? GgcliprCod { get; set; }

        public decimal? Cantidad { get; set; }
        public decimal? Precio { get; set; }
        public bool EsPrecioEspecial { get; set; }
        public decimal? Descuento { get; set; }

        public decimal? PrecioFinal
        {
            get
            {
                int porciento = 100;
                decimal? vcant = this.Cantidad;
                // Precio 20, Descuento 10 and Cantidad 3 give (20 - 2) * 3 = 54. Any null operand
                // gives null, and EsPrecioEspecial plays no part.
                return ((this.Precio - (this.Precio * this.Descuento) / porciento) * vcant);
            }
        }
    }

}
