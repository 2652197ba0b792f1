/*
 * Expression nodes that emit IL onto a caller's ILGenerator. Each Obtener pushes one value onto
 * the stack, and Tipo reports that value's type. ValorStringABd wraps another expression and turns
 * a null into an empty string. ConstanteTexto pushes a fixed string, and This loads argument 0
 * both as a value and as an address. Variable stores into a local that is declared on first use
 * and must exist before it is read.
 */
using System;
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd.Expresiones
{
    class ValorStringABd : IExpresion
    {
        private IExpresion valor;

        public Type Tipo { get { return typeof(string); } }

        public ValorStringABd(IExpresion p_valor)
        {
            valor = p_valor;
        }

        public void Obtener(ILGenerator p_codigo)
        {
            // Dup leaves a copy for Brtrue to consume. A non-null value jumps to the label with
            // the original still on the stack. A null falls through, is popped and is replaced by
            // "", so one string is left on the stack either way.
            var sigIfNotNull = p_codigo.DefineLabel();

            valor.Obtener(p_codigo);
            p_codigo.Emit(OpCodes.Dup);
            p_codigo.Emit(OpCodes.Brtrue, sigIfNotNull);
            p_codigo.Emit(OpCodes.Pop);
            p_codigo.Emit(OpCodes.Ldstr, "");
            p_codigo.MarkLabel(sigIfNotNull);
        }
    }
    class ConstanteTexto : IExpresion
    {
        private string valor;

        public Type Tipo { get { return typeof(String); } }

        public ConstanteTexto(string p_valor)
        {
            valor = p_valor;
        }

        public void Obtener(ILGenerator p_codigo)
        {
            p_codigo.Emit(OpCodes.Ldstr, valor);
        }
    }
    class This : IExpresion, IDireccionable
    {
        public Type Tipo { get; private set; }

        public This(Type p_tipo)
        {
            this.Tipo = p_tipo;
        }

        public void Obtener(ILGenerator p_codigo)
        {
            p_codigo.Emit(OpCodes.Ldarg_0);
        }

        public void ObtenerDireccion(ILGenerator p_codigo)
        {
            p_codigo.Emit(OpCodes.Ldarg_0);
        }
    }
    class Variable : IExpresion, IAsignable
    {
        private LocalBuilder builder;

        public Type Tipo { get; private set; }

        public Variable(Type p_tipo)
        {
            this.Tipo = p_tipo;
        }

        public Variable(LocalBuilder p_builder)
        {
            builder = p_builder;
            this.Tipo = p_builder.LocalType;
        }

        public void Obtener(System.Reflection.Emit.ILGenerator p_codigo)
        {
            // A Variable built from a Type has no local until Establecer runs, so reading it
            // before any assignment throws.
            if (builder == null)
                throw new InvalidOperationException();

            p_codigo.Emit(System.Reflection.Emit.OpCodes.Ldloc, builder);
        }

        public void Establecer(IExpresion p_valor, System.Reflection.Emit.ILGenerator p_codigo)
        {
            if (builder == null)
                builder = p_codigo.DeclareLocal(Tipo);
            p_valor.Obtener(p_codigo);
            // The value is evaluated first and then popped into the local, so it leaves nothing on
            // the stack.
            p_codigo.Emit(OpCodes.Stloc, builder);
        }
    }
}
