using System;

namespace Dalrazo.b2b.models {
	/// <summary>
	/// Error of a database routine: the message as the routine or provider gave it, and the routine's name apart.
	/// Public with a public (string, string) constructor: the generated methods create it from another assembly.
	/// </summary>
	public class DalrazoException : Exception {
		public String Funcion { get; private set; }
		public DalrazoException(String p_mensaje, String p_funcion) : base(p_mensaje) {
			Funcion = p_funcion;
		}
	}
}
