/*
 * Tests users maintenance and credentials through LoginRepository and USRNOMRepository, and menu
 * items, settings and translations through MenuRepository. It also tests the visibility check of
 * AccesosMenuRepository and the role mappings of RolUtil. Each helper builds a fresh repository on
 * a new connection: from usuarios.sql for real data, or from lisparam.sql, where calls fail with
 * PLS-00201. Several tests write through one repository and read back through another, so writes
 * must be committed. The failure tests pin down how each method reports an error: an out message,
 * a null or empty result, no exception at all, or a thrown exception.
 */
using System;
using System.Data;
using System.Linq;
using Dalrazo.B2B.ViewModels;
using Xunit;

namespace Dalrazo.b2b.models.Tests {
	/// <summary>The users maintenance of LoginRepository and USRNOMRepository's roles and credentials, on Datos/usuarios.sql.</summary>
	public class UsuariosMantenimientoTests {
		/// <summary>
		/// Each call builds a new repository on its own connection. BaseDatos.Ventas and
		/// BaseDatos.Compras are passed through unchanged.
		/// </summary>
		private static LoginRepository Login() { return new LoginRepository(BaseDatos.Conexion("usuarios.sql"), BaseDatos.Ventas, BaseDatos.Compras); }
		private static USRNOMRepository Usuarios() { return new USRNOMRepository(BaseDatos.Conexion("usuarios.sql"), BaseDatos.Ventas); }
		/// <summary>
		/// On a database from lisparam.sql alone, the login routines fail with PLS-00201, as the
		/// assertions below expect.
		/// </summary>
		private static IDbConnection SinProcedimientos() { return BaseDatos.Conexion("lisparam.sql"); }

		/// <summary>
		/// Finds a contact by exact NOMBRE in the listing for client p_cliente. Single throws when
		/// the name is absent or repeated, and the out error text is ignored.
		/// </summary>
		private static Cs_b2b_login_pkg.ILISTA_MANTENIMIENTO_USUARIOS Contacto(int p_cliente, string p_nombre) {
			string v_error;
			var v_filtro = new MantUsuariosFiltroViewModel { empGrupoCod = "PK", tipVC = "V", codCliente = p_cliente };
			return Login().getMantenimientoUsuarios(v_filtro, out v_error).Single(c => c.NOMBRE == p_nombre);
		}

		[Fact]
		public void MantenimientoUsuarios_PaginaYTotal() {
			// Asks for rows 2 to 3 of client 8101's contacts. RNUM numbers the whole listing, so
			// the page holds its second and third rows, while the total counts all three.
			var v_filtro = new MantUsuariosFiltroViewModel { empGrupoCod = "PK", tipVC = "V", codCliente = 8101, paginaInicio = 2, paginaFinal = 3 };
			string v_error;

			var v_pagina = Login().getMantenimientoUsuarios(v_filtro, out v_error);
			Assert.Equal("", v_error);
			Assert.Equal(new long?[] { 2, 3 }, v_pagina.Select(c => c.RNUM));
			var v_bea = v_pagina[0];
			Assert.Equal(new object[] { 8101, "US-CLI", "ALMACEN", "BEA MARTIN", "compras@lopez.test", "US_BEA", "CLAVE2", "ENG", "N", "S" },
				new object[] { v_bea.GGCLIPR_COD, v_bea.RSOCIAL_COD, v_bea.CONTACTIP_COD, v_bea.NOMBRE, v_bea.E_MAIL, v_bea.USRNOM_COD, v_bea.USRNOM_PASS,
					v_bea.USRNOM_IDIOMAS_COD, v_bea.CONFIG_USUARIOS_SN, v_bea.BAJA_SN });
			Assert.Equal("CARLOS SOTO", v_pagina[1].NOMBRE);
			// A contact without a user account has a null USRNOM_COD.
			Assert.Null(v_pagina[1].USRNOM_COD);
			Assert.Equal(3m, Login().getMantenimientoUsuariosTotales(v_filtro, out v_error));
		}

