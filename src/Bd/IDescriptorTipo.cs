/*
 * Per-type descriptor for generated code. InicializacionParametroBd returns an ISentencia for a
 * Variable using an IDecorable, while ComoValorNet and ComoValorBd wrap an expression for the
 * other side.
 */
using System;
using Dalrazo.b2b.models.Bd.Expresiones;
using Dalrazo.b2b.models.Bd.Sentencias;

namespace Dalrazo.b2b.models.Bd
{
    internal interface IDescriptorTipo
    {
        Type Tipo { get; }
        string FormatoLiteral { get; }
        ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable);
        IExpresion ComoValorNet(IExpresion p_valorBd);
        IExpresion ComoValorBd(IDireccionable p_valor);
    }
}
