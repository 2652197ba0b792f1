/*
 * Turns delegate types into database calls by generating code at run time, with each delegate's
 * Invoke signature deciding what is emitted. A delegate returning IEnumerable<T> gets a generated
 * element class and a generated enumerator class; the enumerator's MoveNext opens a data reader on
 * its first call and builds one element per row. Any other return type gets a method that runs a
 * stored procedure with ExecuteNonQuery and copies output and return values back. The closures
 * returned by CrearFactoria and CrearFactoriaSql carry the descriptor map that converts values
 * between .NET and database form. Every generated call takes the IDbTransaction as its first
 * argument, and the SQL variant also reads its command text from the second argument.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Data;
using Dalrazo.b2b.models.Bd.Expresiones;
using Dalrazo.b2b.models.Bd.Sentencias;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;

namespace Dalrazo.b2b.models.Bd.OleDb
{
    /// <summary>
    /// Holds no state of its own. The descriptor map, the configuration and the types being emitted
    /// all travel through parameters and closures, so each request builds a fresh dynamic assembly
    /// and shares nothing with earlier requests.
    /// </summary>
    internal static class FactoriaMetodosOleDb
    {
        /// <summary>
        /// Returns a closure over the descriptor map and the connection type, so a caller asks for
        /// one delegate at a time by giving only its type and configuration. Each call of the
        /// closure runs Crear again and emits new code, even for a delegate type it has already
        /// handled.
        /// </summary>
        public static Func<Type, Funcion.Config, Delegate> CrearFactoria(IDictionary<Type, IDescriptorTipo> p_tipos, string p_tipoConexion)
        {
            // The lambda's parameters follow Func<Type, Funcion.Config, Delegate>: first the
            // delegate type to implement, then the per-function configuration that controls
            // tracing.
            return
                (p_tipoDelegado, p_config) => 
                    Crear(p_tipos, p_tipoDelegado, p_config, p_tipoConexion);
        }

        /// <summary>
        /// Reads the delegate's Invoke signature and picks the enumerable generator or the
        /// non-query generator from its return type. It then binds the resulting dynamic method to
        /// a delegate of that same type, so the caller can cast the Delegate straight to
        /// p_tipoDelegado.
        /// </summary>
        static Delegate Crear(IDictionary<Type, IDescriptorTipo> p_tipos, Type p_tipoDelegado, Funcion.Config p_config, string p_tipoConexion)
        {
            // Every delegate type has an Invoke method whose parameters and return type describe
            // the call to generate. Code below always treats the first of those parameters as the
            // IDbTransaction and skips it when binding database parameters.
            var v_metodo = p_tipoDelegado.GetMethod("Invoke");
            // SingleOrDefault gives null when the attribute is absent and throws when it is
            // applied more than once. The false argument means attributes inherited from a base
            // type are not looked at.
            var v_atributoNombre = (NombreAttribute)p_tipoDelegado.GetCustomAttributes(typeof(NombreAttribute), false).SingleOrDefault();
            // The chosen name becomes the stored procedure's CommandText and appears in every
            // trace line. For a delegate type ObtenerClientes with no NombreAttribute, the
            // procedure called is ObtenerClientes.
            var v_nombreFuncion = v_atributoNombre != null ? v_atributoNombre.Nombre : p_tipoDelegado.Name;
            // This type decides the branch below and, for enumerables, supplies the element
            // interface from its single generic argument.
            var v_tipoResultado = v_metodo.ReturnType;
            // Kept as ParameterInfo so that names, positions, by-ref types and OutAttribute stay
            // available to the generators and their trace formats.
            var v_parametros = v_metodo.GetParameters();
            // Only a constructed IEnumerable<T> takes the enumerator path. A List<T>, an array or
            // a non-generic IEnumerable return type falls into CrearMetodoNonQuery, which then
            // looks up a descriptor for that return type and throws if none is registered.
            var v_metodoDinamico =
                v_tipoResultado.IsGenericType && v_tipoResultado.GetGenericTypeDefinition() == typeof(IEnumerable<>) ?
                      CrearMetodoEnumerable(p_tipos, v_nombreFuncion, p_tipoDelegado, v_metodo, v_tipoResultado, v_parametros, p_config) :
                      CrearMetodoNonQuery(p_tipos, v_nombreFuncion, v_metodo, v_parametros, p_config);
            // GenerarDelegado binds the dynamic method to p_tipoDelegado, so the emitted method
            // has to match Invoke's parameter list and return type exactly. Both generators build
            // from the same Invoke MethodInfo to keep them matched.
            var v_delegado = v_metodoDinamico.GenerarDelegado(p_tipoDelegado);
            // The result is already an instance of p_tipoDelegado, boxed as Delegate only because
            // the factory signature is shared by every delegate type.
            return v_delegado;
        }

        ///
        /// SQL
        ///

        public static Func<Type, Funcion.Config, Delegate> CrearFactoriaSql(IDictionary<Type, IDescriptorTipo> p_tipos, string p_tipoConexion)
        {
            // Same shape as CrearFactoria, but each call goes through CrearSql, where the command
            // text is supplied by the caller at run time instead of coming from the delegate's
            // name.
            return
                (p_tipoDelegado, p_config) =>
                    CrearSql(p_tipos, p_tipoDelegado, p_config, p_tipoConexion);
        }

        /// <summary>
        /// Free SQL text is supported only for enumerable results. A delegate with any other return
        /// type is rejected with NotSupportedException before any assembly is created. The name
        /// attribute is not read here, because CrearMetodoEnumerableSql derives its own trace name.
        /// </summary>
        static Delegate CrearSql(IDictionary<Type, IDescriptorTipo> p_tipos, Type p_tipoDelegado, Funcion.Config p_config, string p_tipoConexion)
        {
            // As in Crear, the Invoke signature is the full specification of the generated call.
            var v_metodo = p_tipoDelegado.GetMethod("Invoke");
            var v_tipoResultado = v_metodo.ReturnType;
            var v_parametros = v_metodo.GetParameters();
            MetodoDinamico v_metodoDinamico;
            // Same test as in Crear: the return type must be exactly IEnumerable<T> for some T.
            if (v_tipoResultado.IsGenericType && v_tipoResultado.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                v_metodoDinamico = CrearMetodoEnumerableSql(p_tipos, p_tipoDelegado, v_metodo, v_tipoResultado, v_parametros, p_config);
            else
                throw new NotSupportedException();
            // Binding checks the generated method against Invoke, as in Crear.
            var v_delegado = v_metodoDinamico.GenerarDelegado(p_tipoDelegado);
            return v_delegado;
        }

        /// <summary>
        /// Maps a .NET type to its descriptor. A by-ref type such as Int32&amp;, which is how ref
        /// and out parameters appear in reflection, is replaced by its element type Int32, so ref
        /// and out parameters share the descriptor of the plain type.
        /// </summary>
        static IDescriptorTipo ObtenerDescriptor(IDictionary<Type, IDescriptorTipo> p_tipos, Type p_tipo)
        {
            // IsByRef is true only for ref and out parameter types, so ordinary parameter and
            // property types go straight to the lookup.
            if (p_tipo.IsByRef)
                p_tipo = p_tipo.GetElementType();
            // The indexer throws for a type with no registered descriptor. Every parameter type,
            // element property type and non-void return type of a delegate must therefore be in
            // p_tipos before that delegate is generated.
            var v_descriptor = p_tipos[p_tipo];
            // The descriptor supplies ComoValorBd, ComoValorNet, FormatoLiteral and parameter
            // initialisation for its type.
            return v_descriptor;
        }

        /// <summary>
        /// Emits three things into one new dynamic assembly, in order: the element class, then the
        /// enumerator class that fills it, then the dynamic method the delegate will run. That
        /// method only constructs an enumerator from its arguments. No database work happens when
        /// the delegate is invoked; the stored procedure runs on the first MoveNext of an
        /// enumerator obtained through GetEnumerator.
        /// </summary>
        static MetodoDinamico CrearMetodoEnumerable(IDictionary<Type, IDescriptorTipo> p_tipos, string p_nombreFuncion, Type p_tipoDelegado, MethodInfo p_especificacionMetodo, Type p_tipoResultado, ParameterInfo[] p_parametros, Funcion.Config p_config)
        {
            // AssemblyBuilderAccess.Run keeps the assembly in memory only. Assembly, module and
            // type names all come from the delegate type's name, so generating the same delegate
            // twice yields equally named types in two separate assemblies.
            var v_ensamblado = new Ensamblado(p_tipoDelegado.Name + "_Ensamblado", AssemblyBuilderAccess.Run);
            // A single module holds both the element class and the enumerator class, so the
            // enumerator can construct elements directly.
            var v_modulo = v_ensamblado.DefinirModulo(p_tipoDelegado.Name + "_Modulo");
            // Assigned only inside the innermost callback, and the value returned at the end is
            // whatever that callback stored. It stays null unless the callback has run by the time
            // Generar returns.
            MetodoDinamico v_metodoDinamico = null;
            // The callbacks nest in dependency order. The enumerator needs the element type to
            // build rows, and the dynamic method needs the enumerator type to instantiate, so each
            // step receives the Type produced by the step before it.
            CrearTipoElemento(v_modulo, p_tipoDelegado, p_tipoResultado, p_config, p_tipoElemento => 
                CrearTipoEnumerador(p_tipos, v_modulo, p_nombreFuncion, p_tipoDelegado, p_parametros, p_tipoResultado, p_tipoElemento, p_config, p_tipoEnumerador => 
            {
                // Stands for the delegate's first argument, the transaction, which becomes the
                // first constructor argument of the enumerator and ends up in its field 0.
                var v_parametroTransaccion = new ParametroTransaccion();
                // DefaultIfEmpty on an empty sequence yields exactly one element, so this list
                // always starts with the transaction and continues with the other Invoke
                // parameters in order. For IEnumerable<IFoo> F(IDbTransaction t, int a, string b),
                // the enumerator is constructed from (t, a, b). That matches the constructor's
                // parameter types, which come from the same Invoke parameters.
                var v_parametros =
                    Enumerable.Empty<IParametro>()
                        .DefaultIfEmpty(v_parametroTransaccion) // al menos un parámetro: la transacción
                        .Concat(
                            p_especificacionMetodo.GetParameters()
                                .Skip(1) // nos saltamos el IDbTransaction
                                .Select((ParameterInfo p_info) => Expresion.Parametro(p_info))
                                .Cast<IParametro>() // el tipado de mierda del LINQ necesita este Cast<>
                        )
                        .ToArray();
                // The whole body of the generated delegate is one return of a new enumerator. That
                // object also implements IEnumerable<T>, so it is handed back as the sequence
                // itself.
                v_metodoDinamico = new MetodoDinamico(p_especificacionMetodo, p_this =>
                    Sentencia.Return(
                        (Expresiones.IExpresion)Expresion.Instancia(p_tipoEnumerador, v_parametros))); // IEnumerable<Foo> f(T1, T2);
            }));
            // Generar completes the dynamic assembly. The dynamic method refers to the enumerator
            // type emitted there, so it is returned only after this call.
            v_ensamblado.Generar();
            // Crear turns this into the typed delegate.
            return v_metodoDinamico;
        }

        /// <summary>
        /// Defines one sealed class that is both the sequence and its own enumerator. The
        /// constructor stores the call's arguments and MoveNext runs the query lazily. Generic
        /// GetEnumerator hands out a fresh instance built from the stored arguments, so every
        /// foreach re-executes the procedure and never shares a reader with another loop. Dispose
        /// releases the reader and then the command. The callback is passed to DefinirTipo for this
        /// type.
        /// </summary>
        static void CrearTipoEnumerador(IDictionary<Type, IDescriptorTipo> p_tipos, Modulo p_modulo, string p_nombreFuncion, Type p_tipoDelegado, ParameterInfo[] p_parametros, Type p_tipoResultado, Type p_tipoElemento, Funcion.Config p_config, Action<Type> p_callback)
        {
            // Enumerador
            //     type IEnumerator<Foo> : IDisposable { ... }
            // Colección
            //     type IEnumerable<Foo> { IEnumerator<Foo> GetEnumerator(); }
            var v_tipoIEnumerator = typeof(IEnumerator<>).MakeGenericType(p_tipoResultado.GetGenericArguments());
            // Both interfaces are closed over the delegate's element interface. For example,
            // IEnumerable<IFoo> gives IEnumerator<IFoo> and IEnumerable<IFoo>, the same arguments
            // used for the Current and GetEnumerator overrides below.
            var v_tipoIEnumerable = typeof(IEnumerable<>).MakeGenericType(p_tipoResultado.GetGenericArguments());
            // The non-generic IEnumerator and IEnumerable, and IDisposable, are listed because the
            // type implements their members explicitly below: the object Current, Reset, the
            // non-generic GetEnumerator and Dispose.
            var v_interfaces = new[] { v_tipoIEnumerator, typeof(System.Collections.IEnumerator), v_tipoIEnumerable, typeof(System.Collections.IEnumerable), typeof(System.IDisposable) };
            // TypeAttributes.Public makes this type reachable from the dynamic method, which
            // instantiates it through its constructor.
            Tipo v_enumerador = p_modulo.DefinirTipo
            (
                p_tipoDelegado.Name + "_Enumerador",
                TypeAttributes.Public | TypeAttributes.AutoClass | TypeAttributes.Sealed,
                typeof(object),
                v_interfaces,
                p_callback
            );

            // Creates one private field per Invoke parameter, including the transaction, named
            // after the parameter with a trailing underscore (a becomes a_). Array order equals
            // parameter order, so index 0 is always the transaction field that MoveNext reads and
            // index i+1 holds the i-th database argument.
            var v_campos =
                p_parametros
                    .Select((ParameterInfo p_parametro) =>
                        v_enumerador.DefinirCampo(p_parametro.Name + "_", p_parametro.ParameterType, FieldAttributes.Private))
                    .ToArray();
            // Holds the enumerator's state. 0 means the command has not been executed yet; 1 means
            // the reader is open and MoveNext only advances it. Nothing sets it back to 0, since
            // Reset throws.
            var v_estado = v_enumerador.DefinirCampo("estado_", typeof(int), FieldAttributes.Private);
            // The element interface, for example IFoo for IEnumerable<IFoo>. The generated element
            // class implements it, so current_ can hold one.
            var v_tipoElementoIterador = p_tipoResultado.GetGenericArguments()[0];
            // Typed as the element interface rather than the concrete element class, so both
            // Current getters return it without any conversion.
            var v_current = v_enumerador.DefinirCampo("current_", v_tipoElementoIterador, FieldAttributes.Private);
            // The command and reader live in fields because MoveNext runs once per row and the
            // generated locals do not survive between calls. Dispose releases both and tests them
            // for null first, because they stay null until the first MoveNext.
            var v_comando = v_enumerador.DefinirCampo("command_", typeof(IDbCommand), FieldAttributes.Private);
            var v_dataReader = v_enumerador.DefinirCampo("dataReader_", typeof(IDataReader), FieldAttributes.Private);
            // Copies each argument into its field using argument index Position + 1, because
            // argument 0 of an instance constructor is this. It then sets the state to 0 and
            // clears current_, command_ and dataReader_. Family | FamANDAssem equals the Public
            // access value (4 | 2 = 6), so the dynamic method and GetEnumerator can call it.
            var v_constructor = new Constructor
                (
                    MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.HideBySig, CallingConventions.Standard,
                    v_enumerador.builder,
                    p_parametros.Select(p_parametro => p_parametro.ParameterType).ToArray(),
                    p_this =>
                        Sentencia.Luego(
                            Sentencia.Luego(
                                Sentencia.Luego(
                                    Sentencia.Luego(
                                        Sentencia.Luego(
                                            Sentencia.Luego(
                                                Sentencia.Nop(),
                                                p_parametros
                                                    .Zip(v_campos, (p_parametro, p_campo) =>
                                                        Sentencia.Asignacion(
                                                            Expresion.Campo(p_this, p_campo),
                                                            Expresion.Parametro(p_parametro, p_parametro.Position + 1)))),
                                            Sentencia.Asignacion(Expresion.Campo(p_this, v_estado), Expresion.Entero(0))), // estado := oculto (espera)
                                        Sentencia.Asignacion(Expresion.Campo(p_this, v_current), Expresion.Nulo)),
                                    Sentencia.Asignacion(Expresion.Campo(p_this, v_comando), Expresion.Nulo)),
                                Sentencia.Asignacion(Expresion.Campo(p_this, v_dataReader), Expresion.Nulo)),
                            Sentencia.Return())
                );

            // Inserted before the methods because the generic GetEnumerator below instantiates
            // this same constructor again from the stored fields.
            v_enumerador.Insertar(v_constructor);

            // implementación de IEnumerator
            //
            //     object IEnumerator.Current { get { return this.current_; } }
            //
            //     void IEnumerator.Reset() { throw new NotSupportedException(); }
            //
            //     Foo IEnumerator<Foo>.Current { get { return this.current_; } }
            //     
            //     bool IEnumerator.MoveNext() { ... }

            // object IEnumerator.Current { get { return this.current_; } }
            v_enumerador.Insertar(new Propiedad("Current", System.Reflection.PropertyAttributes.None, new Metodo("get_Current",
                MethodAttributes.Private | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.SpecialName,
                typeof(object), DefinicionParametroMetodo.ParametrosVacios, p_this => Sentencia.Return(Expresion.Campo(p_this, v_current)))
                .Sobrecarga(typeof(System.Collections.IEnumerator).GetProperty("Current").GetGetMethod())));

            // void IEnumerator.Reset() { throw new NotSupportedException(); }
            v_enumerador.Insertar(new Metodo("Reset",
                MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                typeof(void), DefinicionParametroMetodo.ParametrosVacios,
                p_this =>
                    Sentencia.Luego(
                    Sentencia.Throw(Expresion.Instancia(typeof(NotSupportedException))),
                    Sentencia.Return()
                )));

            // Foo IEnumerator<Foo>.Current { get { return this.current_; } }
            v_enumerador.Insertar(new Propiedad("Current", System.Reflection.PropertyAttributes.None, new Metodo("get_Current",
                MethodAttributes.Private | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.SpecialName,
                v_tipoElementoIterador, DefinicionParametroMetodo.ParametrosVacios, p_this => Sentencia.Return(Expresion.Campo(p_this, v_current)))
                .Sobrecarga(v_tipoIEnumerator.GetProperty("Current").GetGetMethod())));

            // bool IEnumerator.MoveNext() { ... }
            CrearMetodo__IEnumerator_MoveNext(p_tipos, p_nombreFuncion, p_tipoResultado, p_parametros, p_tipoElemento, v_enumerador, v_campos, v_estado, v_current, v_comando, v_dataReader, p_config);

            // IEnumerator IEnumerable.GetEnumerator() { throw new NotSupportedException(); }
            v_enumerador.Insertar(new Metodo("GetEnumerator",
                MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                typeof(System.Collections.IEnumerator), DefinicionParametroMetodo.ParametrosVacios,
                p_this =>
                    Sentencia.Luego(
                    Sentencia.Throw(Expresion.Instancia(typeof(NotSupportedException))),
                    Sentencia.Return()
                )));

            // IEnumerator<Foo> IEnumerable<Foo>.GetEnumerator() { return <nuevoEnumerador> }
            v_enumerador.Insertar(
                new Metodo("GetEnumerator",
                    MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                    v_tipoIEnumerator, DefinicionParametroMetodo.ParametrosVacios,
                        p_this =>
                            Sentencia.Return(
                                Expresion.Instancia(
                                    v_constructor,
                                    v_campos.Select(p_campo => Expresion.Campo(p_this, p_campo)).ToArray()
                                )
                            )
                    )
                    .Sobrecarga(v_tipoIEnumerable.GetMethod("GetEnumerator")));

            // void IDisposable.Dispose() { ... }
            v_enumerador.Insertar(new Metodo("Dispose",
                MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                typeof(void), DefinicionParametroMetodo.ParametrosVacios,
                p_this =>
                    Sentencia.Luego(
                        Sentencia.Luego(
                            Sentencia.Luego(
                                /* Es código generado. Si se cerrara la conexión los DataReaders caerían en error al intentar ejecutarse.*/
                                Sentencia.Si(Expresion.No(Expresion.Igual(Expresion.Campo(p_this, v_dataReader), Expresion.Nulo)),
                                    Sentencia.Luego(
                                        Sentencia.Llamada(Expresion.Campo(p_this, v_dataReader), "Dispose", typeof(IDisposable)),
                                        Sentencia.Asignacion(Expresion.Campo(p_this, v_dataReader), Expresion.Nulo))),
                                Sentencia.Si(Expresion.No(Expresion.Igual(Expresion.Campo(p_this, v_comando), Expresion.Nulo)),
                                    Sentencia.Luego(
                                        Sentencia.Llamada(Expresion.Campo(p_this, v_comando), "Dispose", typeof(IDisposable)),
                                        Sentencia.Asignacion(Expresion.Campo(p_this, v_comando), Expresion.Nulo)))),
                            Sentencia.Llamada("WriteLine", typeof(Trace), Expresion.Texto(String.Format("<<< {0}()", p_nombreFuncion)))),
                        Sentencia.Return()
                )));
        }

        /// <summary>
        /// Emits MoveNext as a two-state machine. On the first call (state 0) it takes the
        /// transaction from field 0, creates a stored-procedure command on its connection, binds
        /// one parameter per remaining argument, traces the call, executes the reader and sets the
        /// state to 1. Later calls only reload the command and reader from their fields. Every call
        /// then reads one row. When no row remains it returns false; otherwise it builds a new
        /// element from the row into current_ and returns true.
        /// </summary>
        static void CrearMetodo__IEnumerator_MoveNext(IDictionary<Type, IDescriptorTipo> p_tipos, string p_nombreFuncion, Type p_tipoResultado, ParameterInfo[] p_parametros, Type p_tipoElemento, Tipo p_enumerador, Campo[] p_campos, Campo p_estado, Campo p_current, Campo p_comando, Campo p_dataReader, Funcion.Config p_config)
        {
            // These Variables are locals of the generated MoveNext, not of this builder. They
            // exist only for one call of MoveNext, which is why the command and reader are also
            // copied into fields.
            var v_variableComando = new Variable(typeof(IDbCommand));
            // Loaded from field 0 at the start of state 0. Its Connection creates the command and
            // is also assigned to the command's Connection explicitly, and Transaction is set so
            // the command runs inside the caller's transaction.
            var v_variableTransaccion = new Variable(typeof(IDbTransaction));
            // Parameters are appended through IList.Add in Invoke order, so the procedure receives
            // them positionally in the delegate's order. Each one is initialised by its descriptor
            // and gets its Value from the stored field through ComoValorBd. This path assigns no
            // ParameterName itself.
            var v_variableColeccionParametros = new Variable(typeof(IDataParameterCollection));
            var v_variableCronometro = new Variable(typeof(Stopwatch));
            // Properties are gathered across every generic argument of the result type, and their
            // order decides which reader column fills which property. For IFoo with properties Id
            // and Nombre, column 0 fills Id and column 1 fills Nombre, so the procedure must
            // return its columns in that order.
            var v_propiedades = p_tipoResultado.GetGenericArguments().SelectMany(p_interfazElemento => p_interfazElemento.GetProperties()).ToArray();
            // Set by ExecuteReader in state 0 and reloaded from dataReader_ on later calls. The
            // row trace and the element construction both read columns through IDataRecord's
            // indexer by position.
            var v_variableDataReader = new Variable(typeof(IDataReader));
            // Pairs each non-transaction parameter with its field by skipping one on both sides.
            // Each entry gets its own IDataParameter local and the descriptor that converts its
            // value. For parameters (t, a, b), this yields entries for a with a_ and for b with
            // b_.
            var v_parametros = 
                p_parametros.Skip(1).Zip(p_campos.Skip(1), (p_parametro, p_campo) =>
                    new
                    {
                        Parametro = p_parametro,
                        Campo = p_campo,
                        ParametroBd = new Variable(typeof(IDataParameter)), // v_parametro
                        Descriptor = ObtenerDescriptor(p_tipos, p_parametro.ParameterType),
                    }).ToArray();
            // Precomputes a descriptor and a column position for each property, so the row code
            // can convert the value at column i into property i's .NET type with ComoValorNet.
            var v_descriptoresPropiedades =
                v_propiedades.Select((p_propiedad, p_indice) => new
                {
                    Descriptor = ObtenerDescriptor(p_tipos, p_propiedad.PropertyType),
                    Posicion = p_indice,
                })
                .ToArray();
            // Holds the result of IDataReader.Read, so the method can return false as soon as no
            // row is left, before it touches current_.
            var v_resultado = new Variable(typeof(bool));
            // In the call trace, each argument's FormatoLiteral wraps its placeholder. With
            // formats {0} and '{0}', parameters a and b give ">>> F({0}, '{1}')", filled at run
            // time with InvariantCulture from a_ and b_; an out parameter prints only its name.
            // The call line is always written. With Config.Traza false, ">>> Sin trazas" replaces
            // the column header and row lines. Failures in ExecuteReader and Read are rethrown as
            // DalrazoException carrying only the original message and the function name.
            p_enumerador.Insertar(
                new Metodo("MoveNext",
                    MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                    typeof(bool), DefinicionParametroMetodo.ParametrosVacios,
                    p_this =>
                        Sentencia.Luego(
                            Sentencia.Luego(
                                Sentencia.LuegoSi(
                                    Sentencia.Luego(
                                        Sentencia.Luego(
                                            Sentencia.Si(Expresion.Igual(Expresion.Campo(p_this, p_estado), Expresion.Entero(0)),
                                                Sentencia.Luego(
                                                    Sentencia.LuegoSi(
                                                        Sentencia.LuegoSi(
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
                                                                                                                    // v_transaccion := this.transaccion_;
                                                                                                                    Sentencia.Asignacion(v_variableTransaccion, Expresion.Campo(p_this, p_campos[0])),
                                                                                                                    // v_comando := v_transaccion.Connection.CreateCommand();
                                                                                                                    Sentencia.Asignacion(v_variableComando,
                                                                                                                        Expresion.Llamada(Expresion.Propiedad(v_variableTransaccion, "Connection", typeof(IDbTransaction)), "CreateCommand", typeof(IDbConnection)))),
                                                                                                                Sentencia.Asignacion(Expresion.Propiedad(v_variableComando, "Connection", typeof(IDbCommand)), Expresion.Propiedad(v_variableTransaccion, "Connection", typeof(IDbTransaction)))),
                                                                                                            Sentencia.Asignacion(Expresion.Propiedad(v_variableComando, "Transaction", typeof(IDbCommand)), v_variableTransaccion)),
                                                                                                        Sentencia.Asignacion(Expresion.Propiedad(v_variableComando, "CommandType", typeof(IDbCommand)), Expresion.Entero((int)CommandType.StoredProcedure))),
                                                                                                    Sentencia.Asignacion(Expresion.Propiedad(v_variableComando, "CommandText", typeof(IDbCommand)), Expresion.Texto(p_nombreFuncion))),
                                                                                                Sentencia.Asignacion(v_variableColeccionParametros, Expresion.Propiedad(v_variableComando, "Parameters", typeof(IDbCommand)))),
                                                                                            v_parametros.Select(p_info =>
                                                                                                Sentencia.Luego(
                                                                                                    Sentencia.Luego(
                                                                                                        Sentencia.Luego(
                                                                                                            Sentencia.Asignacion(p_info.ParametroBd, // v_parametros_i
                                                                                                                Expresion.Llamada(v_variableComando, "CreateParameter", typeof(IDbCommand))),
                                                                                                            Sentencia.Llamada(v_variableColeccionParametros, "Add", typeof(System.Collections.IList), p_info.ParametroBd)),
                                                                                                        DescriptorTipo.InicializacionParametroBd(p_info.Descriptor, p_info.ParametroBd, p_info.Parametro)),
                                                                                                    Sentencia.Asignacion(Expresion.Propiedad(p_info.ParametroBd, "Value", typeof(IDataParameter)),
                                                                                                        p_info.Descriptor.ComoValorBd(Expresion.Campo(p_this, p_info.Campo)))))),
                                                                                        Sentencia.Asignacion(Expresion.Campo(p_this, p_comando), v_variableComando)),
                                                                                    p_parametros.Skip(1).Any(),
                                                                                    () => Sentencia.Llamada(
                                                                                        "WriteLine", typeof(Trace),
                                                                                        Expresion.Llamada(
                                                                                            "Format", typeof(string),
                                                                                            Expresion.Propiedad("InvariantCulture", typeof(CultureInfo)),
                                                                                            Expresion.Texto(String.Format(">>> {0}({1})",
                                                                                                p_nombreFuncion,
                                                                                                p_parametros.Skip(1).Select((parameterInfo, index) => parameterInfo.IsDefined(typeof(OutAttribute), false) ? parameterInfo.Name : String.Format(ObtenerDescriptor(p_tipos, parameterInfo.ParameterType).FormatoLiteral, "{" + index.ToString() + "}")).Aggregate((a, b) => a + ", " + b))),
                                                                                            Expresion.Array<object>(p_campos.Skip(1).Select(p_campo =>
                                                                                                Expresion.ComoReferencia(Expresion.Campo(p_this, p_campo))).ToArray())))),
                                                                                !p_parametros.Skip(1).Any(),
                                                                                () => Sentencia.Llamada("WriteLine", typeof(Trace), Expresion.Texto(String.Format(">>> {0}()", p_nombreFuncion)))),
                                                                            !p_config.Traza,
                                                                            () => Sentencia.Llamada("WriteLine", typeof(Trace), Expresion.Texto(">>> Sin trazas"))),
                                                                        Sentencia.Try(
                                                                            Sentencia.Asignacion(v_variableDataReader, Expresion.Llamada(v_variableComando, "ExecuteReader", typeof(IDbCommand))),
                                                                            Sentencia.Catch<Exception>(p_excepcion =>
                                                                                Sentencia.Throw(Expresion.Instancia(typeof(DalrazoException),
                                                                                    Expresion.Propiedad(p_excepcion, "Message", typeof(Exception)),
                                                                                    Expresion.Texto(p_nombreFuncion)))))),
                                                                    Sentencia.Asignacion(Expresion.Campo(p_this, p_dataReader), v_variableDataReader)),
                                                                Sentencia.Asignacion(v_variableCronometro, Expresion.Llamada("StartNew", typeof(Stopwatch)))),
                                                            p_config.Traza,
                                                            () => Sentencia.Llamada(
                                                                "WriteLine", typeof(Trace),
                                                                Expresion.Texto(String.Format("    {0}", v_propiedades.Select((propertyInfo, index) => propertyInfo.Name).Aggregate((a, b) => a + "\t" + b))))),
                                                        p_config.Traza,
                                                        () => Sentencia.Llamada(
                                                            "WriteLine", typeof(Trace),
                                                            Expresion.Texto(String.Format("    {0}", v_propiedades.Select((propertyInfo, index) => new string('-', propertyInfo.Name.Length)).Aggregate((a, b) => a + "\t" + b))))),
                                                    Sentencia.Asignacion(Expresion.Campo(p_this, p_estado), Expresion.Entero(1))),
                                                Sentencia.Luego(
                                                    Sentencia.Asignacion(v_variableComando, Expresion.Campo(p_this, p_comando)),
                                                    Sentencia.Asignacion(v_variableDataReader, Expresion.Campo(p_this, p_dataReader)))),
                                            Sentencia.Try(
                                                Sentencia.Asignacion(v_resultado, Expresion.Llamada(Expresion.Campo(p_this, p_dataReader), "Read", typeof(IDataReader))),
                                                Sentencia.Catch<Exception>(p_excepcion =>
                                                    Sentencia.Throw(Expresion.Instancia(typeof(DalrazoException),
                                                        Expresion.Propiedad(p_excepcion, "Message", typeof(Exception)),
                                                        Expresion.Texto(p_nombreFuncion)))))),
                                        Sentencia.Si(Expresion.No(v_resultado),
                                            Sentencia.Return(Expresion.Entero(0)))),
                                    p_config.Traza,
                                    () => Sentencia.Llamada(
                                        "WriteLine", typeof(Trace),
                                        Expresion.Llamada(
                                            "Format", typeof(string),
                                            Expresion.Propiedad("InvariantCulture", typeof(CultureInfo)),
                                            Expresion.Texto(String.Format("    {0}", v_propiedades.Select((propertyInfo, index) => "{" + index.ToString() + "}").Aggregate((a, b) => a + "\t" + b))),
                                            Expresion.Array<object>(v_propiedades.Select((p_propiedad, p_indice) =>
                                                Expresion.Llamada(v_variableDataReader, "get_Item", typeof(IDataRecord), Expresion.Entero(p_indice))).ToArray())))),

                                // this.current_ := new { -3.14159, "Hola, mundo!" };
                                Sentencia.Asignacion(
                                    Expresion.Campo(p_this, p_current),
                                    Expresion.Instancia(
                                        p_tipoElemento,
                                        v_descriptoresPropiedades.Select(p_propiedad =>
                                            Expresion.ComoValorNet(
                                                // v_dataReader.GetValue(0)
                                                Expresion.Llamada(v_variableDataReader, "get_Item", typeof(IDataRecord), Expresion.Entero(p_propiedad.Posicion)),
                                                p_propiedad.Descriptor)
                                            ).ToArray()))),
                            Sentencia.Return(Expresion.Entero(1)))));
        }

        /// <summary>
        /// Defines a sealed class that implements every element interface of the result type. It
        /// has one private field per property named '_' plus the property name, a constructor
        /// taking all property values in property order, and one getter per property. MoveNext
        /// constructs it with converted column values in that same order, so property order, column
        /// positions and constructor parameters must stay aligned. The callback goes to DefinirTipo
        /// for this type.
        /// </summary>
        static void CrearTipoElemento(Modulo p_modulo, Type p_tipoDelegado, Type p_tipoResultado, Funcion.Config p_config, Action<Type> p_callback)
        {
            // For IEnumerable<IFoo> this is the one-element array [IFoo]. The class implements
            // every interface in it and merges their properties into one list.
            var v_interfazElementos = p_tipoResultado.GetGenericArguments();
            // Only Sealed is given, so the class is not public in the dynamic assembly. Outside
            // code sees its instances only through the element interfaces that the Current getters
            // return.
            Tipo v_tipo = p_modulo.DefinirTipo(p_tipoDelegado.Name + "_Item", TypeAttributes.Sealed, typeof(object), v_interfazElementos, p_callback);

            // Dado:
            // interface IPropiedad1 { T1 Prop1 { get; } }
            // interface IPropiedad2 { T2 Prop2 { get; } }
            // interface IPropiedadN { TN PropN { get; } }
            // Creamos un tipo que concentre todas:
            // class FooElemento : IPropiedad1, IPropiedad2, ..., IPropiedadN {
            //     public Foo(T1 p_prop1, T2 p_prop2, ..., TN p_propN) { ... }
            //     T1 IPropiedad1.Prop1 { get { return this._prop1; } }
            //     T2 IPropiedad2.Prop2 { get { return this._prop2; } }
            //     TN IPropiedadN.PropN { get { return this._propN; } }
            // }
            var v_propiedades = v_interfazElementos.SelectMany(p_tipoElemento => p_tipoElemento.GetProperties()).ToArray();
            // Field order equals property order. For properties Id and Nombre, the fields are _Id
            // and _Nombre, filled by constructor arguments 1 and 2. Two interfaces declaring the
            // same property name would produce two fields with the same name.
            var v_campos =
                v_propiedades.Select((p_propiedad) =>
                    v_tipo.DefinirCampo(
                        "_" + p_propiedad.Name,
                        p_propiedad.PropertyType,
                        FieldAttributes.Private)).ToArray();
            // Stores constructor argument i+1 in field i, because argument 0 is this. The
            // parameter types are the property types in field order, which is exactly the order
            // MoveNext uses when it passes converted column values to this constructor.
            v_tipo.Insertar(new Constructor
                (
                    MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.HideBySig | MethodAttributes.SpecialName | MethodAttributes.RTSpecialName, CallingConventions.HasThis,
                    v_tipo.builder,
                    v_propiedades.Select(p_propiedad => p_propiedad.PropertyType).ToArray(),
                    p_this => 
                        Sentencia.Luego(
                            Sentencia.Luego(
                                Sentencia.Nop(), // no hay nada en la clase padre que construir... Object
                                v_campos.Select(
                                    (p_campo, p_indice) => new
                                    {
                                        Parametro = Expresion.Parametro(p_indice + 1, p_campo.Nombre, p_campo.Tipo, Direccion.Entrada, (IDecorable)null),
                                        Campo = Expresion.Campo(p_this, p_campo)
                                    }).Select(p_par => Sentencia.Asignacion(p_par.Campo, p_par.Parametro))),
                            Sentencia.Return()
                        )
                ));
            // Each getter is named get_ plus the property name and returns its field. Family |
            // FamANDAssem combine to the Public access value (4 | 2 = 6), and the getters are
            // virtual and newslot, so they can implement the interface properties by matching name
            // and signature without an explicit override mapping.
            v_tipo.Insertar(v_propiedades.Zip(v_campos, (p_info, p_campo) => new { Nombre = p_info.Name, Campo = p_campo }).Select(
                p_par => new Propiedad(
                    p_par.Nombre,
                    System.Reflection.PropertyAttributes.None,
                    new Metodo(
                        "get_" + p_par.Nombre,
                        MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.SpecialName,
                        p_par.Campo.Tipo, DefinicionParametroMetodo.ParametrosVacios,
                        p_this => Sentencia.Return(Expresion.Campo(p_this, p_par.Campo))))));
        }
		
        ///
        /// SQL
        ///
		
        static void CrearTipoEnumeradorSql(IDictionary<Type, IDescriptorTipo> p_tipos, Modulo p_modulo, string p_nombreFuncion, Type p_tipoDelegado, ParameterInfo[] p_parametros, Type p_tipoResultado, Type p_tipoElemento, Action<Type> p_callback)
        {
            // Enumerador
            //     type IEnumerator<Foo> : IDisposable { ... }
            // Colección
            //     type IEnumerable<Foo> { IEnumerator<Foo> GetEnumerator(); }
            var v_tipoIEnumerator = typeof(IEnumerator<>).MakeGenericType(p_tipoResultado.GetGenericArguments());
            // Same closed interfaces as in the stored-procedure enumerator; the overrides below
            // depend on them.
            var v_tipoIEnumerable = typeof(IEnumerable<>).MakeGenericType(p_tipoResultado.GetGenericArguments());
            // Same interface list as CrearTipoEnumerador, so the non-generic members and Dispose
            // need implementations here too.
            var v_interfaces = new[] { v_tipoIEnumerator, typeof(System.Collections.IEnumerator), v_tipoIEnumerable, typeof(System.Collections.IEnumerable), typeof(System.IDisposable) };
            // Has the same layout and members as the stored-procedure enumerator and differs only
            // in MoveNext. It can share the _Enumerador name because CrearMetodoEnumerableSql
            // emits it into its own assembly.
            var v_enumerador = p_modulo.DefinirTipo
            (
                p_tipoDelegado.Name + "_Enumerador",
                TypeAttributes.Public | TypeAttributes.AutoClass | TypeAttributes.Sealed,
                typeof(object),
                v_interfaces,
                p_callback
            );

            // One field per Invoke parameter, as before. Field 1 holds the SQL text, the second
            // Invoke parameter, and MoveNext reads it as CommandText, so the delegate must order
            // its parameters as transaction, SQL, then the query's arguments.
            var v_campos =
                p_parametros
                    .Select((ParameterInfo p_parametro) =>
                        v_enumerador.DefinirCampo(p_parametro.Name + "_", p_parametro.ParameterType, FieldAttributes.Private))
                    .ToArray();
            // Holds the state: 0 before the query runs, 1 once the reader is open.
            var v_estado = v_enumerador.DefinirCampo("estado_", typeof(int), FieldAttributes.Private);
            var v_tipoElementoIterador = p_tipoResultado.GetGenericArguments()[0];
            // Typed as the element interface. In the IProxyDataRecord case it holds an element
            // wrapped around the live reader rather than copied values.
            var v_current = v_enumerador.DefinirCampo("current_", v_tipoElementoIterador, FieldAttributes.Private);
            // Kept in a field for reuse across MoveNext calls and for release in Dispose.
            var v_comando = v_enumerador.DefinirCampo("command_", typeof(IDbCommand), FieldAttributes.Private);
            var v_dataReader = v_enumerador.DefinirCampo("dataReader_", typeof(IDataReader), FieldAttributes.Private);
            // Copies argument Position + 1 into each field, because argument 0 is this, then
            // resets the state and clears the other fields. Its access flags also combine to
            // Public.
            var v_constructor = new Constructor
                (
                    MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.HideBySig, CallingConventions.Standard,
                    v_enumerador.builder,
                    p_parametros.Select(p_parametro => p_parametro.ParameterType).ToArray(),
                    p_this =>
                        Sentencia.Luego(
                            Sentencia.Luego(
                                Sentencia.Luego(
                                    Sentencia.Luego(
                                        Sentencia.Luego(
                                            Sentencia.Luego(
                                                Sentencia.Nop(),
                                                p_parametros
                                                    .Zip(v_campos, (p_parametro, p_campo) =>
                                                        Sentencia.Asignacion(
                                                            Expresion.Campo(p_this, p_campo),
                                                            Expresion.Parametro(p_parametro, p_parametro.Position + 1)))),
                                            Sentencia.Asignacion(Expresion.Campo(p_this, v_estado), Expresion.Entero(0))), // estado := oculto (espera)
                                        Sentencia.Asignacion(Expresion.Campo(p_this, v_current), Expresion.Nulo)),
                                    Sentencia.Asignacion(Expresion.Campo(p_this, v_comando), Expresion.Nulo)),
                                Sentencia.Asignacion(Expresion.Campo(p_this, v_dataReader), Expresion.Nulo)),
                            Sentencia.Return())
                );

            // Inserted before the generic GetEnumerator, which builds fresh instances through this
            // constructor from the stored fields.
            v_enumerador.Insertar(v_constructor);

            // implementación de IEnumerator
            //
            //     object IEnumerator.Current { get { return this.current_; } }
            //
            //     void IEnumerator.Reset() { throw new NotSupportedException(); }
            //
            //     Foo IEnumerator<Foo>.Current { get { return this.current_; } }
            //     
            //     bool IEnumerator.MoveNext() { ... }

            // object IEnumerator.Current { get { return this.current_; } }
            v_enumerador.Insertar(new Propiedad("Current", System.Reflection.PropertyAttributes.None, new Metodo("get_Current",
                MethodAttributes.Private | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.SpecialName,
                typeof(object), DefinicionParametroMetodo.ParametrosVacios, p_this => Sentencia.Return(Expresion.Campo(p_this, v_current)))
                .Sobrecarga(typeof(System.Collections.IEnumerator).GetProperty("Current").GetGetMethod())));

            // void IEnumerator.Reset() { throw new NotSupportedException(); }
            v_enumerador.Insertar(new Metodo("Reset",
                MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                typeof(void), DefinicionParametroMetodo.ParametrosVacios,
                p_this =>
                    Sentencia.Luego(
                    Sentencia.Throw(Expresion.Instancia(typeof(NotSupportedException))),
                    Sentencia.Return()
                )));

            // Foo IEnumerator<Foo>.Current { get { return this.current_; } }
            v_enumerador.Insertar(new Propiedad("Current", System.Reflection.PropertyAttributes.None, new Metodo("get_Current",
                MethodAttributes.Private | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.SpecialName,
                v_tipoElementoIterador, DefinicionParametroMetodo.ParametrosVacios, p_this => Sentencia.Return(Expresion.Campo(p_this, v_current)))
                .Sobrecarga(v_tipoIEnumerator.GetProperty("Current").GetGetMethod())));

            // bool IEnumerator.MoveNext() { ... }
            CrearMetodo__IEnumerator_MoveNextSql(p_tipos, p_nombreFuncion, p_tipoResultado, p_parametros, p_tipoElemento, v_enumerador, v_campos, v_estado, v_current, v_comando, v_dataReader);

            // IEnumerator IEnumerable.GetEnumerator() { throw new NotSupportedException(); }
            v_enumerador.Insertar(new Metodo("GetEnumerator",
                MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                typeof(System.Collections.IEnumerator), DefinicionParametroMetodo.ParametrosVacios,
                p_this =>
                    Sentencia.Luego(
                    Sentencia.Throw(Expresion.Instancia(typeof(NotSupportedException))),
                    Sentencia.Return()
                )));

            // IEnumerator<Foo> IEnumerable<Foo>.GetEnumerator() { return <nuevoEnumerador> }
            v_enumerador.Insertar(
                new Metodo("GetEnumerator",
                    MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                    v_tipoIEnumerator, DefinicionParametroMetodo.ParametrosVacios,
                        p_this =>
                            Sentencia.Return(
                                Expresion.Instancia(
                                    v_constructor,
                                    v_campos.Select(p_campo => Expresion.Campo(p_this, p_campo)).ToArray()
                                )
                            )
                    )
                    .Sobrecarga(v_tipoIEnumerable.GetMethod("GetEnumerator")));

            // void IDisposable.Dispose() { ... }
            v_enumerador.Insertar(new Metodo("Dispose",
                MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                typeof(void), DefinicionParametroMetodo.ParametrosVacios,
                p_this =>
                    Sentencia.Luego(
                        Sentencia.Luego(
                            Sentencia.Luego(
                                /* Es código generado. Si se cerrara la conexión los DataReaders caerían en error al intentar ejecutarse.*/
                                Sentencia.Si(Expresion.No(Expresion.Igual(Expresion.Campo(p_this, v_dataReader), Expresion.Nulo)),
                                    Sentencia.Luego(
                                        Sentencia.Llamada(Expresion.Campo(p_this, v_dataReader), "Dispose", typeof(IDisposable)),
                                        Sentencia.Asignacion(Expresion.Campo(p_this, v_dataReader), Expresion.Nulo))),
                                Sentencia.Si(Expresion.No(Expresion.Igual(Expresion.Campo(p_this, v_comando), Expresion.Nulo)),
                                    Sentencia.Luego(
                                        Sentencia.Llamada(Expresion.Campo(p_this, v_comando), "Dispose", typeof(IDisposable)),
                                        Sentencia.Asignacion(Expresion.Campo(p_this, v_comando), Expresion.Nulo)))),
                            Sentencia.Llamada("WriteLine", typeof(Trace), Expresion.Texto(String.Format("<<< {0}()", p_nombreFuncion)))),
                        Sentencia.Return()
                )));
        }

        /// <summary>
        /// Emits the SQL-text MoveNext. It has the same two states as the stored-procedure version
        /// with these differences. CommandText comes from the SQL field with CommandType.Text.
        /// Parameters after the SQL text get ParameterName set to the .NET parameter name, and
        /// ConvertNamedParametersToPositionalParameters is called once all of them are added. There
        /// is no configuration, so every trace line is always written. ExecuteReader and Read are
        /// not wrapped. For IEnumerable&lt;Funcion.IProxyDataRecord&gt;, the element is built
        /// around the reader instead of copied columns.
        /// </summary>
        static void CrearMetodo__IEnumerator_MoveNextSql(IDictionary<Type, IDescriptorTipo> p_tipos, string p_nombreFuncion, Type p_tipoResultado, ParameterInfo[] p_parametros, Type p_tipoElemento, Tipo p_enumerador, Campo[] p_campos, Campo p_estado, Campo p_current, Campo p_comando, Campo p_dataReader)
        {
            var v_variableComando = new Variable(typeof(IDbCommand));
            var v_variableTransaccion = new Variable(typeof(IDbTransaction));
            // Loaded from field 1 at the start of state 0 and assigned as CommandText, so the same
            // delegate can run different statements per call.
            var v_variableSql = new Variable(typeof(string));
            var v_variableColeccionParametros = new Variable(typeof(IDataParameterCollection));
            var v_variableCronometro = new Variable(typeof(Stopwatch));
            // Property order maps to column order, as in the stored-procedure path. For the proxy
            // result type, these properties only feed the header and row traces.
            var v_propiedades = p_tipoResultado.GetGenericArguments().SelectMany(p_interfazElemento => p_interfazElemento.GetProperties()).ToArray();
            var v_variableDataReader = new Variable(typeof(IDataReader));
            // Entries start at the SQL parameter, because only the transaction is skipped. The
            // binding loop then skips the first entry again, so the SQL text is never sent as a
            // command parameter. For (t, sql, id, nombre), the entries are sql, id and nombre, and
            // the bound parameters are id and nombre.
            var v_parametros = 
                p_parametros.Skip(1).Zip(p_campos.Skip(1), (p_parametro, p_campo) =>
                    new
                    {
                        Parametro = p_parametro,
                        Campo = p_campo,
                        ParametroBd = new Variable(typeof(IDataParameter)), // v_parametro
                        Descriptor = ObtenerDescriptor(p_tipos, p_parametro.ParameterType),
                    }).ToArray();
            // Result of Read. When it is false, the method returns 0 (false) before building an
            // element or touching current_.
            var v_resultado = new Variable(typeof(bool));
            // Executes in this order: locals from fields, command on the transaction's connection,
            // named parameters, positional conversion, storing the command, the call trace,
            // ExecuteReader, storing the reader, the header and underline traces, state := 1. Then
            // Read, early false, the row trace and the element assignment. The call trace uses
            // p_parametros.Skip(1), so its first value is the SQL text itself, followed by the
            // bound arguments.
            p_enumerador.Insertar(
                new Metodo("MoveNext",
                    MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                    typeof(bool), DefinicionParametroMetodo.ParametrosVacios,
                    p_this =>
                        Sentencia.Luego(
                            Sentencia.LuegoSi(
                                Sentencia.LuegoSi(
                                    Sentencia.Luego(
                                        Sentencia.Luego(
                                            Sentencia.Luego(
                                                Sentencia.Si(Expresion.Igual(Expresion.Campo(p_this, p_estado), Expresion.Entero(0)),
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
                                                                                                                            // v_transaccion := this.transaccion_;
                                                                                                                            Sentencia.Asignacion(v_variableTransaccion, Expresion.Campo(p_this, p_campos[0])),
                                                                                                                            // v_sql := this.sql_;
                                                                                                                            Sentencia.Asignacion(v_variableSql, Expresion.Campo(p_this, p_campos[1]))),
                                                                                                                        // v_comando := v_transaccion.Connection.CreateCommand();
                                                                                                                        Sentencia.Asignacion(v_variableComando,
                                                                                                                            Expresion.Llamada(Expresion.Propiedad(v_variableTransaccion, "Connection", typeof(IDbTransaction)), "CreateCommand", typeof(IDbConnection)))),
                                                                                                                    Sentencia.Asignacion(Expresion.Propiedad(v_variableComando, "Connection", typeof(IDbCommand)), Expresion.Propiedad(v_variableTransaccion, "Connection", typeof(IDbTransaction)))),
                                                                                                                Sentencia.Asignacion(Expresion.Propiedad(v_variableComando, "Transaction", typeof(IDbCommand)), v_variableTransaccion)),
                                                                                                            Sentencia.Asignacion(Expresion.Propiedad(v_variableComando, "CommandType", typeof(IDbCommand)), Expresion.Entero((int)CommandType.Text))),
                                                                                                        Sentencia.Asignacion(Expresion.Propiedad(v_variableComando, "CommandText", typeof(IDbCommand)), v_variableSql)),
                                                                                                    Sentencia.Asignacion(v_variableColeccionParametros, Expresion.Propiedad(v_variableComando, "Parameters", typeof(IDbCommand)))),
                                                                                                // Los parámetros del método se convierten a parámetros de comandos OLE DB
                                                                                                v_parametros.Skip(1).Select(p_info =>
                                                                                                    Sentencia.Luego(
                                                                                                        Sentencia.Luego(
                                                                                                            Sentencia.Luego(
                                                                                                                Sentencia.Luego(
                                                                                                                    Sentencia.Asignacion(p_info.ParametroBd, // v_parametros_i
                                                                                                                        Expresion.Llamada(v_variableComando, "CreateParameter", typeof(IDbCommand))),
                                                                                                                    Sentencia.Llamada(v_variableColeccionParametros, "Add", typeof(System.Collections.IList), p_info.ParametroBd)),
                                                                                                                Sentencia.Asignacion(Expresion.Propiedad(p_info.ParametroBd, "ParameterName", typeof(IDataParameter)), Expresion.Texto(p_info.Parametro.Name))),
                                                                                                            DescriptorTipo.InicializacionParametroBd(p_info.Descriptor, p_info.ParametroBd, p_info.Parametro)),
                                                                                                        Sentencia.Asignacion(Expresion.Propiedad(p_info.ParametroBd, "Value", typeof(IDataParameter)),
                                                                                                            p_info.Descriptor.ComoValorBd(Expresion.Campo(p_this, p_info.Campo)))))),
                                                                                            // oleDbCmd.ConvertNamedParametersToPositionalParameters();
                                                                                            Sentencia.Llamada("ConvertNamedParametersToPositionalParameters", typeof(OleDbCommandExtensions), v_variableComando)),
                                                                                        Sentencia.Asignacion(Expresion.Campo(p_this, p_comando), v_variableComando)),
                                                                                    p_parametros.Skip(1).Any(),
                                                                                    () => Sentencia.Llamada(
                                                                                        "WriteLine", typeof(Trace),
                                                                                        Expresion.Llamada(
                                                                                            "Format", typeof(string),
                                                                                            Expresion.Propiedad("InvariantCulture", typeof(CultureInfo)),
                                                                                            Expresion.Texto(String.Format(">>> {0}({1})",
                                                                                                p_nombreFuncion,
                                                                                                p_parametros.Skip(1).Select((parameterInfo, index) => parameterInfo.IsDefined(typeof(OutAttribute), false) ? parameterInfo.Name : String.Format(ObtenerDescriptor(p_tipos, parameterInfo.ParameterType).FormatoLiteral, "{" + index.ToString() + "}")).Aggregate((a, b) => a + ", " + b))),
                                                                                            Expresion.Array<object>(p_campos.Skip(1).Select(p_campo =>
                                                                                                Expresion.ComoReferencia(Expresion.Campo(p_this, p_campo))).ToArray())))),
                                                                                !p_parametros.Skip(1).Any(),
                                                                                () => Sentencia.Llamada("WriteLine", typeof(Trace), Expresion.Texto(String.Format(">>> {0}()", p_nombreFuncion)))),
                                                                            Sentencia.Asignacion(v_variableDataReader, Expresion.Llamada(v_variableComando, "ExecuteReader", typeof(IDbCommand)))),
                                                                        Sentencia.Asignacion(Expresion.Campo(p_this, p_dataReader), v_variableDataReader)),
                                                                    Sentencia.Asignacion(v_variableCronometro, Expresion.Llamada("StartNew", typeof(Stopwatch)))),
                                                                Sentencia.Llamada(
                                                                    "WriteLine", typeof(Trace),
                                                                    Expresion.Texto(String.Format("    {0}", v_propiedades.Select((propertyInfo, index) => propertyInfo.Name).Aggregate((a, b) => a + "\t" + b))))),
                                                            Sentencia.Llamada(
                                                                "WriteLine", typeof(Trace),
                                                                Expresion.Texto(String.Format("    {0}", v_propiedades.Select((propertyInfo, index) => new string('-', propertyInfo.Name.Length)).Aggregate((a, b) => a + "\t" + b))))),
                                                        Sentencia.Asignacion(Expresion.Campo(p_this, p_estado), Expresion.Entero(1))),
                                                    Sentencia.Luego(
                                                        Sentencia.Asignacion(v_variableComando, Expresion.Campo(p_this, p_comando)),
                                                        Sentencia.Asignacion(v_variableDataReader, Expresion.Campo(p_this, p_dataReader)))),
                                                Sentencia.Asignacion(v_resultado, Expresion.Llamada(Expresion.Campo(p_this, p_dataReader), "Read", typeof(IDataReader)))),
                                            Sentencia.Si(Expresion.No(v_resultado),
                                                Sentencia.Return(Expresion.Entero(0)))),
                                        Sentencia.Llamada(
                                            "WriteLine", typeof(Trace),
                                            Expresion.Llamada(
                                                "Format", typeof(string),
                                                Expresion.Propiedad("InvariantCulture", typeof(CultureInfo)),
                                                Expresion.Texto(String.Format("    {0}", v_propiedades.Select((propertyInfo, index) => "{" + index.ToString() + "}").Aggregate((a, b) => a + "\t" + b))),
                                                Expresion.Array<object>(v_propiedades.Select((p_propiedad, p_indice) =>
                                                    Expresion.Llamada(v_variableDataReader, "get_Item", typeof(IDataRecord), Expresion.Entero(p_indice))).ToArray())))),
                                    p_tipoResultado != typeof(IEnumerable<Funcion.IProxyDataRecord>),
                                    // this.current_ := new { -3.14159, "Hola, mundo!" };
                                    () =>
                                    {
                                        // Evaluated only when the non-proxy branch is generated.
                                        // Each property's descriptor and column index drive
                                        // ComoValorNet, as in the stored-procedure MoveNext.
                                        var v_descriptoresPropiedades =
                                            v_propiedades.Select((p_propiedad, p_indice) => new
                                            {
                                                Descriptor = ObtenerDescriptor(p_tipos, p_propiedad.PropertyType),
                                                Posicion = p_indice,
                                            })
                                            .ToArray();
                                        // current_ becomes a new element built from every column
                                        // of the current row, converted in property order. Later
                                        // rows replace it, so earlier elements keep their copied
                                        // values.
                                        return Sentencia.Asignacion(
                                            Expresion.Campo(p_this, p_current),
                                            Expresion.Instancia(
                                                p_tipoElemento,
                                                v_descriptoresPropiedades.Select(p_propiedad =>
                                                    Expresion.ComoValorNet(
                                                        Expresion.Llamada(v_variableDataReader, "get_Item", typeof(IDataRecord), Expresion.Entero(p_propiedad.Posicion)),
                                                        p_propiedad.Descriptor)).ToArray()));
                                    }),
                                p_tipoResultado == typeof(IEnumerable<Funcion.IProxyDataRecord>),
                                // this.current_ := v_dataReader
                                () => Sentencia.Asignacion(
                                    Expresion.Campo(p_this, p_current),
                                    Expresion.Instancia(p_tipoElemento, v_variableDataReader))),
                            Sentencia.Return(Expresion.Entero(1)))));
        }

        /// <summary>
        /// Requires at least two parameters, the transaction and the SQL text. It names the
        /// function after the delegate plus _Sql for traces and Dispose, while the real command
        /// text arrives as the second argument on each call. Otherwise it builds the assembly
        /// exactly like CrearMetodoEnumerable, using the SQL-specific enumerator.
        /// </summary>
        static MetodoDinamico CrearMetodoEnumerableSql(IDictionary<Type, IDescriptorTipo> p_tipos, Type p_tipoDelegado, MethodInfo p_especificacionMetodo, Type p_tipoResultado, ParameterInfo[] p_parametros, Funcion.Config p_config)
        {
            // Only the number of parameters is checked, not their types. A delegate with only an
            // IDbTransaction parameter has Length 1 and is rejected here.
            if (p_parametros.Length < 2)
                throw new InvalidOperationException("No puede crearse función si no tiene al menos los parámetros transacción y sql de tipo IDbTransaction y string respectivamente");
            // For delegate type Buscar this gives "Buscar_Sql". It appears in trace lines only and
            // never becomes CommandText.
            var v_nombreFuncion = String.Format("{0}_Sql", p_tipoDelegado.Name);
            // An in-memory assembly named after the delegate, separate from any assembly the
            // stored-procedure path creates.
            var v_ensamblado = new Ensamblado( p_tipoDelegado.Name + "_Ensamblado", AssemblyBuilderAccess.Run);
            var v_modulo = v_ensamblado.DefinirModulo(p_tipoDelegado.Name + "_Modulo");
            // Set only inside the innermost callback, as in CrearMetodoEnumerable.
            MetodoDinamico v_metodoDinamico = null;
            // The element type is created first and its Type flows into the enumerator definition,
            // whose Type flows into the dynamic method.
            CrearTipoElemento(v_modulo, p_tipoDelegado, p_tipoResultado, p_config, p_tipoElemento => 
                CrearTipoEnumeradorSql(p_tipos, v_modulo, v_nombreFuncion, p_tipoDelegado, p_parametros, p_tipoResultado, p_tipoElemento, p_tipoEnumerador => 
            {
                // Represents the delegate's first argument, which lands in the enumerator's field
                // 0.
                var v_parametroTransaccion = new ParametroTransaccion();
                // Always begins with the transaction and then lists every other Invoke parameter,
                // the SQL text included. For (t, sql, id) the enumerator is constructed from (t,
                // sql, id).
                var v_parametros =
                    Enumerable.Empty<IParametro>()
                        .DefaultIfEmpty(v_parametroTransaccion) // al menos un parámetro: la transacción
                        .Concat(
                            p_especificacionMetodo.GetParameters()
                                .Skip(1) // nos saltamos el IDbTransaction
                                .Select((ParameterInfo p_info) => Expresion.Parametro(p_info))
                                .Cast<IParametro>() // el tipado de mierda del LINQ necesita este Cast<>
                        )
                        .ToArray();
                // The delegate's body returns a new enumerator built from its own arguments.
                // Nothing reaches the database until MoveNext.
                v_metodoDinamico = new MetodoDinamico(p_especificacionMetodo, p_this =>
                    Sentencia.Return(
                        (Expresiones.IExpresion)Expresion.Instancia(p_tipoEnumerador, v_parametros))); // IEnumerable<Foo> f(T1, T2)
            }));
            // Completes the assembly so the enumerator type the dynamic method instantiates
            // exists.
            v_ensamblado.Generar();
            // CrearSql binds this to the delegate type.
            return v_metodoDinamico;
        }

        /// <summary>
        /// Builds the body that runs on each delegate call. It traces the call, starts a stopwatch
        /// and creates a command from the transaction's connection. It then configures a stored
        /// procedure named after the function, adds a return-value parameter first when the method
        /// is not void, then one parameter per declared argument. After executing, it copies output
        /// values back into ref and out arguments and the result, disposes the command, and traces
        /// outputs and elapsed time. Any failure once the command exists disposes it and rethrows
        /// the same exception.
        /// </summary>
        static MetodoDinamico CrearMetodoNonQuery(IDictionary<Type, IDescriptorTipo> p_tipos, string p_nombreFuncion, MethodInfo p_metodo, ParameterInfo[] p_parametros, Funcion.Config p_config)
        {
            // Here the transaction is the dynamic method's own first argument rather than an
            // enumerator field. Its Connection both creates the command and is assigned to it.
            var v_variableTransaccion = new ParametroTransaccion();
            // Has one entry per non-transaction parameter with its expression, a
            // database-parameter local and its descriptor. The call trace built below, for F(t,
            // int a, ref string b, out int c) with formats {0} and '{0}', is ">>> F({0}, b:='{1}',
            // c)", filled with a and b converted to database form and null for c.
            var v_parametros =
                p_parametros.Skip(1).Select(p_parametro => new
                {
                    Parametro = Expresion.Parametro(p_parametro),
                    ParametroBd = new Variable(typeof(IDataParameter)),
                    Descriptor = ObtenerDescriptor(p_tipos, p_parametro.ParameterType)
                }).ToArray();

            // Parameters declared Salida or EntradaSalida get their Value copied back after
            // execution and are traced at the end. For F(t, int a, out int total), only total
            // qualifies.
            var v_parametrosDeSalida = v_parametros.Where(p_parametro => p_parametro.Parametro.DeSalida || p_parametro.Parametro.DeEntradaSalida).ToArray();
            Variable v_resultado = null;
            IDescriptorTipo v_descriptorResultado = null;
            // This and the two variables above stay null for a void method. Every statement that
            // uses them is guarded by the same non-void test, so they are never referenced in that
            // case.
            Variable v_parametroResultado = null;
            // For a non-void method, the procedure's return value is read through a dedicated
            // ReturnValue parameter and converted by the return type's descriptor.
            if (!p_metodo.ReturnType.Equals(typeof(void)))
            {
                v_descriptorResultado = ObtenerDescriptor(p_tipos, p_metodo.ReturnType);
                v_resultado = new Variable(p_metodo.ReturnType);
                v_parametroResultado = new Variable(typeof(IDataParameter));
            }
            // Created before the try, so a failure in CreateCommand itself leaves nothing to
            // dispose. Runtime errors from ExecuteNonQuery are traced as "Error {0} al ejecutar
            // F:\n{1}\n{2}" once the doubled braces collapse, filled with the exception's type,
            // message and stack trace. A "!!! F()" line follows, and both catches rethrow.
            var v_comando = new Variable(typeof(IDbCommand));
            // The return-value parameter is added to this collection before the declared
            // parameters, so it sits at index 0. The declared ones follow in Invoke order with
            // names, directions from ObtenerDireccionParametroBd and values only for input
            // directions.
            var v_coleccionParametros = new Variable(typeof(IDataParameterCollection));
            // Started before the command is created and stopped after it is disposed, so the
            // elapsed time covers setup, execution, copying outputs and disposal. For function F
            // with result format {0}, the closing trace becomes "<<< F() = {0}   // Tiempo
            // transcurrido: {1}".
            var v_crono = new Variable(typeof(Stopwatch));
            // Runs in this order: the call trace, StartNew, CreateCommand, then a try. Inside it
            // sets Connection, Transaction, stored-procedure type and name, the optional return
            // parameter, the declared parameters and ExecuteNonQuery, then copies outputs and the
            // result. Its catch disposes the command, nulls it and rethrows. On success it
            // disposes and nulls the command, stops the stopwatch, traces each output and then the
            // closing line with the result and elapsed time. The method finally returns
            // v_resultado.
            var v_metodoDinamico = new MetodoDinamico(p_metodo, p_this =>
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
                                                        Sentencia.LuegoSi(
                                                            Sentencia.LuegoSi(
                                                                Sentencia.Nop(),
                                                                v_parametros.Any(),
                                                                () => Sentencia.Llamada(
                                                                    "WriteLine", typeof(Trace),
                                                                    Expresion.Llamada(
                                                                        "Format", typeof(string),
                                                                        Expresion.Propiedad("InvariantCulture", typeof(CultureInfo)),
                                                                        Expresion.Texto(String.Format(">>> {0}({1})",
                                                                            p_nombreFuncion,
                                                                            v_parametros.Select((p_parametro, p_indice) =>
                                                                                p_parametro.Parametro.DeSalida || p_parametro.Parametro.DeEntradaSalida ?
                                                                                    p_parametro.Parametro.Nombre + (p_parametro.Parametro.DeEntradaSalida ? ":=" + String.Format(p_parametro.Descriptor.FormatoLiteral, "{" + p_indice.ToString() + "}") : "") :
                                                                                    String.Format(p_parametro.Descriptor.FormatoLiteral, "{" + p_indice.ToString() + "}"))
                                                                            .Aggregate((a, b) => a + ", " + b))),
                                                                        Expresion.Array<object>(v_parametros.Select(p_parametro =>
                                                                            p_parametro.Parametro.DeEntrada || p_parametro.Parametro.DeEntradaSalida ?
                                                                                p_parametro.Descriptor.ComoValorBd(p_parametro.Parametro) :
                                                                                (IExpresion)Expresion.Nulo).ToArray())))),
                                                            !v_parametros.Any(),
                                                            () => Sentencia.Llamada("WriteLine", typeof(Trace), Expresion.Texto(String.Format(">>> {0}()", p_nombreFuncion)))),
                                                        // v_crono := Stopwatch.StartNew();
                                                        Sentencia.Asignacion(v_crono, Expresion.Llamada("StartNew", typeof(Stopwatch)))),
                                                    // v_comando := v_transaccion.Connection.CreateCommand();
                                                    Sentencia.Asignacion(v_comando,
                                                        Expresion.Llamada(Expresion.Propiedad(v_variableTransaccion, "Connection", typeof(IDbTransaction)), "CreateCommand", typeof(IDbConnection)))),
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
                                                                                            // v_comando.Connection := v_transaccion.Connection;
                                                                                            Sentencia.Asignacion(Expresion.Propiedad(v_comando, "Connection", typeof(IDbCommand)), Expresion.Propiedad(v_variableTransaccion, "Connection", typeof(IDbTransaction))),
                                                                                            // v_comando.Transaction := v_transaccion;
                                                                                            Sentencia.Asignacion(Expresion.Propiedad(v_comando, "Transaction", typeof(IDbCommand)), v_variableTransaccion)),
                                                                                        // v_comando.CommandType := CommandType.StoredProcedure;
                                                                                        Sentencia.Asignacion(Expresion.Propiedad(v_comando, "CommandType", typeof(IDbCommand)), Expresion.Entero((int)CommandType.StoredProcedure))),
                                                                                    // v_comando.CommandText := ...;
                                                                                    Sentencia.Asignacion(Expresion.Propiedad(v_comando, "CommandText", typeof(IDbCommand)), Expresion.Texto(p_nombreFuncion))),
                                                                                // colParams := v_comando.Parameters;
                                                                                Sentencia.Asignacion(v_coleccionParametros, Expresion.Propiedad(v_comando, "Parameters", typeof(IDbCommand)))),
                                                                            !p_metodo.ReturnType.Equals(typeof(void)),
                                                                            () => Sentencia.Luego(
                                                                                Sentencia.Luego(
                                                                                    Sentencia.Luego(
                                                                                        Sentencia.Asignacion(v_parametroResultado, Expresion.Llamada(v_comando, "CreateParameter", typeof(IDbCommand))),
                                                                                        Sentencia.Llamada(v_coleccionParametros, "Add", typeof(System.Collections.IList), v_parametroResultado)),
                                                                                    DescriptorTipo.InicializacionParametroBd(v_descriptorResultado, v_parametroResultado, p_metodo.ReturnParameter)),
                                                                                Sentencia.Asignacion(Expresion.Propiedad(v_parametroResultado, "Direction", typeof(IDataParameter)), Expresion.Entero((int)ParameterDirection.ReturnValue)))),
                                                                        v_parametros.Select(p_parametro =>
                                                                            Sentencia.LuegoSi(
                                                                                Sentencia.Luego(
                                                                                    Sentencia.Luego(
                                                                                        Sentencia.Luego(
                                                                                            Sentencia.Luego(
                                                                                                // p_parametro := v_comando.CreateParameter();
                                                                                                Sentencia.Asignacion(
                                                                                                    p_parametro.ParametroBd,
                                                                                                    Expresion.Llamada(v_comando, "CreateParameter", typeof(IDbCommand))),
                                                                                                // colParams.Add(p_parametro);
                                                                                                Sentencia.Llamada(v_coleccionParametros, "Add", typeof(System.Collections.IList), p_parametro.ParametroBd)),
                                                                                            // p_parametro.ParameterName :=  ...;
                                                                                            Sentencia.Asignacion(Expresion.Propiedad(p_parametro.ParametroBd, "ParameterName", typeof(IDataParameter)), Expresion.Texto(p_parametro.Parametro.Nombre))),
                                                                                        p_parametro.Descriptor.InicializacionParametroBd(p_parametro.ParametroBd, p_parametro.Parametro)),
                                                                                    // p_parametro.Direction := ...;
                                                                                    Sentencia.Asignacion(
                                                                                        Expresion.Propiedad(p_parametro.ParametroBd, "Direction", typeof(IDataParameter)),
                                                                                        Expresion.Entero((int)ObtenerDireccionParametroBd(p_parametro.Parametro)))),
                                                                                p_parametro.Parametro.DeEntrada || p_parametro.Parametro.DeEntradaSalida,
                                                                                // p_parametro.Value := ...;
                                                                                () => Sentencia.Asignacion(
                                                                                    Expresion.Propiedad(p_parametro.ParametroBd, "Value", typeof(IDataParameter)),
                                                                                    p_parametro.Descriptor.ComoValorBd(p_parametro.Parametro))))),
                                                                    Sentencia.Try(
                                                                        Sentencia.Llamada(v_comando, "ExecuteNonQuery", typeof(IDbCommand)),
                                                                        Sentencia.Catch<Exception>(p_excepcion =>
                                                                            Sentencia.Luego(
                                                                                Sentencia.Luego(
                                                                                    Sentencia.Llamada("WriteLine", typeof(Trace),
                                                                                        Expresion.Llamada("Format", typeof(string),
                                                                                            Expresion.Texto(String.Format("Error {{0}} al ejecutar {0}:\n{{1}}\n{{2}}", p_nombreFuncion)),
                                                                                            Expresion.Llamada(p_excepcion, "GetType", typeof(object)),
                                                                                            Expresion.Propiedad(p_excepcion, "Message", typeof(Exception)),
                                                                                            Expresion.Propiedad(p_excepcion, "StackTrace", typeof(Exception)))),
                                                                                    Sentencia.Llamada("WriteLine", typeof(Trace),
                                                                                        Expresion.Texto(String.Format("!!! {0}()", p_nombreFuncion)))),
                                                                                Sentencia.Rethrow())))),
                                                                v_parametrosDeSalida.Select(p_parametro =>
                                                                    // c.parametro := v_comando.Valor;
                                                                    Sentencia.Asignacion(p_parametro.Parametro,
                                                                        Expresion.ComoValorNet(Expresion.Propiedad(p_parametro.ParametroBd, "Value", typeof(IDataParameter)), p_parametro.Descriptor)))),
                                                            !p_metodo.ReturnType.Equals(typeof(void)),
                                                            // v_resultado := p_parametroResultado.Valor;
                                                            () => Sentencia.Asignacion(v_resultado,
                                                                Expresion.ComoValorNet(Expresion.Propiedad(v_parametroResultado, "Value", typeof(IDataParameter)), v_descriptorResultado))),
                                                        (ISentencia)Sentencia.Catch<Exception>(p_excepcion =>
                                                            Sentencia.Luego(
                                                                Sentencia.Luego(
                                                                    Sentencia.Llamada(v_comando, "Dispose", typeof(IDisposable)),
                                                                    Sentencia.Asignacion(v_comando, Expresion.Nulo)),
                                                                Sentencia.Rethrow()))))),
                                            Sentencia.Llamada(v_comando, "Dispose", typeof(IDisposable))),
                                        // v_comando := null;
                                        Sentencia.Asignacion(v_comando, Expresion.Nulo)),
                                    // v_crono.Stop();
                                    Sentencia.Llamada(v_crono, "Stop", typeof(Stopwatch))),
                                v_parametrosDeSalida.Select(p_parametro =>
                                    Sentencia.Llamada("WriteLine", typeof(Trace),
                                        Expresion.Llamada("Format", typeof(string),
                                            Expresion.Propiedad("InvariantCulture", typeof(CultureInfo)),
                                            Expresion.Texto(String.Format("    {0} = {1}", p_parametro.Parametro.Nombre,
                                                String.Format(p_parametro.Descriptor.FormatoLiteral, "{0}"))),
                                            Expresion.Array<object>(new IExpresion[]
                                                {
                                                    Expresion.ComoReferencia(Expresion.ComoValorNet(Expresion.Propiedad(p_parametro.ParametroBd, "Value", typeof(IDataParameter)), p_parametro.Descriptor))
                                                }))))),
                            !p_metodo.ReturnType.Equals(typeof(void)),
                            () => Sentencia.Llamada("WriteLine", typeof(Trace),
                                Expresion.Llamada("Format", typeof(string),
                                    Expresion.Propiedad("InvariantCulture", typeof(CultureInfo)),
                                    // Expresión: milisegundos de ejecución
                                    Expresion.Texto(String.Format("<<< {0}() = {1}   // Tiempo transcurrido: {{1}}", p_nombreFuncion, String.Format(v_descriptorResultado.FormatoLiteral, "{0}"))),
                                    Expresion.Array<object>(new IExpresion[]
                                        {
                                            Expresion.ComoReferencia(Expresion.ComoValorNet(Expresion.Propiedad(v_parametroResultado, "Value", typeof(IDataParameter)), v_descriptorResultado)),
                                            Expresion.ComoReferencia(Expresion.Propiedad(v_crono, "Elapsed", typeof(Stopwatch)))
                                        })))),
                        p_metodo.ReturnType.Equals(typeof(void)),
                        () => Sentencia.Llamada("WriteLine", typeof(Trace),
                            Expresion.Llamada("Format", typeof(string),
                                Expresion.Texto(String.Format("<<< {0}()   // Tiempo transcurrido: {{0}}", p_nombreFuncion)),
                                // Expresión: ejecución
                                Expresion.ComoReferencia(Expresion.Propiedad(v_crono, "Elapsed", typeof(Stopwatch)))))),
                    Sentencia.Return(v_resultado)));
            // The dynamic method holds the statement tree for the whole call; Crear binds it to
            // the delegate type.
            return v_metodoDinamico;
        }

        /// <summary>
        /// Translates the library's parameter direction into ADO.NET's ParameterDirection. It sets
        /// each declared parameter's Direction in CrearMetodoNonQuery; the return value gets
        /// ReturnValue separately.
        /// </summary>
        static ParameterDirection ObtenerDireccionParametroBd(IParametro p_parametro)
        {
            // Switches on the Direccion value of the parameter expression, which for a declared
            // parameter follows its in, out or ref declaration.
            switch (p_parametro.Direccion)
            {
                case (Direccion.Entrada): // Input = 1
                    return ParameterDirection.Input;
                case (Direccion.Salida): // Output = 2
                    return ParameterDirection.Output;

                // Any value other than Entrada or Salida maps to InputOutput, including
                // EntradaSalida and any value not named in the switch.
                default:
                    return ParameterDirection.InputOutput; // 3
            }
        }
    }
}
