/*
 * Reads a login and password from the command line, and the grupo, empresa and bbdd settings from
 * the application configuration. It builds two DatosAplicacion that differ only in TIPO_VC ("V"
 * and "C") and creates an Oracle connection whose data source is the bbdd setting.
 * LoginRepository.IniciarSesion then gives an Acceso. The users' profiles are printed before Ok is
 * checked, so they appear even for a refused login, and the portal languages are listed only when
 * Ok is true. Exit codes are 2 for a wrong argument count, 1 for refused access and 0 otherwise.
 */
using System;
using System.Configuration;
using System.Data;
using Dalrazo.b2b.models;
using Oracle.ManagedDataAccess.Client;

namespace Ejemplo {
	/// <summary>
	/// What a portal controller does: signs a user in and shows one list the user may see.
	/// Usage: mono Ejemplo.exe LOGIN PASSWORD
	/// </summary>
	static class Program {
		static int Main(string[] p_args) {
			if (p_args.Length != 2) {
				Console.WriteLine("Uso: mono Ejemplo.exe LOGIN PASSWORD");
				return 2;
			}
			string v_grupo = ConfigurationManager.AppSettings["grupo"], v_empresa = ConfigurationManager.AppSettings["empresa"];
			var v_ventas = new DatosAplicacion { GRUPO = v_grupo, EMPRESA = v_empresa, TIPO_VC = "V" };
			var v_compras = new DatosAplicacion { GRUPO = v_grupo, EMPRESA = v_empresa, TIPO_VC = "C" };
			// The using block disposes the connection when it ends, also on the early return with
			// 1.
			using (IDbConnection v_conexion = new OracleConnection("Data Source=" + ConfigurationManager.AppSettings["bbdd"])) {
				Acceso v_acceso = new LoginRepository(v_conexion, v_ventas, v_compras).IniciarSesion(p_args[0], p_args[1]);
				// Usuarios may be null, so the loop is guarded. A refused login can still carry
				// profiles to print.
				if (v_acceso.Usuarios != null)
					foreach (IUsuarioB2B v_usuario in v_acceso.Usuarios) {
						InfoUsuario v_info = v_usuario.InfoUsuario;
						Console.WriteLine("Perfil: {0} {1} ({2}), contacto {3}, rol {4}, administrador {5}, idioma {6}", v_info.Codigo, v_info.Nombre,
							v_info.Direccion == null ? "" : v_info.Direccion.NOMBRE, v_info.Contacto == null ? "-" : v_info.Contacto.NOMBRE, v_info.Rol,
							v_info.EsAdministrador ? "sí" : "no", v_usuario.InfoIdioma.CultureInfo);
					}
				if (!v_acceso.Ok) {
					Console.WriteLine("Acceso denegado: " + v_acceso.MensajeError);
					return 1;
				}
				Console.WriteLine("Idiomas del portal:");
				foreach (Idioma v_idioma in new IdiomaRepository().ObtenerIdiomas())
					Console.WriteLine("  {0} {1} {2}", v_idioma.Codigo, v_idioma.Culture, v_idioma.Descripcion);
			}
			return 0;
		}
	}
}
