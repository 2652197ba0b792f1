using System.Reflection;
using System.Reflection.Emit;
using Dalrazo.b2b.models.Bd.Expresiones;

namespace Dalrazo.b2b.models.Bd.Sentencias
{
    /// <summary>
    /// Expects the database value already on the evaluation stack and leaves a T? in its place.
    /// </summary>
    class ConvertirValorBd<T> : ISentencia where T: struct
    {
        private IExpresion valor;
        private MethodInfo metodo;

        public ConvertirValorBd(IExpresion p_valor, MethodInfo p_metodo)
        {
            valor = p_valor;
            metodo = p_metodo;
        }

        public void Generar(ILGenerator p_codigo)
        {
            var nulo = p_codigo.DefineLabel();
            var sig = p_codigo.DefineLabel();
            // Dup keeps the value for the converter call while the copy is consumed by the DBNull
            // comparison.
            p_codigo.Emit(OpCodes.Dup);
            p_codigo.Emit(OpCodes.Ldsfld, typeof(System.DBNull).GetField("Value"));
            p_codigo.Emit(OpCodes.Ceq);
            // Ceq yields 0 when the value is not DBNull.Value, so this jumps to the label that
            // calls metodo.
            p_codigo.Emit(OpCodes.Brfalse_S, nulo);
            // DBNull path: the kept copy is dropped and an empty T? is pushed instead.
            p_codigo.Emit(OpCodes.Pop);
            var loc = p_codigo.DeclareLocal(typeof(T?));
            p_codigo.Emit(OpCodes.Ldloca, loc);
            p_codigo.Emit(OpCodes.Initobj, typeof(T?));
            p_codigo.Emit(OpCodes.Ldloc, loc);
            p_codigo.Emit(OpCodes.Br_S, sig);
            p_codigo.MarkLabel(nulo);
            p_codigo.Emit(OpCodes.Call, metodo);
            // The converted T is wrapped in Nullable<T>; both paths then reach sig with a T? on the stack.
            p_codigo.Emit(OpCodes.Newobj, typeof(T?).GetConstructor(new System.Type[]{ typeof(T) }));
            p_codigo.MarkLabel(sig);
        }
    }
}
