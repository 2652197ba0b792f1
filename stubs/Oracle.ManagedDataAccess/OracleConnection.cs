// Stand-in for Oracle.ManagedDataAccess and the Oracle database, used only by tests and the example.
// "Data Source" names a .sql script; it is run once per process into a private temporary SQLite
// database file, which every connection to that script then opens.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace Oracle.ManagedDataAccess.Client {
	public class OracleConnection : DbConnection {
		private static readonly Dictionary<string, string> g_bases = new Dictionary<string, string>(StringComparer.Ordinal);
		private string v_cadena = "";
		private SqliteConnection v_sqlite;

		public OracleConnection() { }
		public OracleConnection(string p_cadena) { ConnectionString = p_cadena; }

		public override string ConnectionString { get { return v_cadena; } set { v_cadena = value ?? ""; } }
		public override string Database { get { return ""; } }
		public override string DataSource {
			get {
				var v_constructor = new DbConnectionStringBuilder { ConnectionString = v_cadena };
				object v_valor;
				return v_constructor.TryGetValue("Data Source", out v_valor) ? Convert.ToString(v_valor) : "";
			}
		}
		/// <summary>
		/// This gives the SQLite library's version, whereas Oracle's connection reports the Oracle
		/// server's version.
		/// </summary>
		public override string ServerVersion { get { return "SQLite " + SqliteConnection.SQLiteVersion; } }
		public override ConnectionState State { get { return v_sqlite == null ? ConnectionState.Closed : ConnectionState.Open; } }
		internal SqliteConnection Sqlite { get { if (v_sqlite == null) throw new InvalidOperationException("Connection is not open"); return v_sqlite; } }

		public override void ChangeDatabase(string p_nombre) { throw new NotSupportedException(); }

		public override void Open() {
			if (v_sqlite != null) throw new InvalidOperationException("Connection is already open");
			// Data Source here names a .sql script, which is run into a temporary SQLite file;
			// with Oracle it names a database service or a connect descriptor.
			var v_conexion = new SqliteConnection("Data Source=" + BaseDatos(DataSource) + ";Default Timeout=10");
			v_conexion.Open();
			v_sqlite = v_conexion;
		}

		public override void Close() {
			if (v_sqlite == null) return;
			v_sqlite.Dispose();
			v_sqlite = null;
		}

		protected override void Dispose(bool p_disposing) {
			if (p_disposing) Close();
			base.Dispose(p_disposing);
		}

		/// <summary>
		/// The isolation level is only stored, and every transaction is a plain SQLite BEGIN;
		/// Oracle's provider applies the level it is given.
		/// </summary>
		protected override DbTransaction BeginDbTransaction(IsolationLevel p_nivel) { return new OracleTransaction(this, p_nivel); }
		protected override DbCommand CreateDbCommand() { return new OracleCommand { Connection = this }; }

		internal void Ejecutar(string p_sql) {
			using (var v_comando = Sqlite.CreateCommand()) {
				v_comando.CommandText = p_sql;
				v_comando.ExecuteNonQuery();
			}
		}

		// The database file of a script: created and filled on first use, removed when the process or the domain ends.
		private static string BaseDatos(string p_script) {
			if (!Path.IsPathRooted(p_script) && File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, p_script)))
				p_script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, p_script);
			p_script = Path.GetFullPath(p_script);
			lock (g_bases) {
				string v_fichero;
				if (g_bases.TryGetValue(p_script, out v_fichero)) return v_fichero;
				string v_texto = File.ReadAllText(p_script);
				v_fichero = Path.Combine(Path.GetTempPath(), "oracle-standin-" + Guid.NewGuid().ToString("N") + ".db");
				EventHandler v_borrar = (s, e) => {
					foreach (string v_f in new[] { v_fichero, v_fichero + "-wal", v_fichero + "-shm", v_fichero + "-journal" })
						try { File.Delete(v_f); } catch (IOException) { }
				};
				AppDomain.CurrentDomain.ProcessExit += v_borrar;
				AppDomain.CurrentDomain.DomainUnload += v_borrar;   // a test runner's domain ends without ProcessExit
				using (var v_conexion = new SqliteConnection("Data Source=" + v_fichero)) {
					v_conexion.Open();
					using (var v_comando = v_conexion.CreateCommand()) {
						// WAL lets a second connection read while another holds a write transaction.
						v_comando.CommandText = "PRAGMA journal_mode=WAL";
						v_comando.ExecuteNonQuery();
						v_comando.CommandText = v_texto;
						v_comando.ExecuteNonQuery();
					}
				}
				g_bases[p_script] = v_fichero;
				return v_fichero;
			}
		}
	}

	public class OracleTransaction : DbTransaction {
		private OracleConnection v_conexion;
		private readonly IsolationLevel v_nivel;

		internal OracleTransaction(OracleConnection p_conexion, IsolationLevel p_nivel) {
			p_conexion.Ejecutar("BEGIN");
			v_conexion = p_conexion;
			v_nivel = p_nivel;
		}

		protected override DbConnection DbConnection { get { return v_conexion; } }
		public override IsolationLevel IsolationLevel { get { return v_nivel; } }
		public override void Commit() { Terminar("COMMIT"); }
		public override void Rollback() { Terminar("ROLLBACK"); }

		private void Terminar(string p_sql) {
			if (v_conexion == null) throw new InvalidOperationException("Transaction has already been completed");
			var v_c = v_conexion;
			v_conexion = null;
			v_c.Ejecutar(p_sql);
		}

		protected override void Dispose(bool p_disposing) {
			if (p_disposing && v_conexion != null && v_conexion.State == ConnectionState.Open) Rollback();
			base.Dispose(p_disposing);
		}
	}

	public class OracleException : DbException {
		public OracleException(string p_mensaje) : base(p_mensaje) { }
	}
}
