/*
 * Exposes a set of database package routines as typed C# methods that all run inside a
 * caller-supplied transaction. Each public method follows the same path: it takes the connection
 * from the transaction, asks Funcion.Crear for an instance of the matching nested delegate type,
 * and invokes it with the arguments unchanged. The delegates carry the routine name and each
 * parameter's database type and size in attributes. Any failure, while the delegate is being
 * created or while it runs, is rethrown as a DalrazoException tagged with the routine name.
 */
using System;
using System.Data;

namespace Dalrazo.b2b.models
{
	/// <summary>
	/// Stateless: no fields are kept, so every call stands alone and depends only on the
	/// transaction passed in.
	/// </summary>
	public static class Rsoccontacla_pkg
	{
		/// <summary>
		/// Returns the routine's info, error and refresh texts through out parameters without
		/// inspecting them, so a caller must check p_mensaje_error itself; a non-empty error here
		/// does not throw.
		/// </summary>
		public static void ACTUALIZAR(IDbTransaction p_transaccion, string p_tipo_operacion, string p_rsocial_cod, string p_contactip_cod, string p_nombre, string p_tip_vc, string p_ggclatip_cod, int? p_n_sec, DateTime? p_f_vigencia, DateTime? p_f_baja, string p_ggclasif_cod, string p_valor, string p_opcion, out string p_rowid, out string p_mensaje_info, out string p_mensaje_error, out string p_refrescar_datos)
		{
			// The delegate is bound to the transaction's connection, so the transaction must still
			// have a connection when this runs.
			IDbConnection conn = p_transaccion.Connection;
			__ACTUALIZAR fn;
			// A new delegate is requested on every call; nothing is cached in this class.
			try { fn = Funcion.Crear<__ACTUALIZAR>(conn, null); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "RSOCCONTACLA_PKG.ACTUALIZAR"); }
			// Only the original exception's message is passed on, so its type and stack trace are
			// not carried into the DalrazoException.
			try { fn(p_transaccion, p_tipo_operacion, p_rsocial_cod, p_contactip_cod, p_nombre, p_tip_vc, p_ggclatip_cod, p_n_sec, p_f_vigencia, p_f_baja, p_ggclasif_cod, p_valor, p_opcion, out p_rowid, out p_mensaje_info, out p_mensaje_error, out p_refrescar_datos); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "RSOCCONTACLA_PKG.ACTUALIZAR"); }
		}
		/// <summary>
		/// Like ACTUALIZAR, error text comes back in p_mensaje_error rather than as an exception.
		/// </summary>
		public static void BORRAR_HIJOS(IDbTransaction p_transaccion, string p_rsocial_cod, string p_contactip_cod, string p_nombre, string p_tip_vc, string p_ggclatip_cod, int? p_n_sec, string p_ggclasif_cod, DateTime? p_f_vigencia, string p_opcion, out string p_mensaje_info, out string p_mensaje_error, out string p_refrescar_datos)
		{
			IDbConnection conn = p_transaccion.Connection;
			__BORRAR_HIJOS fn;
			try { fn = Funcion.Crear<__BORRAR_HIJOS>(conn, null); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "RSOCCONTACLA_PKG.BORRAR_HIJOS"); }
			try { fn(p_transaccion, p_rsocial_cod, p_contactip_cod, p_nombre, p_tip_vc, p_ggclatip_cod, p_n_sec, p_ggclasif_cod, p_f_vigencia, p_opcion, out p_mensaje_info, out p_mensaje_error, out p_refrescar_datos); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "RSOCCONTACLA_PKG.BORRAR_HIJOS"); }
		}
		/// <summary>
		/// The routine's NUMBER result arrives as decimal?, while the p_n_sec parameters elsewhere
		/// take int?, so a caller passing it on must convert it.
		/// </summary>
		public static decimal? DAME_N_SEC(IDbTransaction p_transaccion, string p_rsocial_cod, string p_contactip_cod, string p_nombre, string p_tip_vc, string p_ggclatip_cod, string p_opcion)
		{
			IDbConnection conn = p_transaccion.Connection;
			__DAME_N_SEC fn;
			try { fn = Funcion.Crear<__DAME_N_SEC>(conn, null); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "RSOCCONTACLA_PKG.DAME_N_SEC"); }
			try { return fn(p_transaccion, p_rsocial_cod, p_contactip_cod, p_nombre, p_tip_vc, p_ggclatip_cod, p_opcion); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "RSOCCONTACLA_PKG.DAME_N_SEC"); }
		}
		/// <summary>
		/// Same shape as DAME_N_SEC, with p_f_vigencia added to the routine's inputs.
		/// </summary>
		public static decimal? DAME_N_SEC_GRABADO(IDbTransaction p_transaccion, string p_rsocial_cod, string p_contactip_cod, string p_nombre, string p_tip_vc, string p_ggclatip_cod, DateTime? p_f_vigencia, string p_opcion)
		{
			IDbConnection conn = p_transaccion.Connection;
			__DAME_N_SEC_GRABADO fn;
			try { fn = Funcion.Crear<__DAME_N_SEC_GRABADO>(conn, null); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "RSOCCONTACLA_PKG.DAME_N_SEC_GRABADO"); }
			try { return fn(p_transaccion, p_rsocial_cod, p_contactip_cod, p_nombre, p_tip_vc, p_ggclatip_cod, p_f_vigencia, p_opcion); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "RSOCCONTACLA_PKG.DAME_N_SEC_GRABADO"); }
		}
		/// <summary>
		/// The result is whatever string the routine returns; no conversion to bool is done here.
		/// </summary>
		public static string EXISTE_CLASIF_F_VIGENCIA_SN(IDbTransaction p_transaccion, string p_rsocial_cod, string p_contactip_cod, string p_nombre, string p_tip_vc, string p_ggclatip_cod, DateTime? p_fecha, string p_ggclasif_cod)
		{
			IDbConnection conn = p_transaccion.Connection;
			__EXISTE_CLASIF_F_VIGENCIA_SN fn;
			try { fn = Funcion.Crear<__EXISTE_CLASIF_F_VIGENCIA_SN>(conn, null); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "RSOCCONTACLA_PKG.EXISTE_CLASIF_F_VIGENCIA_SN"); }
			try { return fn(p_transaccion, p_rsocial_cod, p_contactip_cod, p_nombre, p_tip_vc, p_ggclatip_cod, p_fecha, p_ggclasif_cod); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "RSOCCONTACLA_PKG.EXISTE_CLASIF_F_VIGENCIA_SN"); }
		}
		/// <summary>
		/// Three values are passed by ref, so the routine can both read and overwrite them; the
		/// error text is left to the caller, as in ACTUALIZAR.
		/// </summary>
		public static void RSOCCONTACLA_GENERAR_PADRES(IDbTransaction p_transaccion, string p_rsocial_cod, string p_contactip_cod, string p_nombre, string p_tip_vc, string p_ggclatip_cod, int? p_n_sec, DateTime? p_f_vigencia, DateTime? p_f_baja, string p_ggclasif_cod, string p_valor, string p_opcion, ref string p_refrescar_datos, ref string p_ggclatip_padre, ref string p_ggclasif_padre, out string p_mensaje_info, out string p_mensaje_error)
		{
			IDbConnection conn = p_transaccion.Connection;
			__RSOCCONTACLA_GENERAR_PADRES fn;
			try { fn = Funcion.Crear<__RSOCCONTACLA_GENERAR_PADRES>(conn, null); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "RSOCCONTACLA_PKG.RSOCCONTACLA_GENERAR_PADRES"); }
			try { fn(p_transaccion, p_rsocial_cod, p_contactip_cod, p_nombre, p_tip_vc, p_ggclatip_cod, p_n_sec, p_f_vigencia, p_f_baja, p_ggclasif_cod, p_valor, p_opcion, ref p_refrescar_datos, ref p_ggclatip_padre, ref p_ggclasif_padre, out p_mensaje_info, out p_mensaje_error); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "RSOCCONTACLA_PKG.RSOCCONTACLA_GENERAR_PADRES"); }
		}
		/// <summary>
		/// Turns the routine's error output into an exception: with no p_mensaje_error parameter, a
		/// non-empty error text makes it throw instead.
		/// </summary>
		public static void RSOCCONTACLA_GENERAR_PADRES(IDbTransaction p_transaccion,
[VARCHAR2(20)] string p_rsocial_cod,
[VARCHAR2(15)] string p_contactip_cod,
[VARCHAR2(40)] string p_nombre,
[VARCHAR2(1)] string p_tip_vc,
[VARCHAR2(10)] string p_ggclatip_cod,
[NUMBER(4)] int? p_n_sec,
[DATE] DateTime? p_f_vigencia,
[DATE] DateTime? p_f_baja,
[VARCHAR2(10)] string p_ggclasif_cod,
[VARCHAR2(40)] string p_valor,
[VARCHAR2(4000)] string p_opcion,
[VARCHAR2(4000)] ref string p_refrescar_datos,
[VARCHAR2(10)] ref string p_ggclatip_padre,
[VARCHAR2(10)] ref string p_ggclasif_padre,
[VARCHAR2(4000)] out string p_mensaje_info)
		{
			// The ref values are first copied into locals so that, if the call throws, the
			// caller's variables stay as they were instead of holding half-updated values.
			string refrescar_datos = p_refrescar_datos;
			string ggclatip_padre = p_ggclatip_padre;
			string ggclasif_padre = p_ggclasif_padre;
			string mErrText, rErrText;
			// Calls the overload above, whose own exceptions propagate unchanged.
			RSOCCONTACLA_GENERAR_PADRES(p_transaccion, p_rsocial_cod, p_contactip_cod, p_nombre, p_tip_vc, p_ggclatip_cod, p_n_sec, p_f_vigencia, p_f_baja, p_ggclasif_cod, p_valor, p_opcion, ref refrescar_datos, ref ggclatip_padre, ref ggclasif_padre, out mErrText, out rErrText);
			// An empty string counts as no error, the same as null; only text with at least one
			// character makes it throw, carrying that text as the message.
			if (!string.IsNullOrEmpty(rErrText))
				throw new DalrazoException(rErrText, "RSOCCONTACLA_PKG.RSOCCONTACLA_GENERAR_PADRES");
			// Written back only once no error was reported, so the caller sees either every update
			// or none.
			p_refrescar_datos = refrescar_datos;
			p_ggclatip_padre = ggclatip_padre;
			p_ggclasif_padre = ggclasif_padre;
			p_mensaje_info = mErrText;
		}
		/// <summary>
		/// Each Nombre attribute gives the routine that Funcion.Crear is asked to bind, and the
		/// bracketed attributes record each parameter's database type and size, such as
		/// VARCHAR2(20) or NUMBER(4).
		/// </summary>
		[Nombre("RSOCCONTACLA_PKG.ACTUALIZAR")]
		public delegate void __ACTUALIZAR(IDbTransaction p_transaccion,
[VARCHAR2(4000)] string p_tipo_operacion,
[VARCHAR2(20)] string p_rsocial_cod,
[VARCHAR2(15)] string p_contactip_cod,
[VARCHAR2(40)] string p_nombre,
[VARCHAR2(1)] string p_tip_vc,
[VARCHAR2(10)] string p_ggclatip_cod,
[NUMBER(4)] int? p_n_sec,
[DATE] DateTime? p_f_vigencia,
[DATE] DateTime? p_f_baja,
[VARCHAR2(10)] string p_ggclasif_cod,
[VARCHAR2(40)] string p_valor,
[VARCHAR2(4000)] string p_opcion,
[ROWID] out string p_rowid,
[VARCHAR2(4000)] out string p_mensaje_info,
[VARCHAR2(4000)] out string p_mensaje_error,
[VARCHAR2(4000)] out string p_refrescar_datos);
		/// <summary>
		/// The parameter order differs from ACTUALIZAR, with p_ggclasif_cod placed before
		/// p_f_vigencia, so the wrapper must pass arguments in exactly this order.
		/// </summary>
		[Nombre("RSOCCONTACLA_PKG.BORRAR_HIJOS")]
		public delegate void __BORRAR_HIJOS(IDbTransaction p_transaccion,
[VARCHAR2(20)] string p_rsocial_cod,
[VARCHAR2(15)] string p_contactip_cod,
[VARCHAR2(40)] string p_nombre,
[VARCHAR2(1)] string p_tip_vc,
[VARCHAR2(10)] string p_ggclatip_cod,
[NUMBER(4)] int? p_n_sec,
[VARCHAR2(10)] string p_ggclasif_cod,
[DATE] DateTime? p_f_vigencia,
[VARCHAR2(4000)] string p_opcion,
[VARCHAR2(4000)] out string p_mensaje_info,
[VARCHAR2(4000)] out string p_mensaje_error,
[VARCHAR2(4000)] out string p_refrescar_datos);
		/// <summary>
		/// The return attribute declares the routine's result as NUMBER, mapped here to decimal?.
		/// </summary>
		[Nombre("RSOCCONTACLA_PKG.DAME_N_SEC")]
		[return: NUMBER]
		public delegate decimal? __DAME_N_SEC(IDbTransaction p_transaccion,
[VARCHAR2(20)] string p_rsocial_cod,
[VARCHAR2(15)] string p_contactip_cod,
[VARCHAR2(40)] string p_nombre,
[VARCHAR2(1)] string p_tip_vc,
[VARCHAR2(10)] string p_ggclatip_cod,
[VARCHAR2(4000)] string p_opcion);
		[Nombre("RSOCCONTACLA_PKG.DAME_N_SEC_GRABADO")]
		[return: NUMBER]
		public delegate decimal? __DAME_N_SEC_GRABADO(IDbTransaction p_transaccion,
[VARCHAR2(20)] string p_rsocial_cod,
[VARCHAR2(15)] string p_contactip_cod,
[VARCHAR2(40)] string p_nombre,
[VARCHAR2(1)] string p_tip_vc,
[VARCHAR2(10)] string p_ggclatip_cod,
[DATE] DateTime? p_f_vigencia,
[VARCHAR2(4000)] string p_opcion);
		/// <summary>
		/// Its date parameter is named p_fecha rather than p_f_vigencia, and it takes no p_opcion.
		/// </summary>
		[Nombre("RSOCCONTACLA_PKG.EXISTE_CLASIF_F_VIGENCIA_SN")]
		[return: VARCHAR2(4000)]
		public delegate string __EXISTE_CLASIF_F_VIGENCIA_SN(IDbTransaction p_transaccion,
[VARCHAR2(20)] string p_rsocial_cod,
[VARCHAR2(15)] string p_contactip_cod,
[VARCHAR2(40)] string p_nombre,
[VARCHAR2(1)] string p_tip_vc,
[VARCHAR2(10)] string p_ggclatip_cod,
[DATE] DateTime? p_fecha,
[VARCHAR2(10)] string p_ggclasif_cod);
		/// <summary>
		/// The last two out parameters carry the info and error texts that the throwing overload
		/// splits into a returned message and an exception.
		/// </summary>
		[Nombre("RSOCCONTACLA_PKG.RSOCCONTACLA_GENERAR_PADRES")]
		public delegate void __RSOCCONTACLA_GENERAR_PADRES(IDbTransaction p_transaccion,
[VARCHAR2(20)] string p_rsocial_cod,
[VARCHAR2(15)] string p_contactip_cod,
[VARCHAR2(40)] string p_nombre,
[VARCHAR2(1)] string p_tip_vc,
[VARCHAR2(10)] string p_ggclatip_cod,
[NUMBER(4)] int? p_n_sec,
[DATE] DateTime? p_f_vigencia,
[DATE] DateTime? p_f_baja,
[VARCHAR2(10)] string p_ggclasif_cod,
[VARCHAR2(40)] string p_valor,
[VARCHAR2(4000)] string p_opcion,
[VARCHAR2(4000)] ref string p_refrescar_datos,
[VARCHAR2(10)] ref string p_ggclatip_padre,
[VARCHAR2(10)] ref string p_ggclasif_padre,
[VARCHAR2(4000)] out string p_mensaje_info,
[VARCHAR2(4000)] out string p_mensaje_error);
	}
}
