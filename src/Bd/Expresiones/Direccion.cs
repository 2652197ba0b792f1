/*
 * Flag set for a parameter's direction: Entrada | Salida combines to 3.
 */
using System;

namespace Dalrazo.b2b.models.Bd.Expresiones
{
    [Flags]
    internal enum Direccion
    {
        Entrada = 1,
        Salida = 2
    }
}
