/*
 * Header record that Factura wraps as cabeceraFactura. It mixes flat code strings with nested
 * objects. Its type arrives as a FACTUTIPO in tipoFactura, with no FACTUTIPO_COD string, and
 * FPAGO, TEFECT, RSOCDIR and RSOCDOMIC arrive as nested objects too. Group, company,
 * CFIVALIBRO_COD and N_FACTURA use the same names and lengths as in CFIVALIN.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class FACTURAS
    {
        [Required]
        [StringLength(4)]
        public string EMP_EMPGRUPO_COD { get; set; }

        [Required]
        [StringLength(4)]
        public string EMP_COD { get; set; }

        [Required]
        [StringLength(2)]
        public string CFIVALIBRO_COD { get; set; }

        [StringLength(1)]
        public string TIP_VC { get; set; }

        [Required]
        public int? N_FACTURA { get; set; }

        public FACTUTIPO tipoFactura { get; set; }

        [Required]
        public DateTime? F_FACTURA { get; set; }

        /// <summary>
        /// I_MONEMP is double? while the other amounts are decimal?, so C# needs an explicit cast
        /// to combine them.
        /// </summary>
        public double? I_MONEMP { get; set; }

        [StringLength(2)]
        public string CFIVACLASE_COD { get; set; }

        [Required]
        [StringLength(4)]
        public string MONEDAS_COD { get; set; }

        [StringLength(4)]
        public string MONEDAS_SIM { get; set; }

        public decimal? I_MONEXT { get; set; }

        public decimal? I_PDTMONEXT { get; set; }

        [StringLength(2500)]
        public string S_FACTURA { get; set; }


        [Required]
        [StringLength(1)]
        public string HISTOR_SN { get; set; }

        [Required]
        [StringLength(20)]
        public string RSOCIAL_COD { get; set; }

        [StringLength(4)]
        public string RSOCCONDI_COD { get; set; }

        [StringLength(4)]
        public string RSOCDOMIC_COD { get; set; }

        /// <summary>
        /// Required on a nullable DateTime, like F_FACTURA, so a missing date fails validation
        /// instead of defaulting to DateTime.MinValue.
        /// </summary>
        [Required]
        public DateTime? F_VCTO { get; set; }

        public TEFECT tipoEfecto { get; set; }

        public FPAGO FPAGO { get; set; }

        public RSOCDIR RSOCDIR_ENV { get; set; }

        public RSOCDOMIC RSOCDOMIC { get; set; }

        [StringLength(1000)]
        public string OBSER { get; set; }

    }
}
