// Stand-in for the maker's business object BCb2b.gvagente (not available here): a sales agent, read
// on construction from table GVAGENTE of the stand-in database.
namespace BCb2b {
	public class gvagente {
		// The last argument is not used by the stand-in (the callers pass 0).
		public gvagente(string p_cod, string p_empgrupo_cod, int p_opcion) {
			BaseDatos.Cargar(this, BaseDatos.Fila("SELECT EMPGRUPO_COD, COD, NOMBRE, F_ALTA, F_BAJA, GGCLIPR_PROV, GGESTADO_COD, USRNOM_COD FROM GVAGENTE WHERE EMPGRUPO_COD = :empgrupo_cod AND COD = :cod",
				"empgrupo_cod", p_empgrupo_cod, "cod", p_cod));
		}

		public string prop_EMPGRUPO_COD { get; private set; }
		public string prop_COD { get; private set; }
		public string prop_NOMBRE { get; private set; }
		public string prop_F_ALTA { get; private set; }
		public string prop_F_BAJA { get; private set; }
		public string prop_GGCLIPR_PROV { get; private set; }
		public string prop_GGESTADO_COD { get; private set; }
		public string prop_USRNOM_COD { get; private set; }
	}
}
