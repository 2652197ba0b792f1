/*
 * Line row identified by the Required eight-character CODCAB and CODLIN. NPED, N_ALBARAN and
 * N_FACTURA and both dates are optional, so a line may carry any mix of them, and every amount is
 * a nullable decimal.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class FACTURASLINEAS
    {
        [Required]
        [StringLength(8)]
        public string CODCAB { get; set; }

        public int? NPED { get; set; }

        [Required]
        [StringLength(8)]
        public string CODLIN { get; set; }

        public int? N_FACTURA { get; set; }

        public int? N_ALBARAN { get; set; }

        /// <summary>
        /// Stored as text, so ordering by it compares characters and "10" sorts before "9".
        /// </summary>
        [StringLength(4)]
        public string N_LIN { get; set; }

        [StringLength(4000)]
        public string DESCRIP { get; set; }

        public decimal? C_UNI1 { get; set; }

        public decimal? C_UNIPR { get; set; }

        public DateTime? F_ALBARAN { get; set; }

        public DateTime? F_FACTURA { get; set; }

        public decimal? I_MONEMP { get; set; }

        public decimal? I_MONEXT { get; set; }

        [StringLength(6)]
        public string FPAGO_COD { get; set; }

        public decimal? I_NETOEXT { get; set; }

        [StringLength(20)]
        public string GAART_COD { get; set; }

        public decimal? PR_PRECIO { get; set; }

        [StringLength(1)]
        public string HIST_SN { get; set; }

        /// <summary>
        /// MONEDAS_COD and FAC_MONEDAS_COD are separate four-character codes, and nothing in the
        /// class requires them to match.
        /// </summary>
        [StringLength(4)]
        public string MONEDAS_COD { get; set; }

        [StringLength(4)]
        public string FAC_MONEDAS_COD { get; set; }

        [StringLength(20)]
        public string SREFER { get; set; }

    }
}
