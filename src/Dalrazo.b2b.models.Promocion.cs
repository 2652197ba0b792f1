/*
 * Pairs a promotion header with its lines and splits them by OPCION: "A" lines form Asociadas and
 * "E" lines form Excluidas.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dalrazo.b2b.models
{
    public class Promocion
    {
        public B2B_PROMOCAB Cabecera { get; set; }

        public List<B2B_PROMOLIN> Lineas { get; set; }

        public List<B2B_PROMOLIN> Asociadas
        {
            get
            {
                // Each read builds a new list, so edits to it don't reach Lineas; a null Lineas
                // gives an empty list, and other OPCION values appear in neither list.
                return Lineas != null ? Lineas.Where(x => x.OPCION == "A").ToList() : new List<B2B_PROMOLIN>();
            }
        }

        public List<B2B_PROMOLIN> Excluidas
        {
            get { return Lineas != null ? Lineas.Where(x => x.OPCION == "E").ToList() : new List<B2B_PROMOLIN>(); }
        }

    }
}
