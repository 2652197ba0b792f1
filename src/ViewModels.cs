/*
 * Carry page filter values as plain auto-properties, with no logic, defaults or checks of their
 * own. Nullable ints let a paging bound, customer, agent, document number or year stay null when
 * the page sends none. A plain bool reads false when absent. Dates arrive as strings, so their
 * format is whatever the page supplies.
 */
namespace Dalrazo.B2B.ViewModels
{
    /// <summary>
    /// Filters of the web pages (namespace of the web project), with only the members the
    /// repositories of this library read: each is turned into the parameters of a listing.
    /// </summary>
    public class AFVMStock
    {
        public string codigoAlmacen { get; set; }
        public string proceso { get; set; }
        public string codigoIdioma { get; set; }
        public string codArticulo { get; set; }
        public string descripArticulo { get; set; }
        public string suReferencia { get; set; }
        public string suDescripcion { get; set; }
        public string histSN { get; set; }
        public string orderBy { get; set; }
        public string tarifas { get; set; }
        public int? codClienteSeleccionado { get; set; }
        /// <summary>
        /// Both bounds are independent nullable values; nothing here requires both or orders them.
        /// </summary>
        public int? paginaInicio { get; set; }
        public int? paginaFinal { get; set; }
        /// <summary>
        /// Plain bool: an omitted flag cannot be told apart from false.
        /// </summary>
        public bool soloConDocumento { get; set; }
        public bool soloConEstructuras { get; set; }
    }

    /// <summary>
    /// Shares AFVMStock's text and paging filters but has no tarifas, and swaps its two flags for
    /// soloStockMinimo and soloMiAlmacen.
    /// </summary>
    public class AFVMRoturaStock
    {
        public string codigoAlmacen { get; set; }
        public string proceso { get; set; }
        public string codigoIdioma { get; set; }
        public string codArticulo { get; set; }
        public string descripArticulo { get; set; }
        public string suReferencia { get; set; }
        public string suDescripcion { get; set; }
        public string histSN { get; set; }
        public string orderBy { get; set; }
        public int? codClienteSeleccionado { get; set; }
        public int? paginaInicio { get; set; }
        public int? paginaFinal { get; set; }
        public bool soloStockMinimo { get; set; }
        public bool soloMiAlmacen { get; set; }
    }

    /// <summary>
    /// A narrower filter: warehouse, process, article and a from/to date pair, plus paging, with no
    /// language or ordering.
    /// </summary>
    public class AFVMMovimientoAlmacen
    {
        public string codigoAlmacen { get; set; }
        public string proceso { get; set; }
        public string codArticulo { get; set; }
        /// <summary>
        /// Kept as text, not DateTime, so parsing is left to whoever reads it.
        /// </summary>
        public string fechaDesde { get; set; }
        public string fechaHasta { get; set; }
        public int? paginaInicio { get; set; }
        public int? paginaFinal { get; set; }
    }

    public class VFVMFacturas
    {
        public string fechaDesde { get; set; }
        public string fechaHasta { get; set; }
        public string selectedTipoDocumento { get; set; }
        public string selectedEstado { get; set; }
        public string selectedTipoDocumentoOrigen { get; set; }
        public string referencia { get; set; }
        public string orderBy { get; set; }
        public int? numeroDocumento { get; set; }
        public int? numeroDocumentoOrigen { get; set; }
        public int? codCliente { get; set; }
        public int? codAgente { get; set; }
        public int? paginaInicio { get; set; }
        public int? paginaFinal { get; set; }
        /// <summary>
        /// Unlike the other flags, a bool? with three states: null when not sent, or true or false.
        /// </summary>
        public bool? soloImpagadas { get; set; }
    }

    public class VFVMInforme347
    {
        /// <summary>
        /// Nullable, so a missing year is null instead of 0.
        /// </summary>
        public int? anio { get; set; }
        public string razonSocialCliente { get; set; }
        public string codigoIdioma { get; set; }
        public string cfivalibro_cod { get; set; }
        public string opc_trim_anual { get; set; }
    }

    public class MantUsuariosFiltroViewModel
    {
        public int? codCliente { get; set; }
        public int? paginaInicio { get; set; }
        public int? paginaFinal { get; set; }
        public string empGrupoCod { get; set; }
        public string tipVC { get; set; }
    }

    public class AccesosFiltroViewModel
    {
        public string usuario { get; set; }
        public string selectedRol { get; set; }
        public string fechaDesde { get; set; }
        public string fechaHasta { get; set; }
        public string orderBy { get; set; }
        public int? paginaInicio { get; set; }
        public int? paginaFinal { get; set; }
    }

    /// <summary>
    /// No paging or ordering members, unlike most filters in this file.
    /// </summary>
    public class FiltroViewModel
    {
        public string empGrupoCod { get; set; }
        public string tipVC { get; set; }
        public string codArticulo { get; set; }
        public string codigoIdioma { get; set; }
        public string proceso { get; set; }
    }
}
