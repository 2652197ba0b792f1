/*
 * Checks LoginRepository, GGCLIPRRepository and GVAGENTERepository against the data of acceso.sql:
 * sign-in outcomes, the permitted role lists, the password-renewal rule, the access log, and the
 * client and agent credential checks. Each test builds its repository anew through small factory
 * helpers, passing BaseDatos.Ventas and BaseDatos.Compras as the company data. The failure cases
 * use a null connection, company codes of group PK without the wanted parameter, or the
 * lisparam.sql database. They show that errors come back as false, null or a message rather than
 * as exceptions, with one exception: a maximum that is not a number throws.
 */
using System;
using System.Data;
using System.Linq;
using Dalrazo.B2B.ViewModels;
using Xunit;

namespace Dalrazo.b2b.models.Tests {
	/// <summary>Sign-in, its permitted roles and the password renewal rule, on Datos/acceso.sql and the users of Datos/comun.sql.</summary>
	public class AccesoLoginTests {
		/// <summary>
		/// Builds a fresh repository on each call, over a connection that BaseDatos.Conexion gives
		/// for acceso.sql.
		/// </summary>
		private static LoginRepository Login() { return new LoginRepository(BaseDatos.Conexion("acceso.sql"), BaseDatos.Ventas, BaseDatos.Compras); }

		/// <summary>
		/// Only the code and the login vary between the password-rule tests, and the other
		/// arguments of InfoUsuario stay fixed.
		/// </summary>
		private static IUsuarioB2B Usuario(int? p_codigo, string p_login) {
			return new UsuarioB2B(new InfoUsuario(p_codigo, "", null, null, p_login, "CLIENTE_B2B", false), new InfoIdioma(), null);
		}

		[Fact]
		public void IniciarSesion_ContactoDeUnCliente() {
			Acceso v_acceso = Login().IniciarSesion("ACC_CONTACTO", "CLAVE1");

			Assert.True(v_acceso.Ok);
			Assert.Null(v_acceso.MensajeError);
			InfoUsuario v_info = v_acceso.Usuarios.Single().InfoUsuario;
			Assert.Equal(7101, v_info.Codigo);
			Assert.Equal("FERRETERIA RUIZ SL", v_info.Nombre);
			Assert.Equal("ANA RUIZ", v_info.Contacto.NOMBRE);
			Assert.Equal("ALMACEN RUIZ", v_info.Direccion.NOMBRE);
			Assert.Equal("ACC_CONTACTO", v_info.Login);
			Assert.Equal("CLIENTE_B2B", v_info.Rol);
			// This contact comes back as an administrator, unlike the users of the supplier
			// contact in the next test.
			Assert.True(v_info.EsAdministrador);
			Assert.Equal("es-ES", v_acceso.Usuarios[0].InfoIdioma.CultureInfo);
			Assert.Equal("ESP", v_acceso.Usuarios[0].InfoIdioma.IdiomaDalrazo);
		}

		[Fact]
		public void IniciarSesion_ContactoDeProveedorConVariosAgentes_MultiplesUsuarios() {
			Acceso v_acceso = Login().IniciarSesion("ACC_AGECONT", "CLAVE2");

			// More than one user behind a login is a refusal with MultiplesUsuarios, yet the
			// candidate users are still returned, in the order 7501 then 7502, because
			// Assert.Equal on sequences checks order.
			Assert.False(v_acceso.Ok);
			Assert.Equal(Alertas.MultiplesUsuarios, v_acceso.MensajeError);
			Assert.Equal(new int?[] { 7501, 7502 }, v_acceso.Usuarios.Select(u => u.InfoUsuario.Codigo));
			Assert.All(v_acceso.Usuarios, u => {
				Assert.Equal("LUIS PAZ", u.InfoUsuario.Contacto.NOMBRE);
				// The contact has no address of its own: its company's default one.
				Assert.Equal("SEDE PAZ", u.InfoUsuario.Direccion.NOMBRE);
				Assert.False(u.InfoUsuario.EsAdministrador);
			});
		}

		[Fact]
		public void IniciarSesion_AgenteSinContacto() {
			Acceso v_acceso = Login().IniciarSesion("ACC_AGENTE", "CLAVE3");

			Assert.True(v_acceso.Ok);
			InfoUsuario v_info = v_acceso.Usuarios.Single().InfoUsuario;
			// A login with no contact gives the agent itself: code 7501, its own name as Nombre
			// and a null Contacto, with the same default address as the supplier contact's users.
			Assert.Equal(7501, v_info.Codigo);
			Assert.Equal("MARTA AGENTE", v_info.Nombre);
			Assert.Null(v_info.Contacto);
			Assert.Equal("SEDE PAZ", v_info.Direccion.NOMBRE);
			Assert.Equal("AGENTE", v_info.Rol);
			Assert.True(v_info.EsAdministrador);
		}

