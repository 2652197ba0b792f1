/*
 * Tests the mail-related repositories against a database built from SQL scripts: the follow-up
 * messages of delivery notes and invoices with their documents, the sales agenda's events and the
 * calendar mails that creating, editing or deleting them sends, and invitations built from a
 * message the caller supplies. Every mail is captured by Buzon.Recibidos, which lists the output
 * directory before running an action and returns only the files that appeared afterwards, with
 * quoted-printable parts decoded so assertions can match plain text. Buzon's static constructor
 * must run first: it creates that directory, starts an in-process SMTP receiver and, where the
 * configuration allows it, points the SMTP port at that receiver. Buzon.Calendario then checks the
 * single calendar part of a captured mail.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Configuration;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Dalrazo.b2b.models.Tests {
	/// <summary>Follow-up messages of a delivery note or an invoice, one message and its documents, on Datos/correo.sql.</summary>
	public class CorreoSeguimientoTests {
		/// <summary>
		/// A new repository on a freshly loaded connection for each call, so a test reads back what
		/// an earlier call stored through a second repository rather than through shared state.
		/// </summary>
		private static USRMAILRepository Repositorio() { return new USRMAILRepository(BaseDatos.Conexion("correo.sql", "lisparam.sql"), BaseDatos.Ventas); }

		[Fact]
		public void MensajesSeguimiento_PaginaConDocumentosYResumenSinHtml() {
			// Three messages of delivery note A1-8101, newest first: rows 2 and 3.
			List<USRMAIL> v_lista = Repositorio().getMensajesSeguimiento("A1", 8101, "ALB", 2, 3);

			// Worked paging: the note has three messages, newest first, and rows 2 to 3 skip the
			// newest, leaving 9102 and 9101 in that order.
			Assert.Equal(new int?[] { 9102, 9101 }, v_lista.Select(m => m.N_INFORME));
			// DESCRIP_GRID is the list summary: long text is cut off with "..." and markup is
			// removed, as the next two lines show for the same message with and without its HTML.
			Assert.Equal("Se repone la mercancía dañada con el próximo envío, previsto...", v_lista[0].DESCRIP_GRID);
			Assert.Equal("El cliente indica rotura en dos cajas.", v_lista[1].DESCRIP_GRID);
			Assert.Equal("<p>El cliente indica <b>rotura</b> en dos cajas.</p>", v_lista[1].DESCRIP);
			Assert.Equal(new DateTime(2026, 11, 3, 10, 0, 0), v_lista[0].F_CREACION);
			Assert.Equal("#FF0000", v_lista[1].RESALTADO_COLOR_RGBHEX);
			// Each message carries its own documents in order; a message with none gets an empty
			// list, not null.
			Assert.Equal(new[] { "ACTA", "FOTO1" }, v_lista[0].USRMAILDOC.Select(d => d.COD_DESCR));
			Assert.Empty(v_lista[1].USRMAILDOC);
			// The total counts every message of the note, whatever page was read: 3, although the
			// page above returned two, and it comes back as a decimal.
			Assert.Equal(3m, Repositorio().mensajesSeguimientosTotales("A1", 8101, "ALB"));
		}

		[Fact]
		public void MensajesSeguimientoFac_PaginaYTotal() {
			// Single() also asserts that a page of rows 1 to 10 holds exactly one message for this
			// invoice.
			USRMAIL v_mensaje = Repositorio().getMensajesSeguimientoFac("F1", 8201, "FAC", 1, 10).Single();

			Assert.Equal(9201, v_mensaje.N_INFORME);
			Assert.Equal("Factura duplicada", v_mensaje.DESCRIP_GRID);
			Assert.Equal("/docs/inc9201/factura.pdf", v_mensaje.USRMAILDOC.Single().PATH_FIC);
			Assert.Equal(1m, Repositorio().mensajesSeguimientosTotalesFac("F1", 8201, "FAC"));
		}

		[Fact]
		public void DetalleSeguimiento_AlbaranYFactura() {
			// The detail is looked up by message type, number and sequence, and also gives the
			// referenced document as series and number joined by a hyphen.
			USRMAIL v_alb = Repositorio().getDetalleSeguimiento("INC", 9102, 1);
			Assert.Equal("Reposición", v_alb.DESCRIPTOR);
			Assert.Equal("S", v_alb.RESPTA_SN);
			Assert.Equal("A1-8101", v_alb.REFER);
			Assert.Equal(7101, v_alb.GGCLIPR_COD);
			Assert.Equal(new DateTime(2026, 11, 3, 10, 0, 0), v_alb.F_CREACION);
			Assert.Equal(2, v_alb.USRMAILDOC.Count);

			// The invoice variant keeps the body's HTML in DESCRIP, unlike the list summary.
			USRMAIL v_fac = Repositorio().getDetalleSeguimientoFac("INC", 9201, 1);
			Assert.Equal("Factura <b>duplicada</b>", v_fac.DESCRIP);
			Assert.Equal("FACT", v_fac.USRMAILDOC.Single().COD_DESCR);

			// No such message: no creation date, null.
			Assert.Null(Repositorio().getDetalleSeguimiento("INC", 9999, 1));
		}

		[Fact]
		public void Documentos_DeUnMensaje() {
			var v_repositorio = new USRMAILDOCRepository(BaseDatos.Conexion("correo.sql", "lisparam.sql"), BaseDatos.Ventas);
			// Documents are read by the same type, number and sequence key that the detail uses.
			List<USRMAILDOC> v_docs = v_repositorio.getDocumentos("INC", 9102, 1);

			Assert.Equal(2, v_docs.Count);
			Assert.Equal("/docs/inc9102/acta.pdf", v_docs[0].PATH_FIC);
			// A document with no observation gives null rather than an empty string.
			Assert.Null(v_docs[0].OBSER);
			Assert.Equal("Acta de entrega", v_docs[0].DESCRIP);
			Assert.Equal("PDF", v_docs[0].SPGRAFTIP_COD);
			Assert.Equal("Caja abierta", v_docs[1].OBSER);
			Assert.Equal("IMG", v_docs[1].SPGRAFTIP_COD);
		}

		[Fact]
		public void Fallos_NullCeroOExcepcion() {
			// A database without the packages' procedures: the follow-up calls log and give null / 0, the agenda's propagate.
			var v_repositorio = new USRMAILRepository(BaseDatos.Conexion("lisparam.sql"), BaseDatos.Ventas);
			// Without the procedures, reads of lists and details give null and totals give 0, so a
			// caller cannot tell a failure from an empty result by an exception.
			Assert.Null(v_repositorio.getMensajesSeguimiento("A1", 8101, "ALB", 1, 10));
			Assert.Equal(0m, v_repositorio.mensajesSeguimientosTotalesFac("F1", 8201, "FAC"));
			Assert.Null(v_repositorio.getDetalleSeguimiento("INC", 9102, 1));
			Assert.Null(new USRMAILDOCRepository(BaseDatos.Conexion("lisparam.sql"), BaseDatos.Ventas).getDocumentos("INC", 9102, 1));
			// The agenda's list does not swallow the error: the Oracle message, with its code for
			// an undeclared identifier, reaches the caller.
			var v_error = Assert.ThrowsAny<Exception>(() => v_repositorio.DameListadoEventos("PK", "01", "V", "AGE_LUIS", null, null));
			Assert.Contains("PLS-00201", v_error.Message);
		}
	}

	/// <summary>The sales agenda: selector lists, a user's events, create, edit and delete with their calendar mails.</summary>
	public class CorreoAgendaTests {
		private static USRMAILRepository Repositorio() { return new USRMAILRepository(BaseDatos.Conexion("correo.sql", "lisparam.sql"), BaseDatos.Ventas); }

		/// <summary>
		/// Reads a single day's events for the test agenda user by passing the same date as start
		/// and end.
		/// </summary>
		private static List<EventoAgenda> Eventos(DateTime p_dia) { return Repositorio().DameListadoEventos("PK", "01", "V", "AGE_LUIS", p_dia, p_dia); }

		// An event of AGE_LUIS as the agenda's form sends it; the "Origen" values are those it had when read.
		private static EventoAgenda Evento(string p_tipo, int? p_informe, string p_fecha, string p_hora, string p_duracion) {
			// A sequence of 1 is set only when an event number is given, since a new event has
			// neither. The "Origen" fields equal the current ones, so nothing counts as moved
			// until a test changes one side.
			return new EventoAgenda { Grupo = "PK", Empresa = "01", Venta = "V", Tipo = p_tipo, TipoNuevo = p_tipo, N_Informe = p_informe, N_Seq = p_informe == null ? (int?)null : 1,
				Fecha = p_fecha, Hora = p_hora, Duracion = p_duracion, FechaOrigen = p_fecha, HoraOrigen = p_hora, DuracionOrigen = p_duracion,
				Cliente = 7101, ClienteOrigen = 7101, NombreCliente = "FERRETERIA RUIZ SL", NombreTipo = "Visita comercial", Asunto = "Revisar tarifas",
				Descripcion = "Tarifas 2027", UsuarioOrigen = "AGE_LUIS", UsuarioDestino = "AGE_LUIS", Email = "luis@dalrazo.test" };
		}

		[Fact]
		public void Selectores_TiposRealizadosYResultados() {
			// Selector lists come back ordered by code: event types as code and description
			// objects, and done states and results as key/value pairs.
			Assert.Equal(new[] { "LLA:Llamada", "REU:Reunión", "TEL:Teleconferencia", "VIS:Visita comercial" },
				Repositorio().DameTipoEventos("PK", "01").Select(t => t.Codigo + ":" + t.Descripcion));
			Assert.Equal(new[] { "N:Pendiente", "S:Realizado" }, Repositorio().DameTipoRealizados("PK", "01").Select(c => c.Key + ":" + c.Value));
			Assert.Equal(new[] { "NADA:Sin interés", "PEDIDO:Pedido" }, Repositorio().DameTipoResultados("PK", "01").Select(c => c.Key + ":" + c.Value));
		}

		[Fact]
		public void ListadoEventos_EntreDosFechas() {
			// The sale/purchase side given is ignored: "V" is sent.
			List<EventoAgenda> v_eventos = Repositorio().DameListadoEventos("PK", "01", "C", "AGE_LUIS", new DateTime(2026, 12, 14), new DateTime(2026, 12, 20));

			// The range covers both ends of the week and the sale/purchase side passed is ignored;
			// the two events come back ordered by number.
			Assert.Equal(new int?[] { 9301, 9302 }, v_eventos.Select(e => e.N_Informe));
			EventoAgenda v_visita = v_eventos[0];
			Assert.Equal("VIS", v_visita.Tipo);
			Assert.Equal("Visita comercial", v_visita.NombreTipo);
			// Date, time and duration are text: year-month-day, hours:minutes:seconds, and the
			// duration in hours with a dot, so 1.5 is an hour and a half and 0.25 a quarter of an
			// hour.
			Assert.Equal("2026-12-14", v_visita.Fecha);
			Assert.Equal("09:30:00", v_visita.Hora);
			Assert.Equal("1.5", v_visita.Duracion);
			Assert.Equal("Presentar catálogo", v_visita.Asunto);
			Assert.Equal("FERRETERIA RUIZ SL", v_visita.NombreCliente);
			Assert.Equal("#FFE0B2", v_visita.ColorFondo);
			Assert.Equal("#FB8C00", v_visita.ColorBorde);
			Assert.Equal("S", v_visita.Realizado);
			Assert.Equal("PEDIDO", v_visita.Resultado);
			Assert.Equal("BRICO NORTE SA", v_eventos[1].NombreCliente);
			Assert.Equal("0.25", v_eventos[1].Duracion);

			// On a server with a decimal comma the duration still reads back as create and edit parse it.
			CultureInfo v_cultura = Thread.CurrentThread.CurrentCulture;
			// Under es-ES a culture-dependent conversion would give "1,5"; the previous culture is
			// restored in finally so later tests on this thread are not affected.
			Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("es-ES");
			try {
				Assert.Equal("1.5", Eventos(new DateTime(2026, 12, 14))[0].Duracion);
			} finally {
				Thread.CurrentThread.CurrentCulture = v_cultura;
			}
		}

		[Fact]
		public void CrearEventoAgenda_GuardaYEnviaInvitacion() {
			// A new event, with no number, at 10:00 lasting 1.5 hours.
			EventoAgenda v_modelo = Evento("REU", null, "2026-12-29", "10:00:00", "1.5");
			v_modelo.NombreTipo = "Reunión";
			// The next visit is filled in as the form sends it; it must not disturb creation or
			// the invitation.
			v_modelo.FechaProximaVisita = "2027-01-12";
			v_modelo.HoraProximaVisita = "09:00:00";
			int? v_informe = null;

			// Single() asserts that the creation sent exactly one mail; the returned number is
			// captured inside the action.
			string v_correo = Buzon.Recibidos(() => v_informe = Repositorio().CrearEventoAgenda(v_modelo)).Single();

			Assert.Equal(9401, v_informe);
			// Reads the created event back by the number the creation returned.
			EventoAgenda v_guardado = Eventos(new DateTime(2026, 12, 29)).Single(e => e.N_Informe == 9401);
			Assert.Equal("REU", v_guardado.Tipo);
			Assert.Equal("10:00:00", v_guardado.Hora);
			Assert.Equal("Revisar tarifas", v_guardado.Asunto);
			// The UID joins type, number and sequence, and the end is the start plus the duration:
			// 10:00 + 1.5 h = 11:30.
			Buzon.Calendario(v_correo, "REQUEST", "REU-9401-1", new DateTime(2026, 12, 29, 10, 0, 0), new DateTime(2026, 12, 29, 11, 30, 0));
			// The subject names the client by code and name.
			Assert.Contains("Subject: Cliente: 7101 - FERRETERIA RUIZ SL", v_correo);
			// The body lists the meeting type's name and the subject, then the description.
			Assert.Contains("<p>Tipo de reunión: Reunión</p><p>Asunto: Revisar tarifas</p>Tarifas 2027", v_correo);
			// Invitations carry a 15-minute reminder; the cancellation in the delete test carries
			// none.
			Assert.Contains("TRIGGER:-PT15M", v_correo);
		}

		[Fact]
		public void CrearEventoAgenda_ErrorDelPaqueteSinCorreo_FalloDeCorreoSoloTrazado() {
			// An unknown type is rejected by the package; its text surfaces as the message of a
			// plain Exception, and no mail goes out because the error comes before mailing.
			EventoAgenda v_tipoMalo = Evento("XXX", null, "2026-12-29", "12:00:00", "1");
			Assert.Empty(Buzon.Recibidos(() => Assert.Equal("Tipo de evento no válido", Assert.Throws<Exception>(() => Repositorio().CrearEventoAgenda(v_tipoMalo)).Message)));

			// No address to mail: the event stays created and its number is returned.
			EventoAgenda v_sinCorreo = Evento("LLA", null, "2026-12-30", "12:00:00", "1");
			// With no address the mail step fails, but creation still returns the number and
			// nothing is thrown, unlike the delete further down.
			v_sinCorreo.Email = null;
			int? v_informe = null;
			Assert.Empty(Buzon.Recibidos(() => v_informe = Repositorio().CrearEventoAgenda(v_sinCorreo)));
			Assert.Equal("LLA", Eventos(new DateTime(2026, 12, 30)).Single(e => e.N_Informe == v_informe).Tipo);
		}

		[Fact]
		public void EditarEvento_NuevaHoraYClienteReenviaInvitacion() {
			// Moves event 9320 from its original 10:00 slot of one hour to 16:00 for two hours,
			// and changes the client.
			EventoAgenda v_modelo = Evento("VIS", 9320, "2026-12-23", "16:00:00", "2");
			v_modelo.FechaOrigen = "2026-12-21";
			v_modelo.HoraOrigen = "10:00:00";
			v_modelo.DuracionOrigen = "1";
			v_modelo.Cliente = 7102;
			v_modelo.NombreCliente = "BRICO NORTE SA";
			v_modelo.Realizado = "-";
			v_modelo.Resultado = "PEDIDO";

			// A changed schedule sends one re-invitation under the event's unchanged UID.
			string v_correo = Buzon.Recibidos(() => Repositorio().EditarEvento(v_modelo)).Single();

			EventoAgenda v_guardado = Eventos(new DateTime(2026, 12, 23)).Single(e => e.N_Informe == 9320);
			Assert.Equal("16:00:00", v_guardado.Hora);
			Assert.Equal("2", v_guardado.Duracion);
			Assert.Equal(7102, v_guardado.Cliente);
			Assert.Null(v_guardado.Realizado);
			Assert.Equal("PEDIDO", v_guardado.Resultado);
			// 16:00 + 2 h = 18:00; the subject follows the new client.
			Buzon.Calendario(v_correo, "REQUEST", "VIS-9320-1", new DateTime(2026, 12, 23, 16, 0, 0), new DateTime(2026, 12, 23, 18, 0, 0));
			Assert.Contains("SUMMARY:Cliente: 7102 - BRICO NORTE SA", v_correo);
		}

		[Fact]
		public void EditarEvento_CambioDeTipoBorraYCreaConCancelacionEInvitacion() {
			// A type change cannot be edited in place: the old event is deleted and a new one
			// created under a new number.
			EventoAgenda v_modelo = Evento("VIS", 9330, "2026-12-24", "10:00:00", "1");
			v_modelo.TipoNuevo = "TEL";
			v_modelo.FechaOrigen = "2026-12-22";
			v_modelo.Realizado = "S";
			v_modelo.Resultado = "-";

			// Two mails, in this order: the cancellation of the old event, then the invitation for
			// the new one.
			List<string> v_correos = Buzon.Recibidos(() => Repositorio().EditarEvento(v_modelo));

			Assert.DoesNotContain(Eventos(new DateTime(2026, 12, 22)), e => e.N_Informe == 9330);
			// The new event is the only TEL event on that day.
			EventoAgenda v_nuevo = Eventos(new DateTime(2026, 12, 24)).Single(e => e.Tipo == "TEL");
			Assert.Equal(9501, v_nuevo.N_Informe);
			// Realizado and Resultado come from the edit that follows the create.
			Assert.Equal("S", v_nuevo.Realizado);
			Assert.Null(v_nuevo.Resultado);
			Assert.Equal(2, v_correos.Count);
			// The cancellation uses the original date, not the form's new one.
			Buzon.Calendario(v_correos[0], "CANCEL", "VIS-9330-1", new DateTime(2026, 12, 22, 10, 0, 0), new DateTime(2026, 12, 22, 11, 0, 0));
			// The new UID carries the new type and number.
			Buzon.Calendario(v_correos[1], "REQUEST", "TEL-9501-1", new DateTime(2026, 12, 24, 10, 0, 0), new DateTime(2026, 12, 24, 11, 0, 0));
			Assert.Contains("<p>Asunto: Revisar tarifas</p>", v_correos[1]);
		}

		[Fact]
		public void EditarEvento_SinCambioDeHorarioNoEnviaYErrorTrasElCorreo() {
			// Only the subject changes, and the form's next visit is empty: stored, no mail.
			EventoAgenda v_asunto = Evento("VIS", 9321, "2026-12-21", "12:00:00", "1");
			// Only the subject differs from what was read; date, time and duration equal their
			// "Origen" values.
			v_asunto.Asunto = "Llevar muestras";
			v_asunto.FechaProximaVisita = "";
			v_asunto.HoraProximaVisita = "";
			// An unchanged schedule sends nothing, even though the event is stored; empty
			// next-visit fields are accepted.
			Assert.Empty(Buzon.Recibidos(() => Repositorio().EditarEvento(v_asunto)));
			Assert.Equal("Llevar muestras", Eventos(new DateTime(2026, 12, 21)).Single(e => e.N_Informe == 9321).Asunto);

			// An event the package does not find: the re-invitation is mailed first, then its message is thrown.
			EventoAgenda v_inexistente = Evento("VIS", 9999, "2026-12-26", "10:00:00", "1");
			// The time differs from the original, so the schedule counts as changed and the
			// re-invitation is sent before the package reports the missing event.
			v_inexistente.HoraOrigen = "09:00:00";
			string v_correo = Buzon.Recibidos(() => Assert.Equal("Evento no encontrado", Assert.Throws<Exception>(() => Repositorio().EditarEvento(v_inexistente)).Message)).Single();
			Buzon.Calendario(v_correo, "REQUEST", "VIS-9999-1", new DateTime(2026, 12, 26, 10, 0, 0), new DateTime(2026, 12, 26, 11, 0, 0));
		}

		[Fact]
		public void EliminarEvento_BorraYEnviaCancelacion() {
			// The cancellation carries the times the event had when read, not those edited on the form.
			EventoAgenda v_modelo = Evento("VIS", 9310, "2026-12-28", "16:00:00", "2");
			// The form's time is changed, but the cancellation uses the original 16:00, which with
			// 2 hours ends at 18:00.
			v_modelo.Hora = "17:00:00";
			string v_correo = Buzon.Recibidos(() => Repositorio().EliminarEvento(v_modelo)).Single();

			Assert.DoesNotContain(Eventos(new DateTime(2026, 12, 28)), e => e.N_Informe == 9310);
			Buzon.Calendario(v_correo, "CANCEL", "VIS-9310-1", new DateTime(2026, 12, 28, 16, 0, 0), new DateTime(2026, 12, 28, 18, 0, 0));
			Assert.Contains("STATUS:CANCELLED", v_correo);
			// A cancellation has no reminder block.
			Assert.DoesNotContain("VALARM", v_correo);
		}

		[Fact]
		public void EliminarEvento_ErrorDelPaqueteSinCorreo_FalloDeCorreoTrasBorrar() {
			// The package rejects a missing event before any mail is attempted, so nothing is
			// delivered.
			Assert.Empty(Buzon.Recibidos(() =>
				Assert.Equal("Evento no encontrado", Assert.Throws<Exception>(() => Repositorio().EliminarEvento(Evento("VIS", 9998, "2026-12-28", "10:00:00", "1"))).Message)));

			// The mail fails after the delete was committed: the error reaches the caller, the event is gone.
			EventoAgenda v_sinCorreo = Evento("VIS", 9311, "2026-12-28", "18:00:00", "1");
			// Without an address the delete is already committed when the mail fails; here, unlike
			// creation, the failure reaches the caller as an ArgumentException.
			v_sinCorreo.Email = null;
			Assert.ThrowsAny<ArgumentException>(() => Repositorio().EliminarEvento(v_sinCorreo));
			Assert.DoesNotContain(Eventos(new DateTime(2026, 12, 28)), e => e.N_Informe == 9311);
		}
	}

	/// <summary>Calendar invitations sent for a message the caller builds.</summary>
	public class CorreoInvitacionTests {
		private static USRMAILRepository Repositorio() { return new USRMAILRepository(BaseDatos.Conexion("correo.sql", "lisparam.sql"), BaseDatos.Ventas); }

		/// <summary>
		/// The body is URL-encoded ("%20") to show which parts of the mail decode it; the one
		/// recipient has a display name that becomes the attendee's CN.
		/// </summary>
		private static MailMessage Mensaje() {
			var v_mensaje = new MailMessage { From = new MailAddress("agenda@dalrazo.test"), Subject = "Visita", Body = "Hola%20Ana" };
			v_mensaje.To.Add(new MailAddress("ana@ferreteria.test", "ANA RUIZ"));
			return v_mensaje;
		}

		[Fact]
		public void EnviarAgendaOutlook_FechasTalCualYFechasEnUtc() {
			// The text overload writes the given start and end into DTSTART and DTEND unchanged.
			string v_tal = Buzon.Recibidos(() => Repositorio().EnviarAgendaOutlook(Mensaje(), "20270105T090000Z", "20270105T100000Z")).Single();
			Assert.Contains("METHOD:REQUEST\r\n", v_tal);
			Assert.Contains("DTSTART:20270105T090000Z\r\n", v_tal);
			Assert.Contains("DTEND:20270105T100000Z\r\n", v_tal);
			Assert.Contains("SUMMARY:Visita\r\n", v_tal);
			Assert.Contains("ATTENDEE;CN=\"ANA RUIZ\";RSVP=TRUE:mailto:ana@ferreteria.test\r\n", v_tal);
			// Here the UID is a fresh GUID, unlike the agenda's type-number-sequence form.
			Assert.True(Guid.TryParse(Regex.Match(v_tal, "UID:(.*)\r\n").Groups[1].Value, out Guid v_uid));
			// The HTML view has the body URL-decoded; the calendar keeps it as given.
			Assert.Contains("\r\nHola Ana", v_tal);
			Assert.Contains("DESCRIPTION:Hola%20Ana\r\n", v_tal);

			MailMessage v_mensaje = Mensaje();
			// The DateTime overload converts both times to UTC and rewrites the caller's message:
			// a client line as subject, plus client, type and subject lines before the body.
			string v_utc = Buzon.Recibidos(() => Repositorio().EnviarAgendaOutlook(v_mensaje, new DateTime(2027, 1, 5, 9, 0, 0), new DateTime(2027, 1, 5, 10, 30, 0), 7101, "FERRETERIA RUIZ SL", "Visita comercial")).Single();
			Assert.Contains(Buzon.Utc(new DateTime(2027, 1, 5, 9, 0, 0)), v_utc);
			Assert.Contains("ATTENDEE;CN=\"ANA RUIZ\";RSVP=TRUE:mailto:ana@ferreteria.test\r\n", v_utc);
			Assert.Contains("<p>Cliente: 7101 - FERRETERIA RUIZ SL</p><p>Tipo de reunión: Visita comercial</p><p>Asunto: Visita</p>Hola Ana", v_utc);
			// The caller's MailMessage object is changed in place.
			Assert.Equal("Cliente: 7101 - FERRETERIA RUIZ SL", v_mensaje.Subject);
		}

		[Fact]
		public void EnviarAgendaOutlook_SinFechaFinNadaYSinDestinatarioError() {
			MailMessage v_mensaje = Mensaje();
			// With no end time nothing is sent and the message is left untouched, subject
			// included.
			Assert.Empty(Buzon.Recibidos(() => Repositorio().EnviarAgendaOutlook(v_mensaje, new DateTime(2027, 1, 5, 9, 0, 0), null, 7101, "FERRETERIA RUIZ SL", "Visita comercial")));
			Assert.Equal("Visita", v_mensaje.Subject);

			var v_sinDestino = new MailMessage { From = new MailAddress("agenda@dalrazo.test"), Subject = "Visita", Body = "Hola" };
			// A message with no recipient throws ArgumentOutOfRangeException and nothing is
			// delivered.
			Assert.Empty(Buzon.Recibidos(() => Assert.Throws<ArgumentOutOfRangeException>(() => Repositorio().EnviarAgendaOutlook(v_sinDestino, "20270105T090000Z", "20270105T100000Z"))));
		}
	}

	/// <summary>
	/// The mails the tests' configuration delivers to /tmp/dalrazo-correo. .NET writes them there itself (pickup directory);
	/// Mono's SmtpClient ignores the pickup setting and sends to the configured local host, on the port this receiver
	/// listens on, which writes the same .eml files (named after the process, so that test runs at once don't mix).
	/// </summary>
	static class Buzon {
		/// <summary>
		/// One directory for every test run; the files of each process are told apart by the prefix
		/// below.
		/// </summary>
		public const string Directorio = "/tmp/dalrazo-correo";
		/// <summary>
		/// The process id prefix lets Recibidos and the unload cleanup work only on this run's
		/// files.
		/// </summary>
		private static readonly string v_prefijo = System.Diagnostics.Process.GetCurrentProcess().Id + "-";

		static Buzon() {
			Directory.CreateDirectory(Directorio);
			// On unload only this process's files are deleted, and the directory only once it is
			// empty, so a run going on at the same time keeps its mails.
			AppDomain.CurrentDomain.DomainUnload += (s, e) => {
				foreach (string v_f in Directory.GetFiles(Directorio, v_prefijo + "*")) File.Delete(v_f);
				if (!Directory.EnumerateFileSystemEntries(Directorio).Any()) Directory.Delete(Directorio);
			};
			// Port 0 lets the system pick a free port, read back below from LocalEndpoint.
			var v_escucha = new TcpListener(IPAddress.Loopback, 0);
			v_escucha.Start();
			// Writing the port changes the SMTP section in memory; where the section is read-only
			// the exception is swallowed and the pickup directory is used.
			try {
				((SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp")).Network.Port = ((IPEndPoint)v_escucha.LocalEndpoint).Port;
			} catch (ConfigurationErrorsException) { }   // .NET: read-only, and its pickup directory is used.
			// A background thread, so it does not keep the process alive; clients are served one
			// at a time, in the order they connect.
			new Thread(() => { while (true) Atender(v_escucha.AcceptTcpClient()); }) { IsBackground = true }.Start();
		}

		/// <summary>
		/// A minimal SMTP dialogue: a 220 greeting, 250 for every command, the message after DATA
		/// up to a line holding only ".", and 221 on QUIT.
		/// </summary>
		private static void Atender(TcpClient p_cliente) {
			using (p_cliente) {
				var v_lector = new StreamReader(p_cliente.GetStream(), Encoding.ASCII);
				// AutoFlush sends each reply before the next read, which the client waits for;
				// SMTP requires CRLF line ends.
				var v_escritor = new StreamWriter(p_cliente.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
				v_escritor.WriteLine("220 localhost");
				string v_linea;
				while ((v_linea = v_lector.ReadLine()) != null) {
					// Commands are matched without regard to case.
					string v_orden = v_linea.ToUpperInvariant();
					if (v_orden.StartsWith("DATA")) {
						v_escritor.WriteLine("354 fin con <CRLF>.<CRLF>");
						// Dot-unstuffing: one leading dot is removed, so "..x" is stored as ".x",
						// and lines are joined back with CRLF.
						var v_texto = new StringBuilder();
						while ((v_linea = v_lector.ReadLine()) != null && v_linea != ".") v_texto.Append(v_linea.StartsWith(".") ? v_linea.Substring(1) : v_linea).Append("\r\n");
						// The name is the prefix plus the UTC time to a ten-millionth of a second,
						// so sorting names gives arrival order.
						File.WriteAllText(Path.Combine(Directorio, v_prefijo + DateTime.UtcNow.ToString("yyyyMMddHHmmssfffffff") + ".eml"), v_texto.ToString());
						v_escritor.WriteLine("250 OK");
					} else if (v_orden.StartsWith("QUIT")) {
						v_escritor.WriteLine("221 adios");
						// Returning disposes the client through the using block.
						return;
					} else v_escritor.WriteLine("250 OK");
				}
			}
		}

		/// <summary>The mails the action sends, in order, with their quoted-printable parts decoded.</summary>
		public static List<string> Recibidos(Action p_accion) {
			// Names present before the action, so only new files count.
			var v_antes = new HashSet<string>(Directory.GetFiles(Directorio));
			p_accion();
			// A new file is kept if it carries this process's prefix, or if its name does not look
			// like any process's prefixed file. Files are sorted by name, and the text of each
			// part marked quoted-printable, up to the next boundary, is decoded.
			return Directory.GetFiles(Directorio).Where(f => !v_antes.Contains(f) && (Path.GetFileName(f).StartsWith(v_prefijo) || !Regex.IsMatch(Path.GetFileName(f), @"^\d+-\d+\.eml$"))).OrderBy(f => f)
				.Select(f => Regex.Replace(File.ReadAllText(f), "(quoted-printable\r\n\r\n)(.*?)(\r\n--)", m => m.Groups[1].Value + Decodificar(m.Groups[2].Value) + m.Groups[3].Value,
					RegexOptions.Singleline | RegexOptions.IgnoreCase)).ToList();
		}

		private static string Decodificar(string p_texto) {
			// Soft line breaks, "=" at a line end, are removed first so split escapes join up.
			p_texto = p_texto.Replace("=\r\n", "");
			var v_bytes = new List<byte>();
			for (int v_i = 0; v_i < p_texto.Length; v_i++) {
				// "=" followed by two hex digits becomes that byte, e.g. "=3D" gives 0x3D, which
				// is "="; the index then skips the two digits.
				if (p_texto[v_i] == '=' && v_i + 2 < p_texto.Length && Uri.IsHexDigit(p_texto[v_i + 1]) && Uri.IsHexDigit(p_texto[v_i + 2])) {
					v_bytes.Add(Convert.ToByte(p_texto.Substring(v_i + 1, 2), 16));
					v_i += 2;
				} else v_bytes.Add((byte)p_texto[v_i]);
			}
			// The bytes are read as UTF-8, so escapes spread over several bytes come back as one
			// accented character.
			return Encoding.UTF8.GetString(v_bytes.ToArray());
		}

		/// <summary>
		/// Local time to UTC in the iCalendar basic form, so expected DTSTART and DTEND values hold
		/// in any time zone.
		/// </summary>
		public static string Utc(DateTime p_local) { return TimeZoneInfo.ConvertTimeToUtc(p_local).ToString("yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture); }

		/// <summary>The mail's only calendar: its method, UID, start, end (UTC) and the agenda user as attendee.</summary>
		public static void Calendario(string p_correo, string p_metodo, string p_uid, DateTime p_inicio, DateTime p_fin) {
			// Exactly one calendar content type in the whole mail, and it has the given method.
			Assert.Equal(new[] { "text/calendar; method=" + p_metodo }, Regex.Matches(p_correo, "text/calendar; method=[A-Z]+").Cast<Match>().Select(m => m.Value));
			// The lazy match takes the first calendar block, which the check above proves is the
			// only one.
			string v_calendario = Regex.Match(p_correo, "BEGIN:VCALENDAR.*?END:VCALENDAR", RegexOptions.Singleline).Value;
			Assert.Contains("METHOD:" + p_metodo + "\r\n", v_calendario);
			Assert.Contains("UID:" + p_uid + "\r\n", v_calendario);
			Assert.Contains("DTSTART:" + Utc(p_inicio) + "\r\n", v_calendario);
			Assert.Contains("DTEND:" + Utc(p_fin) + "\r\n", v_calendario);
			Assert.Contains("ORGANIZER:MAILTO:agenda@dalrazo.test\r\n", v_calendario);
			// The attendee is always the agenda user, named by the user code, at the event's mail
			// address.
			Assert.Contains("ATTENDEE;CN=\"AGE_LUIS\";RSVP=TRUE:mailto:luis@dalrazo.test\r\n", v_calendario);
		}
	}
}
