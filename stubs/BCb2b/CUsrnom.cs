// Stand-in for the maker's business object BCb2b.CUsrnom (not available here): an application user,
// read on construction from table USRNOM of the stand-in database.
namespace BCb2b {
	public class CUsrnom {
		private const string SELECT = "SELECT COD, PASSWORD, ADMIN_SN, NOMBRE, IDIOMAS_COD, CIER_ADM, EMPGRUPO_COD, EMP_COD, RECURSO_SN, TIPO_UR, E_MAIL FROM USRNOM WHERE COD = :cod";

		public CUsrnom(string p_cod) {
			BaseDatos.Cargar(this, BaseDatos.Fila(SELECT, "cod", p_cod));
		}

		// Only the user whose password matches is loaded.
		public CUsrnom(string p_cod, string p_password) {
			BaseDatos.Cargar(this, BaseDatos.Fila(SELECT + " AND PASSWORD = :password", "cod", p_cod, "password", p_password));
		}

		public string PROP_COD { get; private set; }
		public string PROP_PASSWORD { get; private set; }
		public string PROP_ADMIN_SN { get; private set; }
		public string PROP_NOMBRE { get; private set; }
		public string PROP_IDIOMAS_COD { get; private set; }
		public string PROP_CIER_ADM { get; private set; }
		public string PROP_EMPGRUPO_COD { get; private set; }
		public string PROP_EMP_COD { get; private set; }
		public string PROP_RECURSO_SN { get; private set; }
		public string PROP_TIPO_UR { get; private set; }
		public string PROP_E_MAIL { get; private set; }
	}
}