		[Fact]
		public void IniciarSesion_InternoConRolesNoPermitidosYSinClienteOleDb() {
			// Roles CLIENTE_B2B (client lookup through OLE DB: nothing here), INTERNO (not permitted) and SUPERVENTAS.
			Acceso v_acceso = Login().IniciarSesion("ACC_INTERNO", "CLAVE4");

			// Two of the three roles cannot be used, yet the sign-in succeeds with the one
			// permitted role, and Codigo stays null because no client was found.
			Assert.True(v_acceso.Ok);
			InfoUsuario v_info = v_acceso.Usuarios.Single().InfoUsuario;
			Assert.Null(v_info.Codigo);
			Assert.Equal("ELENA INTERNA", v_info.Nombre);
			Assert.Equal("SUPERVENTAS", v_info.Rol);
			Assert.Equal("OFICINA CENTRAL", v_info.Direccion.NOMBRE);
			Assert.True(v_info.EsAdministrador);
		}

		[Fact]
		public void IniciarSesion_SinPerfil_LoginIncorrecto() {
			// Permitted roles match whole names: SUPERVENTAS_2 is left out although it starts like SUPERVENTAS.
			Acceso v_sinPerfil = Login().IniciarSesion("ACC_SINPERFIL", "CLAVE5");
			// A wrong password gives the same LoginIncorrecto and empty user list as a login with
			// no permitted role, so the result cannot tell the two cases apart.
			Acceso v_otraClave = Login().IniciarSesion("ACC_CONTACTO", "OTRA");

			foreach (Acceso v_acceso in new[] { v_sinPerfil, v_otraClave }) {
				Assert.False(v_acceso.Ok);
				Assert.Equal(Alertas.LoginIncorrecto, v_acceso.MensajeError);
				Assert.Empty(v_acceso.Usuarios);
			}
		}

		[Fact]
		public void IniciarSesion_CredencialesVaciasSinConsultaYFallos() {
			// Without a connection any query would fail: empty credentials are refused before one.
			var v_sinConexion = new LoginRepository(null, BaseDatos.Ventas, BaseDatos.Compras);
			foreach (Acceso v_acceso in new[] { v_sinConexion.IniciarSesion("", "CLAVE1"), v_sinConexion.IniciarSesion("ACC_CONTACTO", null) }) {
				Assert.False(v_acceso.Ok);
				Assert.Equal(Alertas.LoginIncorrecto, v_acceso.MensajeError);
				// Refusals made before any query leave Usuarios null, not empty as in the
				// wrong-password case of the previous test.
				Assert.Null(v_acceso.Usuarios);
			}

			// A failure on the way is returned as a refused sign-in with the exception's text.
			Acceso v_fallo = v_sinConexion.IniciarSesion("ACC_CONTACTO", "CLAVE1");
			// Credentials that are not empty reach the null connection, so the message comes from
			// that failure. It is checked only to be present and to differ from LoginIncorrecto.
			Assert.False(v_fallo.Ok);
			Assert.Null(v_fallo.Usuarios);
			Assert.False(string.IsNullOrEmpty(v_fallo.MensajeError));
			Assert.NotEqual(Alertas.LoginIncorrecto, v_fallo.MensajeError);
		}

		[Fact]
		public void RolesPermitidos_VentasYCompras() {
			// The two expected lists differ in case and in the space after the comma. Sign-in
			// still accepts CLIENTE_B2B and SUPERVENTAS against the lower-case list with spaces,
			// as the sign-in tests above show.
			Assert.Equal("cliente_b2b, superventas", Login().getRolesPermitidosVentas());
			Assert.Equal("AGENTE,PROVEEDOR", Login().getRolesPermitidosCompras());

			// No such parameter for the company: null.
			var v_otra = new LoginRepository(BaseDatos.Conexion("acceso.sql"), new DatosAplicacion { GRUPO = "PK", EMPRESA = "02", TIPO_VC = "V" }, BaseDatos.Compras);
			Assert.Null(v_otra.getRolesPermitidosVentas());
		}

		[Fact]
		public void TieneQueActualizarPassword_CambioHace200DiasConMaximo90() {
			// The change was 200 days ago against a company maximum of 90, and 200 > 90, so
			// renewal is due.
			Assert.True(Login().getTieneQueActualizarPassword(Usuario(7101, "ACC_CONTACTO")));
		}

