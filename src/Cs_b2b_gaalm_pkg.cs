/*
 * Wraps the routines of the CS_B2B_GAALM_PKG package as static methods that callers invoke with an
 * open IDbTransaction and plain C# values. Each wrapper reads the transaction's connection and
 * asks Funcion.Crear for a delegate matching the attributed signature. It then invokes that
 * delegate with the same transaction as its first argument. Results come back as nullable scalars,
 * strings, out parameters or sequences of read-only row interfaces declared next to their routine.
 * No state is held between calls, and each call goes to Funcion.Crear again.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Dalrazo.b2b.models
{
	/// <summary>
	/// Each routine below follows one pattern: a delegate whose attributes name the routine and
	/// type its parameters and return value, plus a static wrapper that builds that delegate on the
	/// transaction's connection and calls it. The wrapper catches any exception and rethrows it as
	/// a DalrazoException with the routine's name. Only the message survives. The original
	/// exception type, stack trace and inner exception are not kept, so callers can only tell
	/// failures apart by the message and the routine-name tag.
	/// </summary>
	public static class Cs_b2b_gaalm_pkg
	{
		/// <summary>
		/// The string in Nombre is repeated as the tag in the wrapper's catch below. Nothing in
		/// code ties the two literals together, so renaming a routine means changing both by hand.
		/// </summary>
		[Nombre("CS_B2B_GAALM_PKG.CREAR_GAESTRU_TMP")]
		[return: DATE]
		public delegate DateTime? __CREAR_GAESTRU_TMP(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [DATE] DateTime? p_f_vigencia, [VARCHAR2(4000)] string p_opcion);
		
		/// <summary>
		/// p_f_vigencia is nullable and is forwarded unchanged. This wrapper checks no argument
		/// itself, including the declared string sizes of 4, 20 and 4000.
		/// </summary>
		public static DateTime? CREAR_GAESTRU_TMP(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, DateTime? p_f_vigencia, string p_opcion)
		{
			// This line sits before the try, so a null transaction raises NullReferenceException
			// straight to the caller instead of a DalrazoException.
			var cnn = p_transaccion.Connection;
			try
			{
				// The local has the same name as the method and hides it in this block, so the
				// next line invokes the delegate rather than recursing. Every wrapper in this
				// class passes null as the second argument.
				var CREAR_GAESTRU_TMP = Funcion.Crear<__CREAR_GAESTRU_TMP>(cnn, null);
				// The transaction is used twice: its connection builds the delegate, and the
				// transaction itself goes in as the call's first argument.
				return CREAR_GAESTRU_TMP(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_f_vigencia, p_opcion);
			}
			catch(Exception ex)
			{
				// Because this catches Exception around both statements, a failure inside
				// Funcion.Crear is tagged with this routine's name too, not only a failure raised
				// by the routine.
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.CREAR_GAESTRU_TMP");
			}
		}
		/// <summary>
		/// The return is declared as plain NUMBER with no precision or scale, unlike the
		/// NUMBER(13,4) results further down.
		/// </summary>
		[Nombre("CS_B2B_GAALM_PKG.CUENTA_LISTA_MOV_ALMACEN")]
		[return: NUMBER]
		public delegate decimal? __CUENTA_LISTA_MOV_ALMACEN(IDbTransaction p_transaccion, [NUMBER] decimal? p_lisparam);
		
		/// <summary>
		/// The CUENTA_, LISTA_ and SQL_ wrappers with the same name stem each take one nullable
		/// NUMBER after the transaction. For example, CUENTA_LISTA_STOCK, LISTA_STOCK and
		/// SQL_LISTA_STOCK all take one.
		/// </summary>
		public static decimal? CUENTA_LISTA_MOV_ALMACEN(IDbTransaction p_transaccion, decimal? p_lisparam)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var CUENTA_LISTA_MOV_ALMACEN = Funcion.Crear<__CUENTA_LISTA_MOV_ALMACEN>(cnn, null);
				// A null p_lisparam is forwarded as is, and no default is substituted here.
				return CUENTA_LISTA_MOV_ALMACEN(p_transaccion, p_lisparam);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.CUENTA_LISTA_MOV_ALMACEN");
			}
		}
		[Nombre("CS_B2B_GAALM_PKG.CUENTA_LISTA_REAPROVISIONA")]
		[return: NUMBER]
		public delegate decimal? __CUENTA_LISTA_REAPROVISIONA(IDbTransaction p_transaccion, [NUMBER] decimal? p_lisparam);
		
		public static decimal? CUENTA_LISTA_REAPROVISIONA(IDbTransaction p_transaccion, decimal? p_lisparam)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var CUENTA_LISTA_REAPROVISIONA = Funcion.Crear<__CUENTA_LISTA_REAPROVISIONA>(cnn, null);
				return CUENTA_LISTA_REAPROVISIONA(p_transaccion, p_lisparam);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.CUENTA_LISTA_REAPROVISIONA");
			}
		}
		[Nombre("CS_B2B_GAALM_PKG.CUENTA_LISTA_STOCK")]
		[return: NUMBER]
		public delegate decimal? __CUENTA_LISTA_STOCK(IDbTransaction p_transaccion, [NUMBER] decimal? p_lisparam);
		
		public static decimal? CUENTA_LISTA_STOCK(IDbTransaction p_transaccion, decimal? p_lisparam)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var CUENTA_LISTA_STOCK = Funcion.Crear<__CUENTA_LISTA_STOCK>(cnn, null);
				return CUENTA_LISTA_STOCK(p_transaccion, p_lisparam);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.CUENTA_LISTA_STOCK");
			}
		}
		/// <summary>
		/// NUMBER((Byte)13, (Byte)4) declares 13 significant digits with 4 after the point, which
		/// leaves 9 before it. So 123456789.1234 fits the declared type and 1234567890.0 does not.
		/// </summary>
		[Nombre("CS_B2B_GAALM_PKG.DAME_GATARIFA_PRECIO")]
		[return: NUMBER((Byte)13, (Byte)4)]
		public delegate decimal? __DAME_GATARIFA_PRECIO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(4)] string p_gataritip_cod);
		
		/// <summary>
		/// All three string keys are forwarded unchanged, with declared sizes 4, 20 and 4.
		/// </summary>
		public static decimal? DAME_GATARIFA_PRECIO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gataritip_cod)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var DAME_GATARIFA_PRECIO = Funcion.Crear<__DAME_GATARIFA_PRECIO>(cnn, null);
				return DAME_GATARIFA_PRECIO(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gataritip_cod);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.DAME_GATARIFA_PRECIO");
			}
		}
		/// <summary>
		/// The delegate is void and has no return attribute, so success shows only as the absence
		/// of an exception.
		/// </summary>
		[Nombre("CS_B2B_GAALM_PKG.DATOS_REAPROVISION_ACTUALIZAR")]
		public delegate void __DATOS_REAPROVISION_ACTUALIZAR(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(20)] string p_gaart_cod, [NUMBER] decimal? p_stock_minimo, [NUMBER] decimal? p_stock_reaprovisiona);
		
		/// <summary>
		/// Both stock figures are nullable and are passed on as given. This method does not compare
		/// them with each other.
		/// </summary>
		public static void DATOS_REAPROVISION_ACTUALIZAR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaart_cod, decimal? p_stock_minimo, decimal? p_stock_reaprovisiona)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var DATOS_REAPROVISION_ACTUALIZAR = Funcion.Crear<__DATOS_REAPROVISION_ACTUALIZAR>(cnn, null);
				// The caller's transaction is passed in here, and this wrapper never commits it or
				// rolls it back.
				DATOS_REAPROVISION_ACTUALIZAR(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod, p_stock_minimo, p_stock_reaprovisiona);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.DATOS_REAPROVISION_ACTUALIZAR");
			}
		}
		/// <summary>
		/// This is the row shape for LISTA_DOCUMENTOS: five get-only string properties, so callers
		/// can read each row but not change it through this interface.
		/// </summary>
		public interface ILISTA_DOCUMENTOS
		{
			string COD_DESCR { get; }
			string GRAFICO { get; }
			string OBSER { get; }
			string DESCRIP { get; }
			string SPGRAFTIP_COD { get; }
		}
		[Nombre("CS_B2B_GAALM_PKG.LISTA_DOCUMENTOS")]
		public delegate IEnumerable<ILISTA_DOCUMENTOS> __LISTA_DOCUMENTOS(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod);
		
		/// <summary>
		/// The try covers only building the delegate and the call that yields the sequence. Any
		/// work the sequence does while the caller iterates it runs after this method has returned,
		/// outside the catch.
		/// </summary>
		public static IEnumerable<ILISTA_DOCUMENTOS> LISTA_DOCUMENTOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var LISTA_DOCUMENTOS = Funcion.Crear<__LISTA_DOCUMENTOS>(cnn, null);
				return LISTA_DOCUMENTOS(p_transaccion, p_empgrupo_cod, p_gaart_cod);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.LISTA_DOCUMENTOS");
			}
		}
		/// <summary>
		/// This is the row shape for LISTA_ESTRUCTURA. N_POSIC and NIVEL are int?, while ORDEN is a
		/// string, so sorting rows by ORDEN compares text. For example, "10" sorts before "9" under
		/// an ordinal comparison.
		/// </summary>
		public interface ILISTA_ESTRUCTURA
		{
			string GAART_PADRE { get; }
			string GAART_COD { get; }
			int? N_POSIC { get; }
			string DESCRIP { get; }
			decimal? C_EXIST1 { get; }
			decimal? C_COMP1 { get; }
			string GAUNITIP_UNI1 { get; }
			string ORDEN { get; }
			int? NIVEL { get; }
		}
		/// <summary>
		/// This takes only p_lisparam, unlike LISTA_DOCUMENTOS, which is keyed by p_empgrupo_cod
		/// and p_gaart_cod.
		/// </summary>
		[Nombre("CS_B2B_GAALM_PKG.LISTA_ESTRUCTURA")]
		public delegate IEnumerable<ILISTA_ESTRUCTURA> __LISTA_ESTRUCTURA(IDbTransaction p_transaccion, [NUMBER] decimal? p_lisparam);
		
		public static IEnumerable<ILISTA_ESTRUCTURA> LISTA_ESTRUCTURA(IDbTransaction p_transaccion, decimal? p_lisparam)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var LISTA_ESTRUCTURA = Funcion.Crear<__LISTA_ESTRUCTURA>(cnn, null);
				return LISTA_ESTRUCTURA(p_transaccion, p_lisparam);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.LISTA_ESTRUCTURA");
			}
		}
		/// <summary>
		/// This is the row shape for LISTA_MOV_ALMACEN. F_MOV is DateTime?, amounts are decimal?,
		/// and N_ALBARAN is int?, while N_LIN is a string, so N_LIN needs parsing before any
		/// numeric use.
		/// </summary>
		public interface ILISTA_MOV_ALMACEN
		{
			DateTime? F_MOV { get; }
			string GAMOVTIP_COD { get; }
			string GAMOVTIP_DESCRIP { get; }
			string MOVI_ESRP { get; }
			string ORI_DES { get; }
			decimal? C_UNID1 { get; }
			decimal? PR_MOV { get; }
			decimal? PR_MED { get; }
			decimal? C_EXIST1 { get; }
			string GGALBTIP_COD { get; }
			int? N_ALBARAN { get; }
			string N_LIN { get; }
			string DOCUM { get; }
			string OBSER { get; }
			string MONEDAS_SIM { get; }
			string GAUNITIP_UNI1 { get; }
		}
		[Nombre("CS_B2B_GAALM_PKG.LISTA_MOV_ALMACEN")]
		public delegate IEnumerable<ILISTA_MOV_ALMACEN> __LISTA_MOV_ALMACEN(IDbTransaction p_transaccion, [NUMBER] decimal? p_lisparam);
		
		/// <summary>
		/// The same enumeration caveat applies here: errors raised while the caller iterates the
		/// results are not converted to DalrazoException by this method.
		/// </summary>
		public static IEnumerable<ILISTA_MOV_ALMACEN> LISTA_MOV_ALMACEN(IDbTransaction p_transaccion, decimal? p_lisparam)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var LISTA_MOV_ALMACEN = Funcion.Crear<__LISTA_MOV_ALMACEN>(cnn, null);
				return LISTA_MOV_ALMACEN(p_transaccion, p_lisparam);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.LISTA_MOV_ALMACEN");
			}
		}
		/// <summary>
		/// This is the row shape for LISTA_PREC_ESP. F_DESDE and F_HASTA are both nullable, so
		/// either may be null in a row.
		/// </summary>
		public interface ILISTA_PREC_ESP
		{
			string GAART_COD { get; }
			DateTime? F_DESDE { get; }
			DateTime? F_HASTA { get; }
			decimal? DESDE { get; }
			decimal? PRECIO { get; }
			string MONEDAS_COD { get; }
			string GAUNITIP_COD { get; }
		}
		/// <summary>
		/// p_ggclipr_cod is NUMBER(8) mapped to int?. Eight digits reach at most 99999999, well
		/// inside Int32's limit of 2147483647.
		/// </summary>
		[Nombre("CS_B2B_GAALM_PKG.LISTA_PREC_ESP")]
		public delegate IEnumerable<ILISTA_PREC_ESP> __LISTA_PREC_ESP(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(20)] string p_gaart_cod);
		
		public static IEnumerable<ILISTA_PREC_ESP> LISTA_PREC_ESP(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_gaart_cod)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var LISTA_PREC_ESP = Funcion.Crear<__LISTA_PREC_ESP>(cnn, null);
				return LISTA_PREC_ESP(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.LISTA_PREC_ESP");
			}
		}
		/// <summary>
		/// This is the row shape for LISTA_REAPROVISIONA. Members such as TIENE_ESTRU, HIST_SN and
		/// ES_DE_MI_ALMACEN_SN are strings, not booleans, so callers test their text.
		/// </summary>
		public interface ILISTA_REAPROVISIONA
		{
			string PROCESO { get; }
			string EMPGRUPO_COD { get; }
			string COD { get; }
			string DESCRIP { get; }
			string SREF { get; }
			string SDESCRIP { get; }
			string TIPO_ART { get; }
			string TIPO_GESTION { get; }
			string TIENE_ESTRU { get; }
			decimal? PESO { get; }
			string ACCESIBLE { get; }
			string GACLASIF_01 { get; }
			string GACLASIF_02 { get; }
			string GACLASIF_03 { get; }
			string GACLASIF_04 { get; }
			string GACLASIF_05 { get; }
			string GAUNITIP_UNI1 { get; }
			string GAUNITIP_PR { get; }
			decimal? GATARIFA_PRECIO { get; }
			decimal? DTO_MEDIO { get; }
			string TIENE_DOCS { get; }
			string TIENE_PLANOS { get; }
			decimal? C_EXIST1 { get; }
			decimal? C_TOTPED1 { get; }
			decimal? C_TOTRES1 { get; }
			decimal? C_DISPO1 { get; }
			decimal? C_A_REAPR1 { get; }
			DateTime? F_VIGENCIA { get; }
			DateTime? F_BAJA { get; }
			string HIST_SN { get; }
			decimal? C_EXIST1_DIS { get; }
			decimal? C_TOTPED1_DIS { get; }
			decimal? C_TOTRES1_DIS { get; }
			decimal? C_DISPO1_DIS { get; }
			decimal? C_STOCKMIN_DIS { get; }
			decimal? C_STOCKMAX_DIS { get; }
			decimal? C_STOCKREAPR_DIS { get; }
			decimal? C_A_REAPR1_DIS { get; }
			string ES_DE_MI_ALMACEN_SN { get; }
		}
		[Nombre("CS_B2B_GAALM_PKG.LISTA_REAPROVISIONA")]
		public delegate IEnumerable<ILISTA_REAPROVISIONA> __LISTA_REAPROVISIONA(IDbTransaction p_transaccion, [NUMBER] decimal? p_lisparam);
		
		public static IEnumerable<ILISTA_REAPROVISIONA> LISTA_REAPROVISIONA(IDbTransaction p_transaccion, decimal? p_lisparam)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var LISTA_REAPROVISIONA = Funcion.Crear<__LISTA_REAPROVISIONA>(cnn, null);
				return LISTA_REAPROVISIONA(p_transaccion, p_lisparam);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.LISTA_REAPROVISIONA");
			}
		}
		/// <summary>
		/// This declares the same 39 properties in the same order as ILISTA_REAPROVISIONA, but the
		/// two interfaces are unrelated types. A row from LISTA_STOCK cannot be used where an
		/// ILISTA_REAPROVISIONA is expected, and nothing keeps the two shapes in step.
		/// </summary>
		public interface ILISTA_STOCK
		{
			string PROCESO { get; }
			string EMPGRUPO_COD { get; }
			string COD { get; }
			string DESCRIP { get; }
			string SREF { get; }
			string SDESCRIP { get; }
			string TIPO_ART { get; }
			string TIPO_GESTION { get; }
			string TIENE_ESTRU { get; }
			decimal? PESO { get; }
			string ACCESIBLE { get; }
			string GACLASIF_01 { get; }
			string GACLASIF_02 { get; }
			string GACLASIF_03 { get; }
			string GACLASIF_04 { get; }
			string GACLASIF_05 { get; }
			string GAUNITIP_UNI1 { get; }
			string GAUNITIP_PR { get; }
			decimal? GATARIFA_PRECIO { get; }
			decimal? DTO_MEDIO { get; }
			string TIENE_DOCS { get; }
			string TIENE_PLANOS { get; }
			decimal? C_EXIST1 { get; }
			decimal? C_TOTPED1 { get; }
			decimal? C_TOTRES1 { get; }
			decimal? C_DISPO1 { get; }
			decimal? C_A_REAPR1 { get; }
			DateTime? F_VIGENCIA { get; }
			DateTime? F_BAJA { get; }
			string HIST_SN { get; }
			decimal? C_EXIST1_DIS { get; }
			decimal? C_TOTPED1_DIS { get; }
			decimal? C_TOTRES1_DIS { get; }
			decimal? C_DISPO1_DIS { get; }
			decimal? C_STOCKMIN_DIS { get; }
			decimal? C_STOCKMAX_DIS { get; }
			decimal? C_STOCKREAPR_DIS { get; }
			decimal? C_A_REAPR1_DIS { get; }
			string ES_DE_MI_ALMACEN_SN { get; }
		}
		[Nombre("CS_B2B_GAALM_PKG.LISTA_STOCK")]
		public delegate IEnumerable<ILISTA_STOCK> __LISTA_STOCK(IDbTransaction p_transaccion, [NUMBER] decimal? p_lisparam);
		
		public static IEnumerable<ILISTA_STOCK> LISTA_STOCK(IDbTransaction p_transaccion, decimal? p_lisparam)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var LISTA_STOCK = Funcion.Crear<__LISTA_STOCK>(cnn, null);
				return LISTA_STOCK(p_transaccion, p_lisparam);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.LISTA_STOCK");
			}
		}
		/// <summary>
		/// Each row carries COD and a nullable DECIMALES count.
		/// </summary>
		public interface ILISTA_UNIDADES_DECIM
		{
			string COD { get; }
			int? DECIMALES { get; }
		}
		/// <summary>
		/// This is the only routine in the class that takes no argument besides the transaction.
		/// </summary>
		[Nombre("CS_B2B_GAALM_PKG.LISTA_UNIDADES_DECIM")]
		public delegate IEnumerable<ILISTA_UNIDADES_DECIM> __LISTA_UNIDADES_DECIM(IDbTransaction p_transaccion);
		
		public static IEnumerable<ILISTA_UNIDADES_DECIM> LISTA_UNIDADES_DECIM(IDbTransaction p_transaccion)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var LISTA_UNIDADES_DECIM = Funcion.Crear<__LISTA_UNIDADES_DECIM>(cnn, null);
				return LISTA_UNIDADES_DECIM(p_transaccion);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.LISTA_UNIDADES_DECIM");
			}
		}
		/// <summary>
		/// Eleven out parameters, each declared NUMBER(13,4), carry all results, and the delegate
		/// itself returns void.
		/// </summary>
		[Nombre("CS_B2B_GAALM_PKG.OBTENER_DATOS_ALMACEN")]
		public delegate void __OBTENER_DATOS_ALMACEN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [NUMBER((Byte)13, (Byte)4)] out decimal? p_c_exist1, [NUMBER((Byte)13, (Byte)4)] out decimal? p_c_exist2, [NUMBER((Byte)13, (Byte)4)] out decimal? p_c_stockmin, [NUMBER((Byte)13, (Byte)4)] out decimal? p_c_stockmax, [NUMBER((Byte)13, (Byte)4)] out decimal? p_c_stockreapr, [NUMBER((Byte)13, (Byte)4)] out decimal? p_c_totped1, [NUMBER((Byte)13, (Byte)4)] out decimal? p_c_totped2, [NUMBER((Byte)13, (Byte)4)] out decimal? p_c_totres1, [NUMBER((Byte)13, (Byte)4)] out decimal? p_c_totres2, [NUMBER((Byte)13, (Byte)4)] out decimal? p_c_dispo1, [NUMBER((Byte)13, (Byte)4)] out decimal? p_c_a_reapr1);
		
		/// <summary>
		/// C# requires every out argument to be assigned before a normal return, and passing them
		/// all on to the delegate meets that rule. If anything throws, the caller gets the
		/// DalrazoException instead of results.
		/// </summary>
		public static void OBTENER_DATOS_ALMACEN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, out decimal? p_c_exist1, out decimal? p_c_exist2, out decimal? p_c_stockmin, out decimal? p_c_stockmax, out decimal? p_c_stockreapr, out decimal? p_c_totped1, out decimal? p_c_totped2, out decimal? p_c_totres1, out decimal? p_c_totres2, out decimal? p_c_dispo1, out decimal? p_c_a_reapr1)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var OBTENER_DATOS_ALMACEN = Funcion.Crear<__OBTENER_DATOS_ALMACEN>(cnn, null);
				// Arguments are matched by position. Since all eleven outs share the type
				// decimal?, swapping two of them would still compile and would silently exchange
				// their values.
				OBTENER_DATOS_ALMACEN(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, out p_c_exist1, out p_c_exist2, out p_c_stockmin, out p_c_stockmax, out p_c_stockreapr, out p_c_totped1, out p_c_totped2, out p_c_totres1, out p_c_totres2, out p_c_dispo1, out p_c_a_reapr1);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.OBTENER_DATOS_ALMACEN");
			}
		}
		/// <summary>
		/// The result is declared VARCHAR2(4000). p_proceso is declared VARCHAR2(8) and
		/// p_idiomas_cod VARCHAR2(4).
		/// </summary>
		[Nombre("CS_B2B_GAALM_PKG.OBTENER_DESCRIP_IDIOMAS")]
		[return: VARCHAR2(4000)]
		public delegate string __OBTENER_DESCRIP_IDIOMAS(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(8)] string p_proceso, [VARCHAR2(4)] string p_idiomas_cod);
		
		/// <summary>
		/// The returned string is handed back without any conversion by this wrapper.
		/// </summary>
		public static string OBTENER_DESCRIP_IDIOMAS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_proceso, string p_idiomas_cod)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var OBTENER_DESCRIP_IDIOMAS = Funcion.Crear<__OBTENER_DESCRIP_IDIOMAS>(cnn, null);
				return OBTENER_DESCRIP_IDIOMAS(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_proceso, p_idiomas_cod);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.OBTENER_DESCRIP_IDIOMAS");
			}
		}
		/// <summary>
		/// This takes the same seven arguments in the same order as OBTENER_PRECIO_B2B. Its result
		/// is declared plain NUMBER, while the price result is NUMBER(13,4).
		/// </summary>
		[Nombre("CS_B2B_GAALM_PKG.OBTENER_DESCUENTO_B2B")]
		[return: NUMBER]
		public delegate decimal? __OBTENER_DESCUENTO_B2B(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(20)] string p_gaart_cod, [NUMBER((Byte)13, (Byte)4)] decimal? p_c_uni1);
		
		/// <summary>
		/// p_c_uni1 is declared NUMBER(13,4), the same type as each out value of
		/// OBTENER_DATOS_ALMACEN.
		/// </summary>
		public static decimal? OBTENER_DESCUENTO_B2B(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_gaart_cod, decimal? p_c_uni1)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var OBTENER_DESCUENTO_B2B = Funcion.Crear<__OBTENER_DESCUENTO_B2B>(cnn, null);
				return OBTENER_DESCUENTO_B2B(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod, p_c_uni1);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.OBTENER_DESCUENTO_B2B");
			}
		}
		[Nombre("CS_B2B_GAALM_PKG.OBTENER_PRECIO_B2B")]
		[return: NUMBER((Byte)13, (Byte)4)]
		public delegate decimal? __OBTENER_PRECIO_B2B(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(20)] string p_gaart_cod, [NUMBER((Byte)13, (Byte)4)] decimal? p_c_uni1);
		
		/// <summary>
		/// The parameter lists match OBTENER_DESCUENTO_B2B, so a caller can query both with
		/// identical arguments. Each is a separate delegate call on the same transaction.
		/// </summary>
		public static decimal? OBTENER_PRECIO_B2B(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_gaart_cod, decimal? p_c_uni1)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var OBTENER_PRECIO_B2B = Funcion.Crear<__OBTENER_PRECIO_B2B>(cnn, null);
				return OBTENER_PRECIO_B2B(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod, p_c_uni1);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.OBTENER_PRECIO_B2B");
			}
		}
		/// <summary>
		/// All four SQL_ wrappers declare a VARCHAR2(4000) string result. This class returns the
		/// text as is and never executes it.
		/// </summary>
		[Nombre("CS_B2B_GAALM_PKG.SQL_LISTA_MOV_ALMACEN")]
		[return: VARCHAR2(4000)]
		public delegate string __SQL_LISTA_MOV_ALMACEN(IDbTransaction p_transaccion, [NUMBER] decimal? p_lisparam);
		
		public static string SQL_LISTA_MOV_ALMACEN(IDbTransaction p_transaccion, decimal? p_lisparam)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var SQL_LISTA_MOV_ALMACEN = Funcion.Crear<__SQL_LISTA_MOV_ALMACEN>(cnn, null);
				return SQL_LISTA_MOV_ALMACEN(p_transaccion, p_lisparam);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.SQL_LISTA_MOV_ALMACEN");
			}
		}
		/// <summary>
		/// This shares its four-value key (p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod)
		/// with LISTA_PREC_ESP and TIENE_PREC_ESP_SN.
		/// </summary>
		[Nombre("CS_B2B_GAALM_PKG.SQL_LISTA_PREC_ESP")]
		[return: VARCHAR2(4000)]
		public delegate string __SQL_LISTA_PREC_ESP(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(20)] string p_gaart_cod);
		
		public static string SQL_LISTA_PREC_ESP(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_gaart_cod)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var SQL_LISTA_PREC_ESP = Funcion.Crear<__SQL_LISTA_PREC_ESP>(cnn, null);
				return SQL_LISTA_PREC_ESP(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.SQL_LISTA_PREC_ESP");
			}
		}
		[Nombre("CS_B2B_GAALM_PKG.SQL_LISTA_REAPROVISIONA")]
		[return: VARCHAR2(4000)]
		public delegate string __SQL_LISTA_REAPROVISIONA(IDbTransaction p_transaccion, [NUMBER] decimal? p_lisparam);
		
		public static string SQL_LISTA_REAPROVISIONA(IDbTransaction p_transaccion, decimal? p_lisparam)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var SQL_LISTA_REAPROVISIONA = Funcion.Crear<__SQL_LISTA_REAPROVISIONA>(cnn, null);
				return SQL_LISTA_REAPROVISIONA(p_transaccion, p_lisparam);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.SQL_LISTA_REAPROVISIONA");
			}
		}
		[Nombre("CS_B2B_GAALM_PKG.SQL_LISTA_STOCK")]
		[return: VARCHAR2(4000)]
		public delegate string __SQL_LISTA_STOCK(IDbTransaction p_transaccion, [NUMBER] decimal? p_lisparam);
		
		public static string SQL_LISTA_STOCK(IDbTransaction p_transaccion, decimal? p_lisparam)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var SQL_LISTA_STOCK = Funcion.Crear<__SQL_LISTA_STOCK>(cnn, null);
				return SQL_LISTA_STOCK(p_transaccion, p_lisparam);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.SQL_LISTA_STOCK");
			}
		}
		/// <summary>
		/// This returns a string rather than a bool, so the caller has to interpret the returned
		/// text; the wrapper does no conversion.
		/// </summary>
		[Nombre("CS_B2B_GAALM_PKG.TIENE_ESTRUCTURA_A_MOSTRAR")]
		[return: VARCHAR2(4000)]
		public delegate string __TIENE_ESTRUCTURA_A_MOSTRAR(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(8)] string p_proceso);
		
		public static string TIENE_ESTRUCTURA_A_MOSTRAR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_proceso)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var TIENE_ESTRUCTURA_A_MOSTRAR = Funcion.Crear<__TIENE_ESTRUCTURA_A_MOSTRAR>(cnn, null);
				return TIENE_ESTRUCTURA_A_MOSTRAR(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_proceso);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.TIENE_ESTRUCTURA_A_MOSTRAR");
			}
		}
		/// <summary>
		/// This takes the same key as LISTA_PREC_ESP and SQL_LISTA_PREC_ESP. Like
		/// TIENE_ESTRUCTURA_A_MOSTRAR, its answer is a string that the caller must read.
		/// </summary>
		[Nombre("CS_B2B_GAALM_PKG.TIENE_PREC_ESP_SN")]
		[return: VARCHAR2(4000)]
		public delegate string __TIENE_PREC_ESP_SN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(20)] string p_gaart_cod);
		
		public static string TIENE_PREC_ESP_SN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_gaart_cod)
		{
			var cnn = p_transaccion.Connection;
			try
			{
				var TIENE_PREC_ESP_SN = Funcion.Crear<__TIENE_PREC_ESP_SN>(cnn, null);
				return TIENE_PREC_ESP_SN(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod);
			}
			catch(Exception ex)
			{
				// As in every wrapper, this tag repeats the Nombre value above and must stay
				// identical to it.
				throw new DalrazoException(ex.Message, "CS_B2B_GAALM_PKG.TIENE_PREC_ESP_SN");
			}
		}
	}
}
