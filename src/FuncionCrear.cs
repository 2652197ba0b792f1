/*
 * Turns a delegate type that describes a database routine into a callable implementation and keeps
 * the result for reuse. Crear validates the connection and the delegate's first parameter. Obtener
 * then looks in a cache keyed by connection type name, delegate type and trace setting. On a miss
 * it gets a builder from the Oracle managed-client factory, or from the OleDb factory for any
 * other connection type, calls that builder and stores the delegate. CrearSql takes the same route
 * through its own cache.
 */
using Dalrazo.b2b.models.Bd;
using Dalrazo.b2b.models.Bd.OleDb;
using Dalrazo.b2b.models.Bd.OleDb.Descriptores;
using Dalrazo.b2b.models.Bd.OracleClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace Dalrazo.b2b.models {
	/// <summary>
	/// Creación de los métodos de acceso a base de datos: el delegado de cada rutina se genera una sola vez por
	/// tipo de conexión, tipo de delegado y traza, con la factoría del proveedor de la conexión.
	/// </summary>
	public static partial class Funcion {
		/// <summary>
		/// Generic delegate shapes for two, sixty-three and sixty-four arguments; the framework's
		/// Func types stop at sixteen parameters.
		/// </summary>
		public delegate TResultado _Func<TArg1, TArg2, TResultado>(TArg1 p_arg1, TArg2 p_arg2);
		public delegate TResultado _Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, TArg19, TArg20, TArg21, TArg22, TArg23, TArg24, TArg25, TArg26, TArg27, TArg28, TArg29, TArg30, TArg31, TArg32, TArg33, TArg34, TArg35, TArg36, TArg37, TArg38, TArg39, TArg40, TArg41, TArg42, TArg43, TArg44, TArg45, TArg46, TArg47, TArg48, TArg49, TArg50, TArg51, TArg52, TArg53, TArg54, TArg55, TArg56, TArg57, TArg58, TArg59, TArg60, TArg61, TArg62, TArg63, TResultado>(TArg1 p_arg1, TArg2 p_arg2, TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5, TArg6 p_arg6, TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9, TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12, TArg13 p_arg13, TArg14 p_arg14, TArg15 p_arg15, TArg16 p_arg16, TArg17 p_arg17, TArg18 p_arg18, TArg19 p_arg19, TArg20 p_arg20, TArg21 p_arg21, TArg22 p_arg22, TArg23 p_arg23, TArg24 p_arg24, TArg25 p_arg25, TArg26 p_arg26, TArg27 p_arg27, TArg28 p_arg28, TArg29 p_arg29, TArg30 p_arg30, TArg31 p_arg31, TArg32 p_arg32, TArg33 p_arg33, TArg34 p_arg34, TArg35 p_arg35, TArg36 p_arg36, TArg37 p_arg37, TArg38 p_arg38, TArg39 p_arg39, TArg40 p_arg40, TArg41 p_arg41, TArg42 p_arg42, TArg43 p_arg43, TArg44 p_arg44, TArg45 p_arg45, TArg46 p_arg46, TArg47 p_arg47, TArg48 p_arg48, TArg49 p_arg49, TArg50 p_arg50, TArg51 p_arg51, TArg52 p_arg52, TArg53 p_arg53, TArg54 p_arg54, TArg55 p_arg55, TArg56 p_arg56, TArg57 p_arg57, TArg58 p_arg58, TArg59 p_arg59, TArg60 p_arg60, TArg61 p_arg61, TArg62 p_arg62, TArg63 p_arg63);
		public delegate TResultado _Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, TArg19, TArg20, TArg21, TArg22, TArg23, TArg24, TArg25, TArg26, TArg27, TArg28, TArg29, TArg30, TArg31, TArg32, TArg33, TArg34, TArg35, TArg36, TArg37, TArg38, TArg39, TArg40, TArg41, TArg42, TArg43, TArg44, TArg45, TArg46, TArg47, TArg48, TArg49, TArg50, TArg51, TArg52, TArg53, TArg54, TArg55, TArg56, TArg57, TArg58, TArg59, TArg60, TArg61, TArg62, TArg63, TArg64, TResultado>(TArg1 p_arg1, TArg2 p_arg2, TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5, TArg6 p_arg6, TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9, TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12, TArg13 p_arg13, TArg14 p_arg14, TArg15 p_arg15, TArg16 p_arg16, TArg17 p_arg17, TArg18 p_arg18, TArg19 p_arg19, TArg20 p_arg20, TArg21 p_arg21, TArg22 p_arg22, TArg23 p_arg23, TArg24 p_arg24, TArg25 p_arg25, TArg26 p_arg26, TArg27 p_arg27, TArg28 p_arg28, TArg29 p_arg29, TArg30 p_arg30, TArg31 p_arg31, TArg32 p_arg32, TArg33 p_arg33, TArg34 p_arg34, TArg35 p_arg35, TArg36 p_arg36, TArg37 p_arg37, TArg38 p_arg38, TArg39 p_arg39, TArg40 p_arg40, TArg41 p_arg41, TArg42 p_arg42, TArg43 p_arg43, TArg44 p_arg44, TArg45 p_arg45, TArg46 p_arg46, TArg47 p_arg47, TArg48 p_arg48, TArg49 p_arg49, TArg50 p_arg50, TArg51 p_arg51, TArg52 p_arg52, TArg53 p_arg53, TArg54 p_arg54, TArg55 p_arg55, TArg56 p_arg56, TArg57 p_arg57, TArg58 p_arg58, TArg59 p_arg59, TArg60 p_arg60, TArg61 p_arg61, TArg62 p_arg62, TArg63 p_arg63, TArg64 p_arg64);
		/// <summary>
		/// The connection's full type name is compared with this text, so only
		/// Oracle.ManagedDataAccess connections get the Oracle builder. Every other connection
		/// type, whatever its provider, goes to the OleDb builder.
		/// </summary>
		private const String TipoConexionOracle = "Oracle.ManagedDataAccess.Client.OracleConnection";
		/// <summary>
		/// One lock guards both caches. Dictionary is not safe for concurrent writes, and the check
		/// and the Add both happen inside the lock, so two threads missing the same key cannot both
		/// call Add, which throws on a duplicate key.
		/// </summary>
		private static readonly Object bloqueo_ = new Object();
		/// <summary>
		/// Entries are never removed here, so this cache grows with each distinct connection type,
		/// delegate type and trace setting that is used.
		/// </summary>
		private static readonly Dictionary<ClaveCache, Delegate> cache_ = new Dictionary<ClaveCache, Delegate>();
		/// <summary>
		/// Uses the same kind of key as cache_ but is filled only through CrearSql, so an SQL
		/// delegate and a routine delegate for the same type are built and kept apart.
		/// </summary>
		private static readonly Dictionary<ClaveCache, Delegate> cacheSql_ = new Dictionary<ClaveCache, Delegate>();
		/// <summary>Descriptores de los tipos .NET que pueden aparecer en los delegados, por el tipo que describen.</summary>
		private static readonly IDictionary<Type, IDescriptorTipo> descriptores_ = new Dictionary<Type, IDescriptorTipo> {
			{ typeof(Boolean), new DescriptorBoolean() }, { typeof(Boolean?), new DescriptorBooleanNulable() },
			{ typeof(DateTime), new DescriptorDateTime() }, { typeof(DateTime?), new DescriptorDateTimeNulable() },
			{ typeof(Decimal), new DescriptorDecimal() }, { typeof(Decimal?), new DescriptorDecimalNulable() },
			{ typeof(Double), new DescriptorDouble() }, { typeof(Double?), new DescriptorDoubleNulable() },
			{ typeof(Int16), new DescriptorInt16() }, { typeof(Int16?), new DescriptorInt16Nulable() },
			{ typeof(Int32), new DescriptorInt32() }, { typeof(Int32?), new DescriptorInt32Nulable() },
			{ typeof(Int64), new DescriptorInt64() }, { typeof(Int64?), new DescriptorInt64Nulable() },
			{ typeof(Single), new DescriptorSingle() }, { typeof(Single?), new DescriptorSingleNulable() },
			{ typeof(UInt16), new DescriptorUInt16() }, { typeof(UInt16?), new DescriptorUInt16Nulable() },
			{ typeof(UInt32), new DescriptorUInt32() }, { typeof(UInt32?), new DescriptorUInt32Nulable() },
			{ typeof(UInt64), new DescriptorUInt64() }, { typeof(UInt64?), new DescriptorUInt64Nulable() },
			{ typeof(String), new DescriptorString() }
		};
		/// <summary>
		/// Crea el método que llama a la rutina descrita por el delegado (su atributo Nombre y los de sus parámetros).
		/// El primer parámetro del delegado es la transacción en la que se ejecuta.
		/// </summary>
		/// <param name="p_conexion">Conexión a la que se refiere el método; sólo se usa su tipo</param>
		/// <param name="p_config">Configuración; null es Config.Predeterminada</param>
		public static TDelegado Crear<TDelegado>(this IDbConnection p_conexion, Config p_config = null) where TDelegado : class {
			if (p_conexion == null)
				throw new ArgumentNullException("p_conexion");
			// A TDelegado that is not a delegate type gets an empty parameter list and fails the
			// check below with the same ArgumentException. For example, a delegate whose first
			// parameter is IDbConnection is also rejected.
			var v_parametros = typeof(Delegate).IsAssignableFrom(typeof(TDelegado)) ? typeof(TDelegado).GetMethod("Invoke").GetParameters() : new System.Reflection.ParameterInfo[0];
			if (v_parametros.Length == 0 || v_parametros[0].ParameterType != typeof(IDbTransaction))
				throw new ArgumentException("El delegado debe recibir como primer parámetro la transacción", "TDelegado");
			// Obtener returns Delegate, and the constraint only says TDelegado is a class, so the
			// cast goes through Object.
			return (TDelegado)(Object)Obtener(cache_, p_conexion, typeof(TDelegado), p_config ?? Config.Predeterminada, false);
		}
		/// <summary>
		/// Unlike Crear it does not check the connection or the delegate's parameters and does not
		/// fall back to Config.Predeterminada, so a null p_config fails in Obtener when the key
		/// reads Traza.
		/// </summary>
		private static Delegate CrearSql<TResultado>(IDbConnection p_conexion, Type p_tipoDelegado, Config p_config) {
			return Obtener(cacheSql_, p_conexion, p_tipoDelegado, p_config, true);
		}
		private static Delegate Obtener(Dictionary<ClaveCache, Delegate> p_cache, IDbConnection p_conexion, Type p_tipoDelegado, Config p_config, Boolean p_sql) {
			// The key uses the runtime class of the connection object, not the interface, so all
			// connections of the same class share entries.
			var v_clave = new ClaveCache { TipoConexion = p_conexion.GetType().FullName, TipoDelegado = p_tipoDelegado, Traza = p_config.Traza };
			lock (bloqueo_) {
				Delegate v_delegado;
				// Lookup and creation both run under the lock. The factory therefore runs once per
				// key even when first calls are concurrent, while the other callers wait. If it
				// throws, nothing is stored and the next call tries again.
				if (!p_cache.TryGetValue(v_clave, out v_delegado)) {
					Func<Type, Config, Delegate> v_factoria;
					if (v_clave.TipoConexion == TipoConexionOracle)
						v_factoria = p_sql ? FactoriaMetodosOracleClient.CrearFactoriaSql(descriptores_, v_clave.TipoConexion) : FactoriaMetodosOracleClient.CrearFactoria(descriptores_, v_clave.TipoConexion);
					else
						v_factoria = p_sql ? FactoriaMetodosOleDb.CrearFactoriaSql(descriptores_, v_clave.TipoConexion) : FactoriaMetodosOleDb.CrearFactoria(descriptores_, v_clave.TipoConexion);
					v_delegado = v_factoria(p_tipoDelegado, p_config);
					p_cache.Add(v_clave, v_delegado);
				}
				return v_delegado;
			}
		}
	}
}
