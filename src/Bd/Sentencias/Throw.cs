/*
 * Emits a throw: the exception expression's value is pushed, then the throw opcode raises that
 * object reference.
 */
using System.Reflection.Emit;
using Dalrazo.b2b.models.Bd.Expresiones;

namespace Dalrazo.b2b.models.Bd.Sentencias
{
    class Throw : ISentencia
    {
        private IExpresion excepcion;

        public Throw(IExpresion p_excepcion)
        {
            excepcion = p_excepcion;
        }

        public void Generar(ILGenerator p_codigo)
        {
            excepcion.Obtener(p_codigo);
            p_codigo.Emit(OpCodes.Throw);
        }
    }
}
