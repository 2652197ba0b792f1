/*
 * Calls the DAME_GAART procedure of a database package inside a caller's transaction and returns
 * its fourteen results through out parameters. A delegate type mirrors the procedure's signature.
 * The wrapper builds an instance of it from the transaction's connection, then invokes it with the
 * transaction and the two input codes.
 */
using System;
using System.Data;

namespace Dalrazo.b2b.models
{
	/// <summary>
	/// Typed entry points for the CS_B2B_GAART_PKG database package; every failure surfaces as
	/// DalrazoException naming the procedure.
	/// </summary>
	public static class Cs_b2b_gaart_pkg
	{	
		/// <summary>
		/// The Nombre attribute ties the delegate to the package procedure, and the parameter
		/// attributes give each value's database type and size, such as four characters for the
		/// group code.
		/// </summary>
		[Nombre("CS_B2B_GAART_PKG.DAME_GAART")]
		public delegate void __DAME_GAART(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_cod, [VARCHAR2(20)] out  string p_gaart_cod, [VARCHAR2(40)] out  string p_descrip, [VARCHAR2(4)] out  string p_gaunigrup_cod, [DATE] out DateTime? p_f_vigencia, [DATE] out DateTime? p_f_baja, [VARCHAR2(1)] out  string p_gaalm_sn, [VARCHAR2(1)] out  string p_lotes_sn, [VARCHAR2(1)] out  string p_hist_sn, [VARCHAR2(4)] out  string p_gaunitip_uni1, [VARCHAR2(4)] out  string p_gaunitip_pr, [VARCHAR2(4)] out  string p_gaunitip_uni2, [VARCHAR2(4)] out  string p_gaunitip_exped, [VARCHAR2(4)] out  string p_gaunitip_presen, [VARCHAR2(1)] out  string p_ubic_sn);
	
		public static void DAME_GAART(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_cod, out  string p_gaart_cod, out  string p_descrip, out  string p_gaunigrup_cod, out DateTime? p_f_vigencia, out DateTime? p_f_baja, out  string p_gaalm_sn, out  string p_lotes_sn, out  string p_hist_sn, out  string p_gaunitip_uni1, out  string p_gaunitip_pr, out  string p_gaunitip_uni2, out  string p_gaunitip_exped, out  string p_gaunitip_presen, out  string p_ubic_sn)
		{
			// Read outside both try blocks, so a null transaction throws NullReferenceException
			// rather than DalrazoException.
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_GAART llamada;
			try
			{
				llamada = Funcion.Crear<__DAME_GAART>(conexion, null);
			}
			catch (Exception ex)
			{
				// Only the caught exception's message is passed on, tagged with the procedure
				// name, so creation and call failures carry the same name.
				throw new DalrazoException(ex.Message, "CS_B2B_GAART_PKG.DAME_GAART");
			}
			try
			{
				// The out values come only from this call, so if it throws the caller receives
				// none of them.
				llamada(p_transaccion, p_empgrupo_cod, p_cod, out p_gaart_cod, out p_descrip, out p_gaunigrup_cod, out p_f_vigencia, out p_f_baja, out p_gaalm_sn, out p_lotes_sn, out p_hist_sn, out p_gaunitip_uni1, out p_gaunitip_pr, out p_gaunitip_uni2, out p_gaunitip_exped, out p_gaunitip_presen, out p_ubic_sn);
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_GAART_PKG.DAME_GAART");
			}
		}
	
	}
}
