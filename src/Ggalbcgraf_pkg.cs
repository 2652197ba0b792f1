/*
 * Wraps the two routines of GGALBCGRAF_PKG as static methods that pass the caller's transaction
 * through to a delegate built by Funcion.Crear on each call. DAME_GRAFICO returns a String and
 * GGALBCGRAF_ACTUALIZA a Decimal?, both handed back unchanged, including null. Any failure while
 * building or invoking the delegate turns into a DalrazoException naming the procedure and
 * carrying only the caught message.
 */
using System;
using System.Data;

namespace Dalrazo.b2b.models
{
	public static class Ggalbcgraf_pkg
	{
		[Nombre("GGALBCGRAF_PKG.DAME_GRAFICO")]
		[return: VARCHAR2(4000)]
		public delegate String __DAME_GRAFICO(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(4)] String p_emp_cod, 
			[VARCHAR2(1)] String p_tip_vc, 
			[VARCHAR2(8)] String p_ggalbtip_cod, 
			[NUMBER(8)] Int32? p_n_albaran, 
			[VARCHAR2(20)] String p_cod_descr);
		public static String DAME_GRAFICO(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(4)] String p_emp_cod, 
			[VARCHAR2(1)] String p_tip_vc, 
			[VARCHAR2(8)] String p_ggalbtip_cod, 
			[NUMBER(8)] Int32? p_n_albaran, 
			[VARCHAR2(20)] String p_cod_descr)
		{
			IDbConnection cnn = p_transaccion.Connection;
			__DAME_GRAFICO _DAME_GRAFICO_D;
			try { _DAME_GRAFICO_D = Funcion.Crear<__DAME_GRAFICO>(cnn); }
			catch (Exception e)
			{ throw new DalrazoException(e.Message, "GGALBCGRAF_PKG.DAME_GRAFICO"); }

			String v_retorno;
			try
			{ 
				// p_n_albaran is Int32? for NUMBER(8): the largest eight-digit value, 99,999,999,
				// fits easily, and null is passed through without a check.
				v_retorno = _DAME_GRAFICO_D.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_cod_descr);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "GGALBCGRAF_PKG.DAME_GRAFICO");
			}
			return v_retorno;		
		}

		/// <summary>
		/// Takes the same six inputs as DAME_GRAFICO, in the same order, and adds p_path_fic,
		/// declared up to 400 characters, and p_opcion.
		/// </summary>
		[Nombre("GGALBCGRAF_PKG.GGALBCGRAF_ACTUALIZA")]
		[return: NUMBER]
		public delegate Decimal? __GGALBCGRAF_ACTUALIZA(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(4)] String p_emp_cod, 
			[VARCHAR2(1)] String p_tip_vc, 
			[VARCHAR2(8)] String p_ggalbtip_cod, 
			[NUMBER(8)] Int32? p_n_albaran, 
			[VARCHAR2(20)] String p_cod_descr, 
			[VARCHAR2(400)] String p_path_fic, 
			[VARCHAR2(4000)] String p_opcion);
		public static Decimal? GGALBCGRAF_ACTUALIZA(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(4)] String p_emp_cod, 
			[VARCHAR2(1)] String p_tip_vc, 
			[VARCHAR2(8)] String p_ggalbtip_cod, 
			[NUMBER(8)] Int32? p_n_albaran, 
			[VARCHAR2(20)] String p_cod_descr, 
			[VARCHAR2(400)] String p_path_fic, 
			[VARCHAR2(4000)] String p_opcion)
		{
			IDbConnection cnn = p_transaccion.Connection;
			__GGALBCGRAF_ACTUALIZA _GGALBCGRAF_ACTUALIZA_D;
			try { _GGALBCGRAF_ACTUALIZA_D = Funcion.Crear<__GGALBCGRAF_ACTUALIZA>(cnn); }
			catch (Exception e)
			{ throw new DalrazoException(e.Message, "GGALBCGRAF_PKG.GGALBCGRAF_ACTUALIZA"); }

			Decimal? v_retorno;
			try
			{ 
				// Eight positional arguments; p_cod_descr, p_path_fic and p_opcion are adjacent
				// strings, so a slip in their order would compile.
				v_retorno = _GGALBCGRAF_ACTUALIZA_D.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_cod_descr, p_path_fic, p_opcion);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "GGALBCGRAF_PKG.GGALBCGRAF_ACTUALIZA");
			}
			return v_retorno;		
		}

	}
}
