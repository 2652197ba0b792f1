/*
 * Exposes three read procedures of CS_B2B_RIESGO_PKG, each returning rows of the same fifteen
 * P_-prefixed fields under its own interface. The two DAME_DATOS_FAC_SIN_REMESAR reads take only
 * the transaction, while OBTENER_RIESGOS adds six filter arguments. Each wrapper builds its
 * callable from the transaction's Connection with Funcion.Crear, runs it, and rethrows any failure
 * from either step as DalrazoException named after the procedure.
 */
using System;
using System.Data;
using C=System.Collections;

namespace Dalrazo.b2b.models
{
	public static class Cs_b2b_riesgo_pkg
	{
		/// <summary>
		/// Fifteen read-only fields: eight strings, three int? numbers, three DateTime? dates and
		/// one decimal? P_IMPORTE; the two interfaces below repeat them member for member.
		/// </summary>
		public interface IDAME_DATOS_FAC_SIN_REMESAR
		{
			string P_TIPO_DOCUM { get; }
			string P_EMPGRUPO_COD { get; }
			string P_EMP_COD { get; }
			string P_TIP_VC { get; }
			string P_GGXXXTIP_COD { get; }
			int? P_N_DOCUM { get; }
			string P_DOCUM { get; }
			DateTime? P_FECHA_1 { get; }
			DateTime? P_FECHA_2 { get; }
			DateTime? P_FECHA_3 { get; }
			int? P_GGCLIPR_COD { get; }
			decimal? P_IMPORTE { get; }
			string P_ESTADO { get; }
			string P_GAART_COD { get; }
			int? P_N_SEC { get; }
		}
		[Nombre("CS_B2B_RIESGO_PKG.DAME_DATOS_FAC_SIN_REMESAR")]
		public delegate C.Generic.IEnumerable<IDAME_DATOS_FAC_SIN_REMESAR> __DAME_DATOS_FAC_SIN_REMESAR(IDbTransaction p_transaccion);
		/// <summary>
		/// No filter is passed, so the rows returned depend only on the procedure and on what the
		/// transaction can see.
		/// </summary>
		public static C.Generic.IEnumerable<IDAME_DATOS_FAC_SIN_REMESAR> DAME_DATOS_FAC_SIN_REMESAR(System.Data.IDbTransaction p_transaccion)
		{
			IDbConnection p_conexion=p_transaccion.Connection;
			__DAME_DATOS_FAC_SIN_REMESAR oCs_b2b_riesgo_pkg;
			C.Generic.IEnumerable<IDAME_DATOS_FAC_SIN_REMESAR> tmp__0;
			try
			{
				oCs_b2b_riesgo_pkg = Funcion.Crear<__DAME_DATOS_FAC_SIN_REMESAR>(p_conexion);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_RIESGO_PKG.DAME_DATOS_FAC_SIN_REMESAR");
			}
			try
			{
				tmp__0=oCs_b2b_riesgo_pkg(p_transaccion);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_RIESGO_PKG.DAME_DATOS_FAC_SIN_REMESAR");
			}
			return tmp__0;
		}
		/// <summary>
		/// Same fifteen members as IDAME_DATOS_FAC_SIN_REMESAR, kept as its own type for the _T
		/// procedure, so the two result types are not interchangeable.
		/// </summary>
		public interface IDAME_DATOS_FAC_SIN_REMESAR_T
		{
			string P_TIPO_DOCUM { get; }
			string P_EMPGRUPO_COD { get; }
			string P_EMP_COD { get; }
			string P_TIP_VC { get; }
			string P_GGXXXTIP_COD { get; }
			int? P_N_DOCUM { get; }
			string P_DOCUM { get; }
			DateTime? P_FECHA_1 { get; }
			DateTime? P_FECHA_2 { get; }
			DateTime? P_FECHA_3 { get; }
			int? P_GGCLIPR_COD { get; }
			decimal? P_IMPORTE { get; }
			string P_ESTADO { get; }
			string P_GAART_COD { get; }
			int? P_N_SEC { get; }
		}
		[Nombre("CS_B2B_RIESGO_PKG.DAME_DATOS_FAC_SIN_REMESAR_T")]
		public delegate C.Generic.IEnumerable<IDAME_DATOS_FAC_SIN_REMESAR_T> __DAME_DATOS_FAC_SIN_REMESAR_T(IDbTransaction p_transaccion);
		public static C.Generic.IEnumerable<IDAME_DATOS_FAC_SIN_REMESAR_T> DAME_DATOS_FAC_SIN_REMESAR_T(System.Data.IDbTransaction p_transaccion)
		{
			IDbConnection p_conexion=p_transaccion.Connection;
			__DAME_DATOS_FAC_SIN_REMESAR_T oCs_b2b_riesgo_pkg;
			C.Generic.IEnumerable<IDAME_DATOS_FAC_SIN_REMESAR_T> tmp__0;
			try
			{
				oCs_b2b_riesgo_pkg = Funcion.Crear<__DAME_DATOS_FAC_SIN_REMESAR_T>(p_conexion);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_RIESGO_PKG.DAME_DATOS_FAC_SIN_REMESAR_T");
			}
			try
			{
				tmp__0=oCs_b2b_riesgo_pkg(p_transaccion);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_RIESGO_PKG.DAME_DATOS_FAC_SIN_REMESAR_T");
			}
			return tmp__0;
		}
		public interface IOBTENER_RIESGOS
		{
			string P_TIPO_DOCUM { get; }
			string P_EMPGRUPO_COD { get; }
			string P_EMP_COD { get; }
			string P_TIP_VC { get; }
			string P_GGXXXTIP_COD { get; }
			int? P_N_DOCUM { get; }
			string P_DOCUM { get; }
			DateTime? P_FECHA_1 { get; }
			DateTime? P_FECHA_2 { get; }
			DateTime? P_FECHA_3 { get; }
			int? P_GGCLIPR_COD { get; }
			decimal? P_IMPORTE { get; }
			string P_ESTADO { get; }
			string P_GAART_COD { get; }
			int? P_N_SEC { get; }
		}
		/// <summary>
		/// Filters: document type up to 10 characters, group and company codes up to 4, TIP_VC up
		/// to 2 where the promotion procedures declare 1, an int? code declared NUMBER(8) and
		/// par_rsocial_cod up to 20.
		/// </summary>
		[Nombre("CS_B2B_RIESGO_PKG.OBTENER_RIESGOS")]
		public delegate C.Generic.IEnumerable<IOBTENER_RIESGOS> __OBTENER_RIESGOS(IDbTransaction p_transaccion,[VARCHAR2(10)]string par_tipo_docum, [VARCHAR2(4)]string par_empgrupo_cod, [VARCHAR2(4)]string par_emp_cod, [VARCHAR2(2)]string par_tip_vc, [NUMBER(8)] int? par_ggclipr_cod, [VARCHAR2(20)]string par_rsocial_cod);
		/// <summary>
		/// All six filters are passed through unchanged, nulls included, and the sequence is
		/// returned as built; an exception raised while it is enumerated later is not wrapped here.
		/// </summary>
		public static C.Generic.IEnumerable<IOBTENER_RIESGOS> OBTENER_RIESGOS(System.Data.IDbTransaction p_transaccion,string par_tipo_docum, string par_empgrupo_cod, string par_emp_cod, string par_tip_vc, int? par_ggclipr_cod, string par_rsocial_cod)
		{
			IDbConnection p_conexion=p_transaccion.Connection;
			__OBTENER_RIESGOS oCs_b2b_riesgo_pkg;
			C.Generic.IEnumerable<IOBTENER_RIESGOS> tmp__0;
			try
			{
				oCs_b2b_riesgo_pkg = Funcion.Crear<__OBTENER_RIESGOS>(p_conexion);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_RIESGO_PKG.OBTENER_RIESGOS");
			}
			try
			{
				tmp__0=oCs_b2b_riesgo_pkg(p_transaccion,par_tipo_docum, par_empgrupo_cod, par_emp_cod, par_tip_vc, par_ggclipr_cod, par_rsocial_cod);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_RIESGO_PKG.OBTENER_RIESGOS");
			}
			return tmp__0;
		}
	}
}
