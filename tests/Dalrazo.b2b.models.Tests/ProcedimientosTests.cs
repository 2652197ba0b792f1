/*
 * Runs the stored-procedure wrappers against an Oracle database loaded from procedimientos.sql,
 * once per factory. Each theory receives "Oracle" or "OleDb" from Factorias. For "OleDb", Conexion
 * builds a ConexionOleDbPrueba with the same connection string, so Funcion.Crear takes the OleDb
 * path. Each test opens its own connection through Ejecutar, which commits when the action returns
 * and rolls back when it throws. The cases cover return values, out and ref parameters, NULL
 * outputs, row sets, commit, rollback, and routines the database does not declare.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Oracle.ManagedDataAccess.Client;
using Xunit;

namespace Dalrazo.b2b.models.Tests {
	/// <summary>A connection whose type is not Oracle's own: Funcion.Crear gives it the OleDb factory's methods.</summary>
	class ConexionOleDbPrueba : OracleConnection {
		public ConexionOleDbPrueba(string p_cadena) : base(p_cadena) { }
	}

	/// <summary>Stored-procedure calls through the wrappers, with each factory (Oracle's and OleDb's), on Datos/procedimientos.sql.</summary>
	public class ProcedimientosTests {
		/// <summary>
		/// Each object[] is one theory case. Conexion compares the string literally, so any value
		/// other than "OleDb" gets the plain Oracle connection.
		/// </summary>
		public static IEnumerable<object[]> Factorias { get { return new[] { new object[] { "Oracle" }, new object[] { "OleDb" } }; } }

		private static IDbConnection Conexion(string p_factoria) {
			// Every call builds a new connection. Separate Ejecutar calls therefore share only
			// committed data.
			IDbConnection v_conexion = BaseDatos.Conexion("procedimientos.sql");
			return p_factoria == "OleDb" ? new ConexionOleDbPrueba(v_conexion.ConnectionString) : v_conexion;
		}

		[Theory, MemberData(nameof(Factorias))]
		public void Funcion_DevuelveSuResultado(string p_factoria) {
			string v_clasif = Conexion(p_factoria).Ejecutar(t => Global.GAARTCLASI_GACLASIF(t, "PK", "ART-1", "COLOR"));
			Assert.Equal("ROJO", v_clasif);
		}

		[Theory, MemberData(nameof(Factorias))]
		public void Salidas_DeCadaTipo(string p_factoria) {
			int? v_cod = null; string v_nombre = null, v_hora = null, v_ip = null; DateTime? v_fecha = null;
			decimal? v_paridM = null, v_paridD = null;
			Conexion(p_factoria).Ejecutar(t => {
				// One call fills five out values of three kinds: int, DateTime and strings. Every
				// expected value asserted below comes from the rows of procedimientos.sql.
				Cs_b2b_login_pkg.DAME_AGENTE(t, "PK", "01", "JGARCIA", "CLAVE1", out v_cod, out v_nombre, out v_fecha, out v_hora, out v_ip);
				Monedas_pkg.CALCULA_PARIDADES(t, new DateTime(2024, 3, 15), "EUR", "USD", null, out v_paridM, out v_paridD, "C");
			});
			Assert.Equal(12, v_cod);
			Assert.Equal("JUAN GARCIA", v_nombre);
			Assert.Equal(new DateTime(2024, 3, 15), v_fecha);
			Assert.Equal("10:30:00", v_hora);
			Assert.Equal("192.0.2.7", v_ip);
			// The decimals are compared exactly, so the wrapper must return the full scale the
			// routine gives, e.g. 0.921659.
			Assert.Equal(1.085m, v_paridM);
			Assert.Equal(0.921659m, v_paridD);
		}

		[Theory, MemberData(nameof(Factorias))]
		public void Salidas_NulasQuedanVacias(string p_factoria) {
			// Every output starts with a non-empty value, so the assertions prove the wrapper
			// replaced it with an empty one rather than leaving it.
			int? v_cod = 1; string v_nombre = "x", v_hora = "x", v_ip = "x", v_clasif = "x"; DateTime? v_fecha = new DateTime(2000, 1, 1);
			decimal? v_paridM = 1, v_paridD = 1;
			Conexion(p_factoria).Ejecutar(t => {
				// These arguments have no matching data in procedimientos.sql, so each routine
				// returns NULL for every output.
				Cs_b2b_login_pkg.DAME_AGENTE(t, "PK", "01", "JGARCIA", "OTRA", out v_cod, out v_nombre, out v_fecha, out v_hora, out v_ip);
				Monedas_pkg.CALCULA_PARIDADES(t, new DateTime(2023, 12, 31), "EUR", "USD", null, out v_paridM, out v_paridD, "C");
				v_clasif = Global.GAARTCLASI_GACLASIF(t, "PK", "ART-2", "COLOR");
			});
			Assert.False(v_cod.HasValue);
			Assert.False(v_fecha.HasValue);
			Assert.False(v_paridM.HasValue);
			Assert.False(v_paridD.HasValue);
			Assert.Null(v_nombre);
			Assert.Null(v_hora);
			Assert.Null(v_ip);
			Assert.Null(v_clasif);
		}

		// A ref argument is sent in, and both factories copy its new value back.
		[Theory, MemberData(nameof(Factorias))]
		public void ParametroRef_SeEnviaYSeDevuelve(string p_factoria) {
			// Both int values are sent and replaced, including v_decpr, which starts at 9. The
			// currency code goes in lower-case and comes back upper-case.
			string v_moneda = "usd"; int? v_decim = null, v_decpr = 9;
			Conexion(p_factoria).Ejecutar(t => Ggemp_pkg.DAME_DECIMALES_MONEDA(t, "PK", "01", ref v_moneda, ref v_decim, ref v_decpr));
			Assert.Equal("USD", v_moneda);
			Assert.Equal(2, v_decim);
			Assert.Equal(6, v_decpr);
		}

		[Theory, MemberData(nameof(Factorias))]
		public void Filas_SeMapeanEnSuInterfaz(string p_factoria) {
			// ToList runs inside the action, so the rows are read before Ejecutar finishes with
			// the transaction.
			var v_roles = Conexion(p_factoria).Ejecutar(t => Cs_b2b_login_pkg.LISTA_ROLES_USUARIO(t, "JGARCIA").ToList());
			Assert.Equal(new[] { "JGARCIA|ADMIN", "JGARCIA|VENTAS" }, v_roles.Select(r => r.USRNOM_COD + "|" + r.USRROL_COD));
		}

		[Theory, MemberData(nameof(Factorias))]
		public void Ejecutar_ConfirmaLoHecho(string p_factoria) {
			string v_login = "CONFIRMA-" + p_factoria;
			// The static form of Ejecutar takes the connection as an argument. The insert is
			// committed when the action returns.
			UtilidadesBd.Ejecutar(Conexion(p_factoria), t => Cs_b2b_login_pkg.INSERTAR_ACCESO(t, v_login, "01", new DateTime(2024, 5, 2), "08:15:00", "192.0.2.20", "S", "B2B"));

			// A separate connection sees the row only because the first call committed it.
			var v_accesos = Conexion(p_factoria).Ejecutar(t => Cs_b2b_login_pkg.LISTA_ACCESOS(t, null, null, v_login, null, null, null, null).ToList());
			var v_acceso = Assert.Single(v_accesos);
			Assert.Equal(new object[] { v_login, "01", new DateTime(2024, 5, 2), "08:15:00", "192.0.2.20", "S", "B2B" },
				new object[] { v_acceso.LOGIN, v_acceso.EMPRESA, v_acceso.FECHA, v_acceso.HORA, v_acceso.IP, v_acceso.ACIERTO, v_acceso.TIPO_USUARIO });
		}

		[Theory, MemberData(nameof(Factorias))]
		public void Ejecutar_DeshaceSiFalla(string p_factoria) {
			string v_login = "DESHACE-" + p_factoria;
			int v_dentro = 0;
			// The listing inside the action sees the uncommitted insert, so v_dentro is 1. After
			// the rethrow, a new connection sees no row, which proves the rollback.
			var v_error = Assert.Throws<InvalidOperationException>(() => UtilidadesBd.Ejecutar(Conexion(p_factoria), t => {
				Cs_b2b_login_pkg.INSERTAR_ACCESO(t, v_login, "01", new DateTime(2024, 5, 3), "08:15:00", "192.0.2.21", "S", "B2B");
				v_dentro = Cs_b2b_login_pkg.LISTA_ACCESOS(t, null, null, v_login, null, null, null, null).Count();
				throw new InvalidOperationException("fallo");
			}));
			Assert.Equal("fallo", v_error.Message);
			Assert.Equal(1, v_dentro);
			Assert.Empty(Conexion(p_factoria).Ejecutar(t => Cs_b2b_login_pkg.LISTA_ACCESOS(t, null, null, v_login, null, null, null, null).ToList()));
		}

		[Theory, MemberData(nameof(Factorias))]
		public void SinCuerpo_DalrazoExceptionConMensajeYRutina(string p_factoria) {
			var v_error = Assert.Throws<DalrazoException>(() =>
				Conexion(p_factoria).Ejecutar(t => Cs_b2b_login_pkg.ES_DISTRIBUIDOR(t, "PK", "01", "JGARCIA", "CLAVE1")));
			Assert.Equal("ORA-06550: PLS-00201: identifier 'CS_B2B_LOGIN_PKG.ES_DISTRIBUIDOR' must be declared", v_error.Message);
			Assert.Equal("CS_B2B_LOGIN_PKG.ES_DISTRIBUIDOR", v_error.Funcion);
		}

		// Rows are read after the wrapper returns: the OleDb factory wraps the failure itself, Oracle's lets the provider's through.
		[Theory, MemberData(nameof(Factorias))]
		public void SinCuerpo_FilasFallanAlLeerlas(string p_factoria) {
			// Record.Exception is used instead of Throws because the exception type depends on the
			// factory.
			var v_error = Record.Exception(() =>
				Conexion(p_factoria).Ejecutar(t => Cs_b2b_login_pkg.LISTA_CONTACTOS_USUARIO(t, "JGARCIA", "CLAVE1").ToList()));
			Assert.Equal("ORA-06550: PLS-00201: identifier 'CS_B2B_LOGIN_PKG.LISTA_CONTACTOS_USUARIO' must be declared", v_error.Message);
			if (p_factoria == "OleDb")
				Assert.Equal("CS_B2B_LOGIN_PKG.LISTA_CONTACTOS_USUARIO", Assert.IsType<DalrazoException>(v_error).Funcion);
			else
				Assert.IsType<OracleException>(v_error);
		}
	}
}
