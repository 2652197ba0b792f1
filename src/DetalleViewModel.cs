/*
 * Bundles a single T record with a FiltroViewModel<T>, so one model carries both the detail and
 * the filter state. Dates, the currency symbol and the address are flattened into display strings
 * rather than typed values, and each stays null until set.
 */
using System.Collections.Generic;

namespace Dalrazo.b2b.models
{
    public class DetalleViewModel<T>
    {
        public FiltroViewModel<T> filtroViewModel { get; set; }

        public T detalleDocumento { get; set; }
        public string EstadoDocumento { get; set; }
        public string FechaDocumento { get; set; }
        public string TipoEfecto { get; set; }
        public string FechaVencimiento { get; set; }
        public string Portes { get; set; }
        public string Atte { get; set; }
        public string FormaPago { get; set; }
        public string AgenciaTransporte { get; set; }
        public string Domiciliacion { get; set; }
        public string SimboloMoneda { get; set; }
        public string NombreDireccion { get; set; }
        public string Direccion { get; set; }
        public string CodPostal { get; set; }
        public string Poblacion { get; set; }
        public string Provincia { get; set; }
        public string Pais { get; set; }
        public string Telefono { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// This dictionary is separate from the one on filtroViewModel, and nothing here copies
        /// between them.
        /// </summary>
        public Dictionary<string, string> parametrosReport { get; set; }

    }
}
