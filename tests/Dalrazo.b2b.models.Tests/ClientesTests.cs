/*
 * Tests the client-area repositories against a database built from SQL data scripts, checking each
 * result against rows those scripts hold. Each repository gets a connection from ClientesDatos,
 * and scoped ones also get the sales or purchase scope from BaseDatos. Conexion gives the full
 * data set. SinPaquetes gives a database where every call to the area's procedures fails, and the
 * tests use it to check each repository's failure result (null, empty string or false). Leer reads
 * single values back after a write, either inside the test's transaction or on a new connection.
 * Because BaseDatos keeps one joined file per script set and process, rows written outside a
 * rolled-back transaction stay visible to later tests in the same run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dalrazo.b2b.models.repositorio;
using Xunit;

namespace Dalrazo.b2b.models.Tests {
	/// <summary>Connections of the client tests: Datos/clientes.sql after the parameter lists, and a database without their packages.</summary>
	static class ClientesDatos {
		/// <summary>
		/// With two scripts, BaseDatos.Conexion writes the joined file once per process and every
		/// later call opens a connection on that same file. Committed writes therefore persist
		/// across tests until the process ends.
		/// </summary>
		public static IDbConnection Conexion() { return BaseDatos.Conexion("lisparam.sql", "clientes.sql"); }
		// Parameter lists but none of the area's procedures: every call to them fails as in Oracle (PLS-00201).
		public static IDbConnection SinPaquetes() { return BaseDatos.Conexion("lisparam.sql"); }

		/// <summary>First column of the first row of a query in the given transaction (or on a new connection when null).</summary>
		public static object Leer(IDbTransaction p_tran, string p_sql, params object[] p_parametros) {
			// A given transaction's connection is reused so the query sees that transaction's
			// uncommitted rows; without one, a fresh connection on the full data set is used.
			IDbConnection v_conexion = p_tran != null ? p_tran.Connection : Conexion();
			// Only a connection created here is opened here and closed in the finally block; a
			// transaction's connection is left open so the caller can still roll back.
			if (p_tran == null) v_conexion.Open();
			try {
				using (IDbCommand v_comando = v_conexion.CreateCommand()) {
					v_comando.Transaction = p_tran;
					v_comando.CommandText = p_sql;
					// Parameters are bound by position as p0, p1, p2 and so on, so the SQL text
					// has to refer to them by those names.
					for (int v_i = 0; v_i < p_parametros.Length; v_i++) {
						IDbDataParameter v_p = v_comando.CreateParameter();
						v_p.ParameterName = "p" + v_i;
						// A null argument is sent as DBNull.Value, which gives SQL NULL in the
						// query.
						v_p.Value = p_parametros[v_i] ?? DBNull.Value;
						v_comando.Parameters.Add(v_p);
					}
					object v_valor = v_comando.ExecuteScalar();
					// DBNull becomes null so callers can use Assert.Null on an empty column;
					// ExecuteScalar already returns null when the query yields no row.
					return v_valor is DBNull ? null : v_valor;
				}
			} finally {
				// Runs even when the query throws, so a connection opened here is never left open.
				if (p_tran == null) v_conexion.Close();
			}
		}
	}

	/// <summary>GGCLIPRRepository (client data, full record with risk, agent, proforma alert).</summary>
	public class ClientesGGCLIPRTests {
		/// <summary>
		/// Every repository built here gets the sales scope: group PK, company 01, side V.
		/// </summary>
		private static GGCLIPRRepository Repositorio(IDbConnection p_conexion) { return new GGCLIPRRepository(p_conexion, BaseDatos.Ventas); }

		[Fact]
		public void GetCliente_DatosBasicos() {
			GGCLIPR v_cliente = Repositorio(ClientesDatos.Conexion()).getCliente(1001);

			// Group and side come back equal to the Ventas scope the repository was built with.
			Assert.Equal("PK", v_cliente.EMPGRUPO_COD);
			Assert.Equal("V", v_cliente.TIP_VC);
			Assert.Equal(1001, v_cliente.COD);
			Assert.Equal("FERRETERIA NORTE", v_cliente.NOMBRE);
			Assert.Equal("RS1001", v_cliente.RSOCIAL_COD);
			Assert.Equal("ESP", v_cliente.IDIOMAS_COD);
			Assert.Equal(new DateTime(2020, 1, 15), v_cliente.F_ALTA);
			// A client with no leaving date gets a null F_BAJA, not a default date.
			Assert.Null(v_cliente.F_BAJA);
			Assert.Equal("T1", v_cliente.GATARIFTIP_DEF);
			Assert.Equal("EUR", v_cliente.MONEDAS_COD);
		}

		[Fact]
		public void GetCliente_NoEncontradoOError_Null() {
			// Both a missing client and a failing procedure call come back as null, so a caller
			// cannot tell them apart from the result.
			Assert.Null(Repositorio(ClientesDatos.Conexion()).getCliente(9999));
			Assert.Null(Repositorio(ClientesDatos.SinPaquetes()).getCliente(1001));
		}

		[Fact]
		public void GetClienteCompleto_ConRiesgo() {
			GGCLIPR v_cliente = Repositorio(ClientesDatos.Conexion()).getClienteCompleto(1001);

			Assert.Equal("PK", v_cliente.EMPGRUPO_COD);
			Assert.Equal("V", v_cliente.TIP_VC);
			Assert.Equal(1001, v_cliente.COD);
			Assert.Equal("FERRETERIA NORTE", v_cliente.NOMBRE);
			Assert.Equal("001", v_cliente.RSOCDIR_ENV);
			// RIESGOCON is the granted risk that the pending amount is compared against to set
			// RiesgoSuperado.
			Assert.Equal(5000m, v_cliente.RIESGOCON);
			Assert.Equal(12, v_cliente.GVAGENTE_COD);
			Assert.Equal("AG", v_cliente.GGMENVIO_COD);
			Assert.Equal("S", v_cliente.ALBVAL_SN);
			// 800 pending against 5000 granted.
			Assert.False(v_cliente.RiesgoSuperado);
		}

		[Fact]
		public void GetClienteCompleto_RiesgoSuperadoYNoEncontrado() {
			GGCLIPRRepository v_repositorio = Repositorio(ClientesDatos.Conexion());

			// 600 + 900 pending against 1000 granted.
			Assert.True(v_repositorio.getClienteCompleto(1002).RiesgoSuperado);
			// getClienteCompleto gives null for an unknown client, and for a failing call on the
			// next line.
			Assert.Null(v_repositorio.getClienteCompleto(9999));
			Assert.Null(Repositorio(ClientesDatos.SinPaquetes()).getClienteCompleto(1001));
		}

		[Fact]
		public void GetGvagenteCod() {
			GGCLIPRRepository v_repositorio = Repositorio(ClientesDatos.Conexion());

			Assert.Equal(12, v_repositorio.getGvagenteCod(1001));
			// Client 1002 has no agent, and the result is null rather than zero.
			Assert.Null(v_repositorio.getGvagenteCod(1002));
			Assert.Null(Repositorio(ClientesDatos.SinPaquetes()).getGvagenteCod(1001));
		}

		[Fact]
		public void MostrarAlertaFpagoProforma_CodigoEnteroDeLaLista() {
			GGCLIPRRepository v_repositorio = Repositorio(ClientesDatos.Conexion());

			// B2B_FPAGO_PROFORMA = "01,05,PRO".
			Assert.True(v_repositorio.mostrarAlertaFpagoProforma("05", "B2B_FPAGO_PROFORMA"));
			// "5" is a substring of "05" but is not an item of the list, so items are matched
			// whole.
			Assert.False(v_repositorio.mostrarAlertaFpagoProforma("5", "B2B_FPAGO_PROFORMA"));
		}

		[Fact]
		public void MostrarAlertaFpagoProforma_SinParametro_False() {
			// A missing parameter gives false, the same result as a failing call.
			Assert.False(Repositorio(ClientesDatos.Conexion()).mostrarAlertaFpagoProforma("05", "NO_EXISTE"));
			Assert.False(Repositorio(ClientesDatos.SinPaquetes()).mostrarAlertaFpagoProforma("05", "B2B_FPAGO_PROFORMA"));
		}
	}

	/// <summary>NuevoClienteRepository.CrearCliente in the caller's transaction, through a parameter list.</summary>
	public class ClientesNuevoClienteTests {
		/// <summary>
		/// Only the client code and razón social vary between tests. A null code lets the procedure
		/// assign the next free one, and a null razón social makes it report an error.
		/// </summary>
		private static CrearCliente<NuevoCliente> Cliente(decimal? p_cod, string p_rsocial) {
			return new CrearCliente<NuevoCliente> { MODELO = new NuevoCliente {
				EMPGRUPO_COD = "PK", EMP_COD = "01", TIP_VC = "V", GGCLIPR_COD = p_cod, RSOCIAL_COD = p_rsocial, RSOCIAL_NOM = "OBRAS ALTO SL",
				NOMBRE = "OBRAS ALTO", NOMBRE_REGISTRO = "OBRAS ALTO SOCIEDAD LIMITADA", IDIOMAS_COD = "ESP", MONEDAS_COD = "EUR", GGESTADO_COD = "AC",
				GVAGENTE_COD = 14, FPAGO_COD = "05", WEB = "www.alto.test", F_BAJA = new DateTime(2030, 12, 31), ALBVAL_SN = "S", OPCION = "ALTA" } };
		}

		[Fact]
		public void CrearCliente_EntradasEscritasYSalidasLeidas() {
			using (IDbConnection v_conexion = ClientesDatos.Conexion()) {
				v_conexion.Open();
				// The test owns this transaction and passes it to the repository; the rollback at
				// the end removes the new client from the shared file.
				IDbTransaction v_tran = v_conexion.BeginTransaction();
				CrearCliente<NuevoCliente> v_cliente = Cliente(null, "RS1100");

				new NuevoClienteRepository().CrearCliente(v_tran, ref v_cliente);

				// The next free code of group PK, sales side.
				Assert.Equal(1003m, v_cliente.MODELO.GGCLIPR_COD);
				Assert.Equal("Cliente 1003 creado", v_cliente.MODELO.MENSAJE_INFO);
				Assert.Null(v_cliente.MODELO.MENSAJE_ERROR);
				// The ROWID output equals the rowid read back through the same transaction, so it
				// points at the inserted row.
				Assert.Equal(Convert.ToString(ClientesDatos.Leer(v_tran, "SELECT rowid FROM GGCLIPR WHERE COD = 1003")), v_cliente.MODELO.ROWID);
				// Several columns are concatenated into one string so a single scalar read can
				// check them all; F_BAJA comes back as text in yyyy-MM-dd HH:mm:ss form.
				Assert.Equal("OBRAS ALTO|RS1100|14|05|www.alto.test|2030-12-31 00:00:00|S", ClientesDatos.Leer(v_tran,
					"SELECT NOMBRE || '|' || RSOCIAL_COD || '|' || GVAGENTE_COD || '|' || FPAGO_COD || '|' || WEB || '|' || F_BAJA || '|' || ALBVAL_SN FROM GGCLIPR WHERE EMPGRUPO_COD = 'PK' AND TIP_VC = 'V' AND COD = 1003"));
				// The call also writes the razón social row with the registered name from the
				// model.
				Assert.Equal("OBRAS ALTO SOCIEDAD LIMITADA", ClientesDatos.Leer(v_tran, "SELECT NOMBRE_REGISTRO FROM RSOCIAL WHERE COD = 'RS1100'"));
				// The parameter list table is empty after a successful call, so the repository
				// clears the rows it wrote there.
				Assert.Equal(0L, ClientesDatos.Leer(v_tran, "SELECT COUNT(*) FROM LISPARAM"));
				v_tran.Rollback();
			}
		}

		[Fact]
		public void CrearCliente_ErrorDelProcedimientoEnElModelo() {
			using (IDbConnection v_conexion = ClientesDatos.Conexion()) {
				v_conexion.Open();
				IDbTransaction v_tran = v_conexion.BeginTransaction();
				CrearCliente<NuevoCliente> v_cliente = Cliente(null, null);

				new NuevoClienteRepository().CrearCliente(v_tran, ref v_cliente);

				// A procedure-reported error goes into MENSAJE_ERROR instead of throwing; no code,
				// no info message and no client row result.
				Assert.Equal("Falta la razon social del cliente", v_cliente.MODELO.MENSAJE_ERROR);
				Assert.Null(v_cliente.MODELO.GGCLIPR_COD);
				Assert.Null(v_cliente.MODELO.MENSAJE_INFO);
				Assert.Equal(0L, ClientesDatos.Leer(v_tran, "SELECT COUNT(*) FROM GGCLIPR WHERE NOMBRE = 'OBRAS ALTO'"));
				v_tran.Rollback();
			}
		}

		[Fact]
		public void CrearCliente_Excepcion_SePropagaYLaListaSeBorra() {
			using (IDbConnection v_conexion = ClientesDatos.Conexion()) {
				v_conexion.Open();
				IDbTransaction v_tran = v_conexion.BeginTransaction();
				// Code 1001 exists: the insert fails.
				CrearCliente<NuevoCliente> v_cliente = Cliente(1001, "RS1100");

				// A database failure, here a duplicate code 1001, surfaces as DalrazoException.
				Assert.Throws<DalrazoException>(() => new NuevoClienteRepository().CrearCliente(v_tran, ref v_cliente));

				// Even after the exception, the parameter list rows are gone and ROWID was never
				// filled.
				Assert.Equal(0L, ClientesDatos.Leer(v_tran, "SELECT COUNT(*) FROM LISPARAM"));
				Assert.Null(v_cliente.MODELO.ROWID);
				v_tran.Rollback();
			}
		}
	}

	/// <summary>A company (business object) and the portal company's own razón social.</summary>
	public class ClientesRsocialTests {
		[Fact]
		public void GetRsocial() {
			// This repository is built with the sales scope but is called with just the razón
			// social code.
			RSOCIAL v_rsocial = new RSOCIALRepository(ClientesDatos.Conexion(), BaseDatos.Ventas).getRsocial("CL-RS8001");

			Assert.Equal("CL-RS8001", v_rsocial.COD);
			Assert.Equal("FERRETERIA NORTE SL", v_rsocial.NOMBRE);
			Assert.Equal("POL. CANTABRIA 4", v_rsocial.DIR);
			Assert.Equal("LOGROÑO", v_rsocial.POBLAC_NOM);
			Assert.Equal(2500.75m, v_rsocial.RIESGO_CC);
			Assert.Equal("001", v_rsocial.RSOCDIR_COD);
			Assert.Equal("FERRETERIA NORTE SOCIEDAD LIMITADA", v_rsocial.NOMBRE_REGISTRO);
			// A missing language comes back as an empty string, not null.
			Assert.Equal("", v_rsocial.IDIOMAS_COD);
		}

		[Fact]
		public void GetRsocial_SinCodigo_ObjetoVacio() {
			// An empty code gives an empty object rather than null, unlike the client and address
			// lookups.
			RSOCIAL v_rsocial = new RSOCIALRepository(ClientesDatos.Conexion(), BaseDatos.Ventas).getRsocial("");

			Assert.NotNull(v_rsocial);
			Assert.Null(v_rsocial.COD);
			Assert.Null(v_rsocial.NOMBRE);
		}

		[Fact]
		public void DameRsocialEmpresa() {
			// The company's own razón social is RS0001; a failing call gives an empty string
			// instead of null.
			Assert.Equal("RS0001", new EMPRepository(ClientesDatos.Conexion(), BaseDatos.Ventas).dameRsocialEmpresa());
			Assert.Equal("", new EMPRepository(ClientesDatos.SinPaquetes(), BaseDatos.Ventas).dameRsocialEmpresa());
		}
	}

	/// <summary>Contacts of clients and agents, one contact, creating and changing contacts, contact types.</summary>
	public class ClientesContactosTests {
		/// <summary>
		/// Contact repositories use the sales scope.
		/// </summary>
		private static RSOCCONTACRepository Repositorio(IDbConnection p_conexion) { return new RSOCCONTACRepository(p_conexion, BaseDatos.Ventas); }

		private static RSOCCONTAC Contacto(string p_rsocial, string p_nombre, string p_email) {
			return new RSOCCONTAC { RSOCIAL_COD = p_rsocial, CONTACTIP_COD = "COMPRAS", NOMBRE = p_nombre, RSOCDIR_COD = "001", TELEFONOS = "941111111",
				TELEFMOVIL = "611111111", E_MAIL = p_email, COMENTARIO = "Alta B2B" };
		}

		[Fact]
		public void GetContactosCliente_FiltradosPorClasificacion() {
			// The arguments are the client, the classification type, the value to filter on, the
			// side and the language. Only contacts whose ENVIO_ALB value is "S" on side V are
			// returned.
			List<RSOCCONTAC> v_contactos = Repositorio(ClientesDatos.Conexion()).getContactosCliente(1001, "ENVIO_ALB", "S", "V", "ENG");

			RSOCCONTAC v_contacto = Assert.Single(v_contactos);
			Assert.Equal("MARTA GIL", v_contacto.NOMBRE);
			Assert.Equal("RS1001", v_contacto.RSOCIAL_COD);
			// CONTACTIP_COD holds the English text of the type, not its code COMPRAS.
			Assert.Equal("Purchasing", v_contacto.CONTACTIP_COD);
			Assert.Equal("marta@norte.test", v_contacto.E_MAIL);
			// The filtered list leaves seleccionado false even for a contact that matches the
			// filter.
			Assert.False(v_contacto.seleccionado);
		}

		[Fact]
		public void GetContactosClienteTodos_TraducidosYMarcados() {
			// A null value returns every contact of the client, ordered by name, with seleccionado
			// marking the matching ones.
			List<RSOCCONTAC> v_contactos = Repositorio(ClientesDatos.Conexion()).getContactosClienteTodos(1001, "ENVIO_ALB", null, "V", "ENG");

			Assert.Equal(new[] { "ELENA RIO", "JORGE PAZ", "MARTA GIL" }, v_contactos.Select(c => c.NOMBRE));
			// Each row's type in English, or the type itself without a translation.
			Assert.Equal(new[] { "GERENCIA", "Accounts", "Purchasing" }, v_contactos.Select(c => c.CONTACTIP_COD));
			// Selected: classification ENVIO_ALB of the sales side is "S" (ELENA has none, JORGE has "N").
			Assert.Equal(new[] { false, false, true }, v_contactos.Select(c => c.seleccionado));
		}

		[Fact]
		public void GetContactos_Error_Null() {
			RSOCCONTACRepository v_repositorio = Repositorio(ClientesDatos.SinPaquetes());

			Assert.Null(v_repositorio.getContactosCliente(1001, "ENVIO_ALB", "S", "V", "ENG"));
			Assert.Null(v_repositorio.getContactosClienteTodos(1001, "ENVIO_ALB", null, "V", "ENG"));
			// Agent contacts also give null on a failing call.
			Assert.Null(v_repositorio.getContactosAgente("C", 12, "ENVIO_MAIL", "S", "ENG"));
		}

		[Fact]
		public void GetContactosAgente() {
			// Agent 12 on side C; unlike the filtered client list, this contact comes back with
			// seleccionado true.
			List<RSOCCONTAC> v_contactos = Repositorio(ClientesDatos.Conexion()).getContactosAgente("C", 12, "ENVIO_MAIL", "S", "ENG");

			RSOCCONTAC v_contacto = Assert.Single(v_contactos);
			Assert.Equal("LUIS MORA", v_contacto.NOMBRE);
			Assert.Equal("RS2001", v_contacto.RSOCIAL_COD);
			Assert.Equal("Sales", v_contacto.CONTACTIP_COD);
			Assert.Equal("luis@ebro.test", v_contacto.E_MAIL);
			Assert.True(v_contacto.seleccionado);
		}

		[Fact]
		public void GetContacto() {
			// A single contact is looked up by razón social, type code and name, and its type
			// stays the untranslated code.
			RSOCCONTAC v_contacto = Repositorio(ClientesDatos.Conexion()).getContacto("RS1001", "COMPRAS", "MARTA GIL");

			Assert.Equal("RS1001", v_contacto.RSOCIAL_COD);
			Assert.Equal("COMPRAS", v_contacto.CONTACTIP_COD);
			Assert.Equal("MARTA GIL", v_contacto.NOMBRE);
			Assert.Equal("941000001", v_contacto.TELEFONOS);
			Assert.Equal("600000001", v_contacto.TELEFMOVIL);
			Assert.Equal("marta@norte.test", v_contacto.E_MAIL);
			Assert.Equal("Pedidos", v_contacto.COMENTARIO);
			Assert.Equal("001", v_contacto.RSOCDIR_COD);
		}

		[Fact]
		public void GetContacto_NoEncontradoVacio_ErrorNull() {
			// No matching contact gives an empty object; a failing call gives null on the next
			// lines.
			RSOCCONTAC v_contacto = Repositorio(ClientesDatos.Conexion()).getContacto("RS1001", "COMPRAS", "NADIE");

			Assert.NotNull(v_contacto);
			Assert.Null(v_contacto.RSOCIAL_COD);
			Assert.Null(Repositorio(ClientesDatos.SinPaquetes()).getContacto("RS1001", "COMPRAS", "MARTA GIL"));
		}

		[Fact]
		public void CrearContacto_PorDefecto() {
			// The client is 1001 and the side is V. With the fourth and last arguments true, the
			// contact row, a client link with TIP_DIR '*' and a classification value "S" are all
			// written.
			bool v_ok = Repositorio(ClientesDatos.Conexion()).crearContacto(Contacto("RS1001", "PABLO NUEVO", "pablo@norte.test"), 1001, "I", true, "V", "ENVIO_ALB", true);

			Assert.True(v_ok);
			Assert.Equal("pablo@norte.test", ClientesDatos.Leer(null, "SELECT E_MAIL FROM RSOCCONTAC WHERE RSOCIAL_COD = 'RS1001' AND NOMBRE = 'PABLO NUEVO'"));
			// The link row is keyed by the scope's group and side, the client code and the contact
			// name.
			Assert.Equal(1L, ClientesDatos.Leer(null, "SELECT COUNT(*) FROM GGCLICONTDEF WHERE EMPGRUPO_COD = 'PK' AND TIP_VC = 'V' AND GGCLIPR_COD = 1001 AND TIP_DIR = '*' AND NOMBRE = 'PABLO NUEVO'"));
			Assert.Equal("S", ClientesDatos.Leer(null, "SELECT VALOR FROM RSOCCONTACLA WHERE NOMBRE = 'PABLO NUEVO' AND TIP_VC = 'V' AND GGCLATIP_COD = 'ENVIO_ALB'"));
		}

		[Fact]
		public void CrearContacto_ValorNoYSinPorDefecto() {
			RSOCCONTACRepository v_repositorio = Repositorio(ClientesDatos.Conexion());

			// With the last argument false, the classification value is stored as "N".
			Assert.True(v_repositorio.crearContacto(Contacto("RS1001", "LOLA VALORNO", null), 1001, "I", true, "V", "ENVIO_ALB", false));
			// With the fourth argument false, no classification row is written, although the
			// contact row still is.
			Assert.True(v_repositorio.crearContacto(Contacto("RS1001", "TEO SINDEF", null), 1001, "I", false, "V", "ENVIO_ALB", true));

			Assert.Equal("N", ClientesDatos.Leer(null, "SELECT VALOR FROM RSOCCONTACLA WHERE NOMBRE = 'LOLA VALORNO'"));
			Assert.Equal(0L, ClientesDatos.Leer(null, "SELECT COUNT(*) FROM RSOCCONTACLA WHERE NOMBRE = 'TEO SINDEF'"));
			Assert.Equal(1L, ClientesDatos.Leer(null, "SELECT COUNT(*) FROM RSOCCONTAC WHERE NOMBRE = 'TEO SINDEF'"));
		}

		[Fact]
		public void CrearContacto_FallaUnPaso_TodoSeDeshace() {
			// No sales/purchase side for the classification: its step fails after the contact and its link were written.
			bool v_ok = Repositorio(ClientesDatos.Conexion()).crearContacto(Contacto("RS1001", "ROSA FALLO", null), 1001, "I", true, null, "ENVIO_ALB", true);

			// The failure is reported as false rather than thrown, and the next two reads show the
			// contact and link rows removed as well.
			Assert.False(v_ok);
			Assert.Equal(0L, ClientesDatos.Leer(null, "SELECT COUNT(*) FROM RSOCCONTAC WHERE NOMBRE = 'ROSA FALLO'"));
			Assert.Equal(0L, ClientesDatos.Leer(null, "SELECT COUNT(*) FROM GGCLICONTDEF WHERE NOMBRE = 'ROSA FALLO'"));
		}

		[Fact]
		public void ModificarContacto() {
			RSOCCONTAC v_contacto = Contacto("RS1002", "IVAN MODIF", "ivan@sur.test");
			v_contacto.TELEFONOS = "948000111";

			// The client is 1002 and the date becomes the classification's F_VIGENCIA.
			bool v_ok = Repositorio(ClientesDatos.Conexion()).modificarContacto(v_contacto, 1002, "M", "M", true, "V", new DateTime(2025, 1, 1), "ENVIO_ALB", true);

			Assert.True(v_ok);
			// Phone and e-mail of the existing contact are overwritten with the model's values.
			Assert.Equal("ivan@sur.test|948000111", ClientesDatos.Leer(null, "SELECT E_MAIL || '|' || TELEFONOS FROM RSOCCONTAC WHERE RSOCIAL_COD = 'RS1002' AND NOMBRE = 'IVAN MODIF'"));
			Assert.Equal("S|2025-01-01 00:00:00", ClientesDatos.Leer(null, "SELECT VALOR || '|' || F_VIGENCIA FROM RSOCCONTACLA WHERE NOMBRE = 'IVAN MODIF' AND GGCLATIP_COD = 'ENVIO_ALB'"));
			// Modifying with the fifth argument true leaves one link row with TIP_DIR '*' for
			// client 1002.
			Assert.Equal(1L, ClientesDatos.Leer(null, "SELECT COUNT(*) FROM GGCLICONTDEF WHERE GGCLIPR_COD = 1002 AND TIP_DIR = '*' AND NOMBRE = 'IVAN MODIF'"));
		}

		[Fact]
		public void ModificarContacto_FallaUnPaso_TodoSeDeshace() {
			// No client: the link step fails after the contact was changed.
			bool v_ok = Repositorio(ClientesDatos.Conexion()).modificarContacto(Contacto("RS1002", "EVA FALLO", "eva@nuevo.test"), null, "M", "M", false, "V", null, "ENVIO_ALB", true);

			Assert.False(v_ok);
			// The e-mail still has the script's old value, so the contact update was undone
			// together with the failed step.
			Assert.Equal("eva@viejo.test", ClientesDatos.Leer(null, "SELECT E_MAIL FROM RSOCCONTAC WHERE NOMBRE = 'EVA FALLO'"));
		}

		[Fact]
		public void GetListaTipoContacto() {
			// Contact types come ordered by code. CLASE gives the English text where one exists
			// and the untranslated class otherwise.
			List<CONTACTIP> v_tipos = new CONTACTIPRepository(ClientesDatos.Conexion(), BaseDatos.Ventas).getListaTipoContacto("ENG");

			Assert.Equal(new[] { "ADMON", "COMPRAS", "GERENCIA" }, v_tipos.Select(t => t.COD));
			Assert.Equal(new[] { "Administration", "COMPRAS", "DIRECCION" }, v_tipos.Select(t => t.CLASE));
			// A failing call gives null rather than an empty list.
			Assert.Null(new CONTACTIPRepository(ClientesDatos.SinPaquetes(), BaseDatos.Ventas).getListaTipoContacto("ENG"));
		}
	}

	/// <summary>Client classifications (business object) and client documents.</summary>
	public class ClientesClasificacionTests {
		/// <summary>
		/// Each call opens a new connection on the shared file.
		/// </summary>
		private static GGCLICLASIRepository Repositorio() { return new GGCLICLASIRepository(ClientesDatos.Conexion(), BaseDatos.Ventas); }

		[Fact]
		public void GetClasiCliente() {
			// Group and side are passed explicitly here instead of being taken from the
			// repository's scope.
			GGCLICLASI v_clasi = Repositorio().getClasiCliente("PK", "V", 8001, "ZONA");

			Assert.Equal("PK", v_clasi.EMPGRUPO_COD);
			Assert.Equal("V", v_clasi.TIP_VC);
			Assert.Equal(8001, v_clasi.GGCLIPR_COD);
			Assert.Equal("ZONA", v_clasi.GGCLATIP_COD);
			Assert.Equal("NORTE", v_clasi.GGCLASIF_COD);
			Assert.Equal("Zona norte", v_clasi.VALOR);
		}

		[Fact]
		public void GetClasiCliente_FaltaUnaClave_ObjetoVacio() {
			// A null client code gives an empty object instead of null.
			GGCLICLASI v_clasi = Repositorio().getClasiCliente("PK", "V", null, "ZONA");

			Assert.NotNull(v_clasi);
			Assert.Null(v_clasi.GGCLIPR_COD);
			Assert.Null(v_clasi.GGCLASIF_COD);
		}

		[Fact]
		public void ActualizaClasiCliente() {
			GGCLICLASIRepository v_repositorio = Repositorio();

			// The update is read back through the same repository; it changes client 8002's ZONA
			// value to SUR in the shared file for the rest of the run.
			v_repositorio.actualizaClasiCliente("PK", "V", 8002, "ZONA", "SUR", "Zona sur");

			GGCLICLASI v_clasi = v_repositorio.getClasiCliente("PK", "V", 8002, "ZONA");
			Assert.Equal("SUR", v_clasi.GGCLASIF_COD);
			Assert.Equal("Zona sur", v_clasi.VALOR);
		}

		[Fact]
		public void GetGraficosCliente() {
			var v_repositorio = new GGCLIPRGRARepository(ClientesDatos.Conexion(), BaseDatos.Ventas);

			// A null document type returns all of client 1001's documents; here they are CATALOGO
			// then CONTRATO.
			List<Cs_b2b_ggcliprgra_pkg.ILISTADO> v_todos = v_repositorio.getGraficosCliente(1001, null);
			Assert.Equal(new[] { "CATALOGO", "CONTRATO" }, v_todos.Select(g => g.COD_DESCR));
			Assert.Equal("/docs/1001/contrato.pdf", v_todos[1].PATH_FIC);
			Assert.Equal("Firmado", v_todos[1].OBSER);
			Assert.Equal(new DateTime(2023, 11, 20), v_todos[1].F_CRE);
			Assert.Equal(1001, v_todos[0].GGCLIPR_COD);

			// Filtering by CONTRATO leaves exactly one document.
			Assert.Equal("Contrato marco", Assert.Single(v_repositorio.getGraficosCliente(1001, "CONTRATO")).DESCRIP);
			Assert.Null(new GGCLIPRGRARepository(ClientesDatos.SinPaquetes(), BaseDatos.Ventas).getGraficosCliente(1001, null));
		}
	}

	/// <summary>Delivery addresses of delivery notes and invoices, a company's addresses and bank account.</summary>
	public class ClientesDireccionesTests {
		/// <summary>
		/// Address repositories use the sales scope.
		/// </summary>
		private static RSOCDIRRepository Repositorio(IDbConnection p_conexion) { return new RSOCDIRRepository(p_conexion, BaseDatos.Ventas); }

		[Fact]
		public void GetDireccionEnvio_Albaran() {
			// The address is found through delivery note 501 of type ALB; it is the client's
			// stored address 002.
			RSOCDIR v_dir = Repositorio(ClientesDatos.Conexion()).getDireccionEnvio("ALB", 501);

			Assert.Equal("PK", v_dir.EMPGRUPO_COD);
			Assert.Equal("01", v_dir.EMP_COD);
			Assert.Equal("V", v_dir.TIP_VC);
			Assert.Equal("002", v_dir.COD);
			Assert.Equal("RS1001", v_dir.RSOCIAL_COD);
			Assert.Equal("TIENDA CENTRO", v_dir.NOMBRE);
			Assert.Equal("C/ PORTALES 12", v_dir.DIR);
			Assert.Equal("26001", v_dir.COD_POSTAL);
			Assert.Equal("LA RIOJA", v_dir.PROVI_NOMBRE);
			Assert.Equal("ESPAÑA", v_dir.PAISES_NOMBRE);
			Assert.Equal("941000019", v_dir.TELEFAX);
		}

		[Fact]
		public void GetDireccionEnvioFac_Factura() {
			RSOCDIR v_dir = Repositorio(ClientesDatos.Conexion()).getDireccionEnvioFac("FAC", 7001);

			// TIP_VC holds the VAT book of the invoice.
			Assert.Equal("V", v_dir.TIP_VC);
			Assert.Equal("RS1002", v_dir.RSOCIAL_COD);
			Assert.Equal("NAVE SUR", v_dir.NOMBRE);
			Assert.Equal("TUDELA", v_dir.POBLAC_NOM);
			Assert.Equal("NAVARRA", v_dir.PROVI_NOMBRE);
			// For the invoice lookup COD stays null, unlike the delivery-note and razón social
			// lookups.
			Assert.Null(v_dir.COD);
		}

		[Fact]
		public void GetDireccionEnvioRsocial() {
			// The address is looked up directly by razón social and address code.
			RSOCDIR v_dir = Repositorio(ClientesDatos.Conexion()).getDireccionEnvioRsocial("RS1001", "001");

			Assert.Equal("001", v_dir.COD);
			Assert.Equal("PK", v_dir.EMPGRUPO_COD);
			Assert.Equal("01", v_dir.EMP_COD);
			Assert.Equal("V", v_dir.TIP_VC);
			Assert.Equal("ALMACEN NORTE", v_dir.NOMBRE);
			Assert.Equal("POL. CANTABRIA 4", v_dir.DIR);
			Assert.Equal("26089", v_dir.POBLAC_COD);
			Assert.Equal("LA RIOJA", v_dir.PROVI_NOMBRE);
		}

		[Fact]
		public void GetListadoDireccionesEnvio() {
			// All addresses of RS1001 are returned, ordered by code.
			List<RSOCDIR> v_dirs = Repositorio(ClientesDatos.Conexion()).getListadoDireccionesEnvio("RS1001");

			Assert.Equal(new[] { "001", "002" }, v_dirs.Select(d => d.COD));
			Assert.Equal("AG", v_dirs[0].GGMENVIO_COD);
			Assert.Equal("almacen@norte.test", v_dirs[0].E_MAIL);
			Assert.Equal("AP 55", v_dirs[1].APARTADO);
			Assert.Equal("TIENDA CENTRO", v_dirs[1].NOMBRE);
			Assert.Equal("ESPAÑA", v_dirs[1].PAISES_NOMBRE);
		}

		[Fact]
		public void GetDatosFacturacion() {
			// Bank account 01 of RS1001, with both the plain and the grouped form of the full
			// account number.
			RSOCDOMIC v_cuenta = new RSOCDOMICRepository(ClientesDatos.Conexion(), BaseDatos.Ventas).getDatosFacturacion("RS1001", "01");

			Assert.Equal("RS1001", v_cuenta.RSOCIAL_COD);
			Assert.Equal("01", v_cuenta.COD);
			Assert.Equal("2100", v_cuenta.BANCOENTI_COD);
			Assert.Equal("CAIXESBBXXX", v_cuenta.BIC);
			Assert.Equal("ES9121000418450200051332", v_cuenta.CTA_COMPLETA);
			Assert.Equal("ES91 2100 0418 45 0200051332", v_cuenta.NOMBRE_CTA_COMPLETA);
		}

		[Fact]
		public void Direcciones_NoEncontradasOError_Null() {
			RSOCDIRRepository v_repositorio = Repositorio(ClientesDatos.Conexion());
			Assert.Null(v_repositorio.getDireccionEnvio("ALB", 999));
			Assert.Null(v_repositorio.getDireccionEnvioFac("FAC", 999));
			Assert.Null(v_repositorio.getDireccionEnvioRsocial("RS1001", "999"));
			Assert.Null(new RSOCDOMICRepository(ClientesDatos.Conexion(), BaseDatos.Ventas).getDatosFacturacion("RS1001", "99"));

			RSOCDIRRepository v_sinPaquetes = Repositorio(ClientesDatos.SinPaquetes());
			Assert.Null(v_sinPaquetes.getDireccionEnvio("ALB", 501));
			Assert.Null(v_sinPaquetes.getDireccionEnvioFac("FAC", 7001));
			Assert.Null(v_sinPaquetes.getDireccionEnvioRsocial("RS1001", "001"));
			Assert.Null(v_sinPaquetes.getListadoDireccionesEnvio("RS1001"));
			Assert.Null(new RSOCDOMICRepository(ClientesDatos.SinPaquetes(), BaseDatos.Ventas).getDatosFacturacion("RS1001", "01"));
		}
	}

	/// <summary>Agents (business object, full record, a supplier's agents, the supplier of an agent).</summary>
	public class ClientesAgentesTests {
		/// <summary>
		/// Agent repositories use the purchase scope, side C.
		/// </summary>
		private static GVAGENTERepository Repositorio(IDbConnection p_conexion) { return new GVAGENTERepository(p_conexion, BaseDatos.Compras); }

		[Fact]
		public void GetAgente() {
			GVAGENTE v_agente = Repositorio(ClientesDatos.Conexion()).getAgente(8012);

			Assert.Equal("PK", v_agente.EMPGRUPO_COD);
			Assert.Equal(8012, v_agente.COD);
			Assert.Equal("JUAN GARCIA", v_agente.NOMBRE);
			Assert.Equal(new DateTime(2018, 9, 1), v_agente.F_ALTA);
			Assert.Null(v_agente.F_BAJA);
			Assert.Equal(8201, v_agente.GGCLIPR_PROV);
			Assert.Equal("JGARCIA", v_agente.USRNOM_COD);

			// A null agent code gives an empty object rather than null.
			GVAGENTE v_vacio = Repositorio(ClientesDatos.Conexion()).getAgente(null);
			Assert.Null(v_vacio.COD);
			Assert.Null(v_vacio.NOMBRE);
		}

		[Fact]
		public void GetAgenteCompleto() {
			// The full record adds the boss agent, its percentage, the classification and the
			// fixed settlement amount to the basic fields.
			GVAGENTE v_agente = Repositorio(ClientesDatos.Conexion()).getAgenteCompleto(12);

			Assert.Equal("PK", v_agente.EMPGRUPO_COD);
			Assert.Equal(12, v_agente.COD);
			Assert.Equal("JUAN GARCIA", v_agente.NOMBRE);
			Assert.Equal(2001, v_agente.GGCLIPR_PROV);
			Assert.Equal(new DateTime(2018, 9, 1), v_agente.F_ALTA);
			Assert.Equal(14, v_agente.AGENTE_JEFE);
			Assert.Equal(2.5m, v_agente.PJ_REPJEFE);
			Assert.Equal("NORTE", v_agente.GGCLASIF_COD);
			Assert.Equal(300m, v_agente.I_LIQFIJA);
		}

		[Fact]
		public void GetAgenteCompleto_NoEncontradoOError_Null() {
			Assert.Null(Repositorio(ClientesDatos.Conexion()).getAgenteCompleto(99));
			Assert.Null(Repositorio(ClientesDatos.SinPaquetes()).getAgenteCompleto(12));
		}

		[Fact]
		public void GetAgentesProveedor() {
			List<IGVAGENTE> v_agentes = Repositorio(ClientesDatos.Conexion()).getAgentesProveedor(2001);

			// Supplier 2001's agents come back ordered by code.
			Assert.Equal(new int?[] { 12, 14 }, v_agentes.Select(a => a.COD));
			Assert.Equal(new[] { "JUAN GARCIA", "PEDRO LOPEZ" }, v_agentes.Select(a => a.NOMBRE));
			Assert.All(v_agentes, a => Assert.Equal("PK", a.EMPGRUPO_COD));
		}

		[Fact]
		public void GetAgentesProveedor_SinCodigoVacia_ErrorNull() {
			// A null supplier gives an empty list; a failing call gives null on the next line.
			Assert.Empty(Repositorio(ClientesDatos.Conexion()).getAgentesProveedor(null));
			Assert.Null(Repositorio(ClientesDatos.SinPaquetes()).getAgentesProveedor(2001));
		}

		[Fact]
		public void GetCodClienteProveedor() {
			// B2B_CLATIP_AGENTE names the classification whose value is the agent: supplier 2001.
			Assert.Equal(2001, Repositorio(ClientesDatos.Conexion()).getCodClienteProveedor("B2B_CLATIP_AGENTE", "12"));
			// An agent value that no classification holds gives null.
			Assert.Null(Repositorio(ClientesDatos.Conexion()).getCodClienteProveedor("B2B_CLATIP_AGENTE", "99"));
			Assert.Null(Repositorio(ClientesDatos.SinPaquetes()).getCodClienteProveedor("B2B_CLATIP_AGENTE", "12"));
		}
	}
}