		[Fact]
		public void MantenimientoUsuarios_ErrorNuloYMensaje() {
			var v_login = new LoginRepository(SinProcedimientos(), BaseDatos.Ventas, BaseDatos.Compras);
			var v_filtro = new MantUsuariosFiltroViewModel { empGrupoCod = "PK", tipVC = "V", codCliente = 8101 };
			string v_error;

			// On failure, both the listing and the total return null and the database message goes
			// to v_error. On success v_error is an empty string.
			Assert.Null(v_login.getMantenimientoUsuarios(v_filtro, out v_error));
			Assert.Contains("PLS-00201", v_error);
			Assert.Null(v_login.getMantenimientoUsuariosTotales(v_filtro, out v_error));
			Assert.Contains("PLS-00201", v_error);
		}

		[Fact]
		public void ActualizarAccesoContacto_DaUsuarioAlContacto() {
			string v_mensaje;
			// Gives an existing contact of client 8102 a user, password, language and role. The
			// role is then checked through a separate USRNOMRepository.
			Login().actualizarAccesoContacto("PK", "V", 8102, "US-CLI2", "DIRECCION", "DIEGO VERA", "diego@vera.test", "ESP", "US_DIEGO", "CLAVE9", "S", "CLIENTE_B2B", "A", out v_mensaje);

			Assert.True(string.IsNullOrEmpty(v_mensaje));
			var v_diego = Contacto(8102, "DIEGO VERA");
			Assert.Equal(new[] { "diego@vera.test", "US_DIEGO", "CLAVE9", "ESP", "S", "N" },
				new[] { v_diego.E_MAIL, v_diego.USRNOM_COD, v_diego.USRNOM_PASS, v_diego.USRNOM_IDIOMAS_COD, v_diego.CONFIG_USUARIOS_SN, v_diego.BAJA_SN });
			Assert.True(Usuarios().usuarioPerteneceARol("US_DIEGO", "CLIENTE_B2B"));
		}

		[Fact]
		public void ActualizarAccesoContacto_MensajeYExcepcion() {
			// The routine's message comes back in the out value ...
			string v_mensaje;
			// A contact name the routine does not find is reported through the out message, not as
			// an exception.
			Login().actualizarAccesoContacto("PK", "V", 8102, "US-CLI2", "DIRECCION", "NADIE", null, "ESP", "US_NADIE", "CLAVE9", "N", null, "A", out v_mensaje);
			Assert.Equal("No existe el contacto NADIE", v_mensaje);

			// ... a failure is not caught.
			var v_login = new LoginRepository(SinProcedimientos(), BaseDatos.Ventas, BaseDatos.Compras);
			// The thrown DalrazoException names the failing routine in Funcion.
			var v_ex = Assert.Throws<DalrazoException>(() => v_login.actualizarAccesoContacto("PK", "V", 8102, "US-CLI2", "DIRECCION", "DIEGO VERA", null, "ESP",
				"US_DIEGO", "CLAVE9", "N", null, "A", out v_mensaje));
			Assert.Equal("CS_B2B_LOGIN_PKG.ACTUALIZAR_ACCESO_CONTACTO", v_ex.Funcion);
		}

		[Fact]
		public void AltaBajaAccesoContacto_BajaYError() {
			string v_mensaje;
			// Operation "B" sets the contact's BAJA_SN to "S". Success leaves the message empty.
			Login().altaBajaAccesoContacto("US-CLI2", "VENTAS", "ELENA RIOS", "B", out v_mensaje);
			Assert.Equal("", v_mensaje);
			Assert.Equal("S", Contacto(8102, "ELENA RIOS").BAJA_SN);

			// Unlike actualizarAccesoContacto, this method catches a failure and returns its text
			// in the message.
			new LoginRepository(SinProcedimientos(), BaseDatos.Ventas, BaseDatos.Compras).altaBajaAccesoContacto("US-CLI2", "VENTAS", "ELENA RIOS", "B", out v_mensaje);
			Assert.Contains("PLS-00201", v_mensaje);
		}

