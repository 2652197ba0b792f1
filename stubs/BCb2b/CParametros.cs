// Stand-in for the maker's business object BCb2b.CParametros (not available here): the application
// parameters, read from table PARAM of the stand-in database.
namespace BCb2b {
	public class CParametros {
		// The value of parameter p_nombre; null when there is no such parameter.
		public string dame_param(string p_nombre) {
			var v_fila = BaseDatos.Fila("SELECT VALOR FROM PARAM WHERE NOMBRE = :nombre", "nombre", p_nombre);
			return v_fila == null ? null : v_fila["VALOR"];
		}
	}
}
