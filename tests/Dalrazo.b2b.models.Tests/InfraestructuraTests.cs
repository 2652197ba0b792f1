using System;
using System.Data;
using System.Linq;
using Dalrazo.b2b.models.Bd.OleDb;
using Oracle.ManagedDataAccess.Client;
using Xunit;

namespace Dalrazo.b2b.models.Tests {
	/// <summary>Transactions (UtilidadesBd), server-side parameter lists (ListaParametros) and the small helpers, on Datos/consultas.sql.</summary>
	public class InfraestructuraTests {
		private static IDbConnection Conexion() { return BaseDatos.Conexion("lisparam.sql", "consultas.sql"); }

		private static object Sql(IDbTransaction p_transaccion, string p_sql, decimal p_lista = 0) {
			using (IDbCommand v_comando = p_transaccion.Connection.CreateCommand()) {
				v_comando.Transaction = p_transaccion;
				v_comando.CommandText = p_sql;
				IDbDataParameter v_id = v_comando.CreateParameter();
				v_id.ParameterName = "id";
				v_id.Value = p_lista;
				v_comando.Parameters.Add(v_id);
				return v_comando.ExecuteScalar();
			}
		}

		// Ejecutar<T> closes only a connection it opened itself; on failure it rolls back and rethrows.
		[Fact]
		public void EjecutarConResultado_CierraLoQueAbre_DeshaceYRelanza() {
			IDbConnection v_conexion = Conexion();
			Assert.Equal(1, v_conexion.Ejecutar(t => 1));
			Assert.Equal(ConnectionState.Closed, v_conexion.State);

			v_conexion.Open();
			var v_error = Assert.Throws<InvalidOperationException>(() => v_conexion.Ejecutar<int>(t => {
				Sql(t, "INSERT INTO PARAM VALUES ('PK', '01', 'INFRA_DESHECHO', 'S')");
				throw new InvalidOperationException("fallo");
			}));
			Assert.Equal("fallo", v_error.Message);
			Assert.Equal(ConnectionState.Open, v_conexion.State);
			Assert.Equal(0L, v_conexion.Ejecutar(t => Sql(t, "SELECT COUNT(*) FROM PARAM WHERE NOMBRE = 'INFRA_DESHECHO'")));
			v_conexion.Close();
		}

		[Fact]
		public void Ejecutar_ArgumentosNulos() {
			Assert.Equal("p_conexion", Assert.Throws<ArgumentNullException>(() => UtilidadesBd.Ejecutar(null, (UtilidadesBd.Accion)(t => { }))).ParamName);
			Assert.Equal("p_accion", Assert.Throws<ArgumentNullException>(() => Conexion().Ejecutar((UtilidadesBd.Accion)null)).ParamName);
			Assert.Equal("p_conexion", Assert.Throws<ArgumentNullException>(() => UtilidadesBd.Ejecutar(null, (UtilidadesBd.Consulta<int>)(t => 1))).ParamName);
			Assert.Equal("p_consulta", Assert.Throws<ArgumentNullException>(() => Conexion().Ejecutar((UtilidadesBd.Consulta<int>)null)).ParamName);
		}

		// New form: In values are written and not read back, InOut and Out are read back, ParamBool is neither; the list is deleted.
		[Fact]
		public void ListaParametros_Nueva_SentidosDeCadaParametro() {
			ParamNum v_a = ParamNum.In("P_A", 2);
			ParamCar v_b = ParamCar.InOut("P_B", "x");
			ParamNum v_c = ParamNum.Out("P_C");
			ParamBool v_d = ParamBool.In("P_D", true);
			decimal v_lista = 0;
			long v_escritos = Conexion().Ejecutar(t => ListaParametros.Ejecutar(t, id => {
				v_lista = id;
				Sql(t, "INSERT INTO LISPARAM (ID, NOMBRE, NUM) SELECT ID, 'P_C', NUM * 10 FROM LISPARAM WHERE ID = :id AND NOMBRE = 'P_A'", id);
				Sql(t, "UPDATE LISPARAM SET NUM = 99 WHERE ID = :id AND NOMBRE = 'P_A'", id);
				Sql(t, "UPDATE LISPARAM SET CAR = CAR || 'y' WHERE ID = :id AND NOMBRE = 'P_B'", id);
				return (long)Sql(t, "SELECT COUNT(*) FROM LISPARAM WHERE ID = :id AND NOMBRE <> 'P_C'", id);
			}, v_a, v_b, v_c, v_d));
			Assert.Equal(2L, v_escritos);
			Assert.Equal(2m, v_a.Valor);
			Assert.Equal("xy", v_b.Valor);
			Assert.Equal(20m, v_c.Valor);
			Assert.Equal(true, v_d.Valor);
			Assert.Equal(0L, Conexion().Ejecutar(t => Sql(t, "SELECT COUNT(*) FROM LISPARAM WHERE ID = :id", v_lista)));
		}

