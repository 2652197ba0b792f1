/*
 * Contract for emitting, through an ILGenerator, code that assigns an IExpresion value.
 */
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd.Expresiones
{
    internal interface IAsignable
    {
        void Establecer(IExpresion p_valor, ILGenerator p_codigo);
    }
}
