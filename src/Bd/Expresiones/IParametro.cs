/*
 * Parameter expression with a position, a name and a Direccion flag value, plus three Boolean
 * direction tests; listing IExpresion again is redundant, since IDireccionable already brings it.
 */
namespace Dalrazo.b2b.models.Bd.Expresiones
{
    internal interface IParametro : IExpresion, IDireccionable
    {
        int Posicion { get; }
        string Nombre { get; }
        Direccion Direccion { get; }
        bool DeEntrada { get; }
        bool DeSalida { get; }
        bool DeEntradaSalida { get; }
    }
}