		[Fact]
		public void TieneQueActualizarPassword_Reglas() {
			// Changed 10 days ago; never changed.
			Assert.False(Login().getTieneQueActualizarPassword(Usuario(7101, "ACC_RECIENTE")));
			// A change 10 days ago is within the maximum of 90. ACC_AGENTE, whose password was
			// never changed, is not due either, so a missing change date does not force renewal.
			Assert.False(Login().getTieneQueActualizarPassword(Usuario(7101, "ACC_AGENTE")));
			// No maximum for the company: never.
			var v_sinMaximo = new LoginRepository(BaseDatos.Conexion("acceso.sql"), new DatosAplicacion { GRUPO = "PK", EMPRESA = "02", TIPO_VC = "V" }, BaseDatos.Compras);
			Assert.False(v_sinMaximo.getTieneQueActualizarPassword(Usuario(7101, "ACC_CONTACTO")));
			// A maximum that is not a number is not caught.
			var v_maximoTexto = new LoginRepository(BaseDatos.Conexion("acceso.sql"), new DatosAplicacion { GRUPO = "PK", EMPRESA = "03", TIPO_VC = "V" }, BaseDatos.Compras);
			// This FormatException leaves the repository, unlike the query failures elsewhere,
			// which come back as false, null or a message.
			Assert.Throws<FormatException>(() => v_maximoTexto.getTieneQueActualizarPassword(Usuario(7101, "ACC_CONTACTO")));
		}
	}

	/// <summary>The access log: one attempt written, listed and counted with filters and paging.</summary>
	public class AccesoRegistroTests {
		private static LoginRepository Login() { return new LoginRepository(BaseDatos.Conexion("acceso.sql"), BaseDatos.Ventas, BaseDatos.Compras); }

		[Fact]
		public void InsertarAcceso_QuedaEnElRegistro() {
			string v_mensaje;
			Login().insertarAcceso("ACC_A8", "01", new DateTime(2026, 11, 20), "12:30:00", "192.0.2.40", "S", "CLI", out v_mensaje);

			// Success is signalled by an empty message, not by null.
			Assert.Equal("", v_mensaje);
			string v_error;
			// Single() requires that no other row of the log has the login ACC_A8, so that login
			// must stay unique to this test.
			var v_fila = Login().getAccesos(new AccesosFiltroViewModel { usuario = "ACC_A8" }, out v_error).Single();
			Assert.Equal(new DateTime(2026, 11, 20), v_fila.FECHA);
			Assert.Equal("12:30:00", v_fila.HORA);
			Assert.Equal("192.0.2.40", v_fila.IP);
			Assert.Equal("S", v_fila.ACIERTO);
		}

		[Fact]
		public void InsertarAcceso_ErrorEnElMensaje() {
			string v_mensaje;
			Login().insertarAcceso(null, "01", DateTime.Today, "12:00:00", "192.0.2.41", "N", "CLI", out v_mensaje);

			// The log refuses a row without login: the database's message, not an exception.
			Assert.Contains("LOGIN", v_mensaje);
		}

		[Fact]
		public void Accesos_ListaPaginaYCuentas() {
			// fechaDesde and fechaHasta are text in day/month/year form, and the filter also
			// narrows by user and role.
			var v_filtro = new AccesosFiltroViewModel { usuario = "ACC_LOG", selectedRol = "CLI", fechaDesde = "01/10/2026", fechaHasta = "31/10/2026",
				paginaInicio = 1, paginaFinal = 2 };
			string v_error;

			var v_pagina = Login().getAccesos(v_filtro, out v_error);
			Assert.Equal("", v_error);
			Assert.Equal(new[] { "192.0.2.33", "192.0.2.32" }, v_pagina.Select(a => a.IP));
			// The counts ignore paginaInicio and paginaFinal: 3 attempts in all and 2 correct,
			// while the page with those bounds holds only two rows, in the order asserted above.
			Assert.Equal(3m, Login().getAccesosTotales(v_filtro, out v_error));
			Assert.Equal(2m, Login().getAccesosCorrectos(v_filtro, out v_error));
		}

		[Fact]
		public void Accesos_ErrorNuloYMensaje() {
			// A database without the log's procedures.
			var v_login = new LoginRepository(BaseDatos.Conexion("lisparam.sql"), BaseDatos.Ventas, BaseDatos.Compras);
			var v_filtro = new AccesosFiltroViewModel { usuario = "ACC_LOG" };
			string v_error;

			// Both counters return null and put the database's PLS-00201 text in v_error instead
			// of throwing.
			Assert.Null(v_login.getAccesosTotales(v_filtro, out v_error));
			Assert.Contains("PLS-00201", v_error);
			Assert.Null(v_login.getAccesosCorrectos(v_filtro, out v_error));
			Assert.Contains("PLS-00201", v_error);
		}
	}

