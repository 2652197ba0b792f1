/*
 * Emits IL with two branches that both meet at sig with exactly one string on the stack. The value
 * is boxed first, so value types reach the null tests and Convert.ToString as objects.
 */
using System;
using System.Globalization;
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd.Expresiones
{
    /// <summary>
    /// Database value as a string: null and DBNull give null, anything else
    /// Convert.ToString(valor, CultureInfo.InvariantCulture).
    /// </summary>
    class ValorBdAString : IExpresion
    {
        private IExpresion valor;

        public Type Tipo { get { return typeof(string); } }

        public ValorBdAString(IExpresion p_valor)
        {
            valor = p_valor;
        }

        public void Obtener(ILGenerator p_codigo)
        {
            var nulo = p_codigo.DefineLabel();
            var sig = p_codigo.DefineLabel();
            new ValorBoxing(valor).Obtener(p_codigo);
            // Each test consumes the stack top, so a copy is kept before both Brfalse and Isinst.
            // The surviving copy is either Convert's first argument or is popped.
            p_codigo.Emit(OpCodes.Dup);
            p_codigo.Emit(OpCodes.Brfalse, nulo);
            p_codigo.Emit(OpCodes.Dup);
            p_codigo.Emit(OpCodes.Isinst, typeof(DBNull));
            p_codigo.Emit(OpCodes.Brtrue, nulo);
            // InvariantCulture is pushed after the value, matching ToString(object,
            // IFormatProvider). A decimal 1.5 therefore gives "1.5" whatever the current culture
            // is.
            p_codigo.Emit(OpCodes.Call, typeof(CultureInfo).GetProperty("InvariantCulture").GetGetMethod());
            p_codigo.Emit(OpCodes.Call, typeof(Convert).GetMethod("ToString", new[] { typeof(object), typeof(IFormatProvider) }));
            p_codigo.Emit(OpCodes.Br, sig);
            // Null path: the kept copy is replaced by a null string.
            p_codigo.MarkLabel(nulo);
            p_codigo.Emit(OpCodes.Pop);
            p_codigo.Emit(OpCodes.Ldnull);
            p_codigo.MarkLabel(sig);
        }
    }
}
