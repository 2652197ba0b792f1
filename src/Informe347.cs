/*
 * Shapes a report as a list of invoice rows and a total. Each row holds ledger, invoice type,
 * number, client, date, payment method and amount, plus descriptions and a currency symbol.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class Informe347
    {
        public List<Factura347> ListadoFacturas { get; set; }
        /// <summary>
        /// Stored separately from the rows; nothing here computes it from ListadoFacturas.
        /// </summary>
        public TotalFactura347 TotalFacturas { get; set; }

    }

    public class Factura347
    {
        [StringLength(2)]
        public string CFIVALIBRO_COD { get; set; }

        [StringLength(6)]
        public string FACTUTIPO_COD { get; set; }

        public int? N_FACTURA { get; set; }

        public int? GGCLIPR_COD { get; set; }

        public DateTime? F_FACTURA { get; set; }

        [StringLength(6)]
        public string FPAGO_COD { get; set; }

        public decimal? IMPORTE { get; set; }

            // campos nuevos
        public string FACTUTIPO_DESC { get; set; }

        /// <summary>
        /// These descriptive fields have no length limits, unlike the codes they describe.
        /// </summary>
        public string GGCLIPR_NOM { get; set; }

        public string FPAGO_DESC { get; set; }

        public string MONEDAS_SIM { get; set; }
    }
    public class TotalFactura347
    {
        public decimal? TOTAL { get; set; }

        public string MONEDAS_SIM { get; set; }
    }
}
