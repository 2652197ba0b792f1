/*
 * Wraps twelve routines, each behind a delegate type whose Nombre attribute carries a
 * package-qualified name. Every low-level method reads the connection from the transaction, gets a
 * callable of its delegate type from Funcion.Crear, and invokes it. An exception from either step
 * is rethrown as DalrazoException carrying that name. All seven routines that report an out
 * p_mensaje_error also have a shorter overload that calls the full one and throws when the message
 * is non-empty, so failures reported as text become exceptions. The routines that return cursors
 * yield IEnumerable of read-only row interfaces. The class holds no fields, so calls share nothing
 * but the transaction passed in.
 */
namespace Dalrazo.b2b.models
{
	public static class Cs_b2b_usmenu_pkg
	{
		#region LOGO_OBTENER
		/// <summary>Función LOGO_OBTENER</summary>
		/// <returns>VARCHAR2(4000)</returns>
		[Nombre("CS_B2B_USMENU_PKG.LOGO_OBTENER")]
		[return: VARCHAR2(4000)]
		public delegate string __LOGO_OBTENER(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(4)] string p_empgrupo_cod,
			[VARCHAR2(4)] string p_emp_cod,
			[VARCHAR2(30)] string p_usrnom_cod,
			[VARCHAR2(4000)] out string p_mensaje_error);

		/// <summary>Función LOGO_OBTENER</summary>
		/// <returns>VARCHAR2(4000)</returns>
		public static string LOGO_OBTENER(System.Data.IDbTransaction p_transaccion,
			string p_empgrupo_cod,
			string p_emp_cod,
			string p_usrnom_cod,
			out string p_mensaje_error)
		{
			// The connection is read before the try blocks, so a null p_transaccion throws
			// NullReferenceException without the DalrazoException wrapping.
			var cn = p_transaccion.Connection;
			__LOGO_OBTENER o;
			try
			{
				// A fresh callable is requested on every call, since the class has nowhere to
				// cache one.
				o = Funcion.Crear<__LOGO_OBTENER>(cn, null);
			}
			catch (System.Exception ex)
			{
				// Only ex.Message reaches DalrazoException, so the original exception type and
				// stack are not carried along.
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.LOGO_OBTENER");
			}
			try
			{
				// Errors raised during execution are wrapped the same way as binding errors, so
				// callers only need to catch DalrazoException. A non-empty p_mensaje_error is not
				// checked here; the caller that chose this overload must check it.
				return o(p_transaccion,
					p_empgrupo_cod,
					p_emp_cod,
					p_usrnom_cod,
					out p_mensaje_error);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.LOGO_OBTENER");
			}
		}

