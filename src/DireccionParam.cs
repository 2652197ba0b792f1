/*
 * Flags enum for parameter direction, where In and Out combine bitwise into 3 for a two-way
 * parameter.
 */
using System;
using System.Reflection.Emit;
using Dalrazo.b2b.models.Bd.Expresiones;

namespace Dalrazo.b2b.models
{
    [Flags]
    public enum DireccionParam
    {
        //Puede ser no direccionado
        In = 1,
        Out = 2
    }
}
