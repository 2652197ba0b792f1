/*
 * Named parameter with a settable untyped Valor and a fixed DireccionParam.
 */
using System;

namespace Dalrazo.b2b.models
{
    public interface IParam
    {
        string Nombre { get; }
        Object Valor { get; set; }
        DireccionParam Direccion { get; }

    }
}
