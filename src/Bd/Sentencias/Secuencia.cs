/*
 * Joins two statements so all of the first one's IL comes before the second's; Sentencia.Luego
 * builds chains of these as nested pairs.
 */
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd.Sentencias
{
    class Secuencia : ISentencia
    {
        private ISentencia primera;
        private ISentencia segunda;

        public Secuencia(ISentencia p_primera, ISentencia p_segunda)
        {
            primera = p_primera;
            segunda = p_segunda;
        }

        public void Generar(ILGenerator p_codigo)
        {
            primera.Generar(p_codigo);
            segunda.Generar(p_codigo);
        }
    }
}