		/// <summary>Función LOGO_OBTENER</summary>
		/// <returns>VARCHAR2(4000)</returns>
		public static string LOGO_OBTENER(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(4)] string p_empgrupo_cod,
			[VARCHAR2(4)] string p_emp_cod,
			[VARCHAR2(30)] string p_usrnom_cod)
		{
			// The message is kept local so callers of this overload never see it; they get either
			// a result or a DalrazoException.
			string p_mensaje_error;
			// This overload has no catch block, so a DalrazoException from the full overload
			// passes straight through unchanged.
			var result = LOGO_OBTENER(p_transaccion,
				p_empgrupo_cod,
				p_emp_cod,
				p_usrnom_cod,
				 out p_mensaje_error);
			// Worked case: a message of null or "" returns result, while a message of a single
			// space counts as non-empty. That space is thrown as the exception text and result is
			// discarded.
			if (!string.IsNullOrEmpty(p_mensaje_error))
				throw new DalrazoException(p_mensaje_error, "CS_B2B_USMENU_PKG.LOGO_OBTENER");
			return result;
		}
		#endregion
		#region USMENU_REGEN_SIEMPRE_SN
		/// <summary>Función USMENU_REGEN_SIEMPRE_SN</summary>
		/// <returns>VARCHAR2(4000)</returns>
		[Nombre("CS_B2B_USMENU_PKG.USMENU_REGEN_SIEMPRE_SN")]
		[return: VARCHAR2(4000)]
		public delegate string __USMENU_REGEN_SIEMPRE_SN(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(4)] string p_empgrupo_cod,
			[VARCHAR2(4)] string p_emp_cod,
			[VARCHAR2(30)] string p_usrnom_cod,
			[VARCHAR2(4000)] out string p_mensaje_error);

		/// <summary>Función USMENU_REGEN_SIEMPRE_SN</summary>
		/// <returns>VARCHAR2(4000)</returns>
		public static string USMENU_REGEN_SIEMPRE_SN(System.Data.IDbTransaction p_transaccion,
			string p_empgrupo_cod,
			string p_emp_cod,
			string p_usrnom_cod,
			out string p_mensaje_error)
		{
			// Same flow as LOGO_OBTENER. The returned string and p_mensaje_error come back side by
			// side, and this overload leaves judging the message to its caller.
			var cn = p_transaccion.Connection;
			__USMENU_REGEN_SIEMPRE_SN o;
			try
			{
				o = Funcion.Crear<__USMENU_REGEN_SIEMPRE_SN>(cn, null);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.USMENU_REGEN_SIEMPRE_SN");
			}
			try
			{
				return o(p_transaccion,
					p_empgrupo_cod,
					p_emp_cod,
					p_usrnom_cod,
					out p_mensaje_error);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.USMENU_REGEN_SIEMPRE_SN");
			}
		}

		/// <summary>Función USMENU_REGEN_SIEMPRE_SN</summary>
		/// <returns>VARCHAR2(4000)</returns>
		public static string USMENU_REGEN_SIEMPRE_SN(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(4)] string p_empgrupo_cod,
			[VARCHAR2(4)] string p_emp_cod,
			[VARCHAR2(30)] string p_usrnom_cod)
		{
			// The message stays local, so this overload either returns the routine's string or
			// throws.
			string p_mensaje_error;
			var result = USMENU_REGEN_SIEMPRE_SN(p_transaccion,
				p_empgrupo_cod,
				p_emp_cod,
				p_usrnom_cod,
				 out p_mensaje_error);
			// A non-empty message takes precedence over the returned value, which is then
			// discarded.
			if (!string.IsNullOrEmpty(p_mensaje_error))
				throw new DalrazoException(p_mensaje_error, "CS_B2B_USMENU_PKG.USMENU_REGEN_SIEMPRE_SN");
			return result;
		}
		#endregion
		#region USMENU_COD_OBTENER
		/// <summary>Función USMENU_COD_OBTENER</summary>
		/// <returns>VARCHAR2(4000)</returns>
		[Nombre("CS_B2B_USMENU_PKG.USMENU_COD_OBTENER")]
		[return: VARCHAR2(4000)]
		public delegate string __USMENU_COD_OBTENER(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(4)] string p_empgrupo_cod,
			[VARCHAR2(4)] string p_emp_cod,
			[VARCHAR2(30)] string p_usrnom_cod);

		/// <summary>Función USMENU_COD_OBTENER</summary>
		/// <returns>VARCHAR2(4000)</returns>
		public static string USMENU_COD_OBTENER(System.Data.IDbTransaction p_transaccion,
			string p_empgrupo_cod,
			string p_emp_cod,
			string p_usrnom_cod)
		{
			// This routine has no error-message out parameter, so the only failure path is an
			// exception, and no shorter overload exists for it.
			var cn = p_transaccion.Connection;
			__USMENU_COD_OBTENER o;
			try
			{
				o = Funcion.Crear<__USMENU_COD_OBTENER>(cn, null);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.USMENU_COD_OBTENER");
			}
			try
			{
				// The returned string is passed back as is. This method does not check it for null
				// or empty.
				return o(p_transaccion,
					p_empgrupo_cod,
					p_emp_cod,
					p_usrnom_cod);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.USMENU_COD_OBTENER");
			}
		}
		#endregion
		#region USMENU_ACTUALIZAR
		/// <summary>ProcedimientoUSMENU_ACTUALIZAR</summary>
		[Nombre("CS_B2B_USMENU_PKG.USMENU_ACTUALIZAR")]
		public delegate void __USMENU_ACTUALIZAR(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(10)] string p_usmenu_cod,
			[VARCHAR2(40)] string p_etiqueta,
			[VARCHAR2(400)] string p_formato,
			[VARCHAR2(1)] string p_tipo_fro,
			[VARCHAR2(10)] string p_subtipo,
			[NUMBER(4)] int? p_orden,
			[VARCHAR2(4000)] out string p_mensaje_error);

		/// <summary>ProcedimientoUSMENU_ACTUALIZAR</summary>
		public static void USMENU_ACTUALIZAR(System.Data.IDbTransaction p_transaccion,
			string p_usmenu_cod,
			string p_etiqueta,
			string p_formato,
			string p_tipo_fro,
			string p_subtipo,
			int? p_orden,
			out string p_mensaje_error)
		{
			// Nothing is returned here. The outcome is either an exception or the text in
			// p_mensaje_error, which this overload hands to the caller unchecked.
			var cn = p_transaccion.Connection;
			__USMENU_ACTUALIZAR o;
			try
			{
				o = Funcion.Crear<__USMENU_ACTUALIZAR>(cn, null);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.USMENU_ACTUALIZAR");
			}
			try
			{
				// All six inputs, including the nullable p_orden, are passed through without any
				// checks in this class.
				o(p_transaccion,
					p_usmenu_cod,
					p_etiqueta,
					p_formato,
					p_tipo_fro,
					p_subtipo,
					p_orden,
					out p_mensaje_error);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.USMENU_ACTUALIZAR");
			}
		}

		/// <summary>ProcedimientoUSMENU_ACTUALIZAR</summary>
		public static void USMENU_ACTUALIZAR(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(10)] string p_usmenu_cod,
			[VARCHAR2(40)] string p_etiqueta,
			[VARCHAR2(400)] string p_formato,
			[VARCHAR2(1)] string p_tipo_fro,
			[VARCHAR2(10)] string p_subtipo,
			[NUMBER(4)] int? p_orden)
		{
			// Used by callers that want a rejected update to surface as an exception rather than
			// as text.
			string p_mensaje_error;
			USMENU_ACTUALIZAR(p_transaccion,
				p_usmenu_cod,
				p_etiqueta,
				p_formato,
				p_tipo_fro,
				p_subtipo,
				p_orden,
				 out p_mensaje_error);
			// When the message is null or empty, the method simply returns. Normal completion
			// therefore means the routine reported no message.
			if (!string.IsNullOrEmpty(p_mensaje_error))
				throw new DalrazoException(p_mensaje_error, "CS_B2B_USMENU_PKG.USMENU_ACTUALIZAR");
		}
		#endregion
		#region USMENU_DESCRIP
		/// <summary>Función USMENU_DESCRIP</summary>
		/// <returns>VARCHAR2(4000)</returns>
		[Nombre("CS_B2B_USMENU_PKG.USMENU_DESCRIP")]
		[return: VARCHAR2(4000)]
		public delegate string __USMENU_DESCRIP(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(10)] string p_usmenu_cod,
			[VARCHAR2(10)] string p_culture_info);

		/// <summary>Función USMENU_DESCRIP</summary>
		/// <returns>VARCHAR2(4000)</returns>
		public static string USMENU_DESCRIP(System.Data.IDbTransaction p_transaccion,
			string p_usmenu_cod,
			string p_culture_info)
		{
			// Takes a code and p_culture_info and returns the routine's string unchanged. It has
			// no message parameter, so exceptions are the only error signal.
			var cn = p_transaccion.Connection;
			__USMENU_DESCRIP o;
			try
			{
				o = Funcion.Crear<__USMENU_DESCRIP>(cn, null);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.USMENU_DESCRIP");
			}
			try
			{
				// Inputs are forwarded without null or length checks, even though the attributes
				// declare both as VARCHAR2(10).
				return o(p_transaccion,
					p_usmenu_cod,
					p_culture_info);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.USMENU_DESCRIP");
			}
		}
		#endregion
		#region USMENU_INSERTAR_HIJO
		/// <summary>ProcedimientoUSMENU_INSERTAR_HIJO</summary>
		[Nombre("CS_B2B_USMENU_PKG.USMENU_INSERTAR_HIJO")]
		public delegate void __USMENU_INSERTAR_HIJO(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(10)] string p_usmenu_cod_padre,
			[VARCHAR2(40)] string p_etiqueta,
			[VARCHAR2(400)] string p_formato,
			[VARCHAR2(1)] string p_tipo_fro,
			[VARCHAR2(10)] string p_subtipo,
			[VARCHAR2(10)] out string p_usmenu_cod_hijo,
			[NUMBER(4)] out int? p_orden_hijo,
			[VARCHAR2(4000)] out string p_mensaje_error);

		/// <summary>ProcedimientoUSMENU_INSERTAR_HIJO</summary>
		public static void USMENU_INSERTAR_HIJO(System.Data.IDbTransaction p_transaccion,
			string p_usmenu_cod_padre,
			string p_etiqueta,
			string p_formato,
			string p_tipo_fro,
			string p_subtipo,
			out string p_usmenu_cod_hijo,
			out int? p_orden_hijo,
			out string p_mensaje_error)
		{
			// The parent code goes in, and the child code and its nullable order come back as out
			// values next to the message.
			var cn = p_transaccion.Connection;
			__USMENU_INSERTAR_HIJO o;
			try
			{
				o = Funcion.Crear<__USMENU_INSERTAR_HIJO>(cn, null);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.USMENU_INSERTAR_HIJO");
			}
			try
			{
				// Out values are assigned by the callable. If it throws, the catch rethrows, so
				// the caller never reads them.
				o(p_transaccion,
					p_usmenu_cod_padre,
					p_etiqueta,
					p_formato,
					p_tipo_fro,
					p_subtipo,
					out p_usmenu_cod_hijo,
					out p_orden_hijo,
					out p_mensaje_error);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.USMENU_INSERTAR_HIJO");
			}
		}

		/// <summary>ProcedimientoUSMENU_INSERTAR_HIJO</summary>
		public static void USMENU_INSERTAR_HIJO(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(10)] string p_usmenu_cod_padre,
			[VARCHAR2(40)] string p_etiqueta,
			[VARCHAR2(400)] string p_formato,
			[VARCHAR2(1)] string p_tipo_fro,
			[VARCHAR2(10)] string p_subtipo,
			[VARCHAR2(10)] out string p_usmenu_cod_hijo,
			[NUMBER(4)] out int? p_orden_hijo)
		{
			// Results first land in locals and are copied to the caller's out parameters only
			// after the message check. A returned code and order therefore always come from a call
			// that reported no message.
			string usmenu_cod_hijo;
			int? orden_hijo;
			string p_mensaje_error;
			USMENU_INSERTAR_HIJO(p_transaccion,
				p_usmenu_cod_padre,
				p_etiqueta,
				p_formato,
				p_tipo_fro,
				p_subtipo,
				out usmenu_cod_hijo,
				out orden_hijo,
				 out p_mensaje_error);
			// For example, a message of "" lets the method go on and copy the child code and
			// order. Any text throws before either out parameter is assigned.
			if (!string.IsNullOrEmpty(p_mensaje_error))
				throw new DalrazoException(p_mensaje_error, "CS_B2B_USMENU_PKG.USMENU_INSERTAR_HIJO");
			p_usmenu_cod_hijo = usmenu_cod_hijo;
			p_orden_hijo = orden_hijo;
		}
		#endregion
		#region USMENU_SIG_HIJO
		/// <summary>ProcedimientoUSMENU_SIG_HIJO</summary>
		[Nombre("CS_B2B_USMENU_PKG.USMENU_SIG_HIJO")]
		public delegate void __USMENU_SIG_HIJO(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(10)] string p_usmenu_cod_padre,
			[VARCHAR2(10)] out string p_usmenu_cod_hijo,
			[NUMBER(4)] out int? p_orden_hijo,
			[VARCHAR2(4000)] out string p_mensaje_error);

		/// <summary>ProcedimientoUSMENU_SIG_HIJO</summary>
		public static void USMENU_SIG_HIJO(System.Data.IDbTransaction p_transaccion,
			string p_usmenu_cod_padre,
			out string p_usmenu_cod_hijo,
			out int? p_orden_hijo,
			out string p_mensaje_error)
		{
			// Same shape as USMENU_INSERTAR_HIJO but without the p_etiqueta, p_formato, p_tipo_fro
			// and p_subtipo inputs. Only the parent code goes in.
			var cn = p_transaccion.Connection;
			__USMENU_SIG_HIJO o;
			try
			{
				o = Funcion.Crear<__USMENU_SIG_HIJO>(cn, null);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.USMENU_SIG_HIJO");
			}
			try
			{
				// The child code, the order and the message all come from the callable, and this
				// overload does not inspect them.
				o(p_transaccion,
					p_usmenu_cod_padre,
					out p_usmenu_cod_hijo,
					out p_orden_hijo,
					out p_mensaje_error);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.USMENU_SIG_HIJO");
			}
		}

		/// <summary>ProcedimientoUSMENU_SIG_HIJO</summary>
		public static void USMENU_SIG_HIJO(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(10)] string p_usmenu_cod_padre,
			[VARCHAR2(10)] out string p_usmenu_cod_hijo,
			[NUMBER(4)] out int? p_orden_hijo)
		{
			// As in USMENU_INSERTAR_HIJO, the outs are held in locals until the message check has
			// passed.
			string usmenu_cod_hijo;
			int? orden_hijo;
			string p_mensaje_error;
			USMENU_SIG_HIJO(p_transaccion,
				p_usmenu_cod_padre,
				out usmenu_cod_hijo,
				out orden_hijo,
				 out p_mensaje_error);
			if (!string.IsNullOrEmpty(p_mensaje_error))
				throw new DalrazoException(p_mensaje_error, "CS_B2B_USMENU_PKG.USMENU_SIG_HIJO");
			p_usmenu_cod_hijo = usmenu_cod_hijo;
			// The order may still be null here. The check only concerns the message, not the
			// returned values.
			p_orden_hijo = orden_hijo;
		}
		#endregion
		#region USMENU_OBTENER
		public interface IUSMENU_OBTENER
		{
			/// <summary>
			/// All columns are strings except ORDEN, which is int?. The eight PARAMn/VALORn pairs
			/// are separate properties, so a caller reading them all must name each one.
			/// </summary>
			string COD { get; }
			string ETIQUETA { get; }
			string FORMATO { get; }
			string IDIOMAS_COD { get; }
			string PARAM1 { get; }
			string VALOR1 { get; }
			string PARAM2 { get; }
			string VALOR2 { get; }
			string PARAM3 { get; }
			string VALOR3 { get; }
			string PARAM4 { get; }
			string VALOR4 { get; }
			string PARAM5 { get; }
			string VALOR5 { get; }
			string PARAM6 { get; }
			string VALOR6 { get; }
			string PARAM7 { get; }
			string VALOR7 { get; }
			string PARAM8 { get; }
			string VALOR8 { get; }
			string IDENTIFICADOR { get; }
			string TIPO_FRO { get; }
			string CONSOLID_PERM_SN { get; }
			string HELP_MENU_COD { get; }
			string ESTILO_9I_SN { get; }
			string PLATAFORMA_NECESARIA { get; }
			string SUBTIPO { get; }
			int? ORDEN { get; }
		}

		/// <summary>Función USMENU_OBTENER</summary>
		/// <returns>un cursor de COD,ETIQUETA,FORMATO,IDIOMAS_COD,PARAM1,VALOR1,PARAM2,VALOR2,PARAM3,VALOR3,PARAM4,VALOR4,PARAM5,VALOR5,PARAM6,VALOR6,PARAM7,VALOR7,PARAM8,VALOR8,IDENTIFICADOR,TIPO_FRO,CONSOLID_PERM_SN,HELP_MENU_COD,ESTILO_9I_SN,PLATAFORMA_NECESARIA,SUBTIPO,ORDEN</returns>
		[Nombre("CS_B2B_USMENU_PKG.USMENU_OBTENER")]
		public delegate System.Collections.Generic.IEnumerable<IUSMENU_OBTENER> __USMENU_OBTENER(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(4)] string p_empgrupo_cod,
			[VARCHAR2(4)] string p_emp_cod,
			[VARCHAR2(30)] string p_usrnom_cod,
			[VARCHAR2(10)] string p_culture_info);

		/// <summary>Función USMENU_OBTENER</summary>
		/// <returns>un cursor de COD,ETIQUETA,FORMATO,IDIOMAS_COD,PARAM1,VALOR1,PARAM2,VALOR2,PARAM3,VALOR3,PARAM4,VALOR4,PARAM5,VALOR5,PARAM6,VALOR6,PARAM7,VALOR7,PARAM8,VALOR8,IDENTIFICADOR,TIPO_FRO,CONSOLID_PERM_SN,HELP_MENU_COD,ESTILO_9I_SN,PLATAFORMA_NECESARIA,SUBTIPO,ORDEN</returns>
		public static System.Collections.Generic.IEnumerable<IUSMENU_OBTENER> USMENU_OBTENER(System.Data.IDbTransaction p_transaccion,
			string p_empgrupo_cod,
			string p_emp_cod,
			string p_usrnom_cod,
			string p_culture_info)
		{
			// The connection is read outside the try blocks, so a null transaction is not wrapped.
			var cn = p_transaccion.Connection;
			__USMENU_OBTENER o;
			try
			{
				o = Funcion.Crear<__USMENU_OBTENER>(cn, null);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.USMENU_OBTENER");
			}
			try
			{
				// The returned sequence is handed back untouched. Exceptions thrown while the
				// caller iterates it happen after this method has returned, outside its catch.
				return o(p_transaccion,
					p_empgrupo_cod,
					p_emp_cod,
					p_usrnom_cod,
					p_culture_info);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.USMENU_OBTENER");
			}
		}
		#endregion
		#region USMENUCONF_OBTENER
		public interface IUSMENUCONF_OBTENER
		{
			/// <summary>
			/// N_SEC is the only nullable int in this row. The other three columns are strings.
			/// </summary>
			string USMENU_COD { get; }
			int? N_SEC { get; }
			string CONCEPTO { get; }
			string VALOR { get; }
		}

		/// <summary>Función USMENUCONF_OBTENER</summary>
		/// <returns>un cursor de USMENU_COD,N_SEC,CONCEPTO,VALOR</returns>
		[Nombre("CS_B2B_USMENU_PKG.USMENUCONF_OBTENER")]
		public delegate System.Collections.Generic.IEnumerable<IUSMENUCONF_OBTENER> __USMENUCONF_OBTENER(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(10)] string p_usmenu_cod);

		/// <summary>Función USMENUCONF_OBTENER</summary>
		/// <returns>un cursor de USMENU_COD,N_SEC,CONCEPTO,VALOR</returns>
		public static System.Collections.Generic.IEnumerable<IUSMENUCONF_OBTENER> USMENUCONF_OBTENER(System.Data.IDbTransaction p_transaccion,
			string p_usmenu_cod)
		{
			// Takes just a code and returns its rows. No message parameter exists, so errors
			// arrive only as exceptions.
			var cn = p_transaccion.Connection;
			__USMENUCONF_OBTENER o;
			try
			{
				o = Funcion.Crear<__USMENUCONF_OBTENER>(cn, null);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.USMENUCONF_OBTENER");
			}
			try
			{
				// As with the other cursor methods, only the call that creates the sequence is
				// covered by the catch, not its later enumeration.
				return o(p_transaccion,
					p_usmenu_cod);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.USMENUCONF_OBTENER");
			}
		}
		#endregion
		#region USMENUCONF_ACTUALIZAR
		/// <summary>ProcedimientoUSMENUCONF_ACTUALIZAR</summary>
		[Nombre("CS_B2B_USMENU_PKG.USMENUCONF_ACTUALIZAR")]
		public delegate void __USMENUCONF_ACTUALIZAR(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(10)] string p_usmenu_cod,
			[NUMBER(4)] int? p_n_sec,
			[VARCHAR2(40)] string p_concepto,
			[VARCHAR2(400)] string p_valor,
			[VARCHAR2(4000)] string p_opcion,
			[VARCHAR2(4000)] out string p_mensaje_error);

		/// <summary>ProcedimientoUSMENUCONF_ACTUALIZAR</summary>
		public static void USMENUCONF_ACTUALIZAR(System.Data.IDbTransaction p_transaccion,
			string p_usmenu_cod,
			int? p_n_sec,
			string p_concepto,
			string p_valor,
			string p_opcion,
			out string p_mensaje_error)
		{
			// p_opcion is forwarded as given, and this class does not check its value.
			var cn = p_transaccion.Connection;
			__USMENUCONF_ACTUALIZAR o;
			try
			{
				o = Funcion.Crear<__USMENUCONF_ACTUALIZAR>(cn, null);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.USMENUCONF_ACTUALIZAR");
			}
			try
			{
				// p_n_sec is nullable and passed through as is, and p_mensaje_error is returned to
				// the caller without inspection.
				o(p_transaccion,
					p_usmenu_cod,
					p_n_sec,
					p_concepto,
					p_valor,
					p_opcion,
					out p_mensaje_error);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.USMENUCONF_ACTUALIZAR");
			}
		}

		/// <summary>ProcedimientoUSMENUCONF_ACTUALIZAR</summary>
		public static void USMENUCONF_ACTUALIZAR(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(10)] string p_usmenu_cod,
			[NUMBER(4)] int? p_n_sec,
			[VARCHAR2(40)] string p_concepto,
			[VARCHAR2(400)] string p_valor,
			[VARCHAR2(4000)] string p_opcion)
		{
			// The message stays local, so a rejected update becomes a DalrazoException with the
			// message as its text.
			string p_mensaje_error;
			USMENUCONF_ACTUALIZAR(p_transaccion,
				p_usmenu_cod,
				p_n_sec,
				p_concepto,
				p_valor,
				p_opcion,
				 out p_mensaje_error);
			// A null or empty message ends the call normally. Anything else throws under the
			// USMENUCONF_ACTUALIZAR name.
			if (!string.IsNullOrEmpty(p_mensaje_error))
				throw new DalrazoException(p_mensaje_error, "CS_B2B_USMENU_PKG.USMENUCONF_ACTUALIZAR");
		}
		#endregion
		#region IDIOMAS_OBTENER
		public interface IIDIOMAS_OBTENER
		{
			/// <summary>
			/// All four columns are strings, so an absent value shows up as null rather than as a
			/// nullable number.
			/// </summary>
			string COD { get; }
			string DESCRIP { get; }
			string IDIOMAS_COD { get; }
			string TRADUC { get; }
		}

		/// <summary>Función IDIOMAS_OBTENER</summary>
		/// <returns>un cursor de COD,DESCRIP,IDIOMAS_COD,TRADUC</returns>
		[Nombre("CS_B2B_USMENU_PKG.IDIOMAS_OBTENER")]
		public delegate System.Collections.Generic.IEnumerable<IIDIOMAS_OBTENER> __IDIOMAS_OBTENER(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(10)] string p_usmenu_cod);

		/// <summary>Función IDIOMAS_OBTENER</summary>
		/// <returns>un cursor de COD,DESCRIP,IDIOMAS_COD,TRADUC</returns>
		public static System.Collections.Generic.IEnumerable<IIDIOMAS_OBTENER> IDIOMAS_OBTENER(System.Data.IDbTransaction p_transaccion,
			string p_usmenu_cod)
		{
			// Same flow as USMENUCONF_OBTENER: one code in, a sequence of rows out, and exceptions
			// as the only error signal.
			var cn = p_transaccion.Connection;
			__IDIOMAS_OBTENER o;
			try
			{
				o = Funcion.Crear<__IDIOMAS_OBTENER>(cn, null);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.IDIOMAS_OBTENER");
			}
			try
			{
				// Enumeration happens in the caller after this method returns, so exceptions
				// raised then are not wrapped here.
				return o(p_transaccion,
					p_usmenu_cod);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.IDIOMAS_OBTENER");
			}
		}
		#endregion
		#region IDIOMA_ACTUALIZAR
		/// <summary>ProcedimientoIDIOMA_ACTUALIZAR</summary>
		[Nombre("CS_B2B_USMENU_PKG.IDIOMA_ACTUALIZAR")]
		public delegate void __IDIOMA_ACTUALIZAR(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(100)] string p_usmenu_cod,
			[VARCHAR2(100)] string p_descrip,
			[VARCHAR2(4)] string p_idiomas_cod,
			[VARCHAR2(1000)] string p_traduc,
			[VARCHAR2(4000)] string p_opcion,
			[VARCHAR2(4000)] out string p_mensaje_error);

		/// <summary>ProcedimientoIDIOMA_ACTUALIZAR</summary>
		public static void IDIOMA_ACTUALIZAR(System.Data.IDbTransaction p_transaccion,
			string p_usmenu_cod,
			string p_descrip,
			string p_idiomas_cod,
			string p_traduc,
			string p_opcion,
			out string p_mensaje_error)
		{
			// The attribute on this routine gives p_usmenu_cod a length of 100, while the other
			// routines in this class declare 10 for it.
			var cn = p_transaccion.Connection;
			__IDIOMA_ACTUALIZAR o;
			try
			{
				o = Funcion.Crear<__IDIOMA_ACTUALIZAR>(cn, null);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.IDIOMA_ACTUALIZAR");
			}
			try
			{
				// p_opcion is passed through unchecked, like in USMENUCONF_ACTUALIZAR. The message
				// is returned for the caller to inspect.
				o(p_transaccion,
					p_usmenu_cod,
					p_descrip,
					p_idiomas_cod,
					p_traduc,
					p_opcion,
					out p_mensaje_error);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_USMENU_PKG.IDIOMA_ACTUALIZAR");
			}
		}

		/// <summary>ProcedimientoIDIOMA_ACTUALIZAR</summary>
		public static void IDIOMA_ACTUALIZAR(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(100)] string p_usmenu_cod,
			[VARCHAR2(100)] string p_descrip,
			[VARCHAR2(4)] string p_idiomas_cod,
			[VARCHAR2(1000)] string p_traduc,
			[VARCHAR2(4000)] string p_opcion)
		{
			// The message stays local, so this overload returns normally only when the routine
			// reported no message.
			string p_mensaje_error;
			IDIOMA_ACTUALIZAR(p_transaccion,
				p_usmenu_cod,
				p_descrip,
				p_idiomas_cod,
				p_traduc,
				p_opcion,
				 out p_mensaje_error);
			// For example, a message of null ends the call quietly, while any non-empty text is
			// thrown as DalrazoException under the IDIOMA_ACTUALIZAR name.
			if (!string.IsNullOrEmpty(p_mensaje_error))
				throw new DalrazoException(p_mensaje_error, "CS_B2B_USMENU_PKG.IDIOMA_ACTUALIZAR");
		}
		#endregion
	}
}
