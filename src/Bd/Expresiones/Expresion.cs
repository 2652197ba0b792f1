/*
 * Builds trees of IExpresion objects, each of which writes its own IL when Obtener is called with
 * an ILGenerator. The factories here resolve reflection members (properties, methods,
 * constructors) when the tree is built and capture the operands in closures. Codigo wraps such a
 * closure, so constants, comparisons, arrays and instantiations need no class of their own.
 * Argumentos and Receptor are shared with ValorLlamada: they push a receiver, by address for value
 * types, and arguments, boxed where the formal parameter is a reference type. Each Obtener emits
 * in IL stack order: receiver, then arguments, then the opcode.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd.Expresiones
{
    /// <summary>
    /// Static factories of the expressions the factories compose; nothing is emitted until Obtener
    /// is called on the result.
    /// </summary>
    static class Expresion
    {
        public static This This(Type p_tipo)
        {
            return new This(p_tipo);
        }

        public static ValorCampo Campo(IExpresion p_objeto, Campo p_campo)
        {
            return new ValorCampo(p_objeto, p_campo);
        }

        public static ValorPropiedad Propiedad(IExpresion p_receptor, string p_nombre, Type p_tipo)
        {
            // The property must exist on p_tipo. GetProperty returns null otherwise, and
            // ValorPropiedad then fails when its Tipo or Obtener is used.
            return new ValorPropiedad(p_receptor, p_tipo.GetProperty(p_nombre));
        }

        public static ValorPropiedad Propiedad(string p_nombre, Type p_tipo)
        {
            // A null receptor makes ValorLlamada emit no receiver, so this overload is for static
            // properties.
            return new ValorPropiedad(null, p_tipo.GetProperty(p_nombre));
        }

        public static ValorLlamada Llamada(IExpresion p_receptor, string p_nombre, Type p_tipo, params IExpresion[] p_parametros)
        {
            // The overload is chosen from the arguments' Tipo values, so the argument expressions
            // decide which method is called; void-typed or wrongly typed arguments find no match.
            return new ValorLlamada(p_receptor, p_parametros, p_tipo.GetMethod(p_nombre, p_parametros.Select(p_valor => p_valor.Tipo).ToArray()));
        }

        public static ValorLlamada Llamada(string p_nombre, Type p_tipo, params IExpresion[] p_parametros)
        {
            // With a null receptor no receiver is pushed, which fits only static methods.
            return Llamada(null, p_nombre, p_tipo, p_parametros);
        }

        public static ParametroMetodo Parametro(ParameterInfo p_info)
        {
            // Position is 0-based. Using it as the IL index fits only static methods; instance
            // methods need the other overload with Position + 1.
            return Parametro(p_info, p_info.Position);
        }

        /// <summary>
        /// p_posicion is the IL argument index, which is Position + 1 in instance methods.
        /// </summary>
        public static ParametroMetodo Parametro(ParameterInfo p_info, int p_posicion)
        {
            // A plain parameter is Entrada, an out parameter (by-ref with IsOut) is Salida, and a
            // ref parameter is Entrada | Salida. For example, out int? gives Salida and ref string
            // gives both flags.
            var direccion = !p_info.ParameterType.IsByRef ? Direccion.Entrada : p_info.IsOut ? Direccion.Salida : Direccion.Entrada | Direccion.Salida;
            return new ParametroMetodo(p_posicion, p_info.Name, p_info.ParameterType, direccion, new FachadaICustomAttributeProvider(p_info));
        }

        /// <summary>
        /// Here the direction is given explicitly, and with a null p_decorable every attribute
        /// lookup on the parameter yields default(T).
        /// </summary>
        public static ParametroMetodo Parametro(int p_posicion, string p_nombre, Type p_tipo, Direccion p_direccion, IDecorable p_decorable = null)
        {
            return new ParametroMetodo(p_posicion, p_nombre, p_tipo, p_direccion, p_decorable);
        }

        public static IExpresion Entero(int p_valor)
        {
            // Ldc_I4 carries the full 32-bit operand, so any int fits. Tipo is int, so Argumentos
            // and ValorBoxing box it where an object is expected.
            return new Codigo(typeof(int), p_codigo => p_codigo.Emit(OpCodes.Ldc_I4, p_valor));
        }

        public static IExpresion Texto(string p_valor)
        {
            return new ConstanteTexto(p_valor);
        }

        public static IExpresion Nulo
        {
            // Each read builds a new expression. Its Tipo is object, which is what overload lookup
            // by Tipo will see.
            get { return new Codigo(typeof(object), p_codigo => p_codigo.Emit(OpCodes.Ldnull)); }
        }

        public static IExpresion Igual(IExpresion p_a, IExpresion p_b)
        {
            // Ceq pops both values and pushes 1 if they are equal, else 0. For references this is
            // identity, not Equals.
            return new Codigo(typeof(bool), p_codigo => { p_a.Obtener(p_codigo); p_b.Obtener(p_codigo); p_codigo.Emit(OpCodes.Ceq); });
        }

        public static IExpresion No(IExpresion p_valor)
        {
            // Negation is value == 0: a 1 becomes 0 and a 0 becomes 1, so the operand must be a
            // bool or an int.
            return new Codigo(typeof(bool), p_codigo => { p_valor.Obtener(p_codigo); p_codigo.Emit(OpCodes.Ldc_I4_0); p_codigo.Emit(OpCodes.Ceq); });
        }

        /// <summary>
        /// The constructor is looked up by the arguments' Tipo, so a subtype argument finds the
        /// constructor taking its base type or interface.
        /// </summary>
        public static IExpresion Instancia(Type p_tipo, params IExpresion[] p_parametros)
        {
            // The constructor is resolved once, when the expression is built. Its formal
            // parameters then decide boxing in Argumentos at emit time.
            var constructor = p_tipo.GetConstructor(p_parametros.Select(p_valor => p_valor.Tipo).ToArray());
            return new Codigo(p_tipo, p_codigo => { Argumentos(p_parametros, constructor.GetParameters(), p_codigo); p_codigo.Emit(OpCodes.Newobj, constructor); });
        }

        public static IExpresion Instancia(Constructor p_constructor, params IExpresion[] p_parametros)
        {
            // The builder is read when emitting, because the constructor is generated before the
            // methods that create instances with it.
            return new Codigo(p_constructor.Resultado, p_codigo => { Argumentos(p_parametros, null, p_codigo); p_codigo.Emit(OpCodes.Newobj, p_constructor.builder); });
        }

        public static IExpresion Array<T>(params IExpresion[] p_elementos)
        {
            // Pushes the length and creates a T[]. For each index it pushes the array, the index
            // and the boxed element, then stores with Stelem_Ref, leaving the array on the stack.
            // Because elements are boxed and stored by reference, T must be a reference type such
            // as object.
            return new Codigo(typeof(T[]), p_codigo =>
            {
                p_codigo.Emit(OpCodes.Ldc_I4, p_elementos.Length);
                p_codigo.Emit(OpCodes.Newarr, typeof(T));
                for (int i = 0; i < p_elementos.Length; ++i)
                {
                    // Stelem_Ref consumes one array reference per store, so a copy is kept for the
                    // next element and for the final result.
                    p_codigo.Emit(OpCodes.Dup);
                    p_codigo.Emit(OpCodes.Ldc_I4, i);
                    new ValorBoxing(p_elementos[i]).Obtener(p_codigo);
                    p_codigo.Emit(OpCodes.Stelem_Ref);
                }
            });
        }

        public static IExpresion ComoValorNet(IExpresion p_valorBd, IDescriptorTipo p_descriptor)
        {
            // The descriptor chooses the conversion for its database type, for example a
            // ValorBdANullable or ValorBdAString wrapper.
            return p_descriptor.ComoValorNet(p_valorBd);
        }

        public static IExpresion ComoReferencia(IExpresion p_valor)
        {
            return new ValorBoxing(p_valor);
        }

        /// <summary>
        /// Pushes the arguments, boxing value types passed where the formal parameter is a
        /// reference type (p_formales null: no boxing).
        /// </summary>
        internal static void Argumentos(IExpresion[] p_parametros, ParameterInfo[] p_formales, ILGenerator p_codigo)
        {
            // A null p_parametros pushes nothing. When p_formales is given it needs an entry for
            // every actual argument, matched by index.
            for (int i = 0; p_parametros != null && i < p_parametros.Length; ++i)
                if (p_formales != null && !p_formales[i].ParameterType.IsValueType)
                    new ValorBoxing(p_parametros[i]).Obtener(p_codigo);
                else
                    p_parametros[i].Obtener(p_codigo);
        }

        /// <summary>
        /// Pushes the receiver of an instance member: its address when it is a value type.
        /// </summary>
        internal static void Receptor(IExpresion p_receptor, ILGenerator p_codigo)
        {
            // Reference values are pushed as they are. A value type needs an address so the call
            // acts on the storage itself, which an IDireccionable such as a field or argument can
            // supply.
            if (!p_receptor.Tipo.IsValueType)
                p_receptor.Obtener(p_codigo);
            else if (p_receptor is IDireccionable)
                ((IDireccionable)p_receptor).ObtenerDireccion(p_codigo);
            else
            {
                // A value with no address, such as a call result, is stored in a new local and
                // that local's address is pushed. Each such receiver declares another local, and
                // any change the call makes affects only this copy.
                var local = p_codigo.DeclareLocal(p_receptor.Tipo);
                p_receptor.Obtener(p_codigo);
                p_codigo.Emit(OpCodes.Stloc, local);
                p_codigo.Emit(OpCodes.Ldloca, local);
            }
        }

        /// <summary>
        /// Expression whose IL is given by a generation-time action.
        /// </summary>
        class Codigo : IExpresion
        {
            private Action<ILGenerator> generar;

            public Type Tipo { get; private set; }

            public Codigo(Type p_tipo, Action<ILGenerator> p_generar)
            {
                Tipo = p_tipo;
                generar = p_generar;
            }

            public void Obtener(ILGenerator p_codigo)
            {
                // The action runs each time Obtener is called, so an expression used twice emits
                // its IL twice.
                generar(p_codigo);
            }
        }
    }
}