		[Fact]
		public void ContactosConEmail_DelGrupo() {
			// Only users of the group passed in are listed, in the order asserted.
			var v_contactos = Login().getContactosConEmail(BaseDatos.Ventas, "compras@lopez.test");

			// The contact of another group's user is left out.
			Assert.Equal(new[] { "US_BEA", "US_ELE" }, v_contactos.Select(c => c.USRNOM_COD));
			Assert.Equal(new[] { "US-CLI", "ALMACEN", "BEA MARTIN", "compras@lopez.test" },
				new[] { v_contactos[0].RSOCIAL_COD, v_contactos[0].CONTACTIP_COD, v_contactos[0].NOMBRE, v_contactos[0].E_MAIL });
		}

		[Fact]
		public void ContactosConEmail_VacioSinConsultaYErrorNulo() {
			// An empty e-mail gives an empty list even with a null connection. A failing query
			// gives null instead.
			Assert.Empty(new LoginRepository(null, BaseDatos.Ventas, BaseDatos.Compras).getContactosConEmail(BaseDatos.Ventas, ""));
			Assert.Null(new LoginRepository(SinProcedimientos(), BaseDatos.Ventas, BaseDatos.Compras).getContactosConEmail(BaseDatos.Ventas, "compras@lopez.test"));
		}

		[Fact]
		public void UsuarioPerteneceARol_SiNoYExcepcion() {
			Assert.True(Usuarios().usuarioPerteneceARol("US_ANA", "CLIENTE_B2B"));
			Assert.False(Usuarios().usuarioPerteneceARol("US_ANA", "AGENTE"));
			// Unlike the login listings, this method throws on failure.
			Assert.Throws<DalrazoException>(() => new USRNOMRepository(SinProcedimientos(), BaseDatos.Ventas).usuarioPerteneceARol("US_ANA", "CLIENTE_B2B"));
		}

		[Fact]
		public void ActualizarCredencialesUsuario_PasswordEIdioma() {
			// US_CRED is the user of the contact read back below, so the new password and language
			// show up in the maintenance listing.
			Usuarios().actualizarCredencialesUsuario("US_CRED", "NUEVA", "ENG");

			var v_carmen = Contacto(8103, "CARMEN CRUZ");
			Assert.Equal("NUEVA", v_carmen.USRNOM_PASS);
			Assert.Equal("ENG", v_carmen.USRNOM_IDIOMAS_COD);
			Assert.Equal("US_CRED", v_carmen.USRNOM_COD);

			// A failure is passed on to the caller.
			Assert.Throws<DalrazoException>(() => new USRNOMRepository(SinProcedimientos(), BaseDatos.Ventas).actualizarCredencialesUsuario("US_CRED", "OTRA", "ESP"));
		}
	}

	/// <summary>Menu visibility and the menu items, settings and translations of MenuRepository.</summary>
	public class UsuariosMenusTests {
		private static MenuRepository Menus() { return new MenuRepository(BaseDatos.Conexion("usuarios.sql")); }
		/// <summary>
		/// MenuRepository takes only a connection. The lisparam.sql database gives the failing
		/// case.
		/// </summary>
		private static MenuRepository SinProcedimientos() { return new MenuRepository(BaseDatos.Conexion("lisparam.sql")); }

		/// <summary>
		/// Every visibility query uses process PEDIDOS and variant B2B. Only the menu, role, user
		/// type and user code vary.
		/// </summary>
		private static AccesosMenu Acceso(string p_idMenu, string p_rol, string p_tipoUsu, string p_codUsu) {
			return new AccesosMenu { PROCESO = "PEDIDOS", VARIANTE = "B2B", ID_MENU = p_idMenu, ROL = p_rol, TIPO_USU = p_tipoUsu, COD_USU = p_codUsu };
		}

		[Fact]
		public void VisualizaMenuSN_EntradaParaTodos() {
			// MNU_NUEVO is expected to be visible for this agent user.
			Assert.True(new AccesosMenuRepository(BaseDatos.Conexion("usuarios.sql")).VisualizaMenuSN(Acceso("MNU_NUEVO", "AGENTE", "AG", "7501")));
		}

