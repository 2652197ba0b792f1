/*
 * Wraps eight database procedures for promotion headers and lines as static methods, each taking
 * the caller's open IDbTransaction. Each of the eight direct wrappers works in two steps:
 * Funcion.Crear builds a callable from the transaction's Connection and the delegate type declared
 * just above it, named by its Nombre attribute, and that callable is then run with the transaction
 * and the arguments. A failure in either step is rethrown as DalrazoException carrying the message
 * and the qualified procedure name. The four write methods return logical errors as out text, and
 * each has a second overload that throws when that text is non-empty.
 */
using System;
using System.Data;
using C=System.Collections;

namespace Dalrazo.b2b.models
{
	public static class Cs_b2b_promociones_pkg
	{
		/// <summary>
		/// Row shape returned by DAME_B2B_PROMOLIN: the same group, company, TIP_VC and promotion
		/// number fields that identify a header, plus N_LINEA and the OPCION, GGCLATIP_COD and
		/// VALOR fields that INSERTAR_B2B_PROMOLIN takes as inputs.
		/// </summary>
		public interface IDAME_B2B_PROMOLIN
		{
			string EMPGRUPO_COD { get; }
			string EMP_COD { get; }
			string TIP_VC { get; }
			long? N_PROMOCION { get; }
			long? N_LINEA { get; }
			string OPCION { get; }
			string GGCLATIP_COD { get; }
			string VALOR { get; }
		}
		/// <summary>
		/// Four key inputs and four out values; the bracketed attributes record database types and
		/// sizes, such as NUMBER(11) for the promotion number, VARCHAR2(40) for the title and
		/// VARCHAR2(250) for the document.
		/// </summary>
		[Nombre("CS_B2B_PROMOCIONES_PKG.DAME_B2B_PROMOCAB")]
		public delegate void __DAME_B2B_PROMOCAB(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(11)] long? p_n_promocion, [DATE] out DateTime? p_fecha_inicio, [DATE] out DateTime? p_fecha_fin, [VARCHAR2(40)] out string p_titulo, [VARCHAR2(250)] out string p_documento);
		/// <summary>
		/// Reads one promotion header by its four-part key and returns the dates, title and
		/// document only through the out parameters, so the caller must read them after the call
		/// returns.
		/// </summary>
		public static void DAME_B2B_PROMOCAB(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, long? p_n_promocion, out DateTime? p_fecha_inicio, out DateTime? p_fecha_fin, out string p_titulo, out string p_documento)
		{
			// A null transaction fails here with NullReferenceException before either try block,
			// so that case is not turned into a DalrazoException.
			IDbConnection p_conexion=p_transaccion.Connection;
			__DAME_B2B_PROMOCAB oCs_b2b_promociones_pkg;
			try
			{
				// A new callable is built on every call of this method, because the class keeps no
				// fields to cache one.
				oCs_b2b_promociones_pkg = Funcion.Crear<__DAME_B2B_PROMOCAB>(p_conexion);

			}
			catch(Exception e)
			{
				// Only the message is kept; the original exception and its stack trace are not
				// passed on to DalrazoException.
				throw new DalrazoException(e.Message,"CS_B2B_PROMOCIONES_PKG.DAME_B2B_PROMOCAB");
			}
			// Building and running are guarded separately, but both raise DalrazoException with
			// the same name, so the name alone does not show which step failed.
			try
			{
				// The out arguments are passed straight through, so the caller's variables are
				// written by the callable itself.
				oCs_b2b_promociones_pkg(p_transaccion,p_empgrupo_cod, p_emp_cod, p_tip_vc, p_n_promocion, out p_fecha_inicio, out p_fecha_fin, out p_titulo, out p_documento);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_PROMOCIONES_PKG.DAME_B2B_PROMOCAB");
			}
		}
		/// <summary>
		/// Row shape returned by DAME_LISTA_PROMOCIONES: the header fields that DAME_B2B_PROMOCAB
		/// gives through out parameters, here one object per promotion, with the dates named
		/// F_INICIO and F_FIN.
		/// </summary>
		public interface IDAME_LISTA_PROMOCIONES
		{
			string EMPGRUPO_COD { get; }
			string EMP_COD { get; }
			string TIP_VC { get; }
			long? N_PROMOCION { get; }
			string TITULO { get; }
			DateTime? F_INICIO { get; }
			DateTime? F_FIN { get; }
			string DOCUMENTO { get; }
		}
		/// <summary>
		/// Returns the lines of one promotion, taking the same four-part key as DAME_B2B_PROMOCAB.
		/// </summary>
		[Nombre("CS_B2B_PROMOCIONES_PKG.DAME_B2B_PROMOLIN")]
		public delegate C.Generic.IEnumerable<IDAME_B2B_PROMOLIN> __DAME_B2B_PROMOLIN(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(11)] long? p_n_promocion);
		/// <summary>
		/// The sequence is returned as the callable produced it; any exception raised later while
		/// the caller enumerates it does not pass through these catch blocks and reaches the caller
		/// unwrapped.
		/// </summary>
		public static C.Generic.IEnumerable<IDAME_B2B_PROMOLIN> DAME_B2B_PROMOLIN(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, long? p_n_promocion)
		{
			IDbConnection p_conexion=p_transaccion.Connection;
			__DAME_B2B_PROMOLIN oCs_b2b_promociones_pkg;
			C.Generic.IEnumerable<IDAME_B2B_PROMOLIN> tmp__0;
			try
			{
				oCs_b2b_promociones_pkg = Funcion.Crear<__DAME_B2B_PROMOLIN>(p_conexion);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_PROMOCIONES_PKG.DAME_B2B_PROMOLIN");
			}
			try
			{
				tmp__0=oCs_b2b_promociones_pkg(p_transaccion,p_empgrupo_cod, p_emp_cod, p_tip_vc, p_n_promocion);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_PROMOCIONES_PKG.DAME_B2B_PROMOLIN");
			}
			return tmp__0;
		}
		/// <summary>
		/// Search form of the header read: besides the group, company and TIP_VC codes, it takes a
		/// date range and a title of up to 40 characters instead of a promotion number.
		/// </summary>
		[Nombre("CS_B2B_PROMOCIONES_PKG.DAME_LISTA_PROMOCIONES")]
		public delegate C.Generic.IEnumerable<IDAME_LISTA_PROMOCIONES> __DAME_LISTA_PROMOCIONES(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [DATE] DateTime? p_fecha_desde, [DATE] DateTime? p_fecha_hasta, [VARCHAR2(40)]string p_titulo);
		/// <summary>
		/// The filters are passed on unchanged, nulls included, and nothing here checks that
		/// p_fecha_desde is not after p_fecha_hasta.
		/// </summary>
		public static C.Generic.IEnumerable<IDAME_LISTA_PROMOCIONES> DAME_LISTA_PROMOCIONES(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, DateTime? p_fecha_desde, DateTime? p_fecha_hasta, string p_titulo)
		{
			IDbConnection p_conexion=p_transaccion.Connection;
			__DAME_LISTA_PROMOCIONES oCs_b2b_promociones_pkg;
			C.Generic.IEnumerable<IDAME_LISTA_PROMOCIONES> tmp__0;
			try
			{
				oCs_b2b_promociones_pkg = Funcion.Crear<__DAME_LISTA_PROMOCIONES>(p_conexion);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_PROMOCIONES_PKG.DAME_LISTA_PROMOCIONES");
			}
			try
			{
				tmp__0=oCs_b2b_promociones_pkg(p_transaccion,p_empgrupo_cod, p_emp_cod, p_tip_vc, p_fecha_desde, p_fecha_hasta, p_titulo);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_PROMOCIONES_PKG.DAME_LISTA_PROMOCIONES");
			}
			return tmp__0;
		}
		/// <summary>
		/// Has the same eight members as IDAME_LISTA_PROMOCIONES but is a separate type, so a row
		/// of one cannot be used where the other interface is expected.
		/// </summary>
		public interface IDAME_PROMOCIONES_ACTIVAS
		{
			string EMPGRUPO_COD { get; }
			string EMP_COD { get; }
			string TIP_VC { get; }
			long? N_PROMOCION { get; }
			string TITULO { get; }
			DateTime? F_INICIO { get; }
			DateTime? F_FIN { get; }
			string DOCUMENTO { get; }
		}
		/// <summary>
		/// Unlike the other reads, this one takes a client number, declared NUMBER(8) and typed
		/// int?, in place of a promotion number or filters.
		/// </summary>
		[Nombre("CS_B2B_PROMOCIONES_PKG.DAME_PROMOCIONES_ACTIVAS")]
		public delegate C.Generic.IEnumerable<IDAME_PROMOCIONES_ACTIVAS> __DAME_PROMOCIONES_ACTIVAS(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(8)] int? p_cliente);
		public static C.Generic.IEnumerable<IDAME_PROMOCIONES_ACTIVAS> DAME_PROMOCIONES_ACTIVAS(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_cliente)
		{
			IDbConnection p_conexion=p_transaccion.Connection;
			__DAME_PROMOCIONES_ACTIVAS oCs_b2b_promociones_pkg;
			C.Generic.IEnumerable<IDAME_PROMOCIONES_ACTIVAS> tmp__0;
			try
			{
				oCs_b2b_promociones_pkg = Funcion.Crear<__DAME_PROMOCIONES_ACTIVAS>(p_conexion);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_PROMOCIONES_PKG.DAME_PROMOCIONES_ACTIVAS");
			}
			try
			{
				tmp__0=oCs_b2b_promociones_pkg(p_transaccion,p_empgrupo_cod, p_emp_cod, p_tip_vc, p_cliente);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_PROMOCIONES_PKG.DAME_PROMOCIONES_ACTIVAS");
			}
			return tmp__0;
		}
		/// <summary>
		/// Delete takes the four-part key and returns an error text of up to 4000 characters rather
		/// than raising it.
		/// </summary>
		[Nombre("CS_B2B_PROMOCIONES_PKG.ELIMINAR_B2B_PROMOCAB")]
		public delegate void __ELIMINAR_B2B_PROMOCAB(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER(11)] long? p_n_promocion, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// This overload hands the procedure's error text back to the caller instead of throwing,
		/// so the caller must check p_mensaje_error; database exceptions are still thrown as
		/// DalrazoException.
		/// </summary>
		public static void ELIMINAR_B2B_PROMOCAB(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, long? p_n_promocion, out string p_mensaje_error)
		{
			IDbConnection p_conexion=p_transaccion.Connection;
			__ELIMINAR_B2B_PROMOCAB oCs_b2b_promociones_pkg;
			try
			{
				oCs_b2b_promociones_pkg = Funcion.Crear<__ELIMINAR_B2B_PROMOCAB>(p_conexion);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_PROMOCIONES_PKG.ELIMINAR_B2B_PROMOCAB");
			}
			try
			{
				oCs_b2b_promociones_pkg(p_transaccion,p_empgrupo_cod, p_emp_cod, p_tip_vc, p_n_promocion, out p_mensaje_error);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_PROMOCIONES_PKG.ELIMINAR_B2B_PROMOCAB");
			}
		}
		/// <summary>
		/// Throwing overload: a non-empty error text from the procedure becomes a
		/// DalrazoException, while null or empty counts as success.
		/// </summary>
		public static void ELIMINAR_B2B_PROMOCAB(System.Data.IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(11)] long? p_n_promocion)
		{
			string p__mensaje_error;
			ELIMINAR_B2B_PROMOCAB(p_transaccion,p_empgrupo_cod, p_emp_cod, p_tip_vc, p_n_promocion, out p__mensaje_error);
			// Whitespace-only text is not empty, so it is still thrown.
			if (!String.IsNullOrEmpty(p__mensaje_error)) throw new DalrazoException(p__mensaje_error,"CS_B2B_PROMOCIONES_PKG.ELIMINAR_B2B_PROMOCAB");;
		}
		/// <summary>
		/// Insert takes the header fields but no promotion number; the number comes back as an out
		/// value together with the error text.
		/// </summary>
		[Nombre("CS_B2B_PROMOCIONES_PKG.INSERTAR_B2B_PROMOCAB")]
		public delegate void __INSERTAR_B2B_PROMOCAB(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [DATE] DateTime? p_fecha_inicio, [DATE] DateTime? p_fecha_fin, [VARCHAR2(40)]string p_titulo, [VARCHAR2(250)]string p_documento, [NUMBER(11)] out long? p_n_promocion, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// Both out values are set by the callable, so a caller of this form must check
		/// p_mensaje_error before using p_n_promocion.
		/// </summary>
		public static void INSERTAR_B2B_PROMOCAB(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, DateTime? p_fecha_inicio, DateTime? p_fecha_fin, string p_titulo, string p_documento, out long? p_n_promocion, out string p_mensaje_error)
		{
			IDbConnection p_conexion=p_transaccion.Connection;
			__INSERTAR_B2B_PROMOCAB oCs_b2b_promociones_pkg;
			try
			{
				oCs_b2b_promociones_pkg = Funcion.Crear<__INSERTAR_B2B_PROMOCAB>(p_conexion);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_PROMOCIONES_PKG.INSERTAR_B2B_PROMOCAB");
			}
			try
			{
				oCs_b2b_promociones_pkg(p_transaccion,p_empgrupo_cod, p_emp_cod, p_tip_vc, p_fecha_inicio, p_fecha_fin, p_titulo, p_documento, out p_n_promocion, out p_mensaje_error);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_PROMOCIONES_PKG.INSERTAR_B2B_PROMOCAB");
			}
		}
		/// <summary>
		/// Throwing form of the insert: it returns only the new promotion number and raises
		/// non-empty error text as DalrazoException.
		/// </summary>
		public static void INSERTAR_B2B_PROMOCAB(System.Data.IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [DATE] DateTime? p_fecha_inicio, [DATE] DateTime? p_fecha_fin, [VARCHAR2(40)]string p_titulo, [VARCHAR2(250)]string p_documento, [NUMBER(11)] out long? p_n_promocion)
		{
			// The callable writes into these locals, and p_n_promocion is assigned only after the
			// error check, so when the text is non-empty the caller's variable is left as it was.
			long? p__n_promocion;string p__mensaje_error;
			INSERTAR_B2B_PROMOCAB(p_transaccion,p_empgrupo_cod, p_emp_cod, p_tip_vc, p_fecha_inicio, p_fecha_fin, p_titulo, p_documento, out p__n_promocion, out p__mensaje_error);
			if (!String.IsNullOrEmpty(p__mensaje_error)) throw new DalrazoException(p__mensaje_error,"CS_B2B_PROMOCIONES_PKG.INSERTAR_B2B_PROMOCAB");;
			p_n_promocion=p__n_promocion;
		}
		/// <summary>
		/// Line insert: the caller supplies N_LINEA, whereas the header insert returns its number;
		/// OPCION is declared one character, GGCLATIP_COD up to 10 and VALOR up to 40.
		/// </summary>
		[Nombre("CS_B2B_PROMOCIONES_PKG.INSERTAR_B2B_PROMOLIN")]
		public delegate void __INSERTAR_B2B_PROMOLIN(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(11)] long? p_n_promocion, [NUMBER(11)] long? p_n_linea, [VARCHAR2(1)]string p_opcion, [VARCHAR2(10)]string p_ggclatip_cod, [VARCHAR2(40)]string p_valor, [VARCHAR2(4000)] out string p_mensaje_error);
		public static void INSERTAR_B2B_PROMOLIN(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, long? p_n_promocion, long? p_n_linea, string p_opcion, string p_ggclatip_cod, string p_valor, out string p_mensaje_error)
		{
			IDbConnection p_conexion=p_transaccion.Connection;
			__INSERTAR_B2B_PROMOLIN oCs_b2b_promociones_pkg;
			try
			{
				oCs_b2b_promociones_pkg = Funcion.Crear<__INSERTAR_B2B_PROMOLIN>(p_conexion);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_PROMOCIONES_PKG.INSERTAR_B2B_PROMOLIN");
			}
			try
			{
				oCs_b2b_promociones_pkg(p_transaccion,p_empgrupo_cod, p_emp_cod, p_tip_vc, p_n_promocion, p_n_linea, p_opcion, p_ggclatip_cod, p_valor, out p_mensaje_error);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_PROMOCIONES_PKG.INSERTAR_B2B_PROMOLIN");
			}
		}
		/// <summary>
		/// Throwing form of the line insert; it has no out parameters, so success is signalled only
		/// by returning normally.
		/// </summary>
		public static void INSERTAR_B2B_PROMOLIN(System.Data.IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(11)] long? p_n_promocion, [NUMBER(11)] long? p_n_linea, [VARCHAR2(1)]string p_opcion, [VARCHAR2(10)]string p_ggclatip_cod, [VARCHAR2(40)]string p_valor)
		{
			string p__mensaje_error;
			INSERTAR_B2B_PROMOLIN(p_transaccion,p_empgrupo_cod, p_emp_cod, p_tip_vc, p_n_promocion, p_n_linea, p_opcion, p_ggclatip_cod, p_valor, out p__mensaje_error);
			if (!String.IsNullOrEmpty(p__mensaje_error)) throw new DalrazoException(p__mensaje_error,"CS_B2B_PROMOCIONES_PKG.INSERTAR_B2B_PROMOLIN");;
		}
		/// <summary>
		/// Update takes the four-part key plus new dates, title and document, with the same widths
		/// as the insert: 40 for the title and 250 for the document.
		/// </summary>
		[Nombre("CS_B2B_PROMOCIONES_PKG.MODIFICAR_B2B_PROMOCAB")]
		public delegate void __MODIFICAR_B2B_PROMOCAB(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod,[VARCHAR2(1)] string p_tip_vc, [NUMBER(11)] long? p_n_promocion, [DATE] DateTime? p_fecha_inicio, [DATE] DateTime? p_fecha_fin, [VARCHAR2(40)]string p_titulo, [VARCHAR2(250)]string p_documento, [VARCHAR2(4000)] out string p_mensaje_error);
		public static void MODIFICAR_B2B_PROMOCAB(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, long? p_n_promocion, DateTime? p_fecha_inicio, DateTime? p_fecha_fin, string p_titulo, string p_documento, out string p_mensaje_error)
		{
			IDbConnection p_conexion=p_transaccion.Connection;
			__MODIFICAR_B2B_PROMOCAB oCs_b2b_promociones_pkg;
			try
			{
				oCs_b2b_promociones_pkg = Funcion.Crear<__MODIFICAR_B2B_PROMOCAB>(p_conexion);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_PROMOCIONES_PKG.MODIFICAR_B2B_PROMOCAB");
			}
			try
			{
				oCs_b2b_promociones_pkg(p_transaccion,p_empgrupo_cod, p_emp_cod, p_tip_vc, p_n_promocion, p_fecha_inicio, p_fecha_fin, p_titulo, p_documento, out p_mensaje_error);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_PROMOCIONES_PKG.MODIFICAR_B2B_PROMOCAB");
			}
		}
		/// <summary>
		/// Throwing form of the update, with the same null-or-empty rule as the delete and insert
		/// overloads.
		/// </summary>
		public static void MODIFICAR_B2B_PROMOCAB(System.Data.IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(11)] long? p_n_promocion, [DATE] DateTime? p_fecha_inicio, [DATE] DateTime? p_fecha_fin, [VARCHAR2(40)]string p_titulo, [VARCHAR2(250)]string p_documento)
		{
			string p__mensaje_error;
			MODIFICAR_B2B_PROMOCAB(p_transaccion,p_empgrupo_cod, p_emp_cod, p_tip_vc, p_n_promocion, p_fecha_inicio, p_fecha_fin, p_titulo, p_documento, out p__mensaje_error);
			if (!String.IsNullOrEmpty(p__mensaje_error)) throw new DalrazoException(p__mensaje_error,"CS_B2B_PROMOCIONES_PKG.MODIFICAR_B2B_PROMOCAB");;
		}
	}
}
