/*
 * Exposes each routine of the GATARIFA_PKG database package as a static C# method that passes
 * along a transaction the caller already holds. Every wrapper follows the same steps: read the
 * connection from the transaction, have Funcion.Crear build a delegate of the matching nested
 * delegate type, invoke it with the transaction first and the remaining arguments in declared
 * order, and return its result if it has one. The class keeps no fields, so each call builds its
 * delegate anew and calls share nothing but the caller's transaction. Any exception from building
 * or invoking becomes a DalrazoException carrying the caught message and the qualified procedure
 * name.
 */
using System;
using System.Data;

namespace Dalrazo.b2b.models
{
	/// <summary>
	/// Each routine appears twice: a nested delegate type whose Nombre attribute holds the
	/// qualified procedure name and whose parameter attributes give database types such as
	/// VARCHAR2(4) or NUMBER(13, 4), and a static method of the same name without the leading
	/// underscores. Changing a delegate's signature changes what Funcion.Crear is asked to build,
	/// so the paired method must be kept in step with it.
	/// </summary>
	public static class Gatarifa_pkg
	{
		/// <summary>
		/// The parameter attributes describe the database side; C# itself does not enforce them, so
		/// a p_gaart_cod longer than the 20 characters of VARCHAR2(20) still compiles and reaches
		/// Invoke unchanged.
		/// </summary>
		[Nombre("GATARIFA_PKG.ACTUALIZAR_TARIFA")]
		public delegate void __ACTUALIZAR_TARIFA(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(1)] String p_tip_vc, 
			[VARCHAR2(20)] String p_gaart_cod, 
			[VARCHAR2(4)] String p_gatariftip_cod, 
			[DATE] DateTime? p_f_vigencia, 
			[NUMBER(13, 4)] Decimal? p_pr_precio, 
			[VARCHAR2(4)] String p_gaunitip_pr, 
			[VARCHAR2(4)] String p_monedas_cod);
		public static void ACTUALIZAR_TARIFA(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(1)] String p_tip_vc, 
			[VARCHAR2(20)] String p_gaart_cod, 
			[VARCHAR2(4)] String p_gatariftip_cod, 
			[DATE] DateTime? p_f_vigencia, 
			[NUMBER(13, 4)] Decimal? p_pr_precio, 
			[VARCHAR2(4)] String p_gaunitip_pr, 
			[VARCHAR2(4)] String p_monedas_cod)
		{
			// A null p_transaccion throws here, outside both try blocks, so that failure reaches
			// the caller unwrapped rather than as a DalrazoException.
			IDbConnection cnn = p_transaccion.Connection;
			// Declared before the try so the Invoke below can use it; the catch always throws, so
			// the compiler treats the variable as assigned once that try has been passed.
			__ACTUALIZAR_TARIFA _ACTUALIZAR_TARIFA_D;
			// A fresh delegate is built on every call; nothing is cached in this class, so
			// repeated calls repeat whatever work Funcion.Crear does.
			try { _ACTUALIZAR_TARIFA_D = Funcion.Crear<__ACTUALIZAR_TARIFA>(cnn); }
			catch (Exception e)
			{ throw new DalrazoException(e.Message, "GATARIFA_PKG.ACTUALIZAR_TARIFA"); }
			// Creation and invocation failures are wrapped under the same procedure name, so the
			// DalrazoException alone does not tell a caller which of the two steps failed.
			try
			{ 
				// Arguments go in the order the delegate declares them. Several neighbours are
				// strings, so swapping p_gaart_cod and p_gatariftip_cod would still compile and
				// hand each value to the other parameter.
				_ACTUALIZAR_TARIFA_D.Invoke(p_transaccion, p_empgrupo_cod, p_tip_vc, p_gaart_cod, p_gatariftip_cod, p_f_vigencia, p_pr_precio, p_gaunitip_pr, p_monedas_cod);
			}
			catch (Exception e)
			{
				// Only the message and the procedure name are passed on. The original exception
				// object is not handed to DalrazoException in this call.
				throw new DalrazoException(e.Message, "GATARIFA_PKG.ACTUALIZAR_TARIFA");
			}
		}

		/// <summary>
		/// Takes p_empgrupo_cod, p_gaart_cod, p_gatariftip_cod and p_f_vigencia. p_error is an
		/// ordinary by-value string, so nothing comes back to the caller through it, whatever the
		/// procedure does with it.
		/// </summary>
		[Nombre("GATARIFA_PKG.BLOQUEA_GATARIFA")]
		public delegate void __BLOQUEA_GATARIFA(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(20)] String p_gaart_cod, 
			[VARCHAR2(4)] String p_gatariftip_cod, 
			[DATE] DateTime? p_f_vigencia, 
			[VARCHAR2(4000)] String p_error);
		public static void BLOQUEA_GATARIFA(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(20)] String p_gaart_cod, 
			[VARCHAR2(4)] String p_gatariftip_cod, 
			[DATE] DateTime? p_f_vigencia, 
			[VARCHAR2(4000)] String p_error)
		{
			IDbConnection cnn = p_transaccion.Connection;
			__BLOQUEA_GATARIFA _BLOQUEA_GATARIFA_D;
			try { _BLOQUEA_GATARIFA_D = Funcion.Crear<__BLOQUEA_GATARIFA>(cnn); }
			catch (Exception e)
			{ throw new DalrazoException(e.Message, "GATARIFA_PKG.BLOQUEA_GATARIFA"); }
			try
			{ 
				// Nothing is returned; the caller learns of success only through the absence of an
				// exception.
				_BLOQUEA_GATARIFA_D.Invoke(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gatariftip_cod, p_f_vigencia, p_error);
			}
			catch (Exception e)
			{
				// catch (Exception) also catches a DalrazoException raised further down, which is
				// then wrapped again under this procedure's name, keeping only its message.
				throw new DalrazoException(e.Message, "GATARIFA_PKG.BLOQUEA_GATARIFA");
			}
		}

		/// <summary>
		/// Narrower than BLOQUEA_GATARIFA: only the group code and a four-character p_cod, plus the
		/// same by-value p_error.
		/// </summary>
		[Nombre("GATARIFA_PKG.BLOQUEA_GATARIFTIP")]
		public delegate void __BLOQUEA_GATARIFTIP(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(4)] String p_cod, 
			[VARCHAR2(4000)] String p_error);
		public static void BLOQUEA_GATARIFTIP(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(4)] String p_cod, 
			[VARCHAR2(4000)] String p_error)
		{
			IDbConnection cnn = p_transaccion.Connection;
			__BLOQUEA_GATARIFTIP _BLOQUEA_GATARIFTIP_D;
			try { _BLOQUEA_GATARIFTIP_D = Funcion.Crear<__BLOQUEA_GATARIFTIP>(cnn); }
			catch (Exception e)
			{ throw new DalrazoException(e.Message, "GATARIFA_PKG.BLOQUEA_GATARIFTIP"); }
			try
			{ 
				_BLOQUEA_GATARIFTIP_D.Invoke(p_transaccion, p_empgrupo_cod, p_cod, p_error);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "GATARIFA_PKG.BLOQUEA_GATARIFTIP");
			}
		}

		/// <summary>
		/// Same inputs as BLOQUEA_GATARIFA minus p_gaart_cod.
		/// </summary>
		[Nombre("GATARIFA_PKG.BLOQUEA_GATARIFVIG")]
		public delegate void __BLOQUEA_GATARIFVIG(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(4)] String p_gatariftip_cod, 
			[DATE] DateTime? p_f_vigencia, 
			[VARCHAR2(4000)] String p_error);
		public static void BLOQUEA_GATARIFVIG(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(4)] String p_gatariftip_cod, 
			[DATE] DateTime? p_f_vigencia, 
			[VARCHAR2(4000)] String p_error)
		{
			IDbConnection cnn = p_transaccion.Connection;
			__BLOQUEA_GATARIFVIG _BLOQUEA_GATARIFVIG_D;
			try { _BLOQUEA_GATARIFVIG_D = Funcion.Crear<__BLOQUEA_GATARIFVIG>(cnn); }
			catch (Exception e)
			{ throw new DalrazoException(e.Message, "GATARIFA_PKG.BLOQUEA_GATARIFVIG"); }
			try
			{ 
				_BLOQUEA_GATARIFVIG_D.Invoke(p_transaccion, p_empgrupo_cod, p_gatariftip_cod, p_f_vigencia, p_error);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "GATARIFA_PKG.BLOQUEA_GATARIFVIG");
			}
		}

		/// <summary>
		/// The return is an unsized NUMBER, unlike the NUMBER(13, 4) input, and arrives as
		/// Decimal?; a null result passes to the caller unchanged, so null has to be handled before
		/// any arithmetic on it.
		/// </summary>
		[Nombre("GATARIFA_PKG.DAME_CANTIDAD_PRECIO")]
		[return: NUMBER]
		public delegate Decimal? __DAME_CANTIDAD_PRECIO(IDbTransaction p_transaccion, 
			[NUMBER(13, 4)] Decimal? p_c_uni1, 
			[VARCHAR2(20)] String p_gaart_cod, 
			[VARCHAR2(4)] String p_empgrupo_cod);
		public static Decimal? DAME_CANTIDAD_PRECIO(IDbTransaction p_transaccion, 
			[NUMBER(13, 4)] Decimal? p_c_uni1, 
			[VARCHAR2(20)] String p_gaart_cod, 
			[VARCHAR2(4)] String p_empgrupo_cod)
		{
			IDbConnection cnn = p_transaccion.Connection;
			__DAME_CANTIDAD_PRECIO _DAME_CANTIDAD_PRECIO_D;
			try { _DAME_CANTIDAD_PRECIO_D = Funcion.Crear<__DAME_CANTIDAD_PRECIO>(cnn); }
			catch (Exception e)
			{ throw new DalrazoException(e.Message, "GATARIFA_PKG.DAME_CANTIDAD_PRECIO"); }

			// Declared outside the try so it can be returned after it; because the catch always
			// throws, the compiler accepts it as assigned at the return.
			Decimal? v_retorno;
			try
			{ 
				// p_c_uni1 may be null; no check is made here, so the procedure alone decides what
				// a null quantity yields.
				v_retorno = _DAME_CANTIDAD_PRECIO_D.Invoke(p_transaccion, p_c_uni1, p_gaart_cod, p_empgrupo_cod);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "GATARIFA_PKG.DAME_CANTIDAD_PRECIO");
			}
			return v_retorno;		
		}

		/// <summary>
		/// The result is declared VARCHAR2(4000), although p_gaunitip_pr elsewhere in this class is
		/// VARCHAR2(4); the wrapper neither trims nor checks the length of what comes back.
		/// </summary>
		[Nombre("GATARIFA_PKG.DAME_GAUNITIP_PR")]
		[return: VARCHAR2(4000)]
		public delegate String __DAME_GAUNITIP_PR(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(20)] String p_gaart_cod, 
			[VARCHAR2(4)] String p_gatariftip_cod, 
			[DATE] DateTime? p_f_vigencia, 
			[VARCHAR2(1)] String p_tip_vc, 
			[NUMBER(8)] Int32? p_ggclipr_cod);
		public static String DAME_GAUNITIP_PR(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(20)] String p_gaart_cod, 
			[VARCHAR2(4)] String p_gatariftip_cod, 
			[DATE] DateTime? p_f_vigencia, 
			[VARCHAR2(1)] String p_tip_vc, 
			[NUMBER(8)] Int32? p_ggclipr_cod)
		{
			IDbConnection cnn = p_transaccion.Connection;
			__DAME_GAUNITIP_PR _DAME_GAUNITIP_PR_D;
			try { _DAME_GAUNITIP_PR_D = Funcion.Crear<__DAME_GAUNITIP_PR>(cnn); }
			catch (Exception e)
			{ throw new DalrazoException(e.Message, "GATARIFA_PKG.DAME_GAUNITIP_PR"); }

			String v_retorno;
			try
			{ 
				// p_ggclipr_cod is Int32? for NUMBER(8): the largest eight-digit value,
				// 99,999,999, sits well inside Int32's limit of 2,147,483,647, and null is also
				// accepted.
				v_retorno = _DAME_GAUNITIP_PR_D.Invoke(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gatariftip_cod, p_f_vigencia, p_tip_vc, p_ggclipr_cod);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "GATARIFA_PKG.DAME_GAUNITIP_PR");
			}
			return v_retorno;		
		}

		/// <summary>
		/// p_moneda_origen goes in as a four-character code; the string result is returned as the
		/// delegate gives it.
		/// </summary>
		[Nombre("GATARIFA_PKG.DAME_MONEDA_TARIFA")]
		[return: VARCHAR2(4000)]
		public delegate String __DAME_MONEDA_TARIFA(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(4)] String p_gatariftip_cod, 
			[DATE] DateTime? p_f_vigencia, 
			[VARCHAR2(4)] String p_moneda_origen);
		public static String DAME_MONEDA_TARIFA(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(4)] String p_gatariftip_cod, 
			[DATE] DateTime? p_f_vigencia, 
			[VARCHAR2(4)] String p_moneda_origen)
		{
			IDbConnection cnn = p_transaccion.Connection;
			__DAME_MONEDA_TARIFA _DAME_MONEDA_TARIFA_D;
			try { _DAME_MONEDA_TARIFA_D = Funcion.Crear<__DAME_MONEDA_TARIFA>(cnn); }
			catch (Exception e)
			{ throw new DalrazoException(e.Message, "GATARIFA_PKG.DAME_MONEDA_TARIFA"); }

			String v_retorno;
			try
			{ 
				v_retorno = _DAME_MONEDA_TARIFA_D.Invoke(p_transaccion, p_empgrupo_cod, p_gatariftip_cod, p_f_vigencia, p_moneda_origen);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "GATARIFA_PKG.DAME_MONEDA_TARIFA");
			}
			return v_retorno;		
		}

		/// <summary>
		/// The answer comes back as a String rather than a bool, and this wrapper does no
		/// conversion, so a null result reaches the caller as null.
		/// </summary>
		[Nombre("GATARIFA_PKG.ES_TARIFA_VIGENTE_SN")]
		[return: VARCHAR2(4000)]
		public delegate String __ES_TARIFA_VIGENTE_SN(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(4)] String p_gatariftip_cod, 
			[DATE] DateTime? p_f_vigencia);
		public static String ES_TARIFA_VIGENTE_SN(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(4)] String p_gatariftip_cod, 
			[DATE] DateTime? p_f_vigencia)
		{
			IDbConnection cnn = p_transaccion.Connection;
			__ES_TARIFA_VIGENTE_SN _ES_TARIFA_VIGENTE_SN_D;
			try { _ES_TARIFA_VIGENTE_SN_D = Funcion.Crear<__ES_TARIFA_VIGENTE_SN>(cnn); }
			catch (Exception e)
			{ throw new DalrazoException(e.Message, "GATARIFA_PKG.ES_TARIFA_VIGENTE_SN"); }

			String v_retorno;
			try
			{ 
				v_retorno = _ES_TARIFA_VIGENTE_SN_D.Invoke(p_transaccion, p_empgrupo_cod, p_gatariftip_cod, p_f_vigencia);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "GATARIFA_PKG.ES_TARIFA_VIGENTE_SN");
			}
			return v_retorno;		
		}

		/// <summary>
		/// p_f_vigencia_def is passed by value and the date comes back as a separate DateTime?
		/// return, so the caller's variable is never changed by the call.
		/// </summary>
		[Nombre("GATARIFA_PKG.F_VIGENCIA_DEF")]
		[return: DATE]
		public delegate DateTime? __F_VIGENCIA_DEF(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(4)] String p_gatariftip_cod, 
			[VARCHAR2(4)] String p_emp_cod, 
			[VARCHAR2(20)] String p_gaart_cod, 
			[DATE] DateTime? p_f_vigencia_def, 
			[VARCHAR2(4000)] String p_opcion);
		public static DateTime? F_VIGENCIA_DEF(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(4)] String p_gatariftip_cod, 
			[VARCHAR2(4)] String p_emp_cod, 
			[VARCHAR2(20)] String p_gaart_cod, 
			[DATE] DateTime? p_f_vigencia_def, 
			[VARCHAR2(4000)] String p_opcion)
		{
			IDbConnection cnn = p_transaccion.Connection;
			__F_VIGENCIA_DEF _F_VIGENCIA_DEF_D;
			try { _F_VIGENCIA_DEF_D = Funcion.Crear<__F_VIGENCIA_DEF>(cnn); }
			catch (Exception e)
			{ throw new DalrazoException(e.Message, "GATARIFA_PKG.F_VIGENCIA_DEF"); }

			DateTime? v_retorno;
			try
			{ 
				v_retorno = _F_VIGENCIA_DEF_D.Invoke(p_transaccion, p_empgrupo_cod, p_gatariftip_cod, p_emp_cod, p_gaart_cod, p_f_vigencia_def, p_opcion);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "GATARIFA_PKG.F_VIGENCIA_DEF");
			}
			return v_retorno;		
		}

		/// <summary>
		/// Takes the same eight values, in the same order, as ACTUALIZAR_TARIFA, followed by
		/// p_opcion and p_mostrar_traza_sn, both declared VARCHAR2(4000).
		/// </summary>
		[Nombre("GATARIFA_PKG.GATARIFA_ACTUALIZAR")]
		public delegate void __GATARIFA_ACTUALIZAR(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(1)] String p_tip_vc, 
			[VARCHAR2(20)] String p_gaart_cod, 
			[VARCHAR2(4)] String p_gatariftip_cod, 
			[DATE] DateTime? p_f_vigencia, 
			[NUMBER(13, 4)] Decimal? p_pr_precio, 
			[VARCHAR2(4)] String p_gaunitip_pr, 
			[VARCHAR2(4)] String p_monedas_cod, 
			[VARCHAR2(4000)] String p_opcion, 
			[VARCHAR2(4000)] String p_mostrar_traza_sn);
		public static void GATARIFA_ACTUALIZAR(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(1)] String p_tip_vc, 
			[VARCHAR2(20)] String p_gaart_cod, 
			[VARCHAR2(4)] String p_gatariftip_cod, 
			[DATE] DateTime? p_f_vigencia, 
			[NUMBER(13, 4)] Decimal? p_pr_precio, 
			[VARCHAR2(4)] String p_gaunitip_pr, 
			[VARCHAR2(4)] String p_monedas_cod, 
			[VARCHAR2(4000)] String p_opcion, 
			[VARCHAR2(4000)] String p_mostrar_traza_sn)
		{
			IDbConnection cnn = p_transaccion.Connection;
			__GATARIFA_ACTUALIZAR _GATARIFA_ACTUALIZAR_D;
			try { _GATARIFA_ACTUALIZAR_D = Funcion.Crear<__GATARIFA_ACTUALIZAR>(cnn); }
			catch (Exception e)
			{ throw new DalrazoException(e.Message, "GATARIFA_PKG.GATARIFA_ACTUALIZAR"); }
			try
			{ 
				// Ten values follow the transaction; p_opcion and p_mostrar_traza_sn are adjacent
				// strings of the same type, so exchanging them would compile.
				_GATARIFA_ACTUALIZAR_D.Invoke(p_transaccion, p_empgrupo_cod, p_tip_vc, p_gaart_cod, p_gatariftip_cod, p_f_vigencia, p_pr_precio, p_gaunitip_pr, p_monedas_cod, p_opcion, p_mostrar_traza_sn);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "GATARIFA_PKG.GATARIFA_ACTUALIZAR");
			}
		}

		/// <summary>
		/// After modo come two groups of six values with the same types, one prefixed n and one
		/// prefixed v: VARCHAR2(4), VARCHAR2(20), VARCHAR2(4), DATE, NUMBER(13, 4), VARCHAR2(4). In
		/// the v group the third parameter is named vngatariftip_cod.
		/// </summary>
		[Nombre("GATARIFA_PKG.GATARIFA_AR_TRG_PKG")]
		public delegate void __GATARIFA_AR_TRG_PKG(IDbTransaction p_transaccion, 
			[VARCHAR2(4000)] String modo, 
			[VARCHAR2(4)] String nempgrupo_cod, 
			[VARCHAR2(20)] String ngaart_cod, 
			[VARCHAR2(4)] String ngatariftip_cod, 
			[DATE] DateTime? nf_vigencia, 
			[NUMBER(13, 4)] Decimal? nprecio, 
			[VARCHAR2(4)] String ngaunitip_pr, 
			[VARCHAR2(4)] String vempgrupo_cod, 
			[VARCHAR2(20)] String vgaart_cod, 
			[VARCHAR2(4)] String vngatariftip_cod, 
			[DATE] DateTime? vf_vigencia, 
			[NUMBER(13, 4)] Decimal? vprecio, 
			[VARCHAR2(4)] String vgaunitip_pr);
		public static void GATARIFA_AR_TRG_PKG(IDbTransaction p_transaccion, 
			[VARCHAR2(4000)] String modo, 
			[VARCHAR2(4)] String nempgrupo_cod, 
			[VARCHAR2(20)] String ngaart_cod, 
			[VARCHAR2(4)] String ngatariftip_cod, 
			[DATE] DateTime? nf_vigencia, 
			[NUMBER(13, 4)] Decimal? nprecio, 
			[VARCHAR2(4)] String ngaunitip_pr, 
			[VARCHAR2(4)] String vempgrupo_cod, 
			[VARCHAR2(20)] String vgaart_cod, 
			[VARCHAR2(4)] String vngatariftip_cod, 
			[DATE] DateTime? vf_vigencia, 
			[NUMBER(13, 4)] Decimal? vprecio, 
			[VARCHAR2(4)] String vgaunitip_pr)
		{
			IDbConnection cnn = p_transaccion.Connection;
			__GATARIFA_AR_TRG_PKG _GATARIFA_AR_TRG_PKG_D;
			try { _GATARIFA_AR_TRG_PKG_D = Funcion.Crear<__GATARIFA_AR_TRG_PKG>(cnn); }
			catch (Exception e)
			{ throw new DalrazoException(e.Message, "GATARIFA_PKG.GATARIFA_AR_TRG_PKG"); }
			try
			{ 
				// Fourteen positional arguments, four strings per group; swapping an n value with
				// its v counterpart compiles without complaint, so check the order against the
				// delegate when editing.
				_GATARIFA_AR_TRG_PKG_D.Invoke(p_transaccion, modo, nempgrupo_cod, ngaart_cod, ngatariftip_cod, nf_vigencia, nprecio, ngaunitip_pr, vempgrupo_cod, vgaart_cod, vngatariftip_cod, vf_vigencia, vprecio, vgaunitip_pr);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "GATARIFA_PKG.GATARIFA_AR_TRG_PKG");
			}
		}

		/// <summary>
		/// Returns an unsized NUMBER as Decimal?; the wrapper hands it back without inspecting it,
		/// so any meaning of the number is left to the caller.
		/// </summary>
		[Nombre("GATARIFA_PKG.GATARIFA_BORRAR")]
		[return: NUMBER]
		public delegate Decimal? __GATARIFA_BORRAR(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(20)] String p_gaart_cod, 
			[VARCHAR2(4)] String p_gatariftip_cod, 
			[DATE] DateTime? p_f_vigencia, 
			[VARCHAR2(4000)] String p_opcion);
		public static Decimal? GATARIFA_BORRAR(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(20)] String p_gaart_cod, 
			[VARCHAR2(4)] String p_gatariftip_cod, 
			[DATE] DateTime? p_f_vigencia, 
			[VARCHAR2(4000)] String p_opcion)
		{
			IDbConnection cnn = p_transaccion.Connection;
			__GATARIFA_BORRAR _GATARIFA_BORRAR_D;
			try { _GATARIFA_BORRAR_D = Funcion.Crear<__GATARIFA_BORRAR>(cnn); }
			catch (Exception e)
			{ throw new DalrazoException(e.Message, "GATARIFA_PKG.GATARIFA_BORRAR"); }

			Decimal? v_retorno;
			try
			{ 
				v_retorno = _GATARIFA_BORRAR_D.Invoke(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gatariftip_cod, p_f_vigencia, p_opcion);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "GATARIFA_PKG.GATARIFA_BORRAR");
			}
			return v_retorno;		
		}

	}
}