		[Fact]
		public void VisualizaMenuSN_NoYError() {
			var v_accesos = new AccesosMenuRepository(BaseDatos.Conexion("usuarios.sql"));
			Assert.False(v_accesos.VisualizaMenuSN(Acceso("MNU_APROBAR", "CLIENTE_B2B", "CL", "8102")));

			// Rethrown as a plain Exception with the routine's message.
			var v_ex = Assert.Throws<Exception>(() => new AccesosMenuRepository(BaseDatos.Conexion("lisparam.sql")).VisualizaMenuSN(Acceso("MNU_NUEVO", null, null, null)));
			// Only the message text is checked. Assert.Throws matches the exact type, so the
			// method must throw Exception itself, not a subclass.
			Assert.Contains("PLS-00201", v_ex.Message);
		}

		[Fact]
		public void ActualizarMenuItem() {
			// Writes the label, then a fresh repository reads it back in es-ES.
			Menus().actualizarMenuItem(new Usmenu { COD = "M2", ETIQUETA = "Mis facturas", FORMATO = "facturas/lista", TIPO_FRO = "F", SUBTIPO = "FAC", ORDEN = 7 });

			Assert.Equal("Mis facturas", Menus().obtenerMenuItemDescrip("M2", "es-ES"));
		}

		[Fact]
		public void InsertarHijo() {
			// Under M3, which has no children yet, the new child gets code M301 and order 1.
			Usmenu v_hijo = Menus().insertarHijo("M3", "Pendientes", "albaranes/pendientes", "F", "ALB");

			Assert.Equal("M301", v_hijo.COD);
			Assert.Equal(1, v_hijo.ORDEN);
			Assert.Equal(new[] { "Pendientes", "albaranes/pendientes", "F", "ALB" }, new[] { v_hijo.ETIQUETA, v_hijo.FORMATO, v_hijo.TIPO_FRO, v_hijo.SUBTIPO });
			Assert.Equal("Pendientes", Menus().obtenerMenuItemDescrip("M301", "es-ES"));
		}

		[Fact]
		public void SiguienteHijo_YPadreInexistente() {
			string v_cod; int? v_orden;
			// M1 already has two children, so the next free code is M103 with order 3.
			Menus().siguienteHijo("M1", out v_cod, out v_orden);
			Assert.Equal("M103", v_cod);
			Assert.Equal(3, v_orden);

			// The routine's message: empty code and no order.
			Menus().siguienteHijo("M9", out v_cod, out v_orden);
			// For an unknown parent the out values are an empty code and no order, with no
			// exception.
			Assert.Equal("", v_cod);
			Assert.Null(v_orden);
		}

		[Fact]
		public void ObtenerMenuItemDescrip() {
			// The en-GB text is the same ENG translation that ObtenerIdiomas lists for M102.
			Assert.Equal("My orders", Menus().obtenerMenuItemDescrip("M102", "en-GB"));
		}

		[Fact]
		public void ObtenerConfigMenu() {
			var v_config = Menus().obtenerConfigMenu("M101");

			// Settings come back in N_SEC order.
			Assert.Equal(new int?[] { 1, 2 }, v_config.Select(c => c.N_SEC));
			Assert.Equal(new[] { "M101", "ICONO", "carrito" }, new[] { v_config[0].USMENU_COD, v_config[0].CONCEPTO, v_config[0].VALOR });
			Assert.Equal("azul", v_config[1].VALOR);
		}

		[Fact]
		public void ActualizarConfigMenu() {
			// Sequence 2 with operation "M" changes M4's COLOR setting and leaves sequence 1 as it
			// was.
			Menus().actualizarConfigMenu("M4", 2, "COLOR", "rojo", "M");
			Assert.Equal(new[] { "1 ICONO caja", "2 COLOR rojo" }, Menus().obtenerConfigMenu("M4").Select(c => c.N_SEC + " " + c.CONCEPTO + " " + c.VALOR));
		}

