/*
 * A statement whose Generar emits no IL at all.
 */
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd.Sentencias
{
    class Nop : ISentencia
    {
	    public void Generar(ILGenerator p_codigo)
        {
        }
    }
}
