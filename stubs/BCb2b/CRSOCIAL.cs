// Stand-in for the maker's business object BCb2b.CRSOCIAL (not available here): a business name
// (razón social), read on construction from table RSOCIAL of the stand-in database.
namespace BCb2b {
	public class CRSOCIAL {
		// The second argument is not used by the stand-in (the callers pass "").
		public CRSOCIAL(string p_cod, string p_opcion) {
			BaseDatos.Cargar(this, BaseDatos.Fila("SELECT COD, NOMBRE, DIR, COD_POSTAL, PAISES_COD, PROVI_COD, POBLAC_COD, POBLAC_NOM, APARTADO, TELEFONOS, TELEFAX, WEB, MONEDAS_COD, EXPED_CC, RIESGO_CC, RSOCIAL_OPC, RSOCDIR_COD, PERSONA_SN, EMPRESA_SN, EMPGRUPO_MASTER, EMP_MASTER, NOMBRE_REGISTRO FROM RSOCIAL WHERE COD = :cod",
				"cod", p_cod));
		}

		public string PROP_COD { get; private set; }
		public string PROP_NOMBRE { get; private set; }
		public string PROP_DIR { get; private set; }
		public string PROP_COD_POSTAL { get; private set; }
		public string PROP_PAISES_COD { get; private set; }
		public string PROP_PROVI_COD { get; private set; }
		public string PROP_POBLAC_COD { get; private set; }
		public string PROP_POBLAC_NOM { get; private set; }
		public string PROP_APARTADO { get; private set; }
		public string PROP_TELEFONOS { get; private set; }
		public string PROP_TELEFAX { get; private set; }
		public string PROP_WEB { get; private set; }
		public string PROP_MONEDAS_COD { get; private set; }
		public string PROP_EXPED_CC { get; private set; }
		public string PROP_RIESGO_CC { get; private set; }
		public string PROP_RSOCIAL_OPC { get; private set; }
		public string PROP_RSOCDIR_COD { get; private set; }
		public string PROP_PERSONA_SN { get; private set; }
		public string PROP_EMPRESA_SN { get; private set; }
		public string PROP_EMPGRUPO_MASTER { get; private set; }
		public string PROP_EMP_MASTER { get; private set; }
		public string PROP_NOMBRE_REGISTRO { get; private set; }
	}
}
