/*
 * Holds the header of one promotion: group, company, TIP_VC, promotion number, title, optional
 * start and end dates, and a document value.
 */
using System;

namespace Dalrazo.b2b.models
{
    public class B2B_PROMOCAB
    {
        public string EMPGRUPO_COD { get; set; }

        public string EMP_COD { get; set; }

        public string TIP_VC { get; set; }

        public int? N_PROMOCION { get; set; }

        public string TITULO { get; set; }

        public DateTime? F_INICIO { get; set; }

        public DateTime? F_FIN { get; set; }

        public string DOCUMENTO { get; set; }

    }
}
