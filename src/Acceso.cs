/*
 * Holds the result of a login attempt: a success flag, the matching B2B users and an error
 * message.
 */
using System.Collections.Generic;

namespace Dalrazo.b2b.models
{
    public class Acceso
    {
		/// <summary>
		/// Login and Password are not set here and stay null until assigned.
		/// </summary>
		public Acceso(bool ok, List<IUsuarioB2B> usuarios, string mensajeError){
			Ok = ok;
			Usuarios = usuarios;
			MensajeError = mensajeError;
		}

		public string Login { get; set; }

		public string Password { get; set; }

		public bool Ok { get; set; }

		public List<IUsuarioB2B> Usuarios { get; set; }

		public string MensajeError { get; set; }
	}
}
