/*
 * Each of the three methods reads the connection off the given transaction, asks Funcion.Crear for
 * a delegate of its nested delegate type and invokes it with that transaction first, so the
 * database work joins the caller's transaction. No state is kept between calls; the delegate is
 * rebuilt every time. The two value-returning methods hand back exactly what the delegate returns,
 * null included.
 */
using System;
using System.Data;

namespace Dalrazo.b2b.models
{
	/// <summary>
	/// Wrappers for GGCLICONTDEF_PKG, which handles a customer's default contacts inside the
	/// caller's transaction. Failures are reported as DalrazoException naming the procedure.
	/// </summary>
	public static class Ggclicontdef_pkg
	{
		/// <summary>
		/// Returns nothing, so the caller learns only whether it threw. p_rsocial_cod comes first
		/// here, while the other two routines in this class start with p_empgrupo_cod; the order
		/// must follow this delegate, not its neighbours.
		/// </summary>
		[Nombre("GGCLICONTDEF_PKG.CARGA_GGCLICONTDEF")]
		public delegate void __CARGA_GGCLICONTDEF(IDbTransaction p_transaccion, 
			[VARCHAR2(20)] String p_rsocial_cod, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(1)] String p_tip_vc, 
			[NUMBER(8)] Int32? p_ggclipr_cod, 
			[VARCHAR2(4000)] String p_opcion);
		public static void CARGA_GGCLICONTDEF(IDbTransaction p_transaccion, 
			[VARCHAR2(20)] String p_rsocial_cod, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(1)] String p_tip_vc, 
			[NUMBER(8)] Int32? p_ggclipr_cod, 
			[VARCHAR2(4000)] String p_opcion)
		{
			IDbConnection cnn = p_transaccion.Connection;
			__CARGA_GGCLICONTDEF _CARGA_GGCLICONTDEF_D;
			try { _CARGA_GGCLICONTDEF_D = Funcion.Crear<__CARGA_GGCLICONTDEF>(cnn); }
			catch (Exception e)
			{ throw new DalrazoException(e.Message, "GGCLICONTDEF_PKG.CARGA_GGCLICONTDEF"); }
			try
			{ 
				_CARGA_GGCLICONTDEF_D.Invoke(p_transaccion, p_rsocial_cod, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opcion);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "GGCLICONTDEF_PKG.CARGA_GGCLICONTDEF");
			}
		}

		/// <summary>
		/// Takes p_ggclipr_cod as Int32? but returns an unsized NUMBER as Decimal?, so a caller
		/// wanting an Int32 back must convert it, and a value with a fractional part or above
		/// 2,147,483,647 would not fit.
		/// </summary>
		[Nombre("GGCLICONTDEF_PKG.DAME_GGCLIPR_DEF")]
		[return: NUMBER]
		public delegate Decimal? __DAME_GGCLIPR_DEF(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(1)] String p_tip_vc, 
			[VARCHAR2(20)] String p_rsocial_cod, 
			[VARCHAR2(15)] String p_contactip_cod, 
			[VARCHAR2(40)] String p_nombre, 
			[NUMBER(8)] Int32? p_ggclipr_cod);
		public static Decimal? DAME_GGCLIPR_DEF(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(1)] String p_tip_vc, 
			[VARCHAR2(20)] String p_rsocial_cod, 
			[VARCHAR2(15)] String p_contactip_cod, 
			[VARCHAR2(40)] String p_nombre, 
			[NUMBER(8)] Int32? p_ggclipr_cod)
		{
			IDbConnection cnn = p_transaccion.Connection;
			__DAME_GGCLIPR_DEF _DAME_GGCLIPR_DEF_D;
			try { _DAME_GGCLIPR_DEF_D = Funcion.Crear<__DAME_GGCLIPR_DEF>(cnn); }
			catch (Exception e)
			{ throw new DalrazoException(e.Message, "GGCLICONTDEF_PKG.DAME_GGCLIPR_DEF"); }

			Decimal? v_retorno;
			try
			{ 
				v_retorno = _DAME_GGCLIPR_DEF_D.Invoke(p_transaccion, p_empgrupo_cod, p_tip_vc, p_rsocial_cod, p_contactip_cod, p_nombre, p_ggclipr_cod);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "GGCLICONTDEF_PKG.DAME_GGCLIPR_DEF");
			}
			return v_retorno;		
		}

		/// <summary>
		/// The ROWID result is surfaced as a plain String; the wrapper neither parses nor validates
		/// it. p_tip_dir is limited to three characters.
		/// </summary>
		[Nombre("GGCLICONTDEF_PKG.GGCLICONTDEF_ACTUALIZA")]
		[return: ROWID]
		public delegate String __GGCLICONTDEF_ACTUALIZA(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(1)] String p_tip_vc, 
			[NUMBER(8)] Int32? p_ggclipr_cod, 
			[VARCHAR2(3)] String p_tip_dir, 
			[VARCHAR2(20)] String p_rsocial_cod, 
			[VARCHAR2(15)] String p_contactip_cod, 
			[VARCHAR2(40)] String p_nombre, 
			[VARCHAR2(4000)] String p_opcion);
		public static String GGCLICONTDEF_ACTUALIZA(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] String p_empgrupo_cod, 
			[VARCHAR2(1)] String p_tip_vc, 
			[NUMBER(8)] Int32? p_ggclipr_cod, 
			[VARCHAR2(3)] String p_tip_dir, 
			[VARCHAR2(20)] String p_rsocial_cod, 
			[VARCHAR2(15)] String p_contactip_cod, 
			[VARCHAR2(40)] String p_nombre, 
			[VARCHAR2(4000)] String p_opcion)
		{
			IDbConnection cnn = p_transaccion.Connection;
			__GGCLICONTDEF_ACTUALIZA _GGCLICONTDEF_ACTUALIZA_D;
			try { _GGCLICONTDEF_ACTUALIZA_D = Funcion.Crear<__GGCLICONTDEF_ACTUALIZA>(cnn); }
			catch (Exception e)
			{ throw new DalrazoException(e.Message, "GGCLICONTDEF_PKG.GGCLICONTDEF_ACTUALIZA"); }

			String v_retorno;
			try
			{ 
				// Eight positional arguments, seven of them strings; a swap between, say,
				// p_contactip_cod and p_nombre would compile, so keep the order identical to the
				// delegate.
				v_retorno = _GGCLICONTDEF_ACTUALIZA_D.Invoke(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_tip_dir, p_rsocial_cod, p_contactip_cod, p_nombre, p_opcion);
			}
			catch (Exception e)
			{
				// Wrapped under the same name as a creation failure above, with only the caught
				// message kept.
				throw new DalrazoException(e.Message, "GGCLICONTDEF_PKG.GGCLICONTDEF_ACTUALIZA");
			}
			return v_retorno;		
		}

	}
}
