/*
 * Method definition with a result type and parameters that emits itself into a TypeBuilder.
 */
using System;
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd
{
    internal interface IMetodo
    {
        Type Resultado { get; }
        DefinicionParametroMetodo[] Parametros { get; }
        MethodBuilder Generar(TypeBuilder p_tipo);
    }
}