		[Fact]
		public void ObtenerIdiomas() {
			var v_idioma = Menus().obtenerIdiomas("M102").Single();

			Assert.Equal(new[] { "M102", "Mis pedidos", "ENG", "My orders" }, new[] { v_idioma.COD, v_idioma.DESCRIP, v_idioma.IDIOMAS_COD, v_idioma.TRADUC });
		}

		[Fact]
		public void ActualizarIdioma() {
			Menus().actualizarIdioma("M5", "Informes", "ENG", "My reports", "M");
			// Single also proves the update did not add a second translation for M5.
			Assert.Equal("My reports", Menus().obtenerIdiomas("M5").Single().TRADUC);
		}

		[Fact]
		public void Lecturas_ErrorVacioONulo() {
			// On failure, the reads give different empty results: an empty description, but null
			// lists. insertarHijo under an unknown parent returns null.
			Assert.Equal("", SinProcedimientos().obtenerMenuItemDescrip("M102", "es-ES"));
			Assert.Null(SinProcedimientos().obtenerConfigMenu("M101"));
			Assert.Null(SinProcedimientos().obtenerIdiomas("M102"));
			Assert.Null(Menus().insertarHijo("M9", "Huerfano", null, "F", null));
		}

		[Fact]
		public void Escrituras_ErroresSinExcepcion_NadaEscrito() {
			// The routine's message (no such item) is logged only, and nothing is written for the item.
			MenuRepository v_menus = Menus();
			v_menus.actualizarMenuItem(new Usmenu { COD = "M9", ETIQUETA = "Nada" });
			v_menus.actualizarConfigMenu("M9", null, "ICONO", "nada", "M");
			v_menus.actualizarIdioma("M9", "Nada", "ENG", "Nothing", "M");
			// For an item that does not exist, the description is null while the lists are empty
			// rather than null, unlike the read failures above.
			Assert.Null(v_menus.obtenerMenuItemDescrip("M9", "es-ES"));
			Assert.Empty(v_menus.obtenerConfigMenu("M9"));
			Assert.Empty(v_menus.obtenerIdiomas("M9"));
			// A missing routine is logged only too.
			SinProcedimientos().actualizarMenuItem(new Usmenu { COD = "M1", ETIQUETA = "Nada" });
			// These failing writes must not throw; the test passes as long as the calls return.
			SinProcedimientos().actualizarConfigMenu("M101", 1, "ICONO", "nada", "M");
			SinProcedimientos().actualizarIdioma("M102", "Mis pedidos", "ENG", "Nothing", "M");
		}
	}

	/// <summary>The role rules of RolUtil: short code and client-filter scope.</summary>
	public class UsuariosRolUtilTests {
		[Theory]
		[InlineData("CLIENTE_B2B", "CL", "C")]
		[InlineData("PROVEEDOR", "PR", "C")]
		[InlineData("AGENTE", "AG", "A")]
		[InlineData("INTERNO", "IND", "T")]
		[InlineData("SUPERVENTAS", "SVT", "T")]
		[InlineData("SUPERCOMPRAS_2", "SCP", "T")]
		[InlineData("OTRO", "OTRO", "C")]
		public void RolEquivYFiltroClientes(string p_rol, string p_equiv, string p_filtro) {
			// Per the cases, an unlisted role such as OTRO returns its own code with filter C, and
			// SUPERCOMPRAS_2 still maps to SCP.
			Assert.Equal(p_equiv, new RolUtil().getRolEquiv(p_rol));
			Assert.Equal(p_filtro, new RolUtil().getFiltroClientes(p_rol));
		}

		[Fact]
		public void RolNulo_Excepcion() {
			// Both methods throw NullReferenceException for a null role, and these tests pin that
			// behaviour.
			Assert.Throws<NullReferenceException>(() => new RolUtil().getRolEquiv(null));
			Assert.Throws<NullReferenceException>(() => new RolUtil().getFiltroClientes(null));
		}
	}
}
