// Stand-in for the maker's business object BCb2b.idiomas (not available here): the data of a
// language, read from table IDIOMAS of the stand-in database.
namespace BCb2b {
	public class idiomas {
		public string prop_idioma { get; private set; }
		public string prop_culture { get; private set; }
		public string prop_descrip { get; private set; }

		// Loads language p_idiomas_cod, overwriting every property (null when there is no such
		// language). The stand-in keeps one description per language in IDIOMAS.DESCRIP, so the
		// translation arguments (language, table and column of the translation, option) are not used.
		public void dameDatosIdioma(string p_idiomas_cod, string p_idioma_traduc, string p_nomtabla, string p_nomcolumna, string p_opcion) {
			BaseDatos.Cargar(this, BaseDatos.Fila("SELECT COD AS IDIOMA, CULTURE, DESCRIP FROM IDIOMAS WHERE COD = :cod", "cod", p_idiomas_cod));
		}
	}
}
