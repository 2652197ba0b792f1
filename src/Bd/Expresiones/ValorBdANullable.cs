using System;
using System.Reflection;
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd.Expresiones
{
    /// <summary>
    /// Database value as a T?: null and DBNull give an empty T?, anything else the value converted
    /// with conversion (an object to T method such as Convert.ToInt32(object)).
    /// </summary>
    class ValorBdANullable<T> : IExpresion where T : struct
    {
        private IExpresion valor;
        private MethodInfo conversion;

        public Type Tipo { get { return typeof(T?); } }

        public ValorBdANullable(IExpresion p_valor, MethodInfo p_conversion)
        {
            valor = p_valor;
            conversion = p_conversion;
        }

        public void Obtener(ILGenerator p_codigo)
        {
            var nulo = p_codigo.DefineLabel();
            var sig = p_codigo.DefineLabel();
            new ValorBoxing(valor).Obtener(p_codigo);
            p_codigo.Emit(OpCodes.Dup);
            p_codigo.Emit(OpCodes.Brfalse, nulo);
            p_codigo.Emit(OpCodes.Dup);
            p_codigo.Emit(OpCodes.Isinst, typeof(DBNull));
            p_codigo.Emit(OpCodes.Brtrue, nulo);
            p_codigo.Emit(OpCodes.Call, conversion);
            p_codigo.Emit(OpCodes.Newobj, typeof(T?).GetConstructor(new[] { typeof(T) }));
            p_codigo.Emit(OpCodes.Br, sig);
            // Null path: the kept copy is dropped and an empty T? is pushed.
            p_codigo.MarkLabel(nulo);
            p_codigo.Emit(OpCodes.Pop);
            var vacio = p_codigo.DeclareLocal(typeof(T?));
            p_codigo.Emit(OpCodes.Ldloca, vacio);
            p_codigo.Emit(OpCodes.Initobj, typeof(T?));
            p_codigo.Emit(OpCodes.Ldloc, vacio);
            p_codigo.MarkLabel(sig);
        }
    }
}
