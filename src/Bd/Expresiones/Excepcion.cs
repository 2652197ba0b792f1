using System;
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd.Expresiones
{
    /// <summary>
    /// Exception caught by a Catch; Inicializar stores it, from the stack, in a new local.
    /// </summary>
    class Excepcion : IExpresion
    {
        private LocalBuilder builder;

        public Type Tipo { get; private set; }

        public Excepcion(Type p_tipo)
        {
            Tipo = p_tipo;
        }

        public void Inicializar(ILGenerator p_codigo)
        {
            builder = p_codigo.DeclareLocal(Tipo);
            p_codigo.Emit(OpCodes.Stloc, builder);
        }

        public void Obtener(ILGenerator p_codigo)
        {
            p_codigo.Emit(OpCodes.Ldloc, builder);
        }
    }
}
