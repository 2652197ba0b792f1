/*
 * Builds delegate implementations at run time that call stored procedures, or run SQL text,
 * through System.Data interfaces. Each delegate type's first parameter is the transaction.
 * CrearFactoria and CrearFactoriaSql return closures that inspect the delegate's Invoke signature.
 * A call without an IEnumerable<T> result is emitted directly as a non-query method. An
 * IEnumerable<T> result gets a fresh dynamic assembly holding an element class that implements T
 * and an enumerator class that is both IEnumerable<T> and IEnumerator<T>. The delegate only builds
 * that enumerator from its arguments; the command runs on the first MoveNext and Dispose releases
 * the provider objects. The IDescriptorTipo entries in p_tipos drive parameter setup, value
 * conversion both ways and trace formatting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using Dalrazo.b2b.models.Bd.Expresiones;
using Dalrazo.b2b.models.Bd.Sentencias;
using Dalrazo.b2b.models.Bd.OleDb;

namespace Dalrazo.b2b.models.Bd.OracleClient
{
   /// <summary>
   /// Every member is static and the class has no fields; what a generated method needs is captured
   /// in closures or written into the emitted code itself.
   /// </summary>
   internal static class FactoriaMetodosOracleClient
   {
      /// <summary>
      /// Returns a factory that turns a delegate type plus a Funcion.Config into a working delegate
      /// for a stored procedure. p_tipos and p_tipoConexion are captured once, but every factory
      /// call builds new code, so a caller that wants reuse has to keep the returned delegate
      /// itself.
      /// </summary>
      public static Func<Type, Funcion.Config, Delegate> CrearFactoria(IDictionary<Type, IDescriptorTipo> p_tipos, string p_tipoConexion)
      {
         return (p_tipoDelegado, p_config) => Crear(p_tipos, p_tipoDelegado, p_config, p_tipoConexion);
      }

      /// <summary>
      /// Reads the shape of the call from the delegate's Invoke method: its parameters become
      /// procedure arguments and its return type picks the strategy. The procedure name is
      /// NombreAttribute's value when present, otherwise the delegate type's own name.
      /// </summary>
      private static Delegate Crear(IDictionary<Type, IDescriptorTipo> p_tipos, Type p_tipoDelegado, Funcion.Config p_config, string p_tipoConexion)
      {
         MethodInfo v_especificacionMetodo = p_tipoDelegado.GetMethod("Invoke");
         // Only attributes declared on the delegate type itself count, since inherit is false;
         // SingleOrDefault gives null when there is none and throws if more than one is found.
         var v_atributoNombre = (NombreAttribute)p_tipoDelegado.GetCustomAttributes(typeof(NombreAttribute), false).SingleOrDefault();
         string v_nombreFuncion = v_atributoNombre == null ? p_tipoDelegado.Name : v_atributoNombre.Nombre;
         Type v_tipoResultado = v_especificacionMetodo.ReturnType;
         ParameterInfo[] v_parametros = v_especificacionMetodo.GetParameters();
         MetodoDinamico v_metodoDinamico;
         // Only a return type that is exactly the generic IEnumerable<T> is read row by row; a
         // List<T>, an array or any other type, void included, takes the non-query path, where a
         // non-void type is fetched as the procedure's return value.
         if (v_tipoResultado.IsGenericType && v_tipoResultado.GetGenericTypeDefinition() == typeof(IEnumerable<>))
            v_metodoDinamico = CrearMetodoEnumerable(p_tipos, v_nombreFuncion, p_tipoDelegado, v_especificacionMetodo, v_tipoResultado, v_parametros, p_config);
         else
            v_metodoDinamico = CrearMetodoNonQuery(p_tipos, v_nombreFuncion, v_especificacionMetodo, v_parametros, p_config);

         // The generated method has the Invoke signature, so it can be bound to the requested
         // delegate type; that delegate is what the factory hands back.
         Delegate v_delegado = v_metodoDinamico.GenerarDelegado(p_tipoDelegado);
         return v_delegado;
      }

      /// <summary>
      /// Same contract as CrearFactoria, but the delegates it builds run SQL text given as their
      /// second argument instead of calling a named procedure.
      /// </summary>
      public static Func<Type, Funcion.Config, Delegate> CrearFactoriaSql(IDictionary<Type, IDescriptorTipo> p_tipos, string p_tipoConexion)
      {
         return (p_tipoDelegado, p_config) => CrearSql(p_tipos, p_tipoDelegado, p_config, p_tipoConexion);
      }

      /// <summary>
      /// Inspects Invoke like Crear but never reads NombreAttribute: the command text is the
      /// delegate's second argument, and the delegate name only names the generated types and trace
      /// lines.
      /// </summary>
      private static Delegate CrearSql(IDictionary<Type, IDescriptorTipo> p_tipos, Type p_tipoDelegado, Funcion.Config p_config, string p_tipoConexion)
      {
         MethodInfo v_especificacionMetodo = p_tipoDelegado.GetMethod("Invoke");
         Type v_tipoResultado = v_especificacionMetodo.ReturnType;
         ParameterInfo[] v_parametros = v_especificacionMetodo.GetParameters();
         MetodoDinamico v_metodoDinamico;
         // Only IEnumerable<T> results are supported on this path; any other return type, void
         // included, throws NotImplementedException while the delegate is being built, before any
         // database call.
         if (v_tipoResultado.IsGenericType && v_tipoResultado.GetGenericTypeDefinition() == typeof(IEnumerable<>))
            v_metodoDinamico = CrearMetodoEnumerableSql(p_tipos, p_tipoDelegado, v_especificacionMetodo, v_tipoResultado, v_parametros, p_config);
         else
            throw new NotImplementedException();

         return v_metodoDinamico.GenerarDelegado(p_tipoDelegado);
      }

      /// <summary>
      /// Finds the descriptor that binds and converts values of one .NET type; the same lookup
      /// serves parameters, element properties and return values.
      /// </summary>
      private static IDescriptorTipo ObtenerDescriptor(IDictionary<Type, IDescriptorTipo> p_tipos, Type p_tipo)
      {
         // ref and out parameters arrive as by-ref types such as Int32&; reducing them to the
         // element type lets them share the descriptor registered for the plain type.
         if (p_tipo.IsByRef)
            p_tipo = p_tipo.GetElementType();

         // A plain indexer lookup with no fallback: a type missing from p_tipos fails here, while
         // the method is being built, not at the first database call.
         var v_descriptor = p_tipos[p_tipo];

         return v_descriptor;
      }

      /// <summary>
      /// Builds the cursor-reading implementation for an IEnumerable&lt;T&gt; delegate. The element
      /// type is defined first; from its callback the enumerator type, which constructs elements,
      /// is defined, and from the enumerator's callback the MetodoDinamico that instantiates the
      /// enumerator is created.
      /// </summary>
      private static MetodoDinamico CrearMetodoEnumerable(
         IDictionary<Type, IDescriptorTipo> p_tipos,
         string p_nombreFuncion, Type p_tipoDelegado, MethodInfo p_especificacionMetodo, Type p_tipoResultado, ParameterInfo[] p_parametros, Funcion.Config p_config)
      {
         // A new in-memory assembly and module per delegate, so the _Item and _Enumerador type
         // names derived from the delegate name never meet names from earlier builds.
         // AssemblyBuilderAccess.Run makes it executable but not savable.
         Ensamblado v_ensamblado = new Ensamblado(p_tipoDelegado.Name + "_Ensamblado", AssemblyBuilderAccess.Run);
         Modulo v_modulo = v_ensamblado.DefinirModulo(p_tipoDelegado.Name + "_Modulo");

         MetodoDinamico v_metodoDinamico = null;
         // v_metodoDinamico is assigned only inside the innermost callback, which receives the
         // built enumerator type; if that callback has not run by the time Generar returns, this
         // method returns null.
         CrearTipoElemento(v_modulo, p_tipoDelegado, p_tipoResultado, p_config, p_tipoElemento =>
            CrearTipoEnumerador(p_tipos, v_modulo, p_nombreFuncion, p_tipoDelegado, p_parametros, p_tipoResultado, p_tipoElemento, p_config, p_tipoEnumerador =>
            {
               // The delegate's first parameter is replaced by a ParametroTransaccion and the rest
               // are forwarded as declared, so the enumerator constructor receives every argument
               // in delegate order, transaction first.
               var v_transaccion = new ParametroTransaccion();
               IParametro[] v_parametros = new[] { v_transaccion }.Cast<IParametro>()
                  .Concat(p_especificacionMetodo.GetParameters().Skip(1).Select(p_info => Expresion.Parametro(p_info)).Cast<IParametro>())
                  .ToArray();

               // The generated body does no database work; it only returns a new enumerator
               // holding the arguments. The procedure runs on the first MoveNext, so database
               // errors surface during enumeration, not when the delegate is called.
               v_metodoDinamico = new MetodoDinamico(
                  p_especificacionMetodo,
                  p_this => Sentencia.Return(Expresion.Instancia(p_tipoEnumerador, v_parametros.ToArray())));
            }));

         // Called only after both type definitions and their callback chain have been registered
         // on the module.
         v_ensamblado.Generar();

         return v_metodoDinamico;
      }

      /// <summary>
      /// Defines a sealed class that is at once its own IEnumerable&lt;T&gt; and
      /// IEnumerator&lt;T&gt;. Each delegate parameter becomes a private field named after it with
      /// a trailing underscore, and estado_, current_, command_, oracleRefCursor_ and dataReader_
      /// carry the enumeration state. The constructor stores the arguments and clears that state;
      /// MoveNext opens and reads the cursor; Dispose releases the provider objects.
      /// </summary>
      private static void CrearTipoEnumerador(
         IDictionary<Type, IDescriptorTipo> p_tipos,
         Modulo p_modulo, string p_nombreFuncion, Type p_tipoDelegado, ParameterInfo[] p_parametros, Type p_tipoResultado, Type p_tipoElemento, Funcion.Config p_config, 
         Action<Type> p_callback)
      {
         // T comes from the delegate's IEnumerable<T>; both generic interfaces are closed over it
         // so their Current and GetEnumerator members can be bound to the methods defined below.
         Type v_tipoIEnumerator = typeof(IEnumerator<>).MakeGenericType(p_tipoResultado.GetGenericArguments());
         Type v_tipoIEnumerable = typeof(IEnumerable<>).MakeGenericType(p_tipoResultado.GetGenericArguments());
         Type[] v_interfaces = new[] { v_tipoIEnumerator, typeof(IEnumerator), v_tipoIEnumerable, typeof(IEnumerable), typeof(IDisposable) };
         Tipo v_enumerador = p_modulo.DefinirTipo(
            p_tipoDelegado.Name + "_Enumerador", TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.AutoClass, typeof(object), v_interfaces,
            p_callback);
         // One field per delegate parameter in the same order, so v_campos[0] holds the
         // transaction. The constructor and GetEnumerator copy values positionally between these
         // fields and constructor parameters.
         Campo[] v_campos = p_parametros.Select(p_parametro => v_enumerador.DefinirCampo(p_parametro.Name + "_", p_parametro.ParameterType, FieldAttributes.Private)).ToArray();
         // estado_ is 0 until the first MoveNext has set up the command and cursor, and 1 from
         // then on; no other value is ever written to it.
         Campo v_estado = v_enumerador.DefinirCampo("estado_", typeof(int), FieldAttributes.Private);
         // current_ is typed as T itself, so it can hold any class implementing T, here the
         // element class built by CrearTipoElemento.
         Type v_interfaceElemento = p_tipoResultado.GetGenericArguments()[0];
         Campo v_current = v_enumerador.DefinirCampo("current_", v_interfaceElemento, FieldAttributes.Private);
         Campo v_comando = v_enumerador.DefinirCampo("command_", typeof(IDbCommand), FieldAttributes.Private);
         // The field type is resolved from the Oracle managed provider by assembly-qualified name
         // at build time, so that assembly must be loadable when the delegate is created.
         Campo v_oracleRefCursor = v_enumerador.DefinirCampo("oracleRefCursor_", Type.GetType("Oracle.ManagedDataAccess.Types.OracleRefCursor,Oracle.ManagedDataAccess"), FieldAttributes.Private);
         Campo v_dataReader = v_enumerador.DefinirCampo("dataReader_", typeof(IDataReader), FieldAttributes.Private);
         // Constructor argument i is read at index Position + 1 because index 0 is the instance.
         // Statements are chained so the innermost runs first: the Nop, the field copies in
         // parameter order, estado_ set to 0, then current_, command_, oracleRefCursor_ and
         // dataReader_ set to null, and finally the return.
         Constructor v_constructor = new Constructor(MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.HideBySig,
                                                     CallingConventions.Standard, v_enumerador.builder,
                                                     p_parametros.Select(p_parametro => p_parametro.ParameterType).ToArray(),
                                                     p_this => Sentencia.Luego(
                                                        Sentencia.Luego(
                                                           Sentencia.Luego(
                                                              Sentencia.Luego(
                                                                 Sentencia.Luego(
                                                                    Sentencia.Luego(
                                                                       Sentencia.Luego(
                                                                          Sentencia.Nop(),
                                                                          p_parametros.Zip(v_campos, (p_parametro, p_campo) =>
                                                                             (ISentencia)Sentencia.Asignacion(Expresion.Campo(p_this, p_campo), Expresion.Parametro(p_parametro, p_parametro.Position + 1)))),
                                                                       Sentencia.Asignacion(Expresion.Campo(p_this, v_estado), Expresion.Entero(0))),
                                                                    Sentencia.Asignacion(Expresion.Campo(p_this, v_current), Expresion.Nulo)),
                                                                 Sentencia.Asignacion(Expresion.Campo(p_this, v_comando), Expresion.Nulo)),
                                                              Sentencia.Asignacion(Expresion.Campo(p_this, v_oracleRefCursor), Expresion.Nulo)),
                                                           Sentencia.Asignacion(Expresion.Campo(p_this, v_dataReader), Expresion.Nulo)),
                                                        Sentencia.Return()));
         v_enumerador.Insertar(v_constructor);
         // Both Current getters read current_, which is null until a MoveNext returns true and
         // keeps the last row once MoveNext returns false. This one is bound to the non-generic
         // IEnumerator.Current.
         v_enumerador.Insertar(new Propiedad(
                                  "Current", System.Reflection.PropertyAttributes.None,
                                  new Metodo(
                                     "get_Current",
                                     MethodAttributes.Private | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig |
                                     MethodAttributes.VtableLayoutMask | MethodAttributes.SpecialName, typeof(object),
                                     DefinicionParametroMetodo.ParametrosVacios,
                                     p_this => Sentencia.Return(Expresion.Campo(p_this, v_current))).Sobrecarga(typeof(IEnumerator).GetProperty("Current").GetGetMethod())));
         // FamANDAssem | Family is 2 | 4 = 6, the value of MethodAttributes.Public, so this and
         // the other interface methods here are public. Reset always throws NotSupportedException;
         // a fresh pass comes from the generic GetEnumerator instead.
         v_enumerador.Insertar(new Metodo("Reset",
                                          MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Final | MethodAttributes.Virtual |
                                          MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask, typeof(void), DefinicionParametroMetodo.ParametrosVacios,
                                          p_this => Sentencia.Luego(
                                             Sentencia.Throw(Expresion.Instancia(typeof(NotSupportedException))),
                                             Sentencia.Return())));
         // Bound to IEnumerator<T>.Current and typed as T; it returns the same field as the
         // object-typed getter above.
         v_enumerador.Insertar(new Propiedad(
                                  "Current", System.Reflection.PropertyAttributes.None,
                                  new Metodo(
                                     "get_Current",
                                     MethodAttributes.Private | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig |
                                     MethodAttributes.VtableLayoutMask | MethodAttributes.SpecialName, v_interfaceElemento,
                                     DefinicionParametroMetodo.ParametrosVacios,
                                     p_this => Sentencia.Return(Expresion.Campo(p_this, v_current))).Sobrecarga(v_tipoIEnumerator.GetProperty("Current").GetGetMethod())));
         // MoveNext receives the field handles defined above so the command, cursor and reader it
         // opens stay reachable for Dispose after MoveNext returns.
         CrearMetodo__IEnumerator_MoveNext(
            p_tipos, p_nombreFuncion, p_tipoResultado, p_parametros, p_tipoElemento, v_enumerador,
            v_campos, v_estado, v_current, v_comando, v_oracleRefCursor, v_dataReader, p_config);
         // The non-generic GetEnumerator only throws NotSupportedException, so enumerating through
         // the non-generic IEnumerable interface fails here.
         v_enumerador.Insertar(new Metodo("GetEnumerator",
                                          MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Final | MethodAttributes.Virtual |
                                          MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask, typeof(IEnumerator), DefinicionParametroMetodo.ParametrosVacios,
                                          p_this => Sentencia.Luego(
                                             Sentencia.Throw(Expresion.Instancia(typeof(NotSupportedException))),
                                             Sentencia.Return())));
         // Returns a new enumerator built from the current argument fields, so each enumeration
         // starts at estado_ 0 and runs the procedure again; foreach advances that copy, not the
         // object the delegate returned.
         v_enumerador.Insertar(new Metodo("GetEnumerator",
                                          MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Final | MethodAttributes.Virtual |
                                          MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask, v_tipoIEnumerator, DefinicionParametroMetodo.ParametrosVacios,
                                          p_this =>
                                          Sentencia.Return(
                                             Expresion.Instancia(
                                                v_constructor, v_campos.Select(p_campo => (ValorCampo)Expresion.Campo(p_this, p_campo)).ToArray())))
                                          .Sobrecarga(v_tipoIEnumerable.GetMethod("GetEnumerator")));
         // Releases the ref cursor, then the reader, then the command, each only when set, and
         // nulls each field so a repeated Dispose releases nothing twice. The closing '<<< name()'
         // trace line is written on every Dispose regardless of p_config.Traza, even when MoveNext
         // never ran.
         v_enumerador.Insertar(new Metodo("Dispose",
                                          MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Final | MethodAttributes.Virtual |
                                          MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask, typeof(void), DefinicionParametroMetodo.ParametrosVacios,
                                          p_this => Sentencia.Luego(
                                             Sentencia.Luego(
                                                Sentencia.Luego(
                                                   Sentencia.Luego(
                                                      Sentencia.Si(
                                                         Expresion.No(Expresion.Igual(Expresion.Campo(p_this, v_oracleRefCursor), Expresion.Nulo)),
                                                         Sentencia.Luego(
                                                            Sentencia.Llamada(Expresion.Campo(p_this, v_oracleRefCursor), "Dispose", typeof(IDisposable)),
                                                            Sentencia.Asignacion(Expresion.Campo(p_this, v_oracleRefCursor), Expresion.Nulo))),
                                                      Sentencia.Si(
                                                         Expresion.No(Expresion.Igual(Expresion.Campo(p_this, v_dataReader), Expresion.Nulo)),
                                                         Sentencia.Luego(
                                                            Sentencia.Llamada(Expresion.Campo(p_this, v_dataReader), "Dispose", typeof(IDisposable)),
                                                            Sentencia.Asignacion(Expresion.Campo(p_this, v_dataReader), Expresion.Nulo)))),
                                                   Sentencia.Si(
                                                      Expresion.No(Expresion.Igual(Expresion.Campo(p_this, v_comando), Expresion.Nulo)),
                                                      Sentencia.Luego(
                                                         Sentencia.Llamada(Expresion.Campo(p_this, v_comando), "Dispose", typeof(IDisposable)),
                                                         Sentencia.Asignacion(Expresion.Campo(p_this, v_comando), Expresion.Nulo)))),
                                                Sentencia.Llamada(
                                                   "WriteLine",
                                                   typeof(Trace),
                                                   Expresion.Texto(string.Format("<<< {0}()", p_nombreFuncion)))),
                                             Sentencia.Return())));
      }

      /// <summary>
      /// Emits MoveNext. The first call takes the transaction from field 0, creates a
      /// stored-procedure command on its connection, adds one parameter per later argument and an
      /// output parameter for the cursor, stores the command, traces, executes, keeps the cursor
      /// and its reader in fields and sets estado_ to 1. Every call then reads one row and, when
      /// there is one, builds a new element into current_.
      /// </summary>
      private static void CrearMetodo__IEnumerator_MoveNext(
         IDictionary<Type, IDescriptorTipo> p_tipos,
         string p_nombreFuncion, Type p_tipoResultado, ParameterInfo[] p_parametros, Type p_tipoElemento, Tipo p_enumerador,
         Campo[] p_campos, Campo p_estado, Campo p_current, Campo p_comando, Campo p_oracleRefCursor, Campo p_dataReader,
         Funcion.Config p_config)
      {
         // These Variables are locals of the emitted MoveNext, not of this builder; they live for
         // one call only, which is why the command, cursor and reader are also copied into fields.
         Variable v_transaccion = new Variable(typeof(IDbTransaction));
         // The command is created from the transaction's Connection and then explicitly given that
         // Connection and the transaction, with CommandType StoredProcedure and CommandText set to
         // the function name.
         Variable v_comando = new Variable(typeof(IDbCommand));
         // The parameter collection is read once and filled through IList.Add, so parameters end
         // up in the order their statements are emitted: the arguments in delegate order, then the
         // cursor.
         Variable v_coleccionParametros = new Variable(typeof(IDataParameterCollection));
         // Typed as the provider's OracleRefCursor so GetDataReader can be called on the output
         // parameter's value; resolved by name like the field.
         Variable v_oracleCursor = new Variable(Type.GetType("Oracle.ManagedDataAccess.Types.OracleRefCursor,Oracle.ManagedDataAccess"));
         // The reader comes from GetDataReader on the cursor, not from executing the command.
         // command_ is stored before ExecuteNonQuery, so Dispose can release it even if execution
         // throws; the cursor and reader are stored right after it, before the first Read.
         Variable v_dataReader = new Variable(typeof(IDataReader));
         // The opening trace text is fixed at build time and filled at run time by String.Format
         // under InvariantCulture. Each argument after the transaction contributes its
         // descriptor's FormatoLiteral around a numbered placeholder; an [Out] argument
         // contributes only its name. Example: arguments id and [Out] total, with a literal format
         // of '{0}' in single quotes for id, give ">>> F('{0}', total)", and {0} receives the id_
         // field.
         Variable v_crono = new Variable(typeof(Stopwatch));
         // Element properties in reflection order; property i is filled from reader column i by
         // position, not by name, so the cursor's column order has to match. The same list gives
         // the trace header and row lines.
         PropertyInfo[] v_propiedades = p_tipoResultado.GetGenericArguments().SelectMany(p_interfazElemento => p_interfazElemento.GetProperties()).ToArray();
         // Typed as the provider's OracleParameter so its OracleDbType property can be set. It
         // gets a fixed numeric type code and Output direction, is added after every argument
         // parameter, and its Value is read back after execution as the cursor.
         Variable v_parametroDataReader = new Variable(Type.GetType("Oracle.ManagedDataAccess.Client.OracleParameter,Oracle.ManagedDataAccess"));
         // Pairs each argument after the transaction with its field, a fresh parameter local and
         // its type's descriptor. Each gets CreateParameter, Add, the descriptor's initialization
         // and a Value from ComoValorBd, in delegate order; no ParameterName is assigned on this
         // path.
         var v_parametros = p_parametros.Skip(1).Zip(p_campos.Skip(1), (p_parametro, p_campo) => new
         {
            Parametro = p_parametro,
            Campo = p_campo,
            ParametroBd = new Variable(typeof(IDataParameter)),
            Descriptor = ObtenerDescriptor(p_tipos, p_parametro.ParameterType)
         })
            .ToArray();
         // Descriptor and column index per property, used to convert each reader value with
         // ComoValorNet before it goes to the element constructor. Example: with properties Id and
         // Nombre, Id takes reader[0] and Nombre reader[1].
         var v_propiedades_ = v_propiedades.Select((p_propiedad, p_indice) => new { Descriptor = ObtenerDescriptor(p_tipos, p_propiedad.PropertyType), Posicion = p_indice }).ToArray();
         // Holds Read's result; when false MoveNext returns 0 (false) at once and current_ keeps
         // its old value. With p_config.Traza off, the call line is still written, followed by
         // '>>> Sin trazas', while column headers and row lines are not emitted at all. On later
         // calls the else branch reloads the command and reader locals from their fields, because
         // the row trace and element construction read the local reader.
         Variable v_resultado = new Variable(typeof(bool));

         // The first statement to run is the first-call block. The final Read is wrapped so any
         // provider exception comes back as a DalrazoException carrying the message and the
         // function name. Because the block is only entered while estado_ is 0, a failure before
         // estado_ becomes 1 leaves the enumerator in its initial state, and the next MoveNext
         // builds everything again.
         p_enumerador.Insertar(new Metodo("MoveNext",
                                          MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Final | MethodAttributes.Virtual |
                                          MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask, typeof(bool), DefinicionParametroMetodo.ParametrosVacios,
            p_this => Sentencia.Luego(
               Sentencia.Luego(
                  Sentencia.LuegoSi(
                     Sentencia.Luego(
                        Sentencia.Luego(
                           Sentencia.Si(
                              Expresion.Igual(Expresion.Campo(p_this, p_estado), Expresion.Entero(0)),
                              Sentencia.Luego(
                                 Sentencia.LuegoSi(
                                    Sentencia.LuegoSi(
                                       Sentencia.Luego(
                                          Sentencia.Luego(
                                             Sentencia.Luego(
                                                Sentencia.Luego(
                                                   Sentencia.Luego(
                                                      Sentencia.Luego(
                                                         Sentencia.LuegoSi(
                                                            Sentencia.LuegoSi(
                                                               Sentencia.LuegoSi(
                                                                  Sentencia.Luego(
                                                                     Sentencia.Luego(
                                                                        Sentencia.Luego(
                                                                           Sentencia.Luego(
                                                                              Sentencia.Luego(
                                                                                 Sentencia.Luego(
                                                                                    Sentencia.Luego(
                                                                                       Sentencia.Luego(
                                                                                          Sentencia.Luego(
                                                                                             Sentencia.Luego(
                                                                                                Sentencia.Luego(
                                                                                                   Sentencia.Luego(
                                                                                                      Sentencia.Asignacion(v_transaccion, Expresion.Campo(p_this, p_campos[0])),
                                                                                                      Sentencia.Asignacion(v_comando, Expresion.Llamada(
                                                                                                         Expresion.Propiedad(v_transaccion, "Connection", typeof(IDbTransaction)), "CreateCommand", typeof(IDbConnection)))),
                                                                                                   Sentencia.Asignacion(Expresion.Propiedad(v_comando, "Connection", typeof(IDbCommand)), Expresion.Propiedad(v_transaccion, "Connection", typeof(IDbTransaction)))),
                                                                                                Sentencia.Asignacion(Expresion.Propiedad(v_comando, "Transaction", typeof(IDbCommand)), v_transaccion)),
                                                                                             Sentencia.Asignacion(Expresion.Propiedad(v_comando, "CommandType", typeof(IDbCommand)), Expresion.Entero((int)CommandType.StoredProcedure))),
                                                                                          Sentencia.Asignacion(Expresion.Propiedad(v_comando, "CommandText", typeof(IDbCommand)), Expresion.Texto(p_nombreFuncion))),
                                                                                       Sentencia.Asignacion(v_coleccionParametros, Expresion.Propiedad(v_comando, "Parameters", typeof(IDbCommand)))),
                                                                                    v_parametros.Select(p_parametro =>
                                                                                       Sentencia.Luego(
                                                                                          Sentencia.Luego(
                                                                                             Sentencia.Luego(
                                                                                                Sentencia.Asignacion(p_parametro.ParametroBd, Expresion.Llamada(v_comando, "CreateParameter", typeof(IDbCommand))),
                                                                                                Sentencia.Llamada(v_coleccionParametros, "Add", typeof(IList), p_parametro.ParametroBd)),
                                                                                             p_parametro.Descriptor.InicializacionParametroBd(p_parametro.ParametroBd, p_parametro.Parametro)),
                                                                                          Sentencia.Asignacion(Expresion.Propiedad(p_parametro.ParametroBd, "Value", typeof(IDataParameter)), p_parametro.Descriptor.ComoValorBd(Expresion.Campo(p_this, p_parametro.Campo)))))),
                                                                                 Sentencia.Asignacion(v_parametroDataReader, Expresion.Llamada(v_comando, "CreateParameter", typeof(IDbCommand)))),
                                                                              Sentencia.Asignacion(Expresion.Propiedad(v_parametroDataReader, "OracleDbType", Type.GetType("Oracle.ManagedDataAccess.Client.OracleParameter,Oracle.ManagedDataAccess")), Expresion.Entero(121))),
                                                                           Sentencia.Asignacion(Expresion.Propiedad(v_parametroDataReader, "Direction", typeof(IDataParameter)), Expresion.Entero((int)ParameterDirection.Output))),
                                                                        Sentencia.Llamada(v_coleccionParametros, "Add", typeof(IList), v_parametroDataReader)),
                                                                     Sentencia.Asignacion(Expresion.Campo(p_this, p_comando), v_comando)),
                                                                  p_parametros.Skip(1).Any(),
                                                                  () => Sentencia.Llamada(
                                                                           "WriteLine",
                                                                           typeof(Trace),
                                                                           Expresion.Llamada(
                                                                              "Format",
                                                                              typeof(string),
                                                                              Expresion.Propiedad("InvariantCulture", typeof(CultureInfo)),
                                                                              Expresion.Texto(string.Format(">>> {0}({1})", p_nombreFuncion,
                                                                                                            p_parametros.Skip(1).Select((parameterInfo, index) =>
                                                                                                               parameterInfo.IsDefined(typeof(OutAttribute), false)
                                                                                                                  ? parameterInfo.Name
                                                                                                                  : string.Format(ObtenerDescriptor(p_tipos, parameterInfo.ParameterType).FormatoLiteral, "{" + index + "}"))
                                                                                                               .Aggregate((a, b) => a + ", " + b))),
                                                                              Expresion.Array<object>(p_campos.Skip(1).Select(p_campo => Expresion.ComoReferencia(Expresion.Campo(p_this, p_campo))).ToArray())))),
                                                               !p_parametros.Skip(1).Any(),
                                                               () => Sentencia.Llamada(
                                                                        "WriteLine", typeof(Trace),
                                                                        Expresion.Texto(string.Format(">>> {0}()", p_nombreFuncion)))),
                                                            !p_config.Traza,
                                                            () => Sentencia.Llamada("WriteLine", typeof(Trace), Expresion.Texto(">>> Sin trazas"))),
                                                         Sentencia.Llamada(v_comando, "ExecuteNonQuery", typeof(IDbCommand))),
                                                      Sentencia.Asignacion(v_oracleCursor, Expresion.Propiedad(v_parametroDataReader, "Value", typeof(IDataParameter)))),
                                                   Sentencia.Asignacion(Expresion.Campo(p_this, p_oracleRefCursor), v_oracleCursor)),
                                                Sentencia.Asignacion(v_dataReader, Expresion.Llamada(v_oracleCursor, "GetDataReader", Type.GetType("Oracle.ManagedDataAccess.Types.OracleRefCursor,Oracle.ManagedDataAccess")))),
                                             Sentencia.Asignacion(Expresion.Campo(p_this, p_dataReader), v_dataReader)),
                                          Sentencia.Asignacion(v_crono, Expresion.Llamada("StartNew", typeof(Stopwatch)))),
                                       p_config.Traza,
                                       () => Sentencia.Llamada("WriteLine", typeof(Trace),
                                                               Expresion.Texto(string.Format("    {0}", v_propiedades.Select((propertyInfo, index) => propertyInfo.Name).Aggregate((a, b) => a + "\t" + b))))),
                                    p_config.Traza,
                                    () => Sentencia.Llamada("WriteLine", typeof(Trace),
                                                            Expresion.Texto(string.Format("    {0}", v_propiedades.Select((propertyInfo, index) => new string('-', propertyInfo.Name.Length)).Aggregate((a, b) => a + "\t" + b))))),
                                 Sentencia.Asignacion(Expresion.Campo(p_this, p_estado), Expresion.Entero(1))),
                              Sentencia.Luego(Sentencia.Asignacion(v_comando, Expresion.Campo(p_this, p_comando)),
                                              Sentencia.Asignacion(v_dataReader, Expresion.Campo(p_this, p_dataReader)))),
                           Sentencia.Try(
                              Sentencia.Asignacion(v_resultado, Expresion.Llamada(Expresion.Campo(p_this, p_dataReader), "Read", typeof(IDataReader))),
                              Sentencia.Catch<Exception>(
                                 p_excepcion => Sentencia.Throw(
                                    Expresion.Instancia(
                                       typeof(DalrazoException),
                                       Expresion.Propiedad(p_excepcion, "Message", typeof(Exception)),
                                       Expresion.Texto(p_nombreFuncion)))))),
                        Sentencia.Si(
                           Expresion.No(v_resultado),
                           Sentencia.Return(Expresion.Entero(0)))),
                     p_config.Traza,
                     () => Sentencia.Llamada("WriteLine", typeof(Trace),
                                             Expresion.Llamada(
                                                "Format", typeof(string),
                                                Expresion.Propiedad("InvariantCulture", typeof(CultureInfo)),
                                                Expresion.Texto(string.Format("    {0}", v_propiedades.Select((propertyInfo, index) => "{" + index + "}").Aggregate((a, b) => a + "\t" + b))),
                                                Expresion.Array<object>(v_propiedades.Select((p_propiedad, p_indice) =>
                                                   Expresion.Llamada(v_dataReader, "get_Item", typeof(IDataRecord), Expresion.Entero(p_indice))).ToArray())))),
                  Sentencia.Asignacion(Expresion.Campo(p_this, p_current),
                                       Expresion.Instancia(p_tipoElemento,
                                                           v_propiedades_.Select(p_propiedad => (IExpresion)Expresion.ComoValorNet(Expresion.Llamada(v_dataReader, "get_Item", typeof(IDataRecord), Expresion.Entero(p_propiedad.Posicion)), p_propiedad.Descriptor)).ToArray()))),
               Sentencia.Return(Expresion.Entero(1)))));
      }

      /// <summary>
      /// Defines the sealed class used for each row. It implements T, has one private field named
      /// '_' plus the property name for each property, a constructor taking the values in property
      /// order and one getter per property returning its field. No setters are defined, so an
      /// element does not change after construction.
      /// </summary>
      private static void CrearTipoElemento(
         Modulo p_modulo, Type p_tipoDelegado, Type p_tipoResultado, Funcion.Config p_config, Action<Type> p_callback)
      {
         // For IEnumerable<T> this is the single type T, added as the class's only interface.
         Type[] v_interfacesElemento = p_tipoResultado.GetGenericArguments();
         // Only Sealed is set, so the class is not public and derives from object. p_callback
         // receives the built type; the enumerator is defined from there because its MoveNext
         // constructs this type.
         Tipo v_tipo = p_modulo.DefinirTipo(p_tipoDelegado.Name + "_Item", TypeAttributes.Sealed, typeof(object), v_interfacesElemento, p_callback);
         // The same property order drives fields, constructor parameters and getters, which keeps
         // all three aligned by index.
         PropertyInfo[] v_propiedades = v_interfacesElemento.SelectMany(p_tipoElemento => p_tipoElemento.GetProperties()).ToArray();
         Campo[] v_campos = v_propiedades.Select(p_propiedad => v_tipo.DefinirCampo("_" + p_propiedad.Name, p_propiedad.PropertyType, FieldAttributes.Private)).ToArray();
         // Argument p_indice + 1 is copied into field p_indice, index 0 being the instance; with
         // properties Id and Nombre, argument 1 goes to _Id and argument 2 to _Nombre.
         v_tipo.Insertar(new Constructor(
                            MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.HideBySig | MethodAttributes.SpecialName | MethodAttributes.RTSpecialName,
                            CallingConventions.HasThis, v_tipo.builder, v_propiedades.Select(p_propiedad => p_propiedad.PropertyType).ToArray(),
                            p_this => Sentencia.Luego(
                                         Sentencia.Luego(
                                            Sentencia.Nop(),
                                            v_campos.Select((p_campo, p_indice) => new { Parametro = Expresion.Parametro(p_indice + 1, p_campo.Nombre, p_campo.Tipo, Direccion.Entrada), Campo = Expresion.Campo(p_this, p_campo) })
                                               .Select(p_par => (ISentencia)Sentencia.Asignacion(p_par.Campo, p_par.Parametro))
                                               .ToArray()),
                                         Sentencia.Return())));
         // Each getter is named get_ plus the property name, returns its field's type and is
         // public, virtual and final, which matches the interface property's getter by name and
         // signature.
         v_tipo.Insertar(v_propiedades.Zip(v_campos, (p_info, p_campo) => new { Nombre = p_info.Name, Campo = p_campo }).Select(p_par => new Propiedad(
                                                                                                                            p_par.Nombre, System.Reflection.PropertyAttributes.None, new Metodo(
                                                                                                                               "get_" + p_par.Nombre,
                                                                                                                               MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Final | MethodAttributes.Virtual |
                                                                                                                               MethodAttributes.HideBySig |
                                                                                                                               MethodAttributes.VtableLayoutMask | MethodAttributes.SpecialName, p_par.Campo.Tipo,
                                                                                                                               DefinicionParametroMetodo.ParametrosVacios,
                                                                                                                               p_this =>
                                                                                                                               Sentencia.Return(Expresion.Campo(p_this, p_par.Campo))))
                                                                                                                            )
                   .ToArray());
      }

      /// <summary>
      /// SQL-text counterpart of CrearMetodoEnumerable, with the same assembly-per-delegate and
      /// callback chain; the enumerator runs the second argument as command text and binds the
      /// remaining arguments as named parameters.
      /// </summary>
      private static MetodoDinamico CrearMetodoEnumerableSql(
         IDictionary<Type, IDescriptorTipo> p_tipos,
         Type p_tipoDelegado, MethodInfo p_especificacionMetodo, Type p_tipoResultado, ParameterInfo[] p_parametros, Funcion.Config p_config)
      {
         // Checked before anything is emitted: MoveNext reads the SQL text from the second field,
         // so fewer than two parameters cannot work.
         if (p_parametros.Length < 2)
            throw new InvalidOperationException("No puede crearse función si no tiene al menos los parámetros transacción y sql de tipo IDbTransaction y string respectivamente");

         // The _Sql suffix only shows in trace lines; the assembly, module and types are still
         // named from the bare delegate name.
         string v_nombreFuncion = string.Format("{0}_Sql", p_tipoDelegado.Name);
         Ensamblado v_ensamblado = new Ensamblado(p_tipoDelegado.Name + "_Ensamblado", AssemblyBuilderAccess.Run);
         Modulo v_modulo = v_ensamblado.DefinirModulo(p_tipoDelegado.Name + "_Modulo");

         MetodoDinamico v_metodoDinamico = null;
         // Same nesting as the stored-procedure path, so v_metodoDinamico is set only inside the
         // innermost callback and stays null if that callback has not run.
         CrearTipoElemento(v_modulo, p_tipoDelegado, p_tipoResultado, p_config, p_tipoElemento =>
            CrearTipoEnumeradorSql(p_tipos, v_modulo, v_nombreFuncion, p_tipoDelegado, p_parametros, p_tipoResultado, p_tipoElemento, p_config, p_tipoEnumerador =>
            {
               // The first delegate parameter is again replaced by the ParametroTransaccion; the
               // rest, SQL text included, are forwarded in order to the enumerator constructor.
               var v_transaccion = new ParametroTransaccion();
               IParametro[] v_parametros = new[] { v_transaccion }.Cast<IParametro>()
                  .Concat(p_especificacionMetodo.GetParameters().Skip(1).Select(p_info => Expresion.Parametro(p_info)).Cast<IParametro>())
                  .ToArray();

               v_metodoDinamico = new MetodoDinamico(
                  p_especificacionMetodo,
                  p_this => Sentencia.Return(Expresion.Instancia(p_tipoEnumerador, v_parametros.ToArray())));
            }));

         v_ensamblado.Generar();

         return v_metodoDinamico;
      }

      /// <summary>
      /// Same enumerator shape as CrearTipoEnumerador minus the ref cursor: the reader comes
      /// straight from ExecuteReader, so only command_ and dataReader_ hold provider objects.
      /// </summary>
      private static void CrearTipoEnumeradorSql(
         IDictionary<Type, IDescriptorTipo> p_tipos,
         Modulo p_modulo, string p_nombreFuncion, Type p_tipoDelegado, ParameterInfo[] p_parametros, Type p_tipoResultado, Type p_tipoElemento, Funcion.Config p_config,
         Action<Type> p_callback)
      {
         Type v_tipoIEnumerator = typeof(IEnumerator<>).MakeGenericType(p_tipoResultado.GetGenericArguments());
         Type v_tipoIEnumerable = typeof(IEnumerable<>).MakeGenericType(p_tipoResultado.GetGenericArguments());
         Type[] v_interfaces = new[] { v_tipoIEnumerator, typeof(IEnumerator), v_tipoIEnumerable, typeof(IEnumerable), typeof(IDisposable) };
         Tipo v_enumerador = p_modulo.DefinirTipo(
            p_tipoDelegado.Name + "_Enumerador", TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.AutoClass, typeof(object), v_interfaces,
            p_callback);
         // Fields follow delegate parameter order, so field 0 is the transaction and field 1 the
         // SQL text.
         Campo[] v_campos = p_parametros.Select(p_parametro => v_enumerador.DefinirCampo(p_parametro.Name + "_", p_parametro.ParameterType, FieldAttributes.Private)).ToArray();
         Campo v_estado = v_enumerador.DefinirCampo("estado_", typeof(int), FieldAttributes.Private);
         Type v_interfaceElemento = p_tipoResultado.GetGenericArguments()[0];
         Campo v_current = v_enumerador.DefinirCampo("current_", v_interfaceElemento, FieldAttributes.Private);
         Campo v_comando = v_enumerador.DefinirCampo("command_", typeof(IDbCommand), FieldAttributes.Private);
         Campo v_dataReader = v_enumerador.DefinirCampo("dataReader_", typeof(IDataReader), FieldAttributes.Private);
         // Arguments are copied from index Position + 1 into their fields, then estado_ is set to
         // 0 and current_, command_ and dataReader_ to null.
         Constructor v_constructor = new Constructor(MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.HideBySig,
                                                     CallingConventions.Standard, v_enumerador.builder,
                                                     p_parametros.Select(p_parametro => p_parametro.ParameterType).ToArray(),
                                                     p_this => Sentencia.Luego(
                                                        Sentencia.Luego(
                                                           Sentencia.Luego(
                                                              Sentencia.Luego(
                                                                 Sentencia.Luego(
                                                                    Sentencia.Luego(
                                                                       Sentencia.Nop(),
                                                                       p_parametros.Zip(v_campos, (p_parametro, p_campo) =>
                                                                          (ISentencia)Sentencia.Asignacion(Expresion.Campo(p_this, p_campo), Expresion.Parametro(p_parametro, p_parametro.Position + 1)))),
                                                                    Sentencia.Asignacion(Expresion.Campo(p_this, v_estado), Expresion.Entero(0))),
                                                                 Sentencia.Asignacion(Expresion.Campo(p_this, v_current), Expresion.Nulo)),
                                                              Sentencia.Asignacion(Expresion.Campo(p_this, v_comando), Expresion.Nulo)),
                                                           Sentencia.Asignacion(Expresion.Campo(p_this, v_dataReader), Expresion.Nulo)),
                                                        Sentencia.Return()));
         v_enumerador.Insertar(v_constructor);
         v_enumerador.Insertar(new Propiedad(
                                  "Current", System.Reflection.PropertyAttributes.None,
                                  new Metodo(
                                     "get_Current",
                                     MethodAttributes.Private | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig |
                                     MethodAttributes.VtableLayoutMask | MethodAttributes.SpecialName, typeof(object),
                                     DefinicionParametroMetodo.ParametrosVacios,
                                     p_this => Sentencia.Return(Expresion.Campo(p_this, v_current))).Sobrecarga(typeof(IEnumerator).GetProperty("Current").GetGetMethod())));
         // As in the stored-procedure enumerator, Reset and the non-generic GetEnumerator throw
         // NotSupportedException; a new pass has to come from the generic GetEnumerator.
         v_enumerador.Insertar(new Metodo("Reset",
                                          MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Final | MethodAttributes.Virtual |
                                          MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask, typeof(void), DefinicionParametroMetodo.ParametrosVacios,
                                          p_this => Sentencia.Luego(
                                             Sentencia.Throw(Expresion.Instancia(typeof(NotSupportedException))),
                                             Sentencia.Return())));
         v_enumerador.Insertar(new Propiedad(
                                  "Current", System.Reflection.PropertyAttributes.None,
                                  new Metodo(
                                     "get_Current",
                                     MethodAttributes.Private | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig |
                                     MethodAttributes.VtableLayoutMask | MethodAttributes.SpecialName, v_interfaceElemento,
                                     DefinicionParametroMetodo.ParametrosVacios,
                                     p_this => Sentencia.Return(Expresion.Campo(p_this, v_current))).Sobrecarga(v_tipoIEnumerator.GetProperty("Current").GetGetMethod())));
         CrearMetodo__IEnumerator_MoveNextSql(
            p_tipos, p_nombreFuncion, p_tipoResultado, p_parametros, p_tipoElemento, v_enumerador,
            v_campos, v_estado, v_current, v_comando, v_dataReader);
         v_enumerador.Insertar(new Metodo("GetEnumerator",
                                          MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Final | MethodAttributes.Virtual |
                                          MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask, typeof(IEnumerator), DefinicionParametroMetodo.ParametrosVacios,
                                          p_this => Sentencia.Luego(
                                             Sentencia.Throw(Expresion.Instancia(typeof(NotSupportedException))),
                                             Sentencia.Return())));
         // Rebuilds an enumerator from the argument fields, so each enumeration executes the SQL
         // again starting from estado_ 0.
         v_enumerador.Insertar(new Metodo("GetEnumerator",
                                          MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Final | MethodAttributes.Virtual |
                                          MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask, v_tipoIEnumerator, DefinicionParametroMetodo.ParametrosVacios,
                                          p_this =>
                                          Sentencia.Return(
                                             Expresion.Instancia(
                                                v_constructor, v_campos.Select(p_campo => (ValorCampo)Expresion.Campo(p_this, p_campo)).ToArray())))
                                          .Sobrecarga(v_tipoIEnumerable.GetMethod("GetEnumerator")));
         // Disposes the reader before the command and nulls each, so a repeated Dispose releases
         // nothing and only writes the closing '<<< name_Sql()' line, which appears on every call.
         v_enumerador.Insertar(new Metodo("Dispose",
                                          MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Final | MethodAttributes.Virtual |
                                          MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask, typeof(void), DefinicionParametroMetodo.ParametrosVacios,
                                          p_this => Sentencia.Luego(
                                             Sentencia.Luego(
                                                Sentencia.Luego(
                                                   Sentencia.Si(
                                                      Expresion.No(Expresion.Igual(Expresion.Campo(p_this, v_dataReader), Expresion.Nulo)),
                                                      Sentencia.Luego(
                                                         Sentencia.Llamada(Expresion.Campo(p_this, v_dataReader), "Dispose", typeof(IDisposable)),
                                                         Sentencia.Asignacion(Expresion.Campo(p_this, v_dataReader), Expresion.Nulo))),
                                                   Sentencia.Si(
                                                      Expresion.No(Expresion.Igual(Expresion.Campo(p_this, v_comando), Expresion.Nulo)),
                                                      Sentencia.Luego(
                                                         Sentencia.Llamada(Expresion.Campo(p_this, v_comando), "Dispose", typeof(IDisposable)),
                                                         Sentencia.Asignacion(Expresion.Campo(p_this, v_comando), Expresion.Nulo)))),
                                                Sentencia.Llamada(
                                                   "WriteLine",
                                                   typeof(Trace),
                                                   Expresion.Texto(string.Format("<<< {0}()", p_nombreFuncion)))),
                                             Sentencia.Return())));
      }

      /// <summary>
      /// Emits the MoveNext for SQL text. The first call builds a Text command on the transaction's
      /// connection with the SQL from field 1. It adds each later argument as a parameter named
      /// after its delegate parameter, then calls
      /// OleDbCommandExtensions.ConvertNamedParametersToPositionalParameters, stores the command,
      /// traces and opens the reader with ExecuteReader. Every call then reads one row and sets
      /// current_. Header, column and row trace lines here do not depend on any configuration.
      /// </summary>
      private static void CrearMetodo__IEnumerator_MoveNextSql(
         IDictionary<Type, IDescriptorTipo> p_tipos,
         string p_nombreFuncion, Type p_tipoResultado, ParameterInfo[] p_parametros, Type p_tipoElemento, Tipo p_enumerador,
         Campo[] p_campos, Campo p_estado, Campo p_current, Campo p_comando, Campo p_dataReader)
      {
         // Locals of the emitted method; the SQL text is copied from the second argument field
         // into v_sql and from there into CommandText.
         Variable v_transaccion = new Variable(typeof(IDbTransaction));
         Variable v_sql = new Variable(typeof(string));
         // The call trace starts with the SQL text, because arguments after the transaction are
         // listed through their descriptors' FormatoLiteral ([Out] ones by name only) and filled
         // at run time from the matching fields.
         Variable v_comando = new Variable(typeof(IDbCommand));
         // Parameters are added through IList.Add, so they reach the conversion call in delegate
         // order.
         Variable v_coleccionParametros = new Variable(typeof(IDataParameterCollection));
         Variable v_crono = new Variable(typeof(Stopwatch));
         // Property i of the element reads reader column i by position, and the same list feeds
         // the header, dash and row trace lines. Example: properties Id and Nombre give a header
         // of Id and Nombre separated by a tab, then a dash line with two and six dashes.
         PropertyInfo[] v_propiedades = p_tipoResultado.GetGenericArguments().SelectMany(p_interfazElemento => p_interfazElemento.GetProperties()).ToArray();
         Variable v_dataReader = new Variable(typeof(IDataReader));
         // Pairs each argument after the transaction with its field, parameter local and
         // descriptor. The first pair is the SQL text, which MoveNext drops with a further
         // Skip(1), so only arguments from the third on become command parameters.
         var v_parametros = p_parametros.Skip(1).Zip(p_campos.Skip(1), (p_parametro, p_campo) => new
         {
            Parametro = p_parametro,
            Campo = p_campo,
            ParametroBd = new Variable(typeof(IDataParameter)),
            Descriptor = ObtenerDescriptor(p_tipos, p_parametro.ParameterType)
         })
            .ToArray();
         // Holds Read's result; false makes MoveNext return 0 before any row trace or element
         // construction. On later calls the else branch of the estado_ test reloads the command
         // and reader locals from their fields, because the row trace and element construction
         // read the local reader.
         Variable v_resultado = new Variable(typeof(bool));

         // How current_ is filled depends on the declared result. For
         // IEnumerable<Funcion.IProxyDataRecord> the element is constructed from the reader
         // itself; otherwise it is built from each column converted by its property's descriptor.
         // Only one of the two assignments is emitted, chosen at build time.
         p_enumerador.Insertar(new Metodo("MoveNext",
                                          MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Final | MethodAttributes.Virtual |
                                          MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask, typeof(bool), DefinicionParametroMetodo.ParametrosVacios,
            p_this => Sentencia.Luego(
               Sentencia.LuegoSi(
                  Sentencia.LuegoSi(
                     Sentencia.Luego(
                        Sentencia.Luego(
                           Sentencia.Luego(
                              Sentencia.Si(
                                 Expresion.Igual(Expresion.Campo(p_this, p_estado), Expresion.Entero(0)),
                                 Sentencia.Luego(
                                    Sentencia.Luego(
                                       Sentencia.Luego(
                                          Sentencia.Luego(
                                             Sentencia.Luego(
                                                Sentencia.Luego(
                                                   Sentencia.LuegoSi(
                                                      Sentencia.LuegoSi(
                                                         Sentencia.Luego(
                                                            Sentencia.Luego(
                                                               Sentencia.Luego(
                                                                  Sentencia.Luego(
                                                                     Sentencia.Luego(
                                                                        Sentencia.Luego(
                                                                           Sentencia.Luego(
                                                                              Sentencia.Luego(
                                                                                 Sentencia.Luego(
                                                                                    Sentencia.Luego(
                                                                                       Sentencia.Asignacion(v_transaccion, Expresion.Campo(p_this, p_campos[0])),
                                                                                       Sentencia.Asignacion(v_sql, Expresion.Campo(p_this, p_campos[1]))),
                                                                                    Sentencia.Asignacion(v_comando, Expresion.Llamada(Expresion.Propiedad(v_transaccion, "Connection", typeof(IDbTransaction)), "CreateCommand", typeof(IDbConnection)))),
                                                                                 Sentencia.Asignacion(Expresion.Propiedad(v_comando, "Connection", typeof(IDbCommand)), Expresion.Propiedad(v_transaccion, "Connection", typeof(IDbTransaction)))),
                                                                              Sentencia.Asignacion(Expresion.Propiedad(v_comando, "Transaction", typeof(IDbCommand)), v_transaccion)),
                                                                           Sentencia.Asignacion(Expresion.Propiedad(v_comando, "CommandType", typeof(IDbCommand)), Expresion.Entero((int)CommandType.Text))),
                                                                        Sentencia.Asignacion(Expresion.Propiedad(v_comando, "CommandText", typeof(IDbCommand)), v_sql)),
                                                                     Sentencia.Asignacion(v_coleccionParametros, Expresion.Propiedad(v_comando, "Parameters", typeof(IDbCommand)))),
                                                                  v_parametros.Skip(1).Select(p_parametro =>
                                                                     Sentencia.Luego(
                                                                        Sentencia.Luego(
                                                                           Sentencia.Luego(
                                                                              Sentencia.Luego(
                                                                                 Sentencia.Asignacion(p_parametro.ParametroBd, Expresion.Llamada(v_comando, "CreateParameter", typeof(IDbCommand))),
                                                                                 Sentencia.Llamada(v_coleccionParametros, "Add", typeof(IList), p_parametro.ParametroBd)),
                                                                              Sentencia.Asignacion(Expresion.Propiedad(p_parametro.ParametroBd, "ParameterName", typeof(IDataParameter)), Expresion.Texto(p_parametro.Parametro.Name))),
                                                                           p_parametro.Descriptor.InicializacionParametroBd(p_parametro.ParametroBd, p_parametro.Parametro)),
                                                                        Sentencia.Asignacion(Expresion.Propiedad(p_parametro.ParametroBd, "Value", typeof(IDataParameter)), p_parametro.Descriptor.ComoValorBd(Expresion.Campo(p_this, p_parametro.Campo)))))),
                                                               Sentencia.Llamada("ConvertNamedParametersToPositionalParameters", typeof(OleDbCommandExtensions), v_comando)),
                                                            Sentencia.Asignacion(Expresion.Campo(p_this, p_comando), v_comando)),
                                                         p_parametros.Skip(1).Any(),
                                                         () => Sentencia.Llamada("WriteLine", typeof(Trace),
                                                                                 Expresion.Llamada(
                                                                                    "Format", typeof(string),
                                                                                    Expresion.Propiedad("InvariantCulture", typeof(CultureInfo)),
                                                                                    Expresion.Texto(string.Format(">>> {0}({1})", p_nombreFuncion,
                                                                                                                  p_parametros.Skip(1).Select((parameterInfo, index) =>
                                                                                                                     parameterInfo.IsDefined(typeof(OutAttribute), false)
                                                                                                                        ? parameterInfo.Name
                                                                                                                        : string.Format(ObtenerDescriptor(p_tipos, parameterInfo.ParameterType).FormatoLiteral, "{" + index + "}"))
                                                                                                                     .Aggregate((a, b) => a + ", " + b))),
                                                                                    Expresion.Array<object>(p_campos.Skip(1).Select(p_campo => Expresion.ComoReferencia(Expresion.Campo(p_this, p_campo))).ToArray())))),
                                                      !p_parametros.Skip(1).Any(),
                                                      () => Sentencia.Llamada(
                                                               "WriteLine", typeof(Trace),
                                                               Expresion.Texto(string.Format(">>> {0}()", p_nombreFuncion)))),
                                                   Sentencia.Asignacion(v_dataReader, Expresion.Llamada(v_comando, "ExecuteReader", typeof(IDbCommand)))),
                                                Sentencia.Asignacion(Expresion.Campo(p_this, p_dataReader), v_dataReader)),
                                             Sentencia.Asignacion(v_crono, Expresion.Llamada("StartNew", typeof(Stopwatch)))),
                                          Sentencia.Llamada("WriteLine", typeof(Trace),
                                                            Expresion.Texto(string.Format("    {0}", v_propiedades.Select((propertyInfo, index) => propertyInfo.Name).Aggregate((a, b) => a + "\t" + b))))),
                                       Sentencia.Llamada("WriteLine", typeof(Trace),
                                                         Expresion.Texto(string.Format("    {0}", v_propiedades.Select((propertyInfo, index) => new string('-', propertyInfo.Name.Length)).Aggregate((a, b) => a + "\t" + b))))),
                                    Sentencia.Asignacion(Expresion.Campo(p_this, p_estado), Expresion.Entero(1))),
                                 Sentencia.Luego(Sentencia.Asignacion(v_comando, Expresion.Campo(p_this, p_comando)),
                                                 Sentencia.Asignacion(v_dataReader, Expresion.Campo(p_this, p_dataReader)))),
                              Sentencia.Asignacion(v_resultado, Expresion.Llamada(Expresion.Campo(p_this, p_dataReader), "Read", typeof(IDataReader)))),
                           Sentencia.Si(
                              Expresion.No(v_resultado),
                              Sentencia.Return(Expresion.Entero(0)))),
                        Sentencia.Llamada("WriteLine", typeof(Trace),
                                          Expresion.Llamada(
                                             "Format", typeof(string),
                                             Expresion.Propiedad("InvariantCulture", typeof(CultureInfo)),
                                             Expresion.Texto(string.Format("    {0}", v_propiedades.Select((propertyInfo, index) => "{" + index + "}").Aggregate((a, b) => a + "\t" + b))),
                                             Expresion.Array<object>(v_propiedades.Select((p_propiedad, p_indice) =>
                                                Expresion.Llamada(v_dataReader, "get_Item", typeof(IDataRecord), Expresion.Entero(p_indice))).ToArray())))),
                     p_tipoResultado != typeof(IEnumerable<Funcion.IProxyDataRecord>),
                     () => Sentencia.Asignacion(Expresion.Campo(p_this, p_current),
                                                Expresion.Instancia(p_tipoElemento,
                                                                    v_propiedades.Select((p_propiedad, p_indice) => new { Descriptor = ObtenerDescriptor(p_tipos, p_propiedad.PropertyType), Posicion = p_indice })
                                                                       .Select(p_propiedad => (IExpresion)Expresion.ComoValorNet(Expresion.Llamada(v_dataReader, "get_Item", typeof(IDataRecord), Expresion.Entero(p_propiedad.Posicion)), p_propiedad.Descriptor)).ToArray()))),
                  p_tipoResultado == typeof(IEnumerable<Funcion.IProxyDataRecord>),
                  () => Sentencia.Asignacion(Expresion.Campo(p_this, p_current),
                                             Expresion.Instancia(p_tipoElemento, v_dataReader))),
               Sentencia.Return(Expresion.Entero(1)))));
      }

      /// <summary>
      /// Emits a method that calls a stored procedure returning no rows. Parameters after the
      /// transaction become named command parameters whose direction follows their declaration, and
      /// a non-void return type adds a ReturnValue parameter. After ExecuteNonQuery, output and
      /// input-output values are written back to the caller's parameters and the return value is
      /// converted and returned. The command is disposed both on success and in the catch that
      /// rethrows.
      /// </summary>
      private static MetodoDinamico CrearMetodoNonQuery(
         IDictionary<Type, IDescriptorTipo> p_tipos, string p_nombreFuncion, MethodInfo p_metodo, ParameterInfo[] p_parametros, Funcion.Config p_config)
      {
         // Stands for the delegate's first argument inside the emitted body; its Connection
         // creates the command, and both the connection and the transaction are then assigned to
         // that command.
         ParametroTransaccion v_transaccion = new ParametroTransaccion();
         // One entry per parameter after the transaction: the parameter expression, a fresh
         // IDataParameter local, and the descriptor of its type with by-ref types reduced to their
         // element type.
         var v_parametros = p_parametros.Skip(1).Select(p_parametro => new
         {
            Parametro = Expresion.Parametro(p_parametro),
            ParametroBd = new Variable(typeof(IDataParameter)),
            Descriptor = ObtenerDescriptor(p_tipos, p_parametro.ParameterType)
         })
            .ToArray();
         // These are the parameters declared as output or input-output. They are written back to the caller
         // after the call, and each one is traced as "name = value".
         var v_parametrosDeSalida = v_parametros.Where(p_parametro => p_parametro.Parametro.DeSalida || p_parametro.Parametro.DeEntradaSalida);
         // v_resultado, v_descriptorResultado and v_parametroResultado stay null for a void
         // method; every statement that uses them is emitted only under a non-void check, and the
         // final Return receives the null v_resultado.
         Variable v_resultado = null;
         // The closing line for a non-void call is '<<< F() = ' plus the result's FormatoLiteral
         // around {0}, then '   // Tiempo transcurrido: {1}'; the doubled braces {{1}} survive the
         // build-time Format as {1}. At run time {0} is the converted return value and {1} the
         // stopwatch's Elapsed. A void call writes '<<< F()   // Tiempo transcurrido: {0}'
         // instead.
         IDescriptorTipo v_descriptorResultado = null;
         // The return-value parameter is created and added before any argument parameter, so it
         // sits first in the collection; it gets the descriptor's initialization from
         // ReturnParameter and Direction ReturnValue.
         Variable v_parametroResultado = null;
         if (!p_metodo.ReturnType.Equals(typeof(void)))
         {
            // The opening line names pure outputs only and shows input-outputs as 'name:=value'.
            // Example: a input and b input-output, both with format '{0}', give '>>> F({0},
            // b:={1})', filled with their ComoValorBd values; a pure output's array slot is null
            // and no placeholder refers to it.
            v_descriptorResultado = ObtenerDescriptor(p_tipos, p_metodo.ReturnType);
            // After the call each output or input-output parameter is traced as '    name =
            // value', with the value read from the parameter's Value and converted by
            // ComoValorNet.
            v_resultado = new Variable(p_metodo.ReturnType);
            // An exception from ExecuteNonQuery is traced as 'Error {type} al ejecutar F:' with
            // message and stack trace, then '!!! F()', and rethrown; the outer catch then disposes
            // the command, and outputs and the return value are never read.
            v_parametroResultado = new Variable(typeof(IDataParameter));
         }
         // The command local is disposed and set to null both in the outer catch and after a
         // successful call.
         Variable v_comando = new Variable(typeof(IDbCommand));
         // Each argument gets ParameterName set to its own name, the descriptor's initialization,
         // its Direction from ObtenerDireccionParametroBd, and a Value via ComoValorBd only if it
         // is input or input-output; pure outputs get no Value.
         Variable v_coleccionParametros = new Variable(typeof(IDataParameterCollection));
         // Started after the opening trace and stopped after the command is disposed, so the
         // elapsed time covers command setup, execution, write-back and cleanup.
         Variable v_crono = new Variable(typeof(Stopwatch));
         // Emitted order: opening trace, stopwatch start, command creation, then a try that
         // configures the command, adds the return-value parameter if any, adds the argument
         // parameters, executes, writes outputs back and converts the return value. On success the
         // command is disposed, the stopwatch stopped, outputs traced and the closing line written
         // before the return.
         MetodoDinamico v_metodoDinamico = new MetodoDinamico(p_metodo,
            p_this => Sentencia.Luego(
               Sentencia.LuegoSi(
                  Sentencia.LuegoSi(
                     Sentencia.Luego(
                        Sentencia.Luego(
                           Sentencia.Luego(
                              Sentencia.Luego(
                                 Sentencia.Luego(
                                    Sentencia.Luego(
                                       Sentencia.Luego(
                                          Sentencia.LuegoSi(
                                             Sentencia.LuegoSi(
                                                Sentencia.Nop(),
                                                v_parametros.Any(),
                                                () => Sentencia.Llamada(
                                                         "WriteLine",
                                                         typeof(Trace),
                                                         Expresion.Llamada("Format", typeof(string),
                                                                           Expresion.Propiedad("InvariantCulture", typeof(CultureInfo)),
                                                                           Expresion.Texto(string.Format(">>> {0}({1})", p_nombreFuncion,
                                                                                                         v_parametros
                                                                                                            .Select((p_parametro, p_indice) =>
                                                                                                                    p_parametro.Parametro.DeSalida || p_parametro.Parametro.DeEntradaSalida
                                                                                                                       ? p_parametro.Parametro.Nombre +
                                                                                                                         (p_parametro.Parametro.DeEntradaSalida
                                                                                                                             ? ":=" + string.Format(p_parametro.Descriptor.FormatoLiteral, "{" + p_indice + "}")
                                                                                                                             : "")
                                                                                                                       : string.Format(p_parametro.Descriptor.FormatoLiteral, "{" + p_indice + "}"))
                                                                                                            .Aggregate((a, b) => a + ", " + b))),
                                                                           Expresion.Array<object>(
                                                                              v_parametros
                                                                                 .Select(p_parametro =>
                                                                                         p_parametro.Parametro.DeEntrada || p_parametro.Parametro.DeEntradaSalida
                                                                                            ? (IExpresion)p_parametro.Descriptor.ComoValorBd(p_parametro.Parametro)
                                                                                            : Expresion.Nulo)
                                                                                 .ToArray())))),
                                             !v_parametros.Any(),
                                             () => Sentencia.Llamada(
                                                      "WriteLine",
                                                      typeof(Trace),
                                                      Expresion.Texto(string.Format(">>> {0}()", p_nombreFuncion)))),
                                          Sentencia.Asignacion(v_crono, Expresion.Llamada("StartNew", typeof(Stopwatch)))),
                                       Sentencia.Asignacion(v_comando,
                                                            Expresion.Llamada(
                                                               Expresion.Propiedad(v_transaccion, "Connection", typeof(IDbTransaction)),
                                                               "CreateCommand",
                                                               typeof(IDbConnection)))),
                                    Sentencia.Try(
                                       Sentencia.Luego(
                                          Sentencia.LuegoSi(
                                             Sentencia.Luego(
                                                Sentencia.Luego(
                                                   Sentencia.Luego(
                                                      Sentencia.LuegoSi(
                                                         Sentencia.Luego(
                                                            Sentencia.Luego(
                                                               Sentencia.Luego(
                                                                  Sentencia.Luego(
                                                                     Sentencia.Asignacion(
                                                                        Expresion.Propiedad(v_comando, "Connection", typeof(IDbCommand)),
                                                                        Expresion.Propiedad(v_transaccion, "Connection", typeof(IDbTransaction))),
                                                                     Sentencia.Asignacion(
                                                                        Expresion.Propiedad(v_comando, "Transaction", typeof(IDbCommand)), v_transaccion)),
                                                                  Sentencia.Asignacion(Expresion.Propiedad(v_comando, "CommandType", typeof(IDbCommand)),
                                                                                       Expresion.Entero((int)CommandType.StoredProcedure))),
                                                               Sentencia.Asignacion(Expresion.Propiedad(v_comando, "CommandText", typeof(IDbCommand)), Expresion.Texto(p_nombreFuncion))),
                                                            Sentencia.Asignacion(v_coleccionParametros,
                                                                                 Expresion.Propiedad(v_comando, "Parameters", typeof(IDbCommand)))),
                                                         !p_metodo.ReturnType.Equals(typeof(void)),
                                                         () => Sentencia.Luego(
                                                                  Sentencia.Luego(
                                                                     Sentencia.Luego(
                                                                        Sentencia.Asignacion(
                                                                           v_parametroResultado,
                                                                           Expresion.Llamada(v_comando, "CreateParameter", typeof(IDbCommand))),
                                                                        Sentencia.Llamada(
                                                                           v_coleccionParametros, "Add", typeof(IList), v_parametroResultado)),
                                                                     v_descriptorResultado.
                                                                        InicializacionParametroBd(v_parametroResultado, p_metodo.ReturnParameter)),
                                                                  Sentencia.Asignacion(
                                                                     Expresion.Propiedad(v_parametroResultado, "Direction", typeof(IDataParameter)),
                                                                     Expresion.Entero((int)ParameterDirection.ReturnValue)))),
                                                      v_parametros.Select(
                                                         p_parametro =>
                                                         Sentencia.LuegoSi(
                                                            Sentencia.Luego(
                                                               Sentencia.Luego(
                                                                  Sentencia.Luego(
                                                                     Sentencia.Luego(
                                                                        Sentencia.Asignacion(
                                                                           p_parametro.ParametroBd,
                                                                           Expresion.Llamada(v_comando, "CreateParameter", typeof(IDbCommand))),
                                                                        Sentencia.Llamada(
                                                                           v_coleccionParametros, "Add", typeof(IList), p_parametro.ParametroBd)),
                                                                     Sentencia.Asignacion(
                                                                        Expresion.Propiedad(p_parametro.ParametroBd, "ParameterName", typeof(IDataParameter)),
                                                                        Expresion.Texto(p_parametro.Parametro.Nombre))),
                                                                  p_parametro.Descriptor.InicializacionParametroBd(p_parametro.ParametroBd, p_parametro.Parametro)),
                                                               Sentencia.Asignacion(
                                                                  Expresion.Propiedad(p_parametro.ParametroBd, "Direction", typeof(IDataParameter)),
                                                                  Expresion.Entero((int)ObtenerDireccionParametroBd(p_parametro.Parametro)))),
                                                            p_parametro.Parametro.DeEntrada || p_parametro.Parametro.DeEntradaSalida,
                                                            () => Sentencia.Asignacion(
                                                                     Expresion.Propiedad(p_parametro.ParametroBd, "Value", typeof(IDataParameter)),
                                                                     p_parametro.Descriptor.ComoValorBd(p_parametro.Parametro))))),
                                                   Sentencia.Try(
                                                      Sentencia.Llamada(v_comando, "ExecuteNonQuery", typeof(IDbCommand)),
                                                      Sentencia.Catch<Exception>(
                                                         p_excepcion =>
                                                         Sentencia.Luego(
                                                            Sentencia.Luego(
                                                               Sentencia.Llamada("WriteLine",
                                                                                 typeof(Trace),
                                                                                 Expresion.Llamada("Format", typeof(string),
                                                                                                   Expresion.Texto(string.Format("Error {{0}} al ejecutar {0}:\n{{1}}\n{{2}}", p_nombreFuncion)),
                                                                                                   Expresion.Llamada(p_excepcion, "GetType", typeof(object)),
                                                                                                   Expresion.Propiedad(p_excepcion, "Message", typeof(Exception)),
                                                                                                   Expresion.Propiedad(p_excepcion, "StackTrace", typeof(Exception)))),
                                                               Sentencia.Llamada("WriteLine", typeof(Trace), Expresion.Texto(string.Format("!!! {0}()", p_nombreFuncion)))),
                                                            Sentencia.Rethrow())))),
                                                v_parametrosDeSalida
                                                   .Select(p_parametro =>
                                                           Sentencia.Asignacion(
                                                              p_parametro.Parametro,
                                                              Expresion.ComoValorNet(
                                                                 Expresion.Propiedad(p_parametro.ParametroBd, "Value", typeof(IDataParameter)),
                                                                 p_parametro.Descriptor)))),
                                             !p_metodo.ReturnType.Equals(typeof(void)),
                                             () => Sentencia.Asignacion(v_resultado,
                                                                        Expresion.ComoValorNet(
                                                                           Expresion.Propiedad(v_parametroResultado, "Value",
                                                                                               typeof(IDataParameter)),
                                                                           v_descriptorResultado))),
                                          Sentencia.Catch<Exception>(
                                             p_excepcion =>
                                             Sentencia.Luego(
                                                Sentencia.Luego(
                                                   Sentencia.Llamada(v_comando, "Dispose", typeof(IDisposable)),
                                                   Sentencia.Asignacion(v_comando, Expresion.Nulo)),
                                                Sentencia.Rethrow()))))),
                                 Sentencia.Llamada(v_comando, "Dispose", typeof(IDisposable))),
                              Sentencia.Asignacion(v_comando, Expresion.Nulo)),
                           Sentencia.Llamada(v_crono, "Stop", typeof(Stopwatch))),
                        v_parametrosDeSalida.Select(p_parametro =>
                           Sentencia.Llamada("WriteLine", typeof(Trace),
                                             Expresion.Llamada("Format", typeof(string),
                                                               Expresion.Propiedad("InvariantCulture", typeof(CultureInfo)),
                                                               Expresion.Texto(string.Format("    {0} = {1}", p_parametro.Parametro.Nombre, string.Format(p_parametro.Descriptor.FormatoLiteral, "{0}"))),
                                                               Expresion.Array<object>(
                                                                  Expresion.ComoReferencia(Expresion.ComoValorNet(Expresion.Propiedad(p_parametro.ParametroBd, "Value", typeof(IDataParameter)), p_parametro.Descriptor))))))),
                     !p_metodo.ReturnType.Equals(typeof(void)),
                     () => Sentencia.Llamada("WriteLine", typeof(Trace),
                                             Expresion.Llamada("Format", typeof(string),
                                                               Expresion.Propiedad("InvariantCulture", typeof(CultureInfo)),
                                                               Expresion.Texto(string.Format("<<< {0}() = {1}   // Tiempo transcurrido: {{1}}",
                                                                                             p_nombreFuncion,
                                                                                             string.Format(v_descriptorResultado.FormatoLiteral, "{0}"))),
                                                               Expresion.Array<object>(
                                                                  Expresion.ComoReferencia(Expresion.ComoValorNet(Expresion.Propiedad(v_parametroResultado, "Value", typeof(IDataParameter)), v_descriptorResultado)),
                                                                  Expresion.ComoReferencia(Expresion.Propiedad(v_crono, "Elapsed", typeof(Stopwatch))))))),
                  p_metodo.ReturnType.Equals(typeof(void)),
                  () => Sentencia.Llamada("WriteLine", typeof(Trace),
                                          Expresion.Llamada("Format", typeof(string),
                                                            Expresion.Texto(string.Format("<<< {0}()   // Tiempo transcurrido: {{0}}", p_nombreFuncion)),
                                                            Expresion.ComoReferencia(Expresion.Propiedad(v_crono, "Elapsed", typeof(Stopwatch)))))),
               Sentencia.Return(v_resultado)));

         // Returned unbound; Crear turns it into the requested delegate with GenerarDelegado.
         return v_metodoDinamico;
      }

      /// <summary>
      /// Maps a declared direction to the ADO.NET one: Entrada gives Input, Salida gives Output,
      /// and both flags together give InputOutput.
      /// </summary>
      private static ParameterDirection ObtenerDireccionParametroBd(IParametro p_parametro)
      {
         switch (p_parametro.Direccion)
         {
            case Direccion.Entrada:
               return ParameterDirection.Input;
            case Direccion.Salida:
               return ParameterDirection.Output;
            // The combined flag shares the default branch, so any other Direccion value is also
            // bound as InputOutput rather than rejected.
            case Direccion.Entrada | Direccion.Salida:
            default:
               return ParameterDirection.InputOutput;
         }
      }
   }
}
