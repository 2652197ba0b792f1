// Stand-in for the maker's business object BCb2b.CGGCLICLASI (not available here): a classification
// of a customer or supplier, read on construction from table GGCLICLASI of the stand-in database.
namespace BCb2b {
	public class CGGCLICLASI {
		private const string CLAVE = " WHERE EMPGRUPO_COD = :empgrupo_cod AND TIP_VC = :tip_vc AND COD = :cod AND GGCLATIP_COD = :ggclatip_cod";
		private readonly object[] v_clave;

		// The last argument is not used by the stand-in (the callers pass "").
		public CGGCLICLASI(string p_empgrupo_cod, string p_tip_vc, string p_cod, string p_ggclatip_cod, string p_opcion) {
			v_clave = new object[] { "empgrupo_cod", p_empgrupo_cod, "tip_vc", p_tip_vc, "cod", p_cod, "ggclatip_cod", p_ggclatip_cod };
			BaseDatos.Cargar(this, BaseDatos.Fila("SELECT EMPGRUPO_COD, TIP_VC, COD, GGCLATIP_COD, GGCLASIF_COD, VALOR, GAUNITIP_COD FROM GGCLICLASI" + CLAVE, v_clave));
		}

		public string PROP_EMPGRUPO_COD { get; private set; }
		public string PROP_TIP_VC { get; private set; }
		public string PROP_COD { get; private set; }
		public string PROP_GGCLATIP_COD { get; private set; }
		public string PROP_GGCLASIF_COD { get; private set; }
		public string PROP_VALOR { get; private set; }
		public string PROP_GAUNITIP_COD { get; private set; }

		// Stores the classification and its value on the row of this object's key. The four option
		// arguments ("S", "N", "", "" from the callers) are not used by the stand-in.
		public void GGCLICLASI_MODIFICAR(string p_ggclasif_cod, string p_valor, string p_opcion1, string p_opcion2, string p_opcion3, string p_opcion4) {
			var v_parametros = new object[v_clave.Length + 4];
			v_parametros[0] = "ggclasif_cod"; v_parametros[1] = p_ggclasif_cod;
			v_parametros[2] = "valor"; v_parametros[3] = p_valor;
			v_clave.CopyTo(v_parametros, 4);
			BaseDatos.Ejecutar("UPDATE GGCLICLASI SET GGCLASIF_COD = :ggclasif_cod, VALOR = :valor" + CLAVE, v_parametros);
		}
	}
}
