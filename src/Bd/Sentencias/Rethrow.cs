/*
 * Emits rethrow, which the CLI accepts only inside a catch handler.
 */
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd.Sentencias
{
    class Rethrow : ISentencia
    {
        public void Generar(ILGenerator p_codigo)
        {
            p_codigo.Emit(OpCodes.Rethrow);
        }
    }
}
