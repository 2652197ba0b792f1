using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

// The stand-in database is one SQLite file per script and process: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dalrazo.b2b.models.Tests {
	/// <summary>Connections on the Oracle stand-in over data scripts of Datos/, and the portal's scope.</summary>
	static class BaseDatos {
		/// <summary>A connection on the given scripts, joined in that order (e.g. "lisparam.sql", "area.sql").</summary>
		public static IDbConnection Conexion(params string[] p_scripts) {
			string v_dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos");
			string v_ruta = Path.Combine(v_dir, p_scripts[0]);
			if (p_scripts.Length > 1) {
				v_ruta = Path.Combine(Path.GetTempPath(), "dalrazo-" + System.Diagnostics.Process.GetCurrentProcess().Id + "-" + string.Join("+", p_scripts));
				if (!File.Exists(v_ruta)) {
					File.WriteAllText(v_ruta, string.Join("\n", p_scripts.Select(s => File.ReadAllText(Path.Combine(v_dir, s)))));
					AppDomain.CurrentDomain.DomainUnload += (s, e) => File.Delete(v_ruta);
				}
			}
			return new Oracle.ManagedDataAccess.Client.OracleConnection("Data Source=" + v_ruta);
		}
		public static DatosAplicacion Ventas { get { return new DatosAplicacion { GRUPO = "PK", EMPRESA = "01", TIPO_VC = "V" }; } }
		public static DatosAplicacion Compras { get { return new DatosAplicacion { GRUPO = "PK", EMPRESA = "01", TIPO_VC = "C" }; } }
	}
}
