/*
 * Expression with a second IL-emitting member, ObtenerDireccion, besides Obtener; IParametro
 * builds on it.
 */
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd.Expresiones
{
    internal interface IDireccionable : IExpresion
    {
        void ObtenerDireccion(ILGenerator p_codigo);
    }
}
