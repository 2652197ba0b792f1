/*
 * Emits IL that turns a Nullable<T> held in addressable storage into an object for a database
 * parameter. HasValue and GetValueOrDefault are instance members of a struct, so they are called
 * through the storage's address.
 */
using System;
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd.Expresiones
{
    /// <summary>
    /// T? as a database value: the boxed T when it has a value, DBNull.Value otherwise.
    /// </summary>
    class ValorNullableABd<T> : IExpresion where T : struct
    {
        private IDireccionable valor;

        public Type Tipo { get { return typeof(object); } }

        public ValorNullableABd(IDireccionable p_valor)
        {
            valor = p_valor;
        }

        public void Obtener(ILGenerator p_codigo)
        {
            var nulo = p_codigo.DefineLabel();
            var sig = p_codigo.DefineLabel();
            valor.ObtenerDireccion(p_codigo);
            p_codigo.Emit(OpCodes.Call, typeof(T?).GetProperty("HasValue").GetGetMethod());
            p_codigo.Emit(OpCodes.Brfalse, nulo);
            // Each call consumes the address, so it is taken again. An int? of 5 leaves a boxed 5,
            // and an empty one leaves DBNull.Value.
            valor.ObtenerDireccion(p_codigo);
            p_codigo.Emit(OpCodes.Call, typeof(T?).GetMethod("GetValueOrDefault", Type.EmptyTypes));
            p_codigo.Emit(OpCodes.Box, typeof(T));
            p_codigo.Emit(OpCodes.Br, sig);
            p_codigo.MarkLabel(nulo);
            p_codigo.Emit(OpCodes.Ldsfld, typeof(DBNull).GetField("Value"));
            p_codigo.MarkLabel(sig);
        }
    }
}
