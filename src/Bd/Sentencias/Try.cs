/*
 * Wraps the body in an ILGenerator exception block; Catch statements must sit inside the body,
 * between its begin and end calls.
 */
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd.Sentencias
{
    class Try : ISentencia
    {
        private ISentencia cuerpo;

        public Try(ISentencia p_cuerpo)
        {
            cuerpo = p_cuerpo;
        }

        public void Generar(ILGenerator p_codigo)
        {
            p_codigo.BeginExceptionBlock();
            cuerpo.Generar(p_codigo);
            p_codigo.EndExceptionBlock();
        }
    }
}
