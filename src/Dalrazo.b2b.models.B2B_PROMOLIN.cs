/*
 * Holds one line of a promotion, keyed like its header plus N_LINEA; OPCION sorts the line, and
 * GGCLATIP_COD with VALOR carries its content.
 */
using System;

namespace Dalrazo.b2b.models
{
    public class B2B_PROMOLIN
    {
        public string EMPGRUPO_COD { get; set; }

        public string EMP_COD { get; set; }

        public string TIP_VC { get; set; }

        public int? N_PROMOCION { get; set; }

        public int? N_LINEA { get; set; }

        public string OPCION { get; set; }

        public String GGCLATIP_COD { get; set; }

        public String VALOR { get; set; }

        /// <summary>
        /// Gives "CODE=VALUE", e.g. "A1" and "X" give "A1=X"; a null part prints as empty text.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0}={1}", GGCLATIP_COD, VALOR);
        }

    }
}
