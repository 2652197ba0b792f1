/*
 * Builds typed delegates that run SQL text generated from the caller's arguments within a given
 * transaction. CrearSql takes a connection and a function that turns 63 arguments into a SQL
 * string. It obtains a delegate of shape (transaction, sql) → result from the CrearSql overload
 * that takes a delegate type and a Config. It then returns a wrapper that first builds the SQL
 * string and then calls that delegate. ClaveCache combines connection type name, delegate type and
 * trace flag into one comparable key, and Config carries that trace flag.
 */
using CTI.Utilities.Log;
using Dalrazo.b2b.models.Bd;
using Dalrazo.b2b.models.Bd.OleDb;
using Dalrazo.b2b.models.Bd.OleDb.Descriptores;
using Dalrazo.b2b.models.Bd.OracleClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection.Emit;

namespace Dalrazo.b2b.models {
	public static partial class Funcion {
		#region API
		/// <summary>
		/// A delegate family of its own, because System.Func stops at 16 parameters while the SQL
		/// builders here take dozens of arguments.
		/// </summary>
		public delegate TResultado _Func<TResultado>();
		public delegate TResultado _Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado>(TArg1 p_arg1, TArg2 p_arg2, TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5, TArg6 p_arg6, TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9);
		public delegate TResultado _Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(TArg1 p_arg1, TArg2 p_arg2, TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5, TArg6 p_arg6, TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9, TArg10 p_arg10);
		public delegate TResultado _Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(TArg1 p_arg1, TArg2 p_arg2, TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5, TArg6 p_arg6, TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9, TArg10 p_arg10, TArg11 p_arg11);
		public delegate TResultado _Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(TArg1 p_arg1, TArg2 p_arg2, TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5,
			TArg6 p_arg6, TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9, TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12);
		#region Crear método con sql
		/// <summary>
		/// Crear función que devuelve colección de un objeto y recibe como parámetros los indicados a partir del segundo.
		/// En la llamada se transfiere inicialmente la transacción a la que se refiere el método.
		/// </summary>
		/// <typeparam name="TResultado">Tipo objeto que devuelve el método</typeparam>
		/// <typeparam name="TArg1">Tipo del parámetro</typeparam>
		/// <param name="p_conexion">Conexión a referir el método</param>
		/// <param name="p_sql">Función que devuelve el string SQL a partir de los argumentos</param>
		/// <returns>Función para crear la colección indicada</returns>
		public static _Func<IDbTransaction, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, TArg19, TArg20, TArg21, TArg22, 
			TArg23, TArg24, TArg25, TArg26, TArg27, TArg28, TArg29, TArg30, TArg31, TArg32, TArg33, TArg34, TArg35, TArg36, TArg37, TArg38, TArg39, TArg40, TArg41, TArg42, TArg43, TArg44, TArg45, TArg46, TArg47, 
			TArg48, TArg49, TArg50, TArg51, TArg52, TArg53, TArg54, TArg55, TArg56, TArg57, TArg58, TArg59, TArg60, TArg61, TArg62, TArg63, TResultado> CrearSql<TResultado, 
			TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, TArg19, TArg20, TArg21, TArg22,
			TArg23, TArg24, TArg25, TArg26, TArg27, TArg28, TArg29, TArg30, TArg31, TArg32, TArg33, TArg34, TArg35, TArg36, TArg37, TArg38, TArg39, TArg40, TArg41, TArg42, TArg43, TArg44, TArg45, TArg46, TArg47, 
			TArg48, TArg49, TArg50, TArg51, TArg52, TArg53, TArg54, TArg55, TArg56, TArg57, TArg58, TArg59, TArg60, TArg61, TArg62, TArg63>(
			IDbConnection p_conexion, _Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, TArg19, TArg20, TArg21, TArg22,
			TArg23, TArg24, TArg25, TArg26, TArg27, TArg28, TArg29, TArg30, TArg31, TArg32, TArg33, TArg34, TArg35, TArg36, TArg37, TArg38, TArg39, TArg40, TArg41, TArg42, TArg43, TArg44, TArg45, TArg46, TArg47, 
			TArg48, TArg49, TArg50, TArg51, TArg52, TArg53, TArg54, TArg55, TArg56, TArg57, TArg58, TArg59, TArg60, TArg61, TArg62, TArg63, String> p_sql, Config p_config = null) {
			// The connection is checked before anything is built, so a null fails when CrearSql is
			// called rather than when the returned delegate runs.
			if (p_conexion == null)
				throw new ArgumentNullException("p_conexion");
			// A null config means Config.Predeterminada, which has Traza set to true.
			p_config = p_config ?? Config.Predeterminada;
			// This is an exact type match: asking for IEnumerable<IDataRecord> takes this branch,
			// but a type such as List<IDataRecord> goes to the general branch.
			if (typeof(TResultado) == typeof(IEnumerable<IDataRecord>)) {
				// The inner delegate is created once, here, and captured by the returned lambda,
				// so every call of the result reuses it. It is requested as a proxy-record
				// sequence, which is unwrapped to plain records below.
				Delegate delegado = CrearSql<IEnumerable<IProxyDataRecord>>(p_conexion, typeof(_Func<IDbTransaction, String, IEnumerable<IProxyDataRecord>>), p_config);
				return (IDbTransaction p_transaccion, TArg1 p_arg1, TArg2 p_arg2, TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5, TArg6 p_arg6, TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9, TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12, 
					TArg13 p_arg13, TArg14 p_arg14, TArg15 p_arg15, TArg16 p_arg16, TArg17 p_arg17, TArg18 p_arg18, TArg19 p_arg19, TArg20 p_arg20, TArg21 p_arg21, TArg22 p_arg22, TArg23 p_arg23, TArg24 p_arg24, 
					TArg25 p_arg25, TArg26 p_arg26, TArg27 p_arg27, TArg28 p_arg28, TArg29 p_arg29, TArg30 p_arg30, TArg31 p_arg31, TArg32 p_arg32, TArg33 p_arg33, TArg34 p_arg34, TArg35 p_arg35, TArg36 p_arg36, 
					TArg37 p_arg37, TArg38 p_arg38, TArg39 p_arg39, TArg40 p_arg40, TArg41 p_arg41, TArg42 p_arg42, TArg43 p_arg43, TArg44 p_arg44, TArg45 p_arg45, TArg46 p_arg46, TArg47 p_arg47, TArg48 p_arg48, 
					TArg49 p_arg49, TArg50 p_arg50, TArg51 p_arg51, TArg52 p_arg52, TArg53 p_arg53, TArg54 p_arg54, TArg55 p_arg55, TArg56 p_arg56, TArg57 p_arg57, TArg58 p_arg58, TArg59 p_arg59, TArg60 p_arg60, 
					TArg61 p_arg61, TArg62 p_arg62, TArg63 p_arg63) => {
						// The SQL text is rebuilt on every invocation from that call's arguments;
						// the transaction itself is not passed to the builder.
						String sql = p_sql(p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14, p_arg15, p_arg16, p_arg17, p_arg18, p_arg19, p_arg20, p_arg21, p_arg22, p_arg23, 
							p_arg24, p_arg25, p_arg26, p_arg27, p_arg28, p_arg29, p_arg30, p_arg31, p_arg32, p_arg33, p_arg34, p_arg35, p_arg36, p_arg37, p_arg38, p_arg39, p_arg40, p_arg41, p_arg42, p_arg43, p_arg44, p_arg45, p_arg46, 
							p_arg47, p_arg48, p_arg49, p_arg50, p_arg51, p_arg52, p_arg53, p_arg54, p_arg55, p_arg56, p_arg57, p_arg58, p_arg59, p_arg60, p_arg61, p_arg62, p_arg63);
						// This cast matches the delegate type requested on the line that created
						// it, so it cannot fail.
						var funcion = (_Func<IDbTransaction, String, IEnumerable<IProxyDataRecord>>)delegado;
						// Select is deferred, so each proxy is unwrapped to its DataRecord only as
						// the caller enumerates the sequence.
						var ret = funcion(p_transaccion, sql).Select(p => p.DataRecord);
						// The cast goes through Object because the compiler cannot convert to an
						// open generic type directly. It succeeds because this branch runs only
						// when TResultado is IEnumerable<IDataRecord>.
						return (TResultado)(Object)ret;
					};
			} else {
				// In the general case the inner delegate returns TResultado directly, so no
				// projection is needed.
				Delegate delegado = CrearSql<TResultado>(p_conexion, typeof(_Func<IDbTransaction, String, TResultado>), p_config);
				return (IDbTransaction p_transaccion, TArg1 p_arg1, TArg2 p_arg2, TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5, TArg6 p_arg6, TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9, TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12,
					TArg13 p_arg13, TArg14 p_arg14, TArg15 p_arg15, TArg16 p_arg16, TArg17 p_arg17, TArg18 p_arg18, TArg19 p_arg19, TArg20 p_arg20, TArg21 p_arg21, TArg22 p_arg22, TArg23 p_arg23, TArg24 p_arg24,
					TArg25 p_arg25, TArg26 p_arg26, TArg27 p_arg27, TArg28 p_arg28, TArg29 p_arg29, TArg30 p_arg30, TArg31 p_arg31, TArg32 p_arg32, TArg33 p_arg33, TArg34 p_arg34, TArg35 p_arg35, TArg36 p_arg36,
					TArg37 p_arg37, TArg38 p_arg38, TArg39 p_arg39, TArg40 p_arg40, TArg41 p_arg41, TArg42 p_arg42, TArg43 p_arg43, TArg44 p_arg44, TArg45 p_arg45, TArg46 p_arg46, TArg47 p_arg47, TArg48 p_arg48,
					TArg49 p_arg49, TArg50 p_arg50, TArg51 p_arg51, TArg52 p_arg52, TArg53 p_arg53, TArg54 p_arg54, TArg55 p_arg55, TArg56 p_arg56, TArg57 p_arg57, TArg58 p_arg58, TArg59 p_arg59, TArg60 p_arg60,
					TArg61 p_arg61, TArg62 p_arg62, TArg63 p_arg63) => {
						String sql = p_sql(p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14, p_arg15, p_arg16, p_arg17, p_arg18, p_arg19, p_arg20, p_arg21, p_arg22, p_arg23,
							p_arg24, p_arg25, p_arg26, p_arg27, p_arg28, p_arg29, p_arg30, p_arg31, p_arg32, p_arg33, p_arg34, p_arg35, p_arg36, p_arg37, p_arg38, p_arg39, p_arg40, p_arg41, p_arg42, p_arg43, p_arg44, p_arg45, p_arg46,
							p_arg47, p_arg48, p_arg49, p_arg50, p_arg51, p_arg52, p_arg53, p_arg54, p_arg55, p_arg56, p_arg57, p_arg58, p_arg59, p_arg60, p_arg61, p_arg62, p_arg63);
						var funcion = (_Func<IDbTransaction, String, TResultado>)delegado;
						return funcion(p_transaccion, sql);
					};
			}
		}
		#endregion
		#endregion
		#region Cache creación métodos
		/// <summary>
		/// A value key holding the three inputs that distinguish one created method from another:
		/// the connection type name, the requested delegate type and the trace flag.
		/// </summary>
		private struct ClaveCache {
			public String TipoConexion;
			public Type TipoDelegado;
			public Boolean Traza;
			public override bool Equals(object p_otro) {
				// GetType is compared so that a boxed value of any other type is never equal to
				// the key.
				if (p_otro == null || GetType() != p_otro.GetType())
					return false;
				var otro = (ClaveCache)p_otro;
				// The string comparison is ordinal and case-sensitive. Types are compared by
				// reference first and then by Equals.
				return String.Equals(TipoConexion, otro.TipoConexion) && (TipoDelegado == otro.TipoDelegado || Object.Equals(TipoDelegado, otro.TipoDelegado)) && Traza == otro.Traza; 
			}
			public override int GetHashCode(){
				// XOR of the three hashes; both TipoConexion and TipoDelegado must be non-null, or
				// this throws NullReferenceException.
				return TipoConexion.GetHashCode() ^ TipoDelegado.GetHashCode() ^ Traza.GetHashCode();
			}
		}
		#endregion
		#region Configuración
		/// <summary>
		/// The private constructor means the only instances are Predeterminada and SinTraza, so
		/// callers choose between tracing on or off.
		/// </summary>
		public class Config {
			public Boolean Traza { get; private set; }
			private Config(Boolean p_traza) {
				Traza = p_traza;
			}
			/// <summary>
			/// Default configuration, used when CrearSql receives a null config; it has tracing
			/// enabled.
			/// </summary>
			public static readonly Config Predeterminada = new Config(true);
			public static readonly Config SinTraza = new Config(false);
		}
		#endregion
		#region Interfaces
		/// <summary>
		/// A wrapper exposing an underlying IDataRecord; CrearSql unwraps it through DataRecord
		/// when the caller asked for plain records.
		/// </summary>
		public interface IProxyDataRecord {
			IDataRecord DataRecord { get; }
		}
		#endregion
	}
}
