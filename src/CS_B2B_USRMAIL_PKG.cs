/*
 * Calls database routines of the package CS_B2B_USRMAIL_PKG. These routines create, edit, delete
 * and list agenda events, return two colour texts for an event, fill three code lookups, and serve
 * a filtered listing with its row count and a text result. Each routine has a delegate type whose
 * Nombre attribute gives the routine name and whose parameter attributes give database types and
 * sizes. A wrapper asks Funcion.Crear for that delegate on the transaction's connection, then
 * invokes it with the transaction itself, rethrowing either failure as DalrazoException with the
 * original message and the routine name. Create, edit and delete each have a raw overload that
 * hands back the routine's error text and a checked one that raises it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Runtime.CompilerServices;
using Dalrazo.B2B.ViewModels;

namespace Dalrazo.b2b.models
{
	/// <summary>
	/// The class has no fields, so calls share nothing except the caller's transaction. Each
	/// wrapper runs its routine inside that transaction, and nothing here commits or rolls back, so
	/// that decision stays with the caller, including after create, edit and delete.
	/// </summary>
	public static class Cs_b2b_usrmail_pkg
	{
		/// <summary>
		/// Raw overload: returns the routine's error text in p_mensaje_error instead of throwing,
		/// so the caller must check it. Only failures to build or run the call are raised, wrapped
		/// in DalrazoException with this routine's name.
		/// </summary>
		public static void CREAR_EVENTO_AGENDA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_usrtmensa_cod, string p_usrnom_ori, string p_usrnom_des, DateTime? p_fecha, decimal? p_duracion, string p_tipo_proximo, DateTime? p_fecha_prox_visita, decimal? p_duracion_proxima, int? p_ggclipr_cod, string p_asunto, string p_asunto_proxima, string p_descripcion, string p_descripcion_html, string p_ustrefer_cod, string p_usrefer_cod, out int? p_n_mensaje, out int? p_n_seq, out string p_mensaje_info, out string p_mensaje_error)
		{
			// The connection is read before the first try block. A null transaction therefore
			// fails here with a NullReferenceException that is not wrapped in DalrazoException,
			// unlike the later failures.
			IDbConnection conexion = p_transaccion.Connection;
			__CREAR_EVENTO_AGENDA f;
			try
			{
				// Building the delegate is kept apart from calling it. Both catch blocks use the
				// same routine name, so the two cases can be told apart only by the message text.
				// This method requests the delegate anew on every call.
				f = Funcion.Crear<__CREAR_EVENTO_AGENDA>(conexion, null);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.CREAR_EVENTO_AGENDA");
			}
			try
			{
				// Arguments are passed by position, so their order must match the delegate
				// declared below. The out values, including the error text, reach the caller
				// without any check.
				f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_usrtmensa_cod, p_usrnom_ori, p_usrnom_des, p_fecha, p_duracion, p_tipo_proximo, p_fecha_prox_visita, p_duracion_proxima, p_ggclipr_cod, p_asunto, p_asunto_proxima, p_descripcion, p_descripcion_html, p_ustrefer_cod, p_usrefer_cod, out p_n_mensaje, out p_n_seq, out p_mensaje_info, out p_mensaje_error);
			}
			catch (Exception e)
			{
				// The routine call's failure, such as a database error, is replaced by a
				// DalrazoException holding only its message. The original exception object is not
				// passed on, so its type and stack trace do not reach callers.
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.CREAR_EVENTO_AGENDA");
			}
		}
		/// <summary>
		/// Checked overload: same call as the raw one, but a non-empty error text is raised as
		/// DalrazoException, and the out values are set only when no error came back.
		/// </summary>
		public static void CREAR_EVENTO_AGENDA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(4)] string p_usrtmensa_cod, [VARCHAR2(30)] string p_usrnom_ori, [VARCHAR2(30)] string p_usrnom_des, [DATE] DateTime? p_fecha, [NUMBER(5, 2)] decimal? p_duracion, [VARCHAR2(4)] string p_tipo_proximo, [DATE] DateTime? p_fecha_prox_visita, [NUMBER(5, 2)] decimal? p_duracion_proxima, [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(60)] string p_asunto, [VARCHAR2(60)] string p_asunto_proxima, [VARCHAR2(4000)] string p_descripcion, [VARCHAR2(4000)] string p_descripcion_html, [VARCHAR2(4)] string p_ustrefer_cod, [VARCHAR2(10)] string p_usrefer_cod, [NUMBER(8)] out int? p_n_mensaje, [NUMBER(4)] out int? p_n_seq, [VARCHAR2(4000)] out string p_mensaje_info)
		{
			// These locals receive the out values so that the caller's out parameters are written
			// only after the error check passes. When the check throws, the caller gets none of
			// the outputs.
			int? v_out_p_n_mensaje;
			int? v_out_p_n_seq;
			string v_out_p_mensaje_info;
			string v_out_p_mensaje_error;
			CREAR_EVENTO_AGENDA(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_usrtmensa_cod, p_usrnom_ori, p_usrnom_des, p_fecha, p_duracion, p_tipo_proximo, p_fecha_prox_visita, p_duracion_proxima, p_ggclipr_cod, p_asunto, p_asunto_proxima, p_descripcion, p_descripcion_html, p_ustrefer_cod, p_usrefer_cod, out v_out_p_n_mensaje, out v_out_p_n_seq, out v_out_p_mensaje_info, out v_out_p_mensaje_error);
			// IsNullOrEmpty makes null and "" both mean success, and any other text, even a single
			// space, is raised. For example, if the error text is "", all three outputs are
			// copied; if it is "X", DalrazoException("X", routine name) is thrown and nothing is
			// copied.
			if (!string.IsNullOrEmpty(v_out_p_mensaje_error))
				throw new DalrazoException(v_out_p_mensaje_error, "CS_B2B_USRMAIL_PKG.CREAR_EVENTO_AGENDA");
			// Reached only when the error text is null or empty. p_n_mensaje and p_n_seq are
			// nullable, so callers should expect null as well as a number.
			p_n_mensaje = v_out_p_n_mensaje;
			p_n_seq = v_out_p_n_seq;
			p_mensaje_info = v_out_p_mensaje_info;
		}
		/// <summary>
		/// The Nombre attribute ties this delegate to the database routine, and the parameter
		/// attributes state database types. NUMBER(5, 2) allows values up to 999.99 with two
		/// decimals, NUMBER(8) allows up to 99,999,999, which fits int?, and NUMBER(4) allows up to
		/// 9,999. Changing a parameter here means changing the positional call in the raw overload
		/// too.
		/// </summary>
		[Nombre("CS_B2B_USRMAIL_PKG.CREAR_EVENTO_AGENDA")]
		public delegate void __CREAR_EVENTO_AGENDA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(4)] string p_usrtmensa_cod, [VARCHAR2(30)] string p_usrnom_ori, [VARCHAR2(30)] string p_usrnom_des, [DATE] DateTime? p_fecha, [NUMBER(5, 2)] decimal? p_duracion, [VARCHAR2(4)] string p_tipo_proximo, [DATE] DateTime? p_fecha_prox_visita, [NUMBER(5, 2)] decimal? p_duracion_proxima, [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(60)] string p_asunto, [VARCHAR2(60)] string p_asunto_proxima, [VARCHAR2(4000)] string p_descripcion, [VARCHAR2(4000)] string p_descripcion_html, [VARCHAR2(4)] string p_ustrefer_cod, [VARCHAR2(10)] string p_usrefer_cod, [NUMBER(8)] out int? p_n_mensaje, [NUMBER(4)] out int? p_n_seq, [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// Returns one text value from the routine, up to 30 characters as declared on the
		/// delegate. The inputs are p_usrtmensa_cod, p_n_informe, p_n_seq and p_realizado, and all
		/// four pass through unchanged.
		/// </summary>
		public static string DAME_COLOR_BORDE_AGENDA(IDbTransaction p_transaccion, string p_usrtmensa_cod, int? p_n_informe, int? p_n_seq, string p_realizado)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_COLOR_BORDE_AGENDA f;
			// Declared outside the try blocks so the value assigned inside the second one can be
			// returned after both.
			string v_retorno;
			try
			{
				f = Funcion.Crear<__DAME_COLOR_BORDE_AGENDA>(conexion, null);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.DAME_COLOR_BORDE_AGENDA");
			}
			try
			{
				v_retorno = f(p_transaccion, p_usrtmensa_cod, p_n_informe, p_n_seq, p_realizado);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.DAME_COLOR_BORDE_AGENDA");
			}
			return v_retorno;
		}
		/// <summary>
		/// The return attribute describes the routine's result type, in the same way the parameter
		/// attributes describe its inputs.
		/// </summary>
		[Nombre("CS_B2B_USRMAIL_PKG.DAME_COLOR_BORDE_AGENDA")]
		[return: VARCHAR2(30)]
		public delegate string __DAME_COLOR_BORDE_AGENDA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_usrtmensa_cod, [NUMBER(8)] int? p_n_informe, [NUMBER(4)] int? p_n_seq, [VARCHAR2(10)] string p_realizado);
		/// <summary>
		/// Takes the same four inputs as DAME_COLOR_BORDE_AGENDA and follows the same two-step
		/// pattern, differing only in the delegate and routine name. Keep the two signatures in
		/// step when the inputs change.
		/// </summary>
		public static string DAME_COLOR_FONDO_AGENDA(IDbTransaction p_transaccion, string p_usrtmensa_cod, int? p_n_informe, int? p_n_seq, string p_realizado)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_COLOR_FONDO_AGENDA f;
			string v_retorno;
			try
			{
				f = Funcion.Crear<__DAME_COLOR_FONDO_AGENDA>(conexion, null);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.DAME_COLOR_FONDO_AGENDA");
			}
			try
			{
				v_retorno = f(p_transaccion, p_usrtmensa_cod, p_n_informe, p_n_seq, p_realizado);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.DAME_COLOR_FONDO_AGENDA");
			}
			return v_retorno;
		}
		[Nombre("CS_B2B_USRMAIL_PKG.DAME_COLOR_FONDO_AGENDA")]
		[return: VARCHAR2(30)]
		public delegate string __DAME_COLOR_FONDO_AGENDA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_usrtmensa_cod, [NUMBER(8)] int? p_n_informe, [NUMBER(4)] int? p_n_seq, [VARCHAR2(10)] string p_realizado);
		/// <summary>
		/// Returns events for a company group, a company, p_tip_vc and p_usrnom_ori within a range
		/// given by two nullable DATE values, which are passed through unchanged. The enumerable
		/// from the delegate is returned as it is. The catch guards only the call itself, so an
		/// error raised later while the caller enumerates the result is not wrapped here.
		/// </summary>
		public static IEnumerable<IDAME_LISTA_EVENTOS> DAME_LISTA_EVENTOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_usrnom_ori, DateTime? p_fecha_desde, DateTime? p_fecha_hasta)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_LISTA_EVENTOS f;
			IEnumerable<IDAME_LISTA_EVENTOS> v_retorno;
			try
			{
				f = Funcion.Crear<__DAME_LISTA_EVENTOS>(conexion, null);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.DAME_LISTA_EVENTOS");
			}
			try
			{
				v_retorno = f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_usrnom_ori, p_fecha_desde, p_fecha_hasta);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.DAME_LISTA_EVENTOS");
			}
			return v_retorno;
		}
		/// <summary>
		/// Row shape for DAME_LISTA_EVENTOS: read-only properties named like result columns, with
		/// numbers and dates nullable so missing values can come back as null. USRTMENSA_COD,
		/// N_INFORME and N_SEQ carry, by name, the three values the colour and delete wrappers take
		/// as p_usrtmensa_cod, p_n_informe and p_n_seq.
		/// </summary>
		public interface IDAME_LISTA_EVENTOS
		{
			string USRTMENSA_COD { get; }
			string USRTMENSA_DESCRIP { get; }
			int? N_INFORME { get; }
			int? N_SEQ { get; }
			DateTime? F_PREVCOM { get; }
			decimal? T_PREV { get; }
			string DESCRIPTOR { get; }
			string DESCRIP { get; }
			int? GGCLIPR_COD { get; }
			string GGCLIPR_NOMBRE { get; }
			string BACKGROUND_COLOR { get; }
			string BORDER_COLOR { get; }
			string HIST_SN { get; }
			string REALIZADO { get; }
			string RESULTADO { get; }
			string USRNOM_ORI { get; }
			string USRNOM_DES { get; }
		}
		[Nombre("CS_B2B_USRMAIL_PKG.DAME_LISTA_EVENTOS")]
		public delegate IEnumerable<IDAME_LISTA_EVENTOS> __DAME_LISTA_EVENTOS(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(30)] string p_usrnom_ori, [DATE] DateTime? p_fecha_desde, [DATE] DateTime? p_fecha_hasta);
		/// <summary>
		/// Lookup list for a company group and company, using the same wrapping pattern; each row
		/// carries a code and a value.
		/// </summary>
		public static IEnumerable<IDAME_TIPOS_REALIZADO> DAME_TIPOS_REALIZADO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_TIPOS_REALIZADO f;
			IEnumerable<IDAME_TIPOS_REALIZADO> v_retorno;
			try
			{
				f = Funcion.Crear<__DAME_TIPOS_REALIZADO>(conexion, null);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.DAME_TIPOS_REALIZADO");
			}
			try
			{
				v_retorno = f(p_transaccion, p_empgrupo_cod, p_emp_cod);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.DAME_TIPOS_REALIZADO");
			}
			return v_retorno;
		}
		/// <summary>
		/// A COD and VALOR pair. IDAME_TIPOS_RESULTADO has the same two members but is a separate
		/// type, so rows from one lookup cannot be passed where the other is expected.
		/// </summary>
		public interface IDAME_TIPOS_REALIZADO
		{
			string COD { get; }
			string VALOR { get; }
		}
		[Nombre("CS_B2B_USRMAIL_PKG.DAME_TIPOS_REALIZADO")]
		public delegate IEnumerable<IDAME_TIPOS_REALIZADO> __DAME_TIPOS_REALIZADO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod);
		/// <summary>
		/// Same inputs and row shape as DAME_TIPOS_REALIZADO, bound to a different routine through
		/// its own delegate type.
		/// </summary>
		public static IEnumerable<IDAME_TIPOS_RESULTADO> DAME_TIPOS_RESULTADO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_TIPOS_RESULTADO f;
			IEnumerable<IDAME_TIPOS_RESULTADO> v_retorno;
			try
			{
				f = Funcion.Crear<__DAME_TIPOS_RESULTADO>(conexion, null);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.DAME_TIPOS_RESULTADO");
			}
			try
			{
				v_retorno = f(p_transaccion, p_empgrupo_cod, p_emp_cod);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.DAME_TIPOS_RESULTADO");
			}
			return v_retorno;
		}
		public interface IDAME_TIPOS_RESULTADO
		{
			string COD { get; }
			string VALOR { get; }
		}
		[Nombre("CS_B2B_USRMAIL_PKG.DAME_TIPOS_RESULTADO")]
		public delegate IEnumerable<IDAME_TIPOS_RESULTADO> __DAME_TIPOS_RESULTADO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod);
		/// <summary>
		/// A third lookup by company group and company. Its rows expose DESCRIP instead of VALOR,
		/// so code written for the other two lookups does not fit it unchanged.
		/// </summary>
		public static IEnumerable<IDAME_TIPOS_USRTMENSA> DAME_TIPOS_USRTMENSA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_TIPOS_USRTMENSA f;
			IEnumerable<IDAME_TIPOS_USRTMENSA> v_retorno;
			try
			{
				f = Funcion.Crear<__DAME_TIPOS_USRTMENSA>(conexion, null);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.DAME_TIPOS_USRTMENSA");
			}
			try
			{
				v_retorno = f(p_transaccion, p_empgrupo_cod, p_emp_cod);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.DAME_TIPOS_USRTMENSA");
			}
			return v_retorno;
		}
		public interface IDAME_TIPOS_USRTMENSA
		{
			string COD { get; }
			string DESCRIP { get; }
		}
		[Nombre("CS_B2B_USRMAIL_PKG.DAME_TIPOS_USRTMENSA")]
		public delegate IEnumerable<IDAME_TIPOS_USRTMENSA> __DAME_TIPOS_USRTMENSA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod);
		/// <summary>
		/// The raw edit overload identifies the event by p_n_informe and p_n_secuencia, and it also
		/// sets p_realizado and p_resultado. Unlike CREAR_EVENTO_AGENDA, p_usrtmensa_cod comes
		/// after p_ggclipr_cod and there are no user names. Because calls are positional, arguments
		/// copied from a create call must be reordered. The caller of this overload must inspect
		/// p_mensaje_error itself, since it is returned and not raised.
		/// </summary>
		public static void EDITAR_EVENTO_AGENDA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_n_informe, int? p_n_secuencia, DateTime? p_fecha, decimal? p_duracion, string p_tipo_proximo, DateTime? p_fecha_prox_visita, decimal? p_duracion_proxima, int? p_ggclipr_cod, string p_usrtmensa_cod, string p_asunto, string p_asunto_proxima, string p_descripcion, string p_descripcion_html, string p_ustrefer_cod, string p_usrefer_cod, string p_realizado, string p_resultado, out string p_mensaje_info, out string p_mensaje_error)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__EDITAR_EVENTO_AGENDA f;
			try
			{
				f = Funcion.Crear<__EDITAR_EVENTO_AGENDA>(conexion, null);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.EDITAR_EVENTO_AGENDA");
			}
			try
			{
				f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_n_informe, p_n_secuencia, p_fecha, p_duracion, p_tipo_proximo, p_fecha_prox_visita, p_duracion_proxima, p_ggclipr_cod, p_usrtmensa_cod, p_asunto, p_asunto_proxima, p_descripcion, p_descripcion_html, p_ustrefer_cod, p_usrefer_cod, p_realizado, p_resultado, out p_mensaje_info, out p_mensaje_error);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.EDITAR_EVENTO_AGENDA");
			}
		}
		/// <summary>
		/// The checked edit overload drops the p_mensaje_error out parameter and raises a non-empty
		/// error text as DalrazoException. Its p_realizado and p_resultado parameters are declared
		/// up to 40 characters each.
		/// </summary>
		public static void EDITAR_EVENTO_AGENDA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER(8)] int? p_n_informe, [NUMBER(4)] int? p_n_secuencia, [DATE] DateTime? p_fecha, [NUMBER(5, 2)] decimal? p_duracion, [VARCHAR2(4)] string p_tipo_proximo, [DATE] DateTime? p_fecha_prox_visita, [NUMBER(5, 2)] decimal? p_duracion_proxima, [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(4)] string p_usrtmensa_cod, [VARCHAR2(60)] string p_asunto, [VARCHAR2(60)] string p_asunto_proxima, [VARCHAR2(4000)] string p_descripcion, [VARCHAR2(4000)] string p_descripcion_html, [VARCHAR2(4)] string p_ustrefer_cod, [VARCHAR2(10)] string p_usrefer_cod, [VARCHAR2(40)] string p_realizado, [VARCHAR2(40)] string p_resultado, [VARCHAR2(4000)] out string p_mensaje_info)
		{
			string v_out_p_mensaje_info;
			string v_out_p_mensaje_error;
			EDITAR_EVENTO_AGENDA(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_n_informe, p_n_secuencia, p_fecha, p_duracion, p_tipo_proximo, p_fecha_prox_visita, p_duracion_proxima, p_ggclipr_cod, p_usrtmensa_cod, p_asunto, p_asunto_proxima, p_descripcion, p_descripcion_html, p_ustrefer_cod, p_usrefer_cod, p_realizado, p_resultado, out v_out_p_mensaje_info, out v_out_p_mensaje_error);
			// Same rule as the checked create overload: null or "" means success, and any other
			// text aborts before p_mensaje_info is set.
			if (!string.IsNullOrEmpty(v_out_p_mensaje_error))
				throw new DalrazoException(v_out_p_mensaje_error, "CS_B2B_USRMAIL_PKG.EDITAR_EVENTO_AGENDA");
			p_mensaje_info = v_out_p_mensaje_info;
		}
		[Nombre("CS_B2B_USRMAIL_PKG.EDITAR_EVENTO_AGENDA")]
		public delegate void __EDITAR_EVENTO_AGENDA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER(8)] int? p_n_informe, [NUMBER(4)] int? p_n_secuencia, [DATE] DateTime? p_fecha, [NUMBER(5, 2)] decimal? p_duracion, [VARCHAR2(4)] string p_tipo_proximo, [DATE] DateTime? p_fecha_prox_visita, [NUMBER(5, 2)] decimal? p_duracion_proxima, [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(4)] string p_usrtmensa_cod, [VARCHAR2(60)] string p_asunto, [VARCHAR2(60)] string p_asunto_proxima, [VARCHAR2(4000)] string p_descripcion, [VARCHAR2(4000)] string p_descripcion_html, [VARCHAR2(4)] string p_ustrefer_cod, [VARCHAR2(10)] string p_usrefer_cod, [VARCHAR2(40)] string p_realizado, [VARCHAR2(40)] string p_resultado, [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// The raw delete overload is keyed by p_usrtmensa_cod, p_n_informe and p_n_seq. Both
		/// message texts come back unchecked, so a caller of this overload must inspect
		/// p_mensaje_error itself.
		/// </summary>
		public static void ELIMINAR_EVENTO_AGENDA(IDbTransaction p_transaccion, string p_usrtmensa_cod, int? p_n_informe, int? p_n_seq, out string p_mensaje_info, out string p_mensaje_error)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__ELIMINAR_EVENTO_AGENDA f;
			try
			{
				f = Funcion.Crear<__ELIMINAR_EVENTO_AGENDA>(conexion, null);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.ELIMINAR_EVENTO_AGENDA");
			}
			try
			{
				f(p_transaccion, p_usrtmensa_cod, p_n_informe, p_n_seq, out p_mensaje_info, out p_mensaje_error);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.ELIMINAR_EVENTO_AGENDA");
			}
		}
		/// <summary>
		/// Checked delete overload; a non-empty error text from the routine is raised as
		/// DalrazoException.
		/// </summary>
		public static void ELIMINAR_EVENTO_AGENDA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_usrtmensa_cod, [NUMBER(8)] int? p_n_informe, [NUMBER(4)] int? p_n_seq, [VARCHAR2(4000)] out string p_mensaje_info)
		{
			// These locals hold the routine's outputs back from the caller until the error text
			// has been checked.
			string v_out_p_mensaje_info;
			string v_out_p_mensaje_error;
			ELIMINAR_EVENTO_AGENDA(p_transaccion, p_usrtmensa_cod, p_n_informe, p_n_seq, out v_out_p_mensaje_info, out v_out_p_mensaje_error);
			if (!string.IsNullOrEmpty(v_out_p_mensaje_error))
				throw new DalrazoException(v_out_p_mensaje_error, "CS_B2B_USRMAIL_PKG.ELIMINAR_EVENTO_AGENDA");
			p_mensaje_info = v_out_p_mensaje_info;
		}
		[Nombre("CS_B2B_USRMAIL_PKG.ELIMINAR_EVENTO_AGENDA")]
		public delegate void __ELIMINAR_EVENTO_AGENDA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_usrtmensa_cod, [NUMBER(8)] int? p_n_informe, [NUMBER(4)] int? p_n_seq, [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// A filtered listing with seventeen filter values followed by p_reg_ini and p_reg_fin,
		/// which are declared as NUMBER without precision and so typed decimal?. The filters appear
		/// in the same order in LISTADO_NUM_FILAS and LISTADO_SELECT, so keep all three lists
		/// aligned when adding or moving a filter.
		/// </summary>
		public static IEnumerable<ILISTADO> LISTADO(IDbTransaction p_transaccion, string p_usrtmensa_cod, int? p_n_informe, int? p_n_seq, DateTime? p_f_ini, DateTime? p_f_fin, string p_hist_sn, string p_descrip, string p_ustrefer_cod, string p_usrefer_cod, string p_rsocial_cod, string p_refer, string p_descrip_refer, string p_descriptor, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_gaart_cod, decimal? p_reg_ini, decimal? p_reg_fin)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__LISTADO f;
			IEnumerable<ILISTADO> v_retorno;
			try
			{
				f = Funcion.Crear<__LISTADO>(conexion, null);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.LISTADO");
			}
			try
			{
				// As in the other wrappers that return enumerables, only this call is guarded;
				// enumerating the result happens outside the catch.
				v_retorno = f(p_transaccion, p_usrtmensa_cod, p_n_informe, p_n_seq, p_f_ini, p_f_fin, p_hist_sn, p_descrip, p_ustrefer_cod, p_usrefer_cod, p_rsocial_cod, p_refer, p_descrip_refer, p_descriptor, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod, p_reg_ini, p_reg_fin);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.LISTADO");
			}
			return v_retorno;
		}
		/// <summary>
		/// Each filter of LISTADO except the p_f_ini and p_f_fin pair has a property of the same
		/// name here. The date pair has no same-named property, and the only date in this row is
		/// F_CREACION.
		/// </summary>
		public interface ILISTADO
		{
			string USRTMENSA_COD { get; }
			int? N_INFORME { get; }
			int? N_SEQ { get; }
			DateTime? F_CREACION { get; }
			string HIST_SN { get; }
			string DESCRIP { get; }
			string USTREFER_COD { get; }
			string USREFER_COD { get; }
			string RSOCIAL_COD { get; }
			string REFER { get; }
			string DESCRIP_REFER { get; }
			string DESCRIPTOR { get; }
			string EMPGRUPO_COD { get; }
			string TIP_VC { get; }
			int? GGCLIPR_COD { get; }
			string GAART_COD { get; }
		}
		/// <summary>
		/// p_hist_sn and p_tip_vc are declared one character wide, and p_descrip up to 4000, so
		/// callers should keep values within those declared sizes.
		/// </summary>
		[Nombre("CS_B2B_USRMAIL_PKG.LISTADO")]
		public delegate IEnumerable<ILISTADO> __LISTADO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_usrtmensa_cod, [NUMBER(8)] int? p_n_informe, [NUMBER(4)] int? p_n_seq, [DATE] DateTime? p_f_ini, [DATE] DateTime? p_f_fin, [VARCHAR2(1)] string p_hist_sn, [VARCHAR2(4000)] string p_descrip, [VARCHAR2(4)] string p_ustrefer_cod, [VARCHAR2(10)] string p_usrefer_cod, [VARCHAR2(20)] string p_rsocial_cod, [VARCHAR2(40)] string p_refer, [VARCHAR2(40)] string p_descrip_refer, [VARCHAR2(60)] string p_descriptor, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(20)] string p_gaart_cod, [NUMBER] decimal? p_reg_ini, [NUMBER] decimal? p_reg_fin);
		/// <summary>
		/// Counts rows for the same seventeen filters as LISTADO, without the two bounds. The
		/// result is decimal? because the routine returns NUMBER without precision, so a caller
		/// needing int must convert it and handle null.
		/// </summary>
		public static decimal? LISTADO_NUM_FILAS(IDbTransaction p_transaccion, string p_usrtmensa_cod, int? p_n_informe, int? p_n_seq, DateTime? p_f_ini, DateTime? p_f_fin, string p_hist_sn, string p_descrip, string p_ustrefer_cod, string p_usrefer_cod, string p_rsocial_cod, string p_refer, string p_descrip_refer, string p_descriptor, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_gaart_cod)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__LISTADO_NUM_FILAS f;
			decimal? v_retorno;
			try
			{
				f = Funcion.Crear<__LISTADO_NUM_FILAS>(conexion, null);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.LISTADO_NUM_FILAS");
			}
			try
			{
				v_retorno = f(p_transaccion, p_usrtmensa_cod, p_n_informe, p_n_seq, p_f_ini, p_f_fin, p_hist_sn, p_descrip, p_ustrefer_cod, p_usrefer_cod, p_rsocial_cod, p_refer, p_descrip_refer, p_descriptor, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.LISTADO_NUM_FILAS");
			}
			return v_retorno;
		}
		/// <summary>
		/// The unscaled NUMBER return type is what makes the wrapper's result decimal? and not an
		/// integer type.
		/// </summary>
		[Nombre("CS_B2B_USRMAIL_PKG.LISTADO_NUM_FILAS")]
		[return: NUMBER]
		public delegate decimal? __LISTADO_NUM_FILAS(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_usrtmensa_cod, [NUMBER(8)] int? p_n_informe, [NUMBER(4)] int? p_n_seq, [DATE] DateTime? p_f_ini, [DATE] DateTime? p_f_fin, [VARCHAR2(1)] string p_hist_sn, [VARCHAR2(4000)] string p_descrip, [VARCHAR2(4)] string p_ustrefer_cod, [VARCHAR2(10)] string p_usrefer_cod, [VARCHAR2(20)] string p_rsocial_cod, [VARCHAR2(40)] string p_refer, [VARCHAR2(40)] string p_descrip_refer, [VARCHAR2(60)] string p_descriptor, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(20)] string p_gaart_cod);
		/// <summary>
		/// Takes LISTADO's filters and bounds plus p_opcion and returns one text of up to 4000
		/// characters, as declared on its delegate. In a positional call, p_opcion must sit between
		/// p_gaart_cod and p_reg_ini.
		/// </summary>
		public static string LISTADO_SELECT(IDbTransaction p_transaccion, string p_usrtmensa_cod, int? p_n_informe, int? p_n_seq, DateTime? p_f_ini, DateTime? p_f_fin, string p_hist_sn, string p_descrip, string p_ustrefer_cod, string p_usrefer_cod, string p_rsocial_cod, string p_refer, string p_descrip_refer, string p_descriptor, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_gaart_cod, string p_opcion, decimal? p_reg_ini, decimal? p_reg_fin)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__LISTADO_SELECT f;
			string v_retorno;
			try
			{
				f = Funcion.Crear<__LISTADO_SELECT>(conexion, null);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.LISTADO_SELECT");
			}
			try
			{
				// Passes the transaction and twenty values in the delegate's order; a shift of one
				// position would bind a filter to the wrong database parameter.
				v_retorno = f(p_transaccion, p_usrtmensa_cod, p_n_informe, p_n_seq, p_f_ini, p_f_fin, p_hist_sn, p_descrip, p_ustrefer_cod, p_usrefer_cod, p_rsocial_cod, p_refer, p_descrip_refer, p_descriptor, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod, p_opcion, p_reg_ini, p_reg_fin);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "CS_B2B_USRMAIL_PKG.LISTADO_SELECT");
			}
			return v_retorno;
		}
		[Nombre("CS_B2B_USRMAIL_PKG.LISTADO_SELECT")]
		[return: VARCHAR2(4000)]
		public delegate string __LISTADO_SELECT(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_usrtmensa_cod, [NUMBER(8)] int? p_n_informe, [NUMBER(4)] int? p_n_seq, [DATE] DateTime? p_f_ini, [DATE] DateTime? p_f_fin, [VARCHAR2(1)] string p_hist_sn, [VARCHAR2(4000)] string p_descrip, [VARCHAR2(4)] string p_ustrefer_cod, [VARCHAR2(10)] string p_usrefer_cod, [VARCHAR2(20)] string p_rsocial_cod, [VARCHAR2(40)] string p_refer, [VARCHAR2(40)] string p_descrip_refer, [VARCHAR2(60)] string p_descriptor, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_reg_ini, [NUMBER] decimal? p_reg_fin);
	}
}
