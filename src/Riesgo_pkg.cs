/*
 * Gives C# code typed access to the functions of the database package RIESGO_PKG. Each function
 * appears twice: first as a delegate type, whose Nombre attribute holds the qualified database
 * name and whose NUMBER and VARCHAR2 attributes annotate the result and each argument; then as a
 * static method with the same name minus the leading underscores, which turns that delegate type
 * into something callable through Funcion.Crear. The class keeps no state of its own. The caller's
 * transaction is the only thing shared: it supplies the connection for Funcion.Crear and is also
 * passed as the first argument of every call. A NUMBER result comes back as decimal?, a VARCHAR2
 * result as string, and the delegates declared void return nothing.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Security.Cryptography;
using System.Web.Mvc.Html;
namespace Dalrazo.b2b.models
{
	/// <summary>
	/// Each public method wraps one database function of RIESGO_PKG. Every method follows the same
	/// steps: it takes the connection from the transaction it is given, builds a typed delegate
	/// with Funcion.Crear, and calls that delegate with the same transaction. Any failure in
	/// building or calling the delegate is rethrown as a DalrazoException that carries the
	/// function's name.
	/// </summary>
	public static class Riesgo_pkg
	{
		/// <summary>
		/// The delegate signature is the contract for the call. Funcion.Crear receives only this
		/// type, so the Nombre string, the parameter list and the attributes declared here are all
		/// the wrapper supplies about the database function. Delegate parameters are positional, so
		/// the wrapper below must pass its arguments in exactly this order.
		/// </summary>
		[Nombre("RIESGO_PKG.CALCULAR_DEVOLUCIONES")]
		[return: NUMBER]
		public delegate decimal? __CALCULAR_DEVOLUCIONES(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		/// <summary>
		/// The single nullable decimal is passed through unchanged. Nothing here checks it or
		/// replaces a null, so a null argument reaches the delegate as null. Whatever the delegate
		/// returns, null included, goes straight back to the caller.
		/// </summary>
		public static decimal? CALCULAR_DEVOLUCIONES(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			// This line runs before either try block, so a null p_transaccion ends in a
			// NullReferenceException, not a DalrazoException. Every wrapper in the class reads
			// Connection at this same point, so they all behave this way.
			var connection = p_transaccion.Connection;
		
			// The variable is declared outside the first try so that the second try can use it.
			// The compiler accepts the later call because the only way out of the first try
			// without an assignment is the throw in its catch.
			__CALCULAR_DEVOLUCIONES __Funcion;
						// A new delegate is built on every call. The class has no field that keeps
						// one, so each call goes through Funcion.Crear again.
						try { __Funcion = Funcion.Crear<__CALCULAR_DEVOLUCIONES>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.CALCULAR_DEVOLUCIONES"); }
						// The same transaction object is passed again as the first argument, so
						// the delegate gets the transaction itself and not only its connection.
						// Any exception is replaced by a new DalrazoException built from its
						// message and the function name, even one that is already a
						// DalrazoException. The caught exception object is not passed to the
						// constructor.
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.CALCULAR_DEVOLUCIONES"); }
		}



		/// <summary>
		/// The _CF delegates take five string codes instead of a single NUMBER. The VARCHAR2
		/// lengths 4, 4, 2, 15 and 20 are declared on the delegate only. The wrapper does not check
		/// any string length before the call.
		/// </summary>
		[Nombre("RIESGO_PKG.CALCULAR_DEVOLUCIONES_CF")]
		[return: NUMBER]
		public delegate decimal? __CALCULAR_DEVOLUCIONES_CF(IDbTransaction p_transaccion,[VARCHAR2(4)] string p_empgrupo_cod,[VARCHAR2(4)] string p_emp_cod,[VARCHAR2(2)] string p_cfivalibro_cod,[VARCHAR2(15)] string p_cfcta_cod,[VARCHAR2(20)] string p_rsocial_cod);

		/// <summary>
		/// Arguments must stay in the order empgrupo, emp, cfivalibro, cfcta, rsocial. All five are
		/// strings, so swapping two still compiles, and each value would then go to the wrong
		/// database parameter.
		/// </summary>
		public static decimal? CALCULAR_DEVOLUCIONES_CF(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_cfivalibro_cod,string p_cfcta_cod,string p_rsocial_cod)
		{
			var connection = p_transaccion.Connection;
		
			__CALCULAR_DEVOLUCIONES_CF __Funcion;
						try { __Funcion = Funcion.Crear<__CALCULAR_DEVOLUCIONES_CF>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.CALCULAR_DEVOLUCIONES_CF"); }
						// Both catch strings repeat the name in the Nombre attribute above. When
						// this pattern is copied for a new function, the attribute and both catch
						// strings need the new name; otherwise errors are reported under the old
						// one.
						try { return __Funcion(p_transaccion,p_empgrupo_cod,p_emp_cod,p_cfivalibro_cod,p_cfcta_cod,p_rsocial_cod); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.CALCULAR_DEVOLUCIONES_CF"); }
		}



		/// <summary>
		/// The shape matches the first delegate: one nullable NUMBER in, one nullable NUMBER out.
		/// The nullable return type leaves room for a null result.
		/// </summary>
		[Nombre("RIESGO_PKG.CALCULAR_EFECTOS_PDTES_SIN_RGO")]
		[return: NUMBER]
		public delegate decimal? __CALCULAR_EFECTOS_PDTES_SIN_RGO(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		public static decimal? CALCULAR_EFECTOS_PDTES_SIN_RGO(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__CALCULAR_EFECTOS_PDTES_SIN_RGO __Funcion;
						try { __Funcion = Funcion.Crear<__CALCULAR_EFECTOS_PDTES_SIN_RGO>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.CALCULAR_EFECTOS_PDTES_SIN_RGO"); }
						// Because the call sits inside the try, anything the delegate throws is
						// rewrapped here, whether it comes from the database or from the
						// delegate's own argument handling.
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.CALCULAR_EFECTOS_PDTES_SIN_RGO"); }
		}



		[Nombre("RIESGO_PKG.CALCULAR_FACTURADO_SIN_REMESAR")]
		[return: NUMBER]
		public delegate decimal? __CALCULAR_FACTURADO_SIN_REMESAR(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		/// <summary>
		/// CALC_FACTURADO_SIN_REMESAR_CF, further down, is bound to a different database name and
		/// takes the five codes instead of p_lisparam_in. The two wrappers cannot stand in for each
		/// other by changing arguments alone.
		/// </summary>
		public static decimal? CALCULAR_FACTURADO_SIN_REMESAR(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__CALCULAR_FACTURADO_SIN_REMESAR __Funcion;
						try { __Funcion = Funcion.Crear<__CALCULAR_FACTURADO_SIN_REMESAR>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.CALCULAR_FACTURADO_SIN_REMESAR"); }
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.CALCULAR_FACTURADO_SIN_REMESAR"); }
		}



		/// <summary>
		/// The database name here starts with CALCULA_, not CALCULAR_. The Nombre string, the
		/// method name and both catch strings all use that spelling and must stay matched.
		/// </summary>
		[Nombre("RIESGO_PKG.CALCULA_RIESGO_DOCUM")]
		[return: NUMBER]
		public delegate decimal? __CALCULA_RIESGO_DOCUM(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		public static decimal? CALCULA_RIESGO_DOCUM(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__CALCULA_RIESGO_DOCUM __Funcion;
						try { __Funcion = Funcion.Crear<__CALCULA_RIESGO_DOCUM>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.CALCULA_RIESGO_DOCUM"); }
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.CALCULA_RIESGO_DOCUM"); }
		}



		[Nombre("RIESGO_PKG.CALCULAR_PDE_DE_SERVIR")]
		[return: NUMBER]
		public delegate decimal? __CALCULAR_PDE_DE_SERVIR(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		public static decimal? CALCULAR_PDE_DE_SERVIR(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__CALCULAR_PDE_DE_SERVIR __Funcion;
						try { __Funcion = Funcion.Crear<__CALCULAR_PDE_DE_SERVIR>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.CALCULAR_PDE_DE_SERVIR"); }
						// Invocation failures carry the same function name as creation failures,
						// so the DalrazoException alone does not tell a caller which of the two
						// steps failed. Only the message text differs.
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.CALCULAR_PDE_DE_SERVIR"); }
		}



		[Nombre("RIESGO_PKG.CALCULAR_PDE_SERVIR_EN_RIESGO")]
		[return: NUMBER]
		public delegate decimal? __CALCULAR_PDE_SERVIR_EN_RIESGO(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		/// <summary>
		/// Like the other single-argument wrappers, this one forwards p_lisparam_in without
		/// inspecting it. No rule about its values is checked in this C# code.
		/// </summary>
		public static decimal? CALCULAR_PDE_SERVIR_EN_RIESGO(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__CALCULAR_PDE_SERVIR_EN_RIESGO __Funcion;
						try { __Funcion = Funcion.Crear<__CALCULAR_PDE_SERVIR_EN_RIESGO>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.CALCULAR_PDE_SERVIR_EN_RIESGO"); }
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.CALCULAR_PDE_SERVIR_EN_RIESGO"); }
		}



		[Nombre("RIESGO_PKG.CALCULAR_PDTE_COBRO")]
		[return: NUMBER]
		public delegate decimal? __CALCULAR_PDTE_COBRO(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		public static decimal? CALCULAR_PDTE_COBRO(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			// The connection is used only to build the delegate. It is not opened, closed or
			// disposed here, so its lifetime stays with whoever owns the transaction.
			var connection = p_transaccion.Connection;
		
			__CALCULAR_PDTE_COBRO __Funcion;
						try { __Funcion = Funcion.Crear<__CALCULAR_PDTE_COBRO>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.CALCULAR_PDTE_COBRO"); }
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.CALCULAR_PDTE_COBRO"); }
		}



		[Nombre("RIESGO_PKG.CALCULAR_REMESADO_SIN_VENCER")]
		[return: NUMBER]
		public delegate decimal? __CALCULAR_REMESADO_SIN_VENCER(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		public static decimal? CALCULAR_REMESADO_SIN_VENCER(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__CALCULAR_REMESADO_SIN_VENCER __Funcion;
						try { __Funcion = Funcion.Crear<__CALCULAR_REMESADO_SIN_VENCER>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.CALCULAR_REMESADO_SIN_VENCER"); }
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.CALCULAR_REMESADO_SIN_VENCER"); }
		}



		[Nombre("RIESGO_PKG.CALCULAR_RETRASOS")]
		[return: NUMBER]
		public delegate decimal? __CALCULAR_RETRASOS(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		public static decimal? CALCULAR_RETRASOS(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__CALCULAR_RETRASOS __Funcion;
						try { __Funcion = Funcion.Crear<__CALCULAR_RETRASOS>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.CALCULAR_RETRASOS"); }
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.CALCULAR_RETRASOS"); }
		}



		/// <summary>
		/// This delegate repeats the five-code parameter list of the other _CF delegates. Each _CF
		/// delegate declares its lengths separately, so editing a length on one leaves the others
		/// unchanged.
		/// </summary>
		[Nombre("RIESGO_PKG.CALCULAR_RETRASOS_CF")]
		[return: NUMBER]
		public delegate decimal? __CALCULAR_RETRASOS_CF(IDbTransaction p_transaccion,[VARCHAR2(4)] string p_empgrupo_cod,[VARCHAR2(4)] string p_emp_cod,[VARCHAR2(2)] string p_cfivalibro_cod,[VARCHAR2(15)] string p_cfcta_cod,[VARCHAR2(20)] string p_rsocial_cod);

		public static decimal? CALCULAR_RETRASOS_CF(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_cfivalibro_cod,string p_cfcta_cod,string p_rsocial_cod)
		{
			// The five strings go to Funcion.Crear's delegate in the same order as the parameters,
			// as in every _CF wrapper.
			var connection = p_transaccion.Connection;
		
			__CALCULAR_RETRASOS_CF __Funcion;
						try { __Funcion = Funcion.Crear<__CALCULAR_RETRASOS_CF>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.CALCULAR_RETRASOS_CF"); }
						try { return __Funcion(p_transaccion,p_empgrupo_cod,p_emp_cod,p_cfivalibro_cod,p_cfcta_cod,p_rsocial_cod); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.CALCULAR_RETRASOS_CF"); }
		}



		[Nombre("RIESGO_PKG.CALCULAR_RIESGO_CONCEDIDO")]
		[return: NUMBER]
		public delegate decimal? __CALCULAR_RIESGO_CONCEDIDO(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		public static decimal? CALCULAR_RIESGO_CONCEDIDO(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__CALCULAR_RIESGO_CONCEDIDO __Funcion;
						try { __Funcion = Funcion.Crear<__CALCULAR_RIESGO_CONCEDIDO>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.CALCULAR_RIESGO_CONCEDIDO"); }
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.CALCULAR_RIESGO_CONCEDIDO"); }
		}



		[Nombre("RIESGO_PKG.CALCULAR_SERVIDO_SIN_FACTURAR")]
		[return: NUMBER]
		public delegate decimal? __CALCULAR_SERVIDO_SIN_FACTURAR(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		public static decimal? CALCULAR_SERVIDO_SIN_FACTURAR(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__CALCULAR_SERVIDO_SIN_FACTURAR __Funcion;
						try { __Funcion = Funcion.Crear<__CALCULAR_SERVIDO_SIN_FACTURAR>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.CALCULAR_SERVIDO_SIN_FACTURAR"); }
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.CALCULAR_SERVIDO_SIN_FACTURAR"); }
		}



		[Nombre("RIESGO_PKG.CALCULAR_TOTAL_RIESGO")]
		[return: NUMBER]
		public delegate decimal? __CALCULAR_TOTAL_RIESGO(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		/// <summary>
		/// This wrapper makes one database call and calls none of the other wrappers. No method in
		/// the class calls another, so the caller decides which functions run and in what order.
		/// </summary>
		public static decimal? CALCULAR_TOTAL_RIESGO(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__CALCULAR_TOTAL_RIESGO __Funcion;
						try { __Funcion = Funcion.Crear<__CALCULAR_TOTAL_RIESGO>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.CALCULAR_TOTAL_RIESGO"); }
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.CALCULAR_TOTAL_RIESGO"); }
		}



		[Nombre("RIESGO_PKG.CALC_FACTURADO_SIN_REMESAR_CF")]
		[return: NUMBER]
		public delegate decimal? __CALC_FACTURADO_SIN_REMESAR_CF(IDbTransaction p_transaccion,[VARCHAR2(4)] string p_empgrupo_cod,[VARCHAR2(4)] string p_emp_cod,[VARCHAR2(2)] string p_cfivalibro_cod,[VARCHAR2(15)] string p_cfcta_cod,[VARCHAR2(20)] string p_rsocial_cod);

		/// <summary>
		/// Codes are passed exactly as given. The wrapper does no trimming, padding or case change
		/// before the call.
		/// </summary>
		public static decimal? CALC_FACTURADO_SIN_REMESAR_CF(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_cfivalibro_cod,string p_cfcta_cod,string p_rsocial_cod)
		{
			var connection = p_transaccion.Connection;
		
			__CALC_FACTURADO_SIN_REMESAR_CF __Funcion;
						try { __Funcion = Funcion.Crear<__CALC_FACTURADO_SIN_REMESAR_CF>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.CALC_FACTURADO_SIN_REMESAR_CF"); }
						try { return __Funcion(p_transaccion,p_empgrupo_cod,p_emp_cod,p_cfivalibro_cod,p_cfcta_cod,p_rsocial_cod); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.CALC_FACTURADO_SIN_REMESAR_CF"); }
		}



		[Nombre("RIESGO_PKG.CALC_REMESADO_SIN_VENCER_CF")]
		[return: NUMBER]
		public delegate decimal? __CALC_REMESADO_SIN_VENCER_CF(IDbTransaction p_transaccion,[VARCHAR2(4)] string p_empgrupo_cod,[VARCHAR2(4)] string p_emp_cod,[VARCHAR2(2)] string p_cfivalibro_cod,[VARCHAR2(15)] string p_cfcta_cod,[VARCHAR2(20)] string p_rsocial_cod);

		/// <summary>
		/// A null code is forwarded as null. The wrapper does not turn it into an empty string or
		/// any other default.
		/// </summary>
		public static decimal? CALC_REMESADO_SIN_VENCER_CF(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_cfivalibro_cod,string p_cfcta_cod,string p_rsocial_cod)
		{
			var connection = p_transaccion.Connection;
		
			__CALC_REMESADO_SIN_VENCER_CF __Funcion;
						try { __Funcion = Funcion.Crear<__CALC_REMESADO_SIN_VENCER_CF>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.CALC_REMESADO_SIN_VENCER_CF"); }
						try { return __Funcion(p_transaccion,p_empgrupo_cod,p_emp_cod,p_cfivalibro_cod,p_cfcta_cod,p_rsocial_cod); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.CALC_REMESADO_SIN_VENCER_CF"); }
		}



		/// <summary>
		/// This is the one delegate in the class that takes free text, p_sentencia, declared
		/// VARCHAR2(4000), alongside p_lisparam_in. Its string result carries the same declared
		/// length.
		/// </summary>
		[Nombre("RIESGO_PKG.CONCATENA_WHERE_CLI")]
		[return: VARCHAR2(4000)]
		public delegate string __CONCATENA_WHERE_CLI(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in,[VARCHAR2(4000)] string p_sentencia);

		/// <summary>
		/// The string comes back unchanged from the delegate. The wrapper neither trims it nor
		/// tests it for null, so any handling of a null or empty result is up to the caller.
		/// </summary>
		public static string CONCATENA_WHERE_CLI(IDbTransaction p_transaccion,decimal? p_lisparam_in,string p_sentencia)
		{
			var connection = p_transaccion.Connection;
		
			__CONCATENA_WHERE_CLI __Funcion;
						try { __Funcion = Funcion.Crear<__CONCATENA_WHERE_CLI>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.CONCATENA_WHERE_CLI"); }
						try { return __Funcion(p_transaccion,p_lisparam_in,p_sentencia); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.CONCATENA_WHERE_CLI"); }
		}



		[Nombre("RIESGO_PKG.DAME_ABONOS_ANO")]
		[return: NUMBER]
		public delegate decimal? __DAME_ABONOS_ANO(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		/// <summary>
		/// DAME_ABONOS_ANO has the same single-NUMBER shape as most wrappers here. Only its Nombre
		/// string and catch strings tell it apart.
		/// </summary>
		public static decimal? DAME_ABONOS_ANO(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__DAME_ABONOS_ANO __Funcion;
						try { __Funcion = Funcion.Crear<__DAME_ABONOS_ANO>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.DAME_ABONOS_ANO"); }
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.DAME_ABONOS_ANO"); }
		}



		/// <summary>
		/// There is no [return:] attribute, which matches the void return type. This delegate and
		/// __DAME_GGPEDLIN_IMPORTES_RIESGO are the only void delegates in the class.
		/// </summary>
		[Nombre("RIESGO_PKG.DAME_CAMPOS_SITUACION_RIESGO")]
		public delegate void __DAME_CAMPOS_SITUACION_RIESGO(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		/// <summary>
		/// The method returns nothing. A failure still surfaces as a DalrazoException.
		/// </summary>
		public static void DAME_CAMPOS_SITUACION_RIESGO(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__DAME_CAMPOS_SITUACION_RIESGO __Funcion;
						try { __Funcion = Funcion.Crear<__DAME_CAMPOS_SITUACION_RIESGO>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.DAME_CAMPOS_SITUACION_RIESGO"); }
						// The delegate is called as a statement, not returned, so the method ends
						// normally once the delegate returns. Success shows only as the absence of
						// an exception.
						try { __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.DAME_CAMPOS_SITUACION_RIESGO"); }
		}



		/// <summary>
		/// Codes declared NUMBER(8) are typed int?, because eight digits allow at most 99,999,999,
		/// which is below int's maximum of 2,147,483,647. The unsized NUMBER result stays decimal?,
		/// so a caller that keeps it as an int must convert it.
		/// </summary>
		[Nombre("RIESGO_PKG.DAME_CENTRAL_COD")]
		[return: NUMBER]
		public delegate decimal? __DAME_CENTRAL_COD(IDbTransaction p_transaccion,[VARCHAR2(4)] string p_empgrupo_cod,[VARCHAR2(1)] string p_tip_vc,[NUMBER(8)] int? p_ggclipr_cod,[NUMBER(8)] int? p_central_cod);

		/// <summary>
		/// The argument order is empgrupo, tip_vc, ggclipr, central. The two int? codes sit next to
		/// each other and share a type, so swapping them still compiles.
		/// </summary>
		public static decimal? DAME_CENTRAL_COD(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_tip_vc,int? p_ggclipr_cod,int? p_central_cod)
		{
			var connection = p_transaccion.Connection;
		
			__DAME_CENTRAL_COD __Funcion;
						try { __Funcion = Funcion.Crear<__DAME_CENTRAL_COD>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.DAME_CENTRAL_COD"); }
						try { return __Funcion(p_transaccion,p_empgrupo_cod,p_tip_vc,p_ggclipr_cod,p_central_cod); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.DAME_CENTRAL_COD"); }
		}



		/// <summary>
		/// After the transaction come ten arguments. In the middle are three pairs, p_ggofetip_cod
		/// with p_n_ofe, p_ggpedtip_cod with p_n_pedido and p_ggalbtip_cod with p_n_albaran, each a
		/// VARCHAR2(8) code followed by a NUMBER(8) int?. A VARCHAR2(4) p_ggestado_cod closes the
		/// list.
		/// </summary>
		[Nombre("RIESGO_PKG.DAME_ESTADO_ANTERIOR")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_ESTADO_ANTERIOR(IDbTransaction p_transaccion,[VARCHAR2(4)] string p_empgrupo_cod,[VARCHAR2(4)] string p_emp_cod,[VARCHAR2(1)] string p_tip_vc,[VARCHAR2(8)] string p_ggofetip_cod,[NUMBER(8)] int? p_n_ofe,[VARCHAR2(8)] string p_ggpedtip_cod,[NUMBER(8)] int? p_n_pedido,[VARCHAR2(8)] string p_ggalbtip_cod,[NUMBER(8)] int? p_n_albaran,[VARCHAR2(4)] string p_ggestado_cod);

		public static string DAME_ESTADO_ANTERIOR(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggofetip_cod,int? p_n_ofe,string p_ggpedtip_cod,int? p_n_pedido,string p_ggalbtip_cod,int? p_n_albaran,string p_ggestado_cod)
		{
			var connection = p_transaccion.Connection;
		
			__DAME_ESTADO_ANTERIOR __Funcion;
						try { __Funcion = Funcion.Crear<__DAME_ESTADO_ANTERIOR>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.DAME_ESTADO_ANTERIOR"); }
						// Inside the pairs, string and int? alternate, so shifting a single
						// argument usually fails to compile. Swapping two whole pairs, though,
						// still compiles and sends the values to the wrong parameters.
						try { return __Funcion(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggofetip_cod,p_n_ofe,p_ggpedtip_cod,p_n_pedido,p_ggalbtip_cod,p_n_albaran,p_ggestado_cod); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.DAME_ESTADO_ANTERIOR"); }
		}



		[Nombre("RIESGO_PKG.DAME_FACVTOS_VENCIDOS_SN")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_FACVTOS_VENCIDOS_SN(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		/// <summary>
		/// The delegate's string is returned as it is. The wrapper neither parses it nor turns it
		/// into a bool, so any reading of its value happens in the caller.
		/// </summary>
		public static string DAME_FACVTOS_VENCIDOS_SN(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__DAME_FACVTOS_VENCIDOS_SN __Funcion;
						try { __Funcion = Funcion.Crear<__DAME_FACVTOS_VENCIDOS_SN>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.DAME_FACVTOS_VENCIDOS_SN"); }
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.DAME_FACVTOS_VENCIDOS_SN"); }
		}



		[Nombre("RIESGO_PKG.DAME_GGPEDLIN_IMPORTES_RIESGO")]
		public delegate void __DAME_GGPEDLIN_IMPORTES_RIESGO(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		public static void DAME_GGPEDLIN_IMPORTES_RIESGO(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__DAME_GGPEDLIN_IMPORTES_RIESGO __Funcion;
						try { __Funcion = Funcion.Crear<__DAME_GGPEDLIN_IMPORTES_RIESGO>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.DAME_GGPEDLIN_IMPORTES_RIESGO"); }
						// As with DAME_CAMPOS_SITUACION_RIESGO, a caller sees no result from this
						// wrapper. It can only see whether a DalrazoException was thrown.
						try { __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.DAME_GGPEDLIN_IMPORTES_RIESGO"); }
		}



		/// <summary>
		/// Its single NUMBER argument is named p_lisparam, not p_lisparam_in as in the other
		/// single-argument delegates. The wrapper passes it straight through like the rest.
		/// </summary>
		[Nombre("RIESGO_PKG.DAME_PDTE_SERVIR_NO_RIESGO")]
		[return: NUMBER]
		public delegate decimal? __DAME_PDTE_SERVIR_NO_RIESGO(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam);

		public static decimal? DAME_PDTE_SERVIR_NO_RIESGO(IDbTransaction p_transaccion,decimal? p_lisparam)
		{
			var connection = p_transaccion.Connection;
		
			__DAME_PDTE_SERVIR_NO_RIESGO __Funcion;
						try { __Funcion = Funcion.Crear<__DAME_PDTE_SERVIR_NO_RIESGO>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.DAME_PDTE_SERVIR_NO_RIESGO"); }
						try { return __Funcion(p_transaccion,p_lisparam); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.DAME_PDTE_SERVIR_NO_RIESGO"); }
		}



		[Nombre("RIESGO_PKG.DAME_RIESGO_ASEGURADO")]
		[return: NUMBER]
		public delegate decimal? __DAME_RIESGO_ASEGURADO(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		public static decimal? DAME_RIESGO_ASEGURADO(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__DAME_RIESGO_ASEGURADO __Funcion;
						try { __Funcion = Funcion.Crear<__DAME_RIESGO_ASEGURADO>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.DAME_RIESGO_ASEGURADO"); }
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.DAME_RIESGO_ASEGURADO"); }
		}



		[Nombre("RIESGO_PKG.DAME_VENTAS_ANO")]
		[return: NUMBER]
		public delegate decimal? __DAME_VENTAS_ANO(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		/// <summary>
		/// DAME_VENTAS_ANO, DAME_VENTAS_ANO_MES and DAME_VENTAS_MES share one signature. Each is
		/// bound to its own delegate and name, so choosing the wrong method calls a different
		/// database function with the same argument and gives no compile error.
		/// </summary>
		public static decimal? DAME_VENTAS_ANO(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__DAME_VENTAS_ANO __Funcion;
						try { __Funcion = Funcion.Crear<__DAME_VENTAS_ANO>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.DAME_VENTAS_ANO"); }
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.DAME_VENTAS_ANO"); }
		}



		[Nombre("RIESGO_PKG.DAME_VENTAS_ANO_MES")]
		[return: NUMBER]
		public delegate decimal? __DAME_VENTAS_ANO_MES(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		public static decimal? DAME_VENTAS_ANO_MES(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__DAME_VENTAS_ANO_MES __Funcion;
						try { __Funcion = Funcion.Crear<__DAME_VENTAS_ANO_MES>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.DAME_VENTAS_ANO_MES"); }
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.DAME_VENTAS_ANO_MES"); }
		}



		[Nombre("RIESGO_PKG.DAME_VENTAS_MES")]
		[return: NUMBER]
		public delegate decimal? __DAME_VENTAS_MES(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		public static decimal? DAME_VENTAS_MES(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__DAME_VENTAS_MES __Funcion;
						try { __Funcion = Funcion.Crear<__DAME_VENTAS_MES>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.DAME_VENTAS_MES"); }
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.DAME_VENTAS_MES"); }
		}



		[Nombre("RIESGO_PKG.MIRA_MOROSO")]
		[return: VARCHAR2(4000)]
		public delegate string __MIRA_MOROSO(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		public static string MIRA_MOROSO(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__MIRA_MOROSO __Funcion;
						try { __Funcion = Funcion.Crear<__MIRA_MOROSO>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.MIRA_MOROSO"); }
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.MIRA_MOROSO"); }
		}



		[Nombre("RIESGO_PKG.MIRA_RETRASOS")]
		[return: VARCHAR2(4000)]
		public delegate string __MIRA_RETRASOS(IDbTransaction p_transaccion,[NUMBER] decimal? p_lisparam_in);

		/// <summary>
		/// MIRA_RETRASOS returns a string, while CALCULAR_RETRASOS returns a decimal?, although
		/// both take only p_lisparam_in.
		/// </summary>
		public static string MIRA_RETRASOS(IDbTransaction p_transaccion,decimal? p_lisparam_in)
		{
			var connection = p_transaccion.Connection;
		
			__MIRA_RETRASOS __Funcion;
						try { __Funcion = Funcion.Crear<__MIRA_RETRASOS>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.MIRA_RETRASOS"); }
						try { return __Funcion(p_transaccion,p_lisparam_in); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.MIRA_RETRASOS"); }
		}



		/// <summary>
		/// p_n_lin is declared NUMBER(4), so it holds at most four digits, up to 9,999. Its int?
		/// type accepts far larger values, and nothing in this wrapper enforces the narrower range.
		/// </summary>
		[Nombre("RIESGO_PKG.MIRA_SI_SUPERA_RIESGO")]
		[return: VARCHAR2(4000)]
		public delegate string __MIRA_SI_SUPERA_RIESGO(IDbTransaction p_transaccion,[VARCHAR2(4)] string p_grupo,[VARCHAR2(4)] string p_empresa,[VARCHAR2(1)] string p_tip_vc,[VARCHAR2(8)] string p_pedtip,[NUMBER(8)] int? p_nped,[NUMBER(4)] int? p_n_lin,[NUMBER(8)] int? p_cli);

		public static string MIRA_SI_SUPERA_RIESGO(IDbTransaction p_transaccion,string p_grupo,string p_empresa,string p_tip_vc,string p_pedtip,int? p_nped,int? p_n_lin,int? p_cli)
		{
			var connection = p_transaccion.Connection;
		
			__MIRA_SI_SUPERA_RIESGO __Funcion;
						try { __Funcion = Funcion.Crear<__MIRA_SI_SUPERA_RIESGO>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.MIRA_SI_SUPERA_RIESGO"); }
						// The seven arguments are forwarded in declaration order: four strings,
						// then the three int? values p_nped, p_n_lin and p_cli. The result string
						// comes back without any interpretation.
						try { return __Funcion(p_transaccion,p_grupo,p_empresa,p_tip_vc,p_pedtip,p_nped,p_n_lin,p_cli); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.MIRA_SI_SUPERA_RIESGO"); }
		}



		[Nombre("RIESGO_PKG.RIESGO_SUPERADO_SN")]
		[return: VARCHAR2(4000)]
		public delegate string __RIESGO_SUPERADO_SN(IDbTransaction p_transaccion,[VARCHAR2(4)] string p_empgrupo_cod,[VARCHAR2(4)] string p_emp_cod,[VARCHAR2(1)] string p_tip_vc,[VARCHAR2(20)] string p_rsocial_cod,[NUMBER(8)] int? p_ggclipr_cod);

		/// <summary>
		/// The wrapper takes both a VARCHAR2(20) p_rsocial_cod and a NUMBER(8) p_ggclipr_cod and
		/// forwards them after p_tip_vc in that order. Because their types differ, passing one in
		/// place of the other does not compile.
		/// </summary>
		public static string RIESGO_SUPERADO_SN(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_rsocial_cod,int? p_ggclipr_cod)
		{
			var connection = p_transaccion.Connection;
		
			__RIESGO_SUPERADO_SN __Funcion;
						try { __Funcion = Funcion.Crear<__RIESGO_SUPERADO_SN>(connection); }
 			catch (Exception exEx) { throw new DalrazoException(exEx.Message, "RIESGO_PKG.RIESGO_SUPERADO_SN"); }
						try { return __Funcion(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_rsocial_cod,p_ggclipr_cod); }
 			catch (Exception exInvoke) { throw new DalrazoException(exInvoke.Message, "RIESGO_PKG.RIESGO_SUPERADO_SN"); }
		}



	}
}
