/*
 * Emits one catch handler; BeginCatchBlock needs an exception block already opened on the
 * generator, as Try does around its body and handlers.
 */
using System.Reflection.Emit;
using Dalrazo.b2b.models.Bd.Expresiones;

namespace Dalrazo.b2b.models.Bd.Sentencias
{
    class Catch : ISentencia
    {
        private Excepcion excepcion;
        private ISentencia cuerpo;

        public Catch(Excepcion p_excepcion, ISentencia p_cuerpo)
        {
            excepcion = p_excepcion;
            cuerpo = p_cuerpo;
        }

        public void Generar(ILGenerator p_codigo)
        {
            p_codigo.BeginCatchBlock(excepcion.Tipo);
            // The handler is set up through Inicializar before any of the body's IL is emitted.
            excepcion.Inicializar(p_codigo);
            cuerpo.Generar(p_codigo);
        }
    }
}
