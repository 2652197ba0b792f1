/*
 * Emits a return, pushing the value first when one is given; a null valor emits a bare ret, as a
 * void method needs.
 */
using System.Reflection.Emit;
using Dalrazo.b2b.models.Bd.Expresiones;

namespace Dalrazo.b2b.models.Bd.Sentencias
{
    class Return : ISentencia
    {
        private IExpresion valor;

        public Return(IExpresion p_valor)
        {
            valor = p_valor;
        }

        public void Generar(ILGenerator p_codigo)
        {
            if (valor != null)
                valor.Obtener(p_codigo);
            p_codigo.Emit(OpCodes.Ret);
        }
    }
}
