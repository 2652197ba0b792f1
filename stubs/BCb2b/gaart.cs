// Stand-in for the maker's business object BCb2b.gaart (not available here): an article, read on
// construction from table GAART of the stand-in database; its descriptions in other languages are
// in table GAARTIDIOMAS.
namespace BCb2b {
	public class gaart {
		public gaart(string p_empgrupo_cod, string p_cod) {
			BaseDatos.Cargar(this, BaseDatos.Fila("SELECT EMPGRUPO_COD, COD, DESCRIP, CFIVATIP_COD, GAUNIGRUP_COD, F_VIGENCIA, F_BAJA, GAALM_SN, LOTES_SN, HIST_SN, GAUNITIP_UNI1, GAUNITIP_UNI2, GAUNITIP_PR, GAUNITIP_EXPED, GAUNITIP_PRESEN, UBIC_SN, TIP_VC, GGCLIPR_DEF, GAALMNOM_DEF FROM GAART WHERE EMPGRUPO_COD = :empgrupo_cod AND COD = :cod",
				"empgrupo_cod", p_empgrupo_cod, "cod", p_cod));
		}

		public string prop_EMPGRUPO_COD { get; private set; }
		public string prop_COD { get; private set; }
		public string prop_DESCRIP { get; private set; }
		public string prop_CFIVATIP_COD { get; private set; }
		public string prop_GAUNIGRUP_COD { get; private set; }
		public string prop_F_VIGENCIA { get; private set; }
		public string prop_F_BAJA { get; private set; }
		public string prop_GAALM_SN { get; private set; }
		public string prop_LOTES_SN { get; private set; }
		public string prop_HIST_SN { get; private set; }
		public string prop_GAUNITIP_UNI1 { get; private set; }
		public string prop_GAUNITIP_UNI2 { get; private set; }
		public string prop_GAUNITIP_PR { get; private set; }
		public string prop_GAUNITIP_EXPED { get; private set; }
		public string prop_GAUNITIP_PRESEN { get; private set; }
		public string prop_UBIC_SN { get; private set; }
		public string prop_TIP_VC { get; private set; }
		public string prop_GGCLIPR_DEF { get; private set; }
		public string prop_GAALMNOM_DEF { get; private set; }

		// The article's description in language p_idiomas_cod; null when it has none. The first and
		// last arguments ("COM" and "" from the callers) are not used by the stand-in.
		public string get_descripcion_idiomas(string p_tipo, string p_idiomas_cod, string p_opcion) {
			var v_fila = BaseDatos.Fila("SELECT DESCRIP FROM GAARTIDIOMAS WHERE EMPGRUPO_COD = :empgrupo_cod AND GAART_COD = :gaart_cod AND IDIOMAS_COD = :idiomas_cod",
				"empgrupo_cod", prop_EMPGRUPO_COD, "gaart_cod", prop_COD, "idiomas_cod", p_idiomas_cod);
			return v_fila == null ? null : v_fila["DESCRIP"];
		}
	}
}
