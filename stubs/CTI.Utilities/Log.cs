// Stand-in for the maker's logging library CTI.Utilities (not available here): only the members
// the library calls. Each message is its template with the values put in, written to Trace.
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace CTI.Utilities.Log {
	public static class Log {
		public static void Error(Exception p_excepcion, string p_plantilla, params object[] p_valores) {
			Trace.TraceError(Mensaje(p_excepcion, p_plantilla, p_valores));
		}
		public static void Information(Exception p_excepcion, string p_plantilla, params object[] p_valores) {
			Trace.TraceInformation(Mensaje(p_excepcion, p_plantilla, p_valores));
		}
		// Templates name their values ({@x}, {0}); they are filled in order of appearance.
		private static string Mensaje(Exception p_excepcion, string p_plantilla, object[] p_valores) {
			int v_i = 0;
			string v_texto = Regex.Replace(p_plantilla ?? "", @"\{[^{}]+\}", m => p_valores != null && v_i < p_valores.Length ? Convert.ToString(p_valores[v_i++]) : m.Value);
			return p_excepcion == null ? v_texto : v_texto + ": " + p_excepcion.Message;
		}
	}
}
