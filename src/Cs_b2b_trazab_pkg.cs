/*
 * Returns a sequence of LISTA_TRAZABILIDAD rows filtered by group code, company code, a
 * one-character p_tip_vc, a type list of up to 4000 characters, a nullable document number and
 * p_tipo_doc. The static method reads the connection from the transaction, gets a callable of the
 * delegate type from Funcion.Crear, and returns whatever that callable yields. Failures from
 * either step become DalrazoException tagged with the package-qualified name.
 */
namespace Dalrazo.b2b.models
{
	public static class Cs_b2b_trazab_pkg
	{
		#region LISTA_TRAZABILIDAD
		/// <summary>Función LISTA_TRAZABILIDAD</summary>
		public interface ILISTA_TRAZABILIDAD
		{
			/// <summary>
			/// Each row pairs a type code with a nullable number. N_OFE and N_PEDIDO are long?,
			/// while N_ALBARAN and N_FACTURA are int?, so callers must handle missing values.
			/// ID_ASIENTO is a plain string.
			/// </summary>
			string GGOFETIP_COD { get; }
			long? N_OFE { get; }
			string GGPEDTIP_COD { get; }
			long? N_PEDIDO { get; }
			string GGALBTIP_COD { get; }
			int? N_ALBARAN { get; }
			string FACTUTIPO_COD { get; }
			int? N_FACTURA { get; }
			string ID_ASIENTO { get; }
		}

		/// <summary>Función LISTA_TRAZABILIDAD</summary>
		/// <returns>un cursor de GGOFETIP_COD,N_OFE,GGPEDTIP_COD,N_PEDIDO,GGALBTIP_COD,N_ALBARAN,FACTUTIPO_COD,N_FACTURA,ID_ASIENTO</returns>
		[Nombre("CS_B2B_TRAZAB_PKG.LISTA_TRAZABILIDAD")]
		public delegate System.Collections.Generic.IEnumerable<ILISTA_TRAZABILIDAD> __LISTA_TRAZABILIDAD(System.Data.IDbTransaction p_transaccion,
			[VARCHAR2(4)] string p_empgrupo_cod,
			[VARCHAR2(4)] string p_emp_cod,
			[VARCHAR2(1)] string p_tip_vc,
			[VARCHAR2(4000)] string p_ggxxxtip_cod,
			[NUMBER] decimal? p_docum,
			[VARCHAR2(4000)] string p_tipo_doc);

		/// <summary>Función LISTA_TRAZABILIDAD</summary>
		/// <returns>un cursor de GGOFETIP_COD,N_OFE,GGPEDTIP_COD,N_PEDIDO,GGALBTIP_COD,N_ALBARAN,FACTUTIPO_COD,N_FACTURA,ID_ASIENTO</returns>
		public static System.Collections.Generic.IEnumerable<ILISTA_TRAZABILIDAD> LISTA_TRAZABILIDAD(System.Data.IDbTransaction p_transaccion,
			string p_empgrupo_cod,
			string p_emp_cod,
			string p_tip_vc,
			string p_ggxxxtip_cod,
			decimal? p_docum,
			string p_tipo_doc)
		{
			// The connection is read outside the try blocks, so a null transaction fails with an
			// unwrapped NullReferenceException.
			var cn = p_transaccion.Connection;
			__LISTA_TRAZABILIDAD o;
			try
			{
				o = Funcion.Crear<__LISTA_TRAZABILIDAD>(cn, null);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_TRAZAB_PKG.LISTA_TRAZABILIDAD");
			}
			try
			{
				// The try covers only the call that produces the sequence. Any exception raised
				// later, while the caller enumerates it, is outside this catch and is not turned
				// into DalrazoException.
				return o(p_transaccion,
					p_empgrupo_cod,
					p_emp_cod,
					p_tip_vc,
					p_ggxxxtip_cod,
					p_docum,
					p_tipo_doc);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_B2B_TRAZAB_PKG.LISTA_TRAZABILIDAD");
			}
		}
		#endregion
	}
}
