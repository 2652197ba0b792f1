/*
 * Holds the editable state of a document of type T with lines of type U. Each dropdown's
 * SelectListItem list is paired with a string that holds the chosen value, such as
 * listaTipoDocumento with selectedTipoDocumento. Dates and other text are kept as plain strings.
 * The class has no behaviour, so whatever builds or reads it must fill the properties.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace Dalrazo.b2b.models
{
    public class AltaViewModel<T,U>
    {
        public T documento { get; set; }
        
        public int? numeroDocumento { get; set; }
        public string fechaDocumento { get; set; }
        public string referencia { get; set; }
        public string att { get; set; }
        public IEnumerable<SelectListItem> listaTipoDocumento { get; set; }
        public string selectedTipoDocumento { get; set; }
        public IEnumerable<SelectListItem> listaDireccionEnvio { get; set; }
        public string selectedDireccionEnvio { get; set; }
        public bool selectedPortes { get; set; }
        public string portes { get; set; }
        public string observacion { get; set; }
        public string observacionInterna { get; set; }
        /// <summary>
        /// This value is separate from lineasDocumento, and the class never derives one from the
        /// other, so both must be set.
        /// </summary>
        public int numeroLineas { get; set; }
        public bool usuarioValidado { get; set; }
        public List<U> lineasDocumento { get; set; }
        public List<RSOCCONTAC> contactosEmailAgente { get; set; }
        public List<RSOCCONTAC> contactosEmailCliente { get; set; }
        public List<RSOCCONTAC> contactosEmailClienteTodos { get; set; }
        public string contactosMasEmails { get; set; }
        public string simboloMonedas { get; set; }
        public IEnumerable<SelectListItem> listaTipoContacto { get; set; }
        public TipoAccion tipoAccion { get; set; }
        public bool alertaRiesgo { get; set; }
    }
}
