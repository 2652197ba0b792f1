// Stand-in for the maker's business objects BCb2b (not available here): the shared access of the
// objects to the stand-in database named by the application setting "bbdd" (a .sql script), through
// the Oracle stand-in's connection, reached by name so that no project references it.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Reflection;

namespace BCb2b {
	internal static class BaseDatos {
		private static IDbConnection Conectar() {
			Type v_tipo = Type.GetType("Oracle.ManagedDataAccess.Client.OracleConnection, Oracle.ManagedDataAccess", true);
			var v_conexion = (IDbConnection)Activator.CreateInstance(v_tipo, "Data Source=" + ConfigurationManager.AppSettings["bbdd"]);
			v_conexion.Open();
			return v_conexion;
		}

		private static IDbCommand Comando(IDbConnection p_conexion, string p_sql, object[] p_parametros) {
			IDbCommand v_comando = p_conexion.CreateCommand();
			v_comando.CommandText = p_sql;
			// Parameters come as name, value pairs.
			for (int v_i = 0; v_i + 1 < p_parametros.Length; v_i += 2) {
				IDbDataParameter v_p = v_comando.CreateParameter();
				v_p.ParameterName = (string)p_parametros[v_i];
				v_p.Value = p_parametros[v_i + 1] ?? DBNull.Value;
				v_comando.Parameters.Add(v_p);
			}
			return v_comando;
		}

		// The first row of the SELECT as text by column name; null when there is no row.
		internal static Dictionary<string, string> Fila(string p_sql, params object[] p_parametros) {
			using (IDbConnection v_conexion = Conectar())
			using (IDbCommand v_comando = Comando(v_conexion, p_sql, p_parametros))
			using (IDataReader v_lector = v_comando.ExecuteReader()) {
				if (!v_lector.Read()) return null;
				var v_fila = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
				for (int v_i = 0; v_i < v_lector.FieldCount; v_i++)
					v_fila[v_lector.GetName(v_i)] = v_lector.IsDBNull(v_i) ? null : Convert.ToString(v_lector.GetValue(v_i));
				return v_fila;
			}
		}

		internal static int Ejecutar(string p_sql, params object[] p_parametros) {
			using (IDbConnection v_conexion = Conectar())
			using (IDbCommand v_comando = Comando(v_conexion, p_sql, p_parametros))
				return v_comando.ExecuteNonQuery();
		}

		// Sets each property prop_X / PROP_X of the object from column X of the row (null without a row).
		internal static void Cargar(object p_objeto, Dictionary<string, string> p_fila) {
			foreach (PropertyInfo v_propiedad in p_objeto.GetType().GetProperties()) {
				if (!v_propiedad.Name.StartsWith("prop_", StringComparison.OrdinalIgnoreCase)) continue;
				string v_valor = null;
				if (p_fila != null) p_fila.TryGetValue(v_propiedad.Name.Substring(5), out v_valor);
				v_propiedad.SetValue(p_objeto, v_valor);
			}
		}
	}
}
