/*
 * Wraps the single LISTA_RSOCDIR procedure: a callable is built from the transaction's Connection,
 * run with one decimal argument, and yields rows of sixteen string fields, with failures rethrown
 * as DalrazoException.
 */
using System;
using System.Data;
using C=System.Collections;

namespace Dalrazo.b2b.models
{
	public static class Cs_b2b_rsocdir_pkg
	{
		public interface ILISTA_RSOCDIR
		{
			string RSOCIAL_COD { get; }
			string COD { get; }
			string NOMBRE { get; }
			string DIR { get; }
			string COD_POSTAL { get; }
			string PAISES_COD { get; }
			string PROVI_COD { get; }
			string POBLAC_COD { get; }
			string POBLAC_NOM { get; }
			string APARTADO { get; }
			string TELEFONOS { get; }
			string TELEFAX { get; }
			string E_MAIL { get; }
			string GGMENVIO_COD { get; }
			string PAISES_NOMBRE { get; }
			string PROVI_NOMBRE { get; }
		}
		/// <summary>
		/// p_lisparam is a non-nullable decimal declared NUMBER with no precision, so unlike the
		/// nullable inputs elsewhere a value must always be given.
		/// </summary>
		[Nombre("CS_B2B_RSOCDIR_PKG.LISTA_RSOCDIR")]
		public delegate C.Generic.IEnumerable<ILISTA_RSOCDIR> __LISTA_RSOCDIR(IDbTransaction p_transaccion,[NUMBER] decimal p_lisparam);
		public static C.Generic.IEnumerable<ILISTA_RSOCDIR> LISTA_RSOCDIR(System.Data.IDbTransaction p_transaccion,decimal p_lisparam)
		{
			IDbConnection p_conexion=p_transaccion.Connection;
			__LISTA_RSOCDIR oCs_b2b_rsocdir_pkg;
			C.Generic.IEnumerable<ILISTA_RSOCDIR> tmp__0;
			try
			{
				oCs_b2b_rsocdir_pkg = Funcion.Crear<__LISTA_RSOCDIR>(p_conexion);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_RSOCDIR_PKG.LISTA_RSOCDIR");
			}
			try
			{
				tmp__0=oCs_b2b_rsocdir_pkg(p_transaccion,p_lisparam);

			}
			catch(Exception e)
			{
				throw new DalrazoException(e.Message,"CS_B2B_RSOCDIR_PKG.LISTA_RSOCDIR");
			}
			return tmp__0;
		}
	}
}
