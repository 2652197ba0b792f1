/*
 * Plain data holder for GGALBTIP_COD, N_ALBARAN, GGMENVIO_COD, F_ALBARAN and N_EXPED. The number
 * and date properties are nullable, so missing values stay null.
 */
using System;

namespace Dalrazo.b2b.models
{
    public class SituacionPedido 
    {
        public string GGALBTIP_COD { get; set; }
        public int? N_ALBARAN { get; set; }
        public string GGMENVIO_COD { get; set; }
        public DateTime? F_ALBARAN { get; set; }
        public long? N_EXPED { get; set; }
    }
}
