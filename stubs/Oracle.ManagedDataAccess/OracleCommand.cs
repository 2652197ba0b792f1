// Stand-in for Oracle.ManagedDataAccess and the Oracle database, used only by tests and the example.
// Text runs on SQLite as written. A stored procedure's body is data: the script's table
// PROCEDIMIENTOS (NOMBRE, SENTENCIA) holds the SQL that does its work; the last statement's first
// row gives the outputs and the return value, and all its rows are the rows the procedure returns.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text;
using Mono.Data.Sqlite;
using Oracle.ManagedDataAccess.Types;

namespace Oracle.ManagedDataAccess.Client {
	public class OracleCommand : DbCommand {
		private readonly OracleParameterCollection v_parametros = new OracleParameterCollection();

		public override string CommandText { get; set; } = "";
		public override CommandType CommandType { get; set; } = CommandType.Text;
		public override int CommandTimeout { get; set; } = 30;
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }
		public new OracleConnection Connection { get { return (OracleConnection)DbConnection; } set { DbConnection = value; } }
		protected override DbConnection DbConnection { get; set; }
		protected override DbTransaction DbTransaction { get; set; }
		protected override DbParameterCollection DbParameterCollection { get { return v_parametros; } }
		public new OracleParameterCollection Parameters { get { return v_parametros; } }

		protected override DbParameter CreateDbParameter() { return new OracleParameter(); }
		public override void Prepare() { }
		/// <summary>
		/// Does nothing, whereas ODP.NET's OracleCommand.Cancel asks the server to stop a running
		/// command.
		/// </summary>
		public override void Cancel() { }

		public override int ExecuteNonQuery() {
			if (CommandType != CommandType.StoredProcedure) {
				// Text commands run on the SQLite connection as written, not on an Oracle server,
				// so SQL that only Oracle accepts fails here.
				using (var v_comando = Comando(CommandText, Enlaces(false))) return v_comando.ExecuteNonQuery();
			}
			DataTable v_tabla = EjecutarProcedimiento();
			DataRow v_fila = v_tabla != null && v_tabla.Columns.Count > 0 && v_tabla.Rows.Count > 0 ? v_tabla.Rows[0] : null;
			foreach (OracleParameter v_p in v_parametros.Todos) {
				if (v_p.Direction == ParameterDirection.Input) continue;
				if (v_p.OracleDbType == OracleDbType.RefCursor) {
					// A cursor output is filled with the whole last result table at once, rather
					// than rows fetched from the server as the reader advances.
					v_p.Value = new OracleRefCursor(v_tabla ?? new DataTable());
				} else if (v_p.Direction == ParameterDirection.ReturnValue) {
					v_p.Value = ValorNet(v_fila == null ? DBNull.Value : v_fila[0], v_p);
				} else if (v_fila != null && v_tabla.Columns.Contains(Nombre(v_p))) {
					v_p.Value = ValorNet(v_fila[Nombre(v_p)], v_p);
				} else if (v_fila == null || v_p.Direction == ParameterDirection.Output) {
					v_p.Value = DBNull.Value;
				}
			}
			return -1;
		}

		public override object ExecuteScalar() {
			using (var v_lector = ExecuteReader()) return v_lector.Read() && v_lector.FieldCount > 0 ? v_lector.GetValue(0) : null;
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior p_comportamiento) {
			DataTable v_tabla = CommandType == CommandType.StoredProcedure ? EjecutarProcedimiento() : Leer(CommandText, Enlaces(false));
			return (v_tabla ?? new DataTable()).CreateDataReader();
		}

		// Runs the procedure's statements in order and gives back what the last one read.
		private DataTable EjecutarProcedimiento() {
			string v_sentencia = null;
			try {
				using (var v_comando = Comando("SELECT SENTENCIA FROM PROCEDIMIENTOS WHERE UPPER(NOMBRE) = UPPER(:nombre)",
						new List<SqliteParameter> { new SqliteParameter(":nombre", CommandText) }))
					v_sentencia = v_comando.ExecuteScalar() as string;
			} catch (SqliteException) { }
			if (v_sentencia == null) throw new OracleException("ORA-06550: PLS-00201: identifier '" + CommandText + "' must be declared");
			List<SqliteParameter> v_enlaces = Enlaces(true);
			DataTable v_tabla = null;
			foreach (string v_sql in Sentencias(v_sentencia)) v_tabla = Leer(v_sql, v_enlaces);
			return v_tabla;
		}

