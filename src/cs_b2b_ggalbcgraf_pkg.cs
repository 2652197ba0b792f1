/*
 * Runs the LISTA_GGALBCGRAF package procedure inside a caller's transaction and returns its rows
 * as ILISTA_GGALBCGRAF items, each with six string columns. A delegate is built from the
 * transaction's connection and then invoked with the numeric list parameter. Failures in either
 * step are rethrown as DalrazoException naming the procedure.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Dalrazo.b2b.models
{
	public static class Cs_b2b_ggalbcgraf_pkg
	{	
		[Nombre("CS_B2B_GGALBCGRAF_PKG.LISTA_GGALBCGRAF")]
		public delegate IEnumerable<ILISTA_GGALBCGRAF> __LISTA_GGALBCGRAF(IDbTransaction p_transaccion, [NUMBER] decimal p_lisparam);
		
		public interface ILISTA_GGALBCGRAF
		{
			string COD_DESCR { get; }
			string PATH_FIC { get; }
			string EMAIL_SN { get; }
			string OBSER { get; }
			string DESCRIP { get; }
			string SPGRAFTIP_COD { get; }
		}
	
		public static IEnumerable<ILISTA_GGALBCGRAF> LISTA_GGALBCGRAF(IDbTransaction p_transaccion, decimal p_lisparam)
		{
			// A null transaction fails here, outside the wrapping, with NullReferenceException.
			IDbConnection conexion = p_transaccion.Connection;
			__LISTA_GGALBCGRAF llamada;
			IEnumerable<ILISTA_GGALBCGRAF> resultado;
			try
			{
				llamada = Funcion.Crear<__LISTA_GGALBCGRAF>(conexion, null);
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GGALBCGRAF_PKG.LISTA_GGALBCGRAF");
			}
			try
			{
				resultado = llamada(p_transaccion, p_lisparam);
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GGALBCGRAF_PKG.LISTA_GGALBCGRAF");
			}
			return resultado;
		}
	
	}
}
