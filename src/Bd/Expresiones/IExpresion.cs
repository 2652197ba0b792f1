/*
 * Base code-generation expression: Tipo gives its .NET type, and Obtener writes its IL.
 */
using System;
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd.Expresiones
{
    internal interface IExpresion
    {
        Type Tipo { get; }
        void Obtener(ILGenerator p_codigo);
    }
}
