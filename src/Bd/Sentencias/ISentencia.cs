/*
 * Code-generation statement that writes its own IL into the given ILGenerator.
 */
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd.Sentencias
{
    internal interface ISentencia
    {
        void Generar(ILGenerator p_codigo);
    }
}
