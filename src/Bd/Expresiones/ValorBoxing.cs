using System;
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd.Expresiones
{
    /// <summary>
    /// The value as an object: value types are boxed, references pass unchanged.
    /// </summary>
    class ValorBoxing : IExpresion
    {
        private IExpresion valor;

        public Type Tipo { get { return typeof(object); } }

        public ValorBoxing(IExpresion p_valor)
        {
            valor = p_valor;
        }

        public void Obtener(ILGenerator p_codigo)
        {
            valor.Obtener(p_codigo);
            if (valor.Tipo.IsValueType)
                p_codigo.Emit(OpCodes.Box, valor.Tipo);
        }
    }
}
