/*
 * Exercises the Funcion engine on an in-memory SQLite connection, and the error reporting of the
 * connection helpers. Sql<T> finds the public CrearSql by reflection and gives it a compiled
 * lambda that returns its first argument. It then calls the generated function with a transaction
 * and the SQL text, and the tests read typed rows and raw records back. Crear is checked to cache
 * one delegate per connection type and configuration, and to reject a null connection. An unknown
 * controlador setting is loaded through a second application domain, whose configuration file the
 * test writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Mono.Data.Sqlite;
using Xunit;

namespace Dalrazo.b2b.models.Tests {
	/// <summary>
	/// Row shape that CrearSql maps each row onto. The getter names match the columns of table T
	/// built by Sqlite, and every value is nullable so that SQL NULL can come back empty.
	/// </summary>
	public interface IFilaMotor { string NOMBRE { get; } decimal? IMPORTE { get; } DateTime? FECHA { get; } int? NUMERO { get; } }

	/// <summary>The core of Funcion on a connection that is not Oracle's (SQLite: the OleDb factory), and the connection helpers' error paths.</summary>
	public class MotorTests {
		/// <summary>
		/// This type is only used as the type argument of Crear. The tests compare the instances
		/// Crear returns and never invoke them.
		/// </summary>
		[Nombre("MOTOR.PRUEBA")]
		public delegate decimal? Prueba(IDbTransaction p_transaccion, [VARCHAR2] string p_texto, [NUMBER] out int? p_numero);

		/// <summary>Funcion.CrearSql as a caller uses it: its one public form, with the SQL as the first argument and the other 62 unused.</summary>
		private static TResultado Sql<TResultado>(IDbConnection p_conexion, IDbTransaction p_transaccion, string p_sql) {
			// Single throws unless there is exactly one public CrearSql. MakeGenericMethod closes
			// it over TResultado, string and 62 object types.
			var v_metodo = typeof(Funcion).GetMethods().Single(m => m.Name == "CrearSql" && m.IsPublic)
				.MakeGenericMethod(new[] { typeof(TResultado), typeof(string) }.Concat(Enumerable.Repeat(typeof(object), 62)).ToArray());
			// The second parameter of CrearSql is a delegate type. The lambda compiled for it
			// below returns its own first argument unchanged.
			Type v_tipoSql = v_metodo.GetParameters()[1].ParameterType;
			var v_argumentos = v_tipoSql.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
			try {
				// Arguments are the connection, the pass-through lambda, and null for the third
				// argument. The result is the generated function, held as a plain Delegate.
				var v_funcion = (Delegate)v_metodo.Invoke(null, new object[] { p_conexion, Expression.Lambda(v_tipoSql, v_argumentos[0], v_argumentos).Compile(), null });
				// Calls the function with the transaction, the SQL text and 62 nulls.
				// DynamicInvoke wraps anything the function throws in a TargetInvocationException.
				return (TResultado)v_funcion.DynamicInvoke(new object[] { p_transaccion, p_sql }.Concat(new object[62]).ToArray());
			} catch (TargetInvocationException e) {
				// Rethrows the inner exception with its original stack, so ConexionNula_Rechazada
				// sees the ArgumentNullException itself. The bare throw below is never reached,
				// but it lets the method end without a return.
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		/// <summary>
		/// An in-memory SQLite database lives only as long as its connection, so the connection is
		/// left open and returned. Table T holds one filled row and one row that is all NULL.
		/// </summary>
		private static SqliteConnection Sqlite() {
			var v_conexion = new SqliteConnection("Data Source=:memory:");
			v_conexion.Open();
			using (var v_comando = v_conexion.CreateCommand()) {
				v_comando.CommandText = "CREATE TABLE T (NOMBRE TEXT, IMPORTE NUMERIC, FECHA DATETIME, NUMERO INTEGER);" +
					"INSERT INTO T VALUES ('A', 2.5, '2020-01-31 00:00:00', 3); INSERT INTO T VALUES (NULL, NULL, NULL, NULL);";
				v_comando.ExecuteNonQuery();
			}
			return v_conexion;
		}

		[Fact]
		public void CrearSql_FilasTipadasYRegistros() {
			using (var v_conexion = Sqlite())
			using (var v_transaccion = v_conexion.BeginTransaction()) {
				// SQLite sorts NULL lowest, and DESC reverses that, so row 'A' comes first and the
				// NULL row second.
				var v_filas = Sql<IEnumerable<IFilaMotor>>(v_conexion, v_transaccion, "SELECT NOMBRE, IMPORTE, FECHA, NUMERO FROM T ORDER BY NOMBRE DESC").ToList();
				Assert.Equal(2, v_filas.Count);
				Assert.Equal("A", v_filas[0].NOMBRE);
				Assert.Equal(2.5m, v_filas[0].IMPORTE);
				Assert.Equal(new DateTime(2020, 1, 31), v_filas[0].FECHA);
				Assert.Equal(3, v_filas[0].NUMERO);
				// SQL NULL is an empty value, not 0 or DateTime.MinValue.
				Assert.Null(v_filas[1].NOMBRE);
				Assert.Null(v_filas[1].IMPORTE);
				Assert.Null(v_filas[1].FECHA);
				Assert.Null(v_filas[1].NUMERO);
				// Asking for IDataRecord returns raw records. NULL stays DBNull.Value, and each
				// record carries both selected columns.
				var v_registros = Sql<IEnumerable<IDataRecord>>(v_conexion, v_transaccion, "SELECT NOMBRE, NUMERO FROM T ORDER BY NOMBRE DESC")
					.Select(r => new { Nombre = r[0], Campos = r.FieldCount }).ToList();
				Assert.Equal(new object[] { "A", DBNull.Value }, v_registros.Select(r => r.Nombre));
				Assert.All(v_registros, r => Assert.Equal(2, r.Campos));
			}
		}

		[Fact]
		public void Crear_UnDelegadoPorTipoDeConexionYTraza() {
			// Different connection instances of the same type give the same delegate. Passing a
			// null configuration is the same as passing none.
			var v_funcion = Funcion.Crear<Prueba>(new SqliteConnection());
			Assert.Same(v_funcion, Funcion.Crear<Prueba>(new SqliteConnection(), null));
			// A different configuration, or an Oracle connection, gives a different delegate.
			Assert.NotSame(v_funcion, Funcion.Crear<Prueba>(new SqliteConnection(), Funcion.Config.SinTraza));
			Assert.NotSame(v_funcion, Funcion.Crear<Prueba>(new Oracle.ManagedDataAccess.Client.OracleConnection()));
		}

		[Fact]
		public void ConexionNula_Rechazada() {
			// Both entry points reject a null connection. Sql unwraps the reflection exception, so
			// ParamName can be read directly.
			Assert.Equal("p_conexion", Assert.Throws<ArgumentNullException>(() => Funcion.Crear<Prueba>(null)).ParamName);
			Assert.Equal("p_conexion", Assert.Throws<ArgumentNullException>(() => Sql<IEnumerable<IFilaMotor>>(null, null, "SELECT 1")).ParamName);
		}

		/// <summary>ConexionBd.Conectar run in the domain it is created in, which reads its own configuration file.</summary>
		public class ConexionEnDominio : MarshalByRefObject {
			public string Conectar() {
				string v_error = null;
				// Returns the error text reported through the callback when Conectar gives null,
				// otherwise a fixed marker. A string crosses the domain boundary by value.
				return ConexionBd.Conectar("b2b", "b2b", "XE", e => v_error = e) == null ? v_error : "conectada";
			}
		}

		[Fact]
		public void Conectar_ErroresInformados() {
			string v_error = null;
			// With an empty database name, Conectar returns null and reports the reason through
			// the callback.
			Assert.Null(ConexionOleDb.Conectar("b2b", "b2b", "", e => v_error = e));
			Assert.Equal("No se indicó base de datos", v_error);
			// AppSettings cannot be changed in this process: the unknown controlador comes from the
			// configuration file of a separate application domain.
			string v_config = Path.GetTempFileName();
			File.WriteAllText(v_config, "<configuration><appSettings><add key=\"controlador\" value=\"ODP.NET\"/></appSettings></configuration>");
			// The new domain shares this test's base directory, so it can load the test assembly.
			// It reads the temporary file as its configuration.
			var v_dominio = AppDomain.CreateDomain("controlador", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = v_config });
			try {
				// The object is created in the other domain. This call returns a proxy, so
				// Conectar runs there with that domain's settings.
				var v_conexion = (ConexionEnDominio)v_dominio.CreateInstanceAndUnwrap(typeof(ConexionEnDominio).Assembly.FullName, typeof(ConexionEnDominio).FullName);
				Assert.Equal("\"ODP.NET\" no disponible. Comprueba que esté instalado en tu proyecto.", v_conexion.Conectar());
			} finally {
				// Unloading the domain and deleting the file happen even when the assertion fails.
				AppDomain.Unload(v_dominio);
				File.Delete(v_config);
			}
		}
	}
}
