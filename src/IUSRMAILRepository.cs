/*
 * Covers follow-up USRMAIL messages for delivery notes, with Fac variants for invoices, and agenda
 * events with their type lists and Outlook sending. Message lists take a page range whose start is
 * nullable but whose end is not. Each list has a nullable count method that takes the same first
 * three arguments.
 */
using System.Collections.Generic;

namespace Dalrazo.b2b.models
{
    public interface IUSRMAILRepository
    {
        List<USRMAIL> getMensajesSeguimiento(
          string tipoAlbaran,
          int? numeroAlbaran,
          string tipoDocumento,
          int? paginaInicial,
          int paginaFinal);

        List<USRMAIL> getMensajesSeguimientoFac(
          string tipoFactura,
          int? numeroFactura,
          string tipoDocumento,
          int? paginaInicial,
          int paginaFinal);

        decimal? mensajesSeguimientosTotales(
            string tipoAlbaran,
            int? numeroAlbaran,
            string tipoDocumento
        );

        decimal? mensajesSeguimientosTotalesFac(
            string tipoFactura,
            int? numeroFactura,
            string tipoDocumento
        );

        USRMAIL getDetalleSeguimiento(string codMensaje, int? nInforme, int? nSeq);

        USRMAIL getDetalleSeguimientoFac(string codMensaje, int? nInforme, int? nSeq);

        List<TipoEventoAgenda> DameTipoEventos(string p_empgrupo_cod, string p_emp_cod);

        List<ClasiEventoAgenda> DameTipoRealizados(string p_empgrupo_cod, string p_emp_cod);

        List<ClasiEventoAgenda> DameTipoResultados(string p_empgrupo_cod, string p_emp_cod);

        /// <summary>
        /// Takes its dates as strings; the overload below takes nullable DateTime values plus a
        /// client code, a client name and a type.
        /// </summary>
        void EnviarAgendaOutlook(System.Net.Mail.MailMessage message, string startDate, string endDate);

        void EnviarAgendaOutlook(
            System.Net.Mail.MailMessage message, 
            System.DateTime? startDate, 
            System.DateTime? endDate, 
            int? codigoCliente, 
            string cliente, 
            string tipo);

        /// <summary>
        /// Returns an int?, unlike EditarEvento and EliminarEvento, which return nothing.
        /// </summary>
        int? CrearEventoAgenda(EventoAgenda modelo);

        void EditarEvento(EventoAgenda modelo);

        void EliminarEvento(EventoAgenda modelo);

        /// <summary>
        /// Both date bounds are nullable, and the listing is also filtered by usuario.
        /// </summary>
        List<EventoAgenda> DameListadoEventos(
            string p_empgrupo_cod, 
            string p_emp_cod, 
            string p_tip_vc, 
            string usuario,
            System.DateTime? p_fecha_desde, 
            System.DateTime? p_fecha_hasta);
    }
}
