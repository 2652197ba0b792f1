/*
 * Holds filter state for views over type T: dropdown lists with their chosen string values, dates
 * as strings, client and agent codes, paging numbers and paths. It has one computed member,
 * FullCliente, and the rest are plain properties that stay null or false until set.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace Dalrazo.b2b.models
{
    public class FiltroViewModel<T>
    {
        public string selectedTipoDocumento { get; set; }
        public string selectedEstado { get; set; }
        public string fechaDesde { get; set; }
        public string fechaHasta { get; set; }
        public int? numeroDocumento { get; set; }
        public string referencia { get; set; }
        public int? codCliente { get; set; }
        public string nombreCliente { get; set; }
        public int? codAgente { get; set; }
        public string codArticulo { get; set; }
        public string descripArticulo { get; set; }
        public string histSN { get; set; }
        public string filtroAgente { get; set; }
        public int? paginaInicio { get; set; }
        public int? paginaFinal { get; set; }
        public int? numeroRegistros { get; set; }
        public int? numeroPagina { get; set; }
        public bool esCliente { get; set; }
        public bool vueltaDetalle { get; set; }
        public Dictionary<string, string> parametrosReport { get; set; }
        public string selectedTipoDocumentoOrigen { get; set; }
        public string empGrupoCod { get; set; }
        public string empCod { get; set; }
        public string tipVC { get; set; }
        public int? numeroDocumentoOrigen { get; set; }
        public string codClienteSession { get; set; }
        public string nombreClienteSession { get; set; }
        /// <summary>
        /// Built on every read from nombreCliente and codCliente, so "X" and 42 give "X (42)".
        /// Nulls concatenate as empty text, so when both are null the result is " ()".
        /// </summary>
        public string FullCliente { get => nombreCliente + " (" +  codCliente + ")"; }
        public string razonSocialCliente { get; set; }
        public string agenciaTransporte { get; set; }
        public string pathB2BAMCSADocs { get; set; }
        public string rutaBaseFTPUpload { get; set; }

        public string pathServFileDocs { get; set; }

        public string claseOculto { get; set; }

        public bool isPostBack { get; set; }

        /// <summary>
        /// Each combo list pairs with a selected string above it: comboTipoDocumento with
        /// selectedTipoDocumento, comboEstado with selectedEstado, and comboTipoDocumentoOrigen
        /// with selectedTipoDocumentoOrigen.
        /// </summary>
        public IEnumerable<SelectListItem> comboTipoDocumento { get; set; }

        public IEnumerable<SelectListItem> comboEstado { get; set; }
        
        public IEnumerable<SelectListItem> comboTipoDocumentoOrigen { get; set; }

    }
}