		// Inputs by name (":p_login") and, for procedures, also by position among inputs (":n1", ":n2", ...).
		private List<SqliteParameter> Enlaces(bool p_posicion) {
			var v_lista = new List<SqliteParameter>();
			int v_n = 0;
			foreach (OracleParameter v_p in v_parametros.Todos) {
				if (v_p.Direction != ParameterDirection.Input && v_p.Direction != ParameterDirection.InputOutput) continue;
				object v_valor = ValorSqlite(v_p.Value);
				v_n++;
				if (!string.IsNullOrEmpty(v_p.ParameterName)) v_lista.Add(new SqliteParameter(":" + Nombre(v_p), v_valor));
				else if (!p_posicion) v_lista.Add(new SqliteParameter { Value = v_valor });
				if (p_posicion) v_lista.Add(new SqliteParameter(":n" + v_n, v_valor));
			}
			return v_lista;
		}

		private SqliteCommand Comando(string p_sql, List<SqliteParameter> p_enlaces) {
			SqliteCommand v_comando = Connection.Sqlite.CreateCommand();
			v_comando.CommandText = p_sql;
			foreach (SqliteParameter v_p in p_enlaces) v_comando.Parameters.Add(v_p);
			return v_comando;
		}

		private DataTable Leer(string p_sql, List<SqliteParameter> p_enlaces) {
			var v_tabla = new DataTable();
			using (SqliteCommand v_comando = Comando(p_sql, p_enlaces))
			using (SqliteDataReader v_lector = v_comando.ExecuteReader()) {
				for (int v_i = 0; v_i < v_lector.FieldCount; v_i++) {
					string v_nombre = v_lector.GetName(v_i);
					v_tabla.Columns.Add(v_tabla.Columns.Contains(v_nombre) ? v_nombre + "_" + v_i : v_nombre, typeof(object));
				}
				var v_valores = new object[v_lector.FieldCount];
				while (v_lector.Read()) {
					v_lector.GetValues(v_valores);
					v_tabla.Rows.Add(v_valores);
				}
			}
			return v_tabla;
		}

		// Statements split on ';' outside quotes.
		private static IEnumerable<string> Sentencias(string p_texto) {
			var v_actual = new StringBuilder();
			char v_comilla = '\0';
			foreach (char v_c in p_texto) {
				if (v_comilla != '\0') { if (v_c == v_comilla) v_comilla = '\0'; }
				else if (v_c == '\'' || v_c == '"') v_comilla = v_c;
				else if (v_c == ';') { if (v_actual.ToString().Trim().Length > 0) yield return v_actual.ToString(); v_actual.Clear(); continue; }
				v_actual.Append(v_c);
			}
			if (v_actual.ToString().Trim().Length > 0) yield return v_actual.ToString();
		}

		private static string Nombre(OracleParameter p_parametro) { return (p_parametro.ParameterName ?? "").TrimStart(':', '@'); }

		// Oracle stores '' as NULL; dates go in as ISO text, decimals as integers or reals.
		private static object ValorSqlite(object p_valor) {
			if (p_valor == null || p_valor is DBNull || p_valor as string == "") return DBNull.Value;
			if (p_valor is DateTime) return ((DateTime)p_valor).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			if (p_valor is bool) return (bool)p_valor ? 1L : 0L;
			if (p_valor is decimal) {
				decimal v_d = (decimal)p_valor;
				return v_d == decimal.Truncate(v_d) && v_d >= long.MinValue && v_d <= long.MaxValue ? (object)(long)v_d : (double)v_d;
			}
			return p_valor;
		}

		// SQLite hands dates back as text: an output declared as a date gets a DateTime.
		private static object ValorNet(object p_valor, OracleParameter p_parametro) {
			bool v_fecha = p_parametro.DbType == DbType.DateTime || p_parametro.DbType == DbType.Date || p_parametro.OracleDbType == OracleDbType.Date;
			if (v_fecha && p_valor is string) return DateTime.Parse((string)p_valor, CultureInfo.InvariantCulture);
			return p_valor ?? DBNull.Value;
		}
	}
}
