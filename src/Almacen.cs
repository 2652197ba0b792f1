/*
 * Holds a list of articles together with their stock movements.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Both lists are plain properties, so each is null until a caller assigns it.
    /// </summary>
    public class Almacen
    {
        public List<Articulo> Articulos { get; set; }

        public List<GAMOVI> Movimientos { get; set; }
    }
}
