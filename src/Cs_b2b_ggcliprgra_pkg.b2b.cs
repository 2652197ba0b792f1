/*
 * Exposes four routines of a database package as typed static methods, plus the row shape that the
 * listing returns. Each public method takes the caller's transaction and asks Funcion.Crear for a
 * delegate of the matching __ type, built on that transaction's connection. It then invokes the
 * delegate with the same transaction and passes the arguments through unchanged. An exception from
 * either step is rethrown as DalrazoException, carrying the original message and the qualified
 * routine name from the delegate's Nombre attribute. The delegate is created again on every call,
 * and nothing is cached or shared between methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dalrazo.b2b.models;

namespace Dalrazo.b2b.models
{
	public static class Cs_b2b_ggcliprgra_pkg
	{
/// <summary>
/// Read-only row returned by LISTADO. Most properties mirror a filter argument of the listing, but
/// PATH_FIC and F_CRE have no matching filter. GGCLIPR_COD is nullable, in line with the NUMBER(8)
/// argument.
/// </summary>
public interface ILISTADO
{
							string	EMPGRUPO_COD {get;}
							string	TIP_VC {get;}
							int?	GGCLIPR_COD {get;}
							string	COD_DESCR {get;}
							string	PATH_FIC {get;}
							string	OBSER {get;}
							string	DESCRIP {get;}
							string	SPGRAFTIP_COD {get;}
							DateTime?	F_CRE {get;}
}

		/// <summary>
		/// The attributes give the routine's qualified name and, for each argument, a declared
		/// database type and size. The public wrapper below passes its arguments by position, so
		/// the two parameter lists must keep the same order.
		/// </summary>
		[Nombre ("CS_B2B_GGCLIPRGRA_PKG.LISTADO")]
public delegate IEnumerable<ILISTADO> __LISTADO (
				IDbTransaction p_transaccion,
								[VARCHAR2(4)]  string p_empgrupo_cod,
								[VARCHAR2(1)]  string p_tip_vc,
								[NUMBER(8)]  int? p_ggclipr_cod,
								[VARCHAR2(20)]  string p_cod_descr,
								[VARCHAR2(1000)]  string p_obser,
								[VARCHAR2(80)]  string p_descrip,
								[VARCHAR2(10)]  string p_spgraftip_cod,
								[NUMBER]  decimal? p_reg_ini,
								[NUMBER]  decimal? p_reg_fin
			);

		public static IEnumerable<ILISTADO> LISTADO (
			IDbTransaction p_transaccion,
						string p_empgrupo_cod,
						string p_tip_vc,
						int? p_ggclipr_cod,
						string p_cod_descr,
						string p_obser,
						string p_descrip,
						string p_spgraftip_cod,
						decimal? p_reg_ini,
						decimal? p_reg_fin
		) {

			// Connection is read outside both try blocks, so a null transaction surfaces as a
			// plain NullReferenceException rather than a DalrazoException.
			IDbConnection conexion = p_transaccion.Connection;

			__LISTADO cs_b2b_ggcliprgra_pkg____LISTADO;
			try {
				cs_b2b_ggcliprgra_pkg____LISTADO = Funcion.Crear<__LISTADO> (conexion, null);
			} catch (Exception e) {
				// Creation failures and call failures are wrapped with the same routine name, so
				// only the message text tells the two apart.
				throw new DalrazoException (e.Message, "CS_B2B_GGCLIPRGRA_PKG.LISTADO");
			}

			try {
				// The arguments reach the routine without any checks; p_reg_ini and p_reg_fin are
				// passed exactly as given, null included.
				return cs_b2b_ggcliprgra_pkg____LISTADO (
										p_transaccion,
										p_empgrupo_cod,
										p_tip_vc,
										p_ggclipr_cod,
										p_cod_descr,
										p_obser,
										p_descrip,
										p_spgraftip_cod,
										p_reg_ini,
										p_reg_fin
);
			} catch (Exception e) {
				throw new DalrazoException (e.Message, "CS_B2B_GGCLIPRGRA_PKG.LISTADO");
			}
		}



		/// <summary>
		/// Takes the same seven filters as LISTADO, in the same order, but no range bounds, and
		/// returns a single nullable NUMBER.
		/// </summary>
		[Nombre ("CS_B2B_GGCLIPRGRA_PKG.LISTADO_NUM_FILAS")]
		[return: NUMBER]
		public delegate decimal? __LISTADO_NUM_FILAS (
			IDbTransaction p_transaccion,
						[VARCHAR2(4)]  string p_empgrupo_cod,
						[VARCHAR2(1)]  string p_tip_vc,
						[NUMBER(8)]  int? p_ggclipr_cod,
						[VARCHAR2(20)]  string p_cod_descr,
						[VARCHAR2(1000)]  string p_obser,
						[VARCHAR2(80)]  string p_descrip,
						[VARCHAR2(10)]  string p_spgraftip_cod
		);

		public static decimal? LISTADO_NUM_FILAS (
			IDbTransaction p_transaccion,
					string p_empgrupo_cod,
					string p_tip_vc,
					int? p_ggclipr_cod,
					string p_cod_descr,
					string p_obser,
					string p_descrip,
					string p_spgraftip_cod
		) {

			IDbConnection conexion = p_transaccion.Connection;

			__LISTADO_NUM_FILAS cs_b2b_ggcliprgra_pkg____LISTADO_NUM_FILAS;
			try {
				cs_b2b_ggcliprgra_pkg____LISTADO_NUM_FILAS = Funcion.Crear<__LISTADO_NUM_FILAS> (conexion, null);
			} catch (Exception e) {
				throw new DalrazoException (e.Message, "CS_B2B_GGCLIPRGRA_PKG.LISTADO_NUM_FILAS");
			}

			try {
				return cs_b2b_ggcliprgra_pkg____LISTADO_NUM_FILAS (
										p_transaccion,
										p_empgrupo_cod,
										p_tip_vc,
										p_ggclipr_cod,
										p_cod_descr,
										p_obser,
										p_descrip,
										p_spgraftip_cod
);
			} catch (Exception e) {
				throw new DalrazoException (e.Message, "CS_B2B_GGCLIPRGRA_PKG.LISTADO_NUM_FILAS");
			}
		}



		/// <summary>
		/// Takes the same arguments as LISTADO plus p_opcion, which sits before the two range
		/// bounds. The result is a string declared up to 4000 characters.
		/// </summary>
		[Nombre ("CS_B2B_GGCLIPRGRA_PKG.LISTADO_SELECT")]
		[return: VARCHAR2(4000)]
		public delegate string __LISTADO_SELECT (
			IDbTransaction p_transaccion,
						[VARCHAR2(4)]  string p_empgrupo_cod,
						[VARCHAR2(1)]  string p_tip_vc,
						[NUMBER(8)]  int? p_ggclipr_cod,
						[VARCHAR2(20)]  string p_cod_descr,
						[VARCHAR2(1000)]  string p_obser,
						[VARCHAR2(80)]  string p_descrip,
						[VARCHAR2(10)]  string p_spgraftip_cod,
						[VARCHAR2(4000)]  string p_opcion,
						[NUMBER]  decimal? p_reg_ini,
						[NUMBER]  decimal? p_reg_fin
		);

		public static string LISTADO_SELECT (
			IDbTransaction p_transaccion,
					string p_empgrupo_cod,
					string p_tip_vc,
					int? p_ggclipr_cod,
					string p_cod_descr,
					string p_obser,
					string p_descrip,
					string p_spgraftip_cod,
					string p_opcion,
					decimal? p_reg_ini,
					decimal? p_reg_fin
		) {

			IDbConnection conexion = p_transaccion.Connection;

			__LISTADO_SELECT cs_b2b_ggcliprgra_pkg____LISTADO_SELECT;
			try {
				cs_b2b_ggcliprgra_pkg____LISTADO_SELECT = Funcion.Crear<__LISTADO_SELECT> (conexion, null);
			} catch (Exception e) {
				throw new DalrazoException (e.Message, "CS_B2B_GGCLIPRGRA_PKG.LISTADO_SELECT");
			}

			try {
				return cs_b2b_ggcliprgra_pkg____LISTADO_SELECT (
										p_transaccion,
										p_empgrupo_cod,
										p_tip_vc,
										p_ggclipr_cod,
										p_cod_descr,
										p_obser,
										p_descrip,
										p_spgraftip_cod,
										p_opcion,
										p_reg_ini,
										p_reg_fin
);
			} catch (Exception e) {
				throw new DalrazoException (e.Message, "CS_B2B_GGCLIPRGRA_PKG.LISTADO_SELECT");
			}
		}

		/// <summary>
		/// Takes three of the listing filters plus a base code and returns a string declared as
		/// VARCHAR2(20), the same width as the p_cod_descr filter.
		/// </summary>
		[Nombre ("CS_B2B_GGCLIPRGRA_PKG.OBTENER_SIG_COD_DESCR")]
		[return: VARCHAR2(20)]
		public delegate string __OBTENER_SIG_COD_DESCR (
			IDbTransaction p_transaccion,
						[VARCHAR2(4)]  string p_empgrupo_cod,
						[VARCHAR2(1)]  string p_tip_vc,
						[NUMBER(8)]  int? p_ggclipr_cod,
						[VARCHAR2(20)]  string p_cod_desc_base
		);

		public static string OBTENER_SIG_COD_DESCR (
			IDbTransaction p_transaccion,
					string p_empgrupo_cod,
					string p_tip_vc,
					int? p_ggclipr_cod,
					string p_cod_desc_base
		) {

			IDbConnection conexion = p_transaccion.Connection;

			__OBTENER_SIG_COD_DESCR cs_b2b_ggcliprgra_pkg____OBTENER_SIG_COD_DESCR;
			try {
				cs_b2b_ggcliprgra_pkg____OBTENER_SIG_COD_DESCR = Funcion.Crear<__OBTENER_SIG_COD_DESCR> (conexion, null);
			} catch (Exception e) {
				throw new DalrazoException (e.Message, "CS_B2B_GGCLIPRGRA_PKG.OBTENER_SIG_COD_DESCR");
			}

			try {
				return cs_b2b_ggcliprgra_pkg____OBTENER_SIG_COD_DESCR (
										p_transaccion,
										p_empgrupo_cod,
										p_tip_vc,
										p_ggclipr_cod,
										p_cod_desc_base
);
			} catch (Exception e) {
				throw new DalrazoException (e.Message, "CS_B2B_GGCLIPRGRA_PKG.OBTENER_SIG_COD_DESCR");
			}
		}


	}
}
