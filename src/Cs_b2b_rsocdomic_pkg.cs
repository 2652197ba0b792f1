/*
 * Fetches, for two input codes, one set of out strings: codes, bank entity and branch, check
 * digits, account, IBAN, BIC, the full account and its name. The static method reads the
 * connection from the transaction, gets a callable of the delegate type from Funcion.Crear, and
 * invokes it with every argument in declaration order. Any failure in either step is rethrown as
 * DalrazoException tagged "CS_B2B_RSOCDOMIC_PKG.DAME_RSOCDOMIC".
 */
namespace Dalrazo.b2b.models
{
	public static class Cs_b2b_rsocdomic_pkg
	{
		#region DAME_RSOCDOMIC
		/// <summary>Procedimiento DAME_RSOCDOMIC</summary>
		[Nombre("CS_B2B_RSOCDOMIC_PKG.DAME_RSOCDOMIC")]
		public delegate void __DAME_RSOCDOMIC(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(20)] string p_rsocial_cod,
			[VARCHAR2(4)] string p_cod,
			[VARCHAR2(20)] out string p_rsocialcod,
			[VARCHAR2(4)] out string p_rsocdomic_cod,
			[VARCHAR2(6)] out string p_bancoenti_cod,
			[VARCHAR2(6)] out string p_bancosuc_cod,
			[VARCHAR2(2)] out string p_digcontr,
			[VARCHAR2(15)] out string p_ctacte,
			[VARCHAR2(4)] out string p_iban,
			[VARCHAR2(11)] out string p_bic,
			[VARCHAR2(30)] out string p_cta_completa,
			[VARCHAR2(40)] out string p_nombre_cta_completa);

		/// <summary>Procedimiento DAME_RSOCDOMIC</summary>
		public static void DAME_RSOCDOMIC(System.Data.IDbTransaction p_transaccion,
			string p_rsocial_cod,
			string p_cod,
			out string p_rsocialcod,
			out string p_rsocdomic_cod,
			out string p_bancoenti_cod,
			out string p_bancosuc_cod,
			out string p_digcontr,
			out string p_ctacte,
			out string p_iban,
			out string p_bic,
			out string p_cta_completa,
			out string p_nombre_cta_completa)
		{
			// This line runs before either try block, so a null transaction raises
			// NullReferenceException, which reaches the caller unwrapped.
			var cn = p_transaccion.Connection;
			__DAME_RSOCDOMIC o;
			try
			{
				// A new callable is requested on every call, and the class keeps no state between
				// calls.
				o = Funcion.Crear<__DAME_RSOCDOMIC>(cn, null);
			}
			catch (System.Exception ex)
			{
				// Only ex.Message is handed on, not the exception object, and both catch blocks
				// use the same name. Callers therefore cannot tell a failure to obtain the
				// callable from a failure while running it.
				throw new DalrazoException(ex.Message, "CS_B2B_RSOCDOMIC_PKG.DAME_RSOCDOMIC");
			}
			try
			{
				o(p_transaccion,
					p_rsocial_cod,
					p_cod,
					out p_rsocialcod,
					out p_rsocdomic_cod,
					out p_bancoenti_cod,
					out p_bancosuc_cod,
					out p_digcontr,
					out p_ctacte,
					out p_iban,
					out p_bic,
					out p_cta_completa,
					out p_nombre_cta_completa);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_RSOCDOMIC_PKG.DAME_RSOCDOMIC");
			}
		}
		#endregion
	}
}