	/// <summary>The client/supplier behind a login and the agent/distributor credentials.</summary>
	public class AccesoCredencialesTests {
		private static GGCLIPRRepository Clientes() { return new GGCLIPRRepository(BaseDatos.Conexion("acceso.sql"), BaseDatos.Ventas); }
		private static GVAGENTERepository Agentes() { return new GVAGENTERepository(BaseDatos.Conexion("acceso.sql"), BaseDatos.Ventas); }
		/// <summary>
		/// This database makes the repositories' calls fail, so the tests can reach their error
		/// paths.
		/// </summary>
		private static IDbConnection SinProcedimientos() { return BaseDatos.Conexion("lisparam.sql"); }

		[Fact]
		public void ValidarLoginCliente() {
			// A lower-case login is accepted, and a wrong password is refused. A failing database
			// gives false rather than an exception.
			Assert.True(Clientes().validarLoginCliente("acc_cliente", "CLAVE6"));
			Assert.False(Clientes().validarLoginCliente("ACC_CLIENTE", "OTRA"));
			Assert.False(new GGCLIPRRepository(SinProcedimientos(), BaseDatos.Ventas).validarLoginCliente("ACC_CLIENTE", "CLAVE6"));
		}

		[Fact]
		public void GetClienteLogin() {
			GGCLIPR v_cliente = Clientes().getClienteLogin(new USRNOM { COD = "ACC_CLIENTE", PASSWORD = "CLAVE6" });

			Assert.Equal(7101, v_cliente.COD);
			Assert.Equal("FERRETERIA RUIZ SL", v_cliente.NOMBRE);
			Assert.Equal("AC-CLI", v_cliente.RSOCIAL_COD);
			Assert.Equal(new DateTime(2020, 1, 15), v_cliente.F_ALTA);
		}

		[Fact]
		public void GetClienteLogin_SinClienteVacioYErrorNulo() {
			// A missing client gives an object whose COD is null, not a null object; only a failed
			// call gives null.
			Assert.Null(Clientes().getClienteLogin("ACC_CLIENTE", "OTRA").COD);
			Assert.Null(new GGCLIPRRepository(SinProcedimientos(), BaseDatos.Ventas).getClienteLogin("ACC_CLIENTE", "CLAVE6"));
		}

		[Fact]
		public void GetClienteProveedorLogin_SinOleDbNulo() {
			// Even valid credentials give null here, because this lookup goes through OLE DB,
			// which has nothing to answer it.
			Assert.Null(Clientes().getClienteProveedorLogin(new USRNOM { COD = "ACC_CLIENTE", PASSWORD = "CLAVE6" }));
		}

		[Fact]
		public void ValidarLoginAgenteYProveedor() {
			// The credentials are compared in upper case.
			Assert.True(Agentes().validarLoginAgente("acc_agente", "clave3"));
			// The same credentials pass both as an agent and as a supplier.
			Assert.True(Agentes().validarLoginProveedor("acc_agente", "clave3"));
			Assert.False(Agentes().validarLoginAgente("ACC_AGENTE", "OTRA"));
			Assert.False(Agentes().validarLoginProveedor("ACC_AGENTE", "OTRA"));
		}

		[Fact]
		public void GetDatosAgenteLogin_UltimoAccesoCorrecto() {
			int? v_cod; string v_nombre, v_hora, v_ip; DateTime? v_fecha;
			Agentes().getDatosAgenteLogin("acc_agente", "clave3", out v_cod, out v_nombre, out v_fecha, out v_hora, out v_ip);

			Assert.Equal(7501, v_cod);
			Assert.Equal("MARTA AGENTE", v_nombre);
			// The date, the time and the IP are those of the last correct access, and each comes
			// back in its own out value.
			Assert.Equal(new DateTime(2026, 11, 2), v_fecha);
			Assert.Equal("08:15:00", v_hora);
			Assert.Equal("192.0.2.21", v_ip);

			new GVAGENTERepository(SinProcedimientos(), BaseDatos.Ventas).getDatosAgenteLogin("ACC_AGENTE", "CLAVE3", out v_cod, out v_nombre, out v_fecha, out v_hora, out v_ip);
			// The variables still hold 7501 and a date from the call above, so these nulls show
			// that a failed call resets its out values rather than leaving them as they were.
			Assert.Null(v_cod);
			Assert.Null(v_fecha);
		}
	}
}