		// Old form: when the action fails the outputs are not read and the list is still deleted, in the caller's transaction.
		[Fact]
		public void ListaParametros_Vieja_SiFallaBorraLaListaYNoLeeSalidas() {
			var v_salida = new ParamNum("P_X") { Valor = 7 };
			decimal? v_lista = null;
			Exception v_error = null;
			object v_filas = Conexion().Ejecutar(t => {
				v_error = Record.Exception(() => ListaParametros.Ejecutar(t, (p, id) => {
					v_lista = id;
					Sql(p, "INSERT INTO LISPARAM (ID, NOMBRE, NUM) VALUES (:id, 'P_X', 1)", id.Value);
					throw new InvalidOperationException("fallo");
				}, new ParamCar("P_Y", "a"), v_salida));
				return Sql(t, "SELECT COUNT(*) FROM LISPARAM WHERE ID = :id", v_lista.Value);
			});
			Assert.Equal("fallo", Assert.IsType<InvalidOperationException>(v_error).Message);
			Assert.Equal(0L, v_filas);
			Assert.Equal(7m, v_salida.Valor);
		}

		[Fact]
		public void FormatearNumero_RedondeaAlejandoDeCero_NuloNoCambia() {
			Assert.Equal(2.35m, Utilidades.FormatearNumero(2.345m, 2));
			Assert.Equal(-2.35m, Utilidades.FormatearNumero(-2.345m, 2));
			Assert.Equal(2.345m, Utilidades.FormatearNumero(2.345m, null));
			Assert.Null(Utilidades.FormatearNumero(null, 2));
		}

		// Only the properties both have are copied: the others keep what the target's constructor gave them.
		[Fact]
		public void Cast_CopiaLasPropiedadesComunes() {
			InfoUsuario v_usuario = DalrazoUtil.Cast<InfoUsuario>(new { Codigo = (int?)100, Login = "ACC_CONTACTO", Otra = "x" });
			Assert.Equal(100, v_usuario.Codigo);
			Assert.Equal("ACC_CONTACTO", v_usuario.Login);
			Assert.Equal("", v_usuario.Nombre);
			Assert.False(v_usuario.EsAdministrador);

			// A target property with no setter is left as the target computes it.
			GAALM v_gaalm = DalrazoUtil.Cast<GAALM>(new GAALM { GAART_COD = "ST-CABLE", C_AREAPR1 = 2 });
			Assert.Equal("ST-CABLE", v_gaalm.GAART_COD);
			Assert.True(v_gaalm.EN_ROTURA);
		}

		// Each @name becomes "?" and a copy of its parameter, in text order (repeats included); an unknown name stays as it was.
		[Fact]
		public void ConvertNamedParametersToPositionalParameters_EnOrdenDelTexto() {
			var v_comando = new OracleCommand { CommandText = "SELECT @b, @a FROM T WHERE X = @a OR Y = @otro" };
			v_comando.Parameters.Add(new OracleParameter { ParameterName = "a", Value = 1, DbType = DbType.Int32 });
			v_comando.Parameters.Add(new OracleParameter { ParameterName = "b", Value = "dos", Size = 3 });
			OleDbCommandExtensions.ConvertNamedParametersToPositionalParameters(v_comando);
			Assert.Equal("SELECT ?, ? FROM T WHERE X = ? OR Y = @otro", v_comando.CommandText);
			var v_parametros = v_comando.Parameters.Cast<IDbDataParameter>().ToList();
			Assert.Equal(new[] { "@parameter0=dos", "@parameter1=1", "@parameter2=1" }, v_parametros.Select(p => p.ParameterName + "=" + p.Value));
			Assert.Equal(new[] { DbType.String, DbType.Int32, DbType.Int32 }, v_parametros.Select(p => p.DbType).ToArray());
			Assert.Equal(3, v_parametros[0].Size);
		}
	}
}
