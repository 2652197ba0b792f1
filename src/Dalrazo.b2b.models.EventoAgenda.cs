/*
 * Carries one agenda entry as flat properties. These cover identifying fields (Grupo, Empresa,
 * Venta, N_Informe, N_Seq), the entry's date, time and duration, the client and origin client,
 * type codes and names, subject, description and result texts, the origin and destination users
 * with the origin date, time and duration, and the follow-up visit's type, date, time, duration
 * and subject. Dates, times and most durations are plain strings, so any parsing or formatting
 * happens outside this class.
 */
using System;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Clase para cargar la informacion del popup calendario para enviar datos a la pagina /...../Calendario/CalendarFacet
    /// Esta clase asiste la llamada a actualizar los datos mostrados en el calendario
    /// </summary>
    public class EventoAgenda
    {
        #region Propiedades
        public string Grupo { get; set; }
        public string Empresa { get; set; }
        public string Venta { get; set; }
        /// <summary>
        /// N_Informe and N_Seq are nullable, so null means no number was set.
        /// </summary>
        public Nullable<int> N_Informe { get; set; }
        public Nullable<int> N_Seq { get; set; }
        public string Fecha { get; set; }
        public string Hora { get; set; }
        public string TipoProximo { get; set; }
        public string FechaProximaVisita { get; set; }
        public string HoraProximaVisita { get; set; }
        /// <summary>
        /// DuracionProximaVisita is a nullable decimal, while Duracion and DuracionOrigen are text,
        /// so the two kinds of duration are read differently.
        /// </summary>
        public Nullable<decimal> DuracionProximaVisita { get; set; }
        public string Duracion { get; set; }
        public Nullable<int> Cliente { get; set; }
        public Nullable<int> ClienteOrigen { get; set; }
        public string NombreCliente { get; set; }
        public string Tipo { get; set; }
        public string NombreTipo { get; set; }
        public string TipoNuevo { get; set; }
        public string Asunto { get; set; }
        public string AsuntoProxima { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Both the plain and the HTML description are stored; neither is derived from the other
        /// here.
        /// </summary>
        public string DescripcionHTML { get; set; }
        public string Realizado { get; set; }
        public string Resultado { get; set; }
        public string UsuarioOrigen { get; set; }
        public string UsuarioDestino { get; set; }
        public string FechaOrigen { get; set; }
        public string HoraOrigen { get; set; }
        public string DuracionOrigen { get; set; }
        public string TipoReferencia { get; set; }
        public string CodigoReferencia { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Colours are plain strings, and no format is checked here.
        /// </summary>
        public string ColorFondo { get; set; }
        public string ColorBorde { get; set; }
        public string Historico { get; set; }
        #endregion
    }
}
