/*
 * Emits an if statement. The condition's value is tested with brfalse, which jumps past the
 * then-branch, or to the else-branch when there is one.
 */
using System.Reflection.Emit;
using Dalrazo.b2b.models.Bd.Expresiones;

namespace Dalrazo.b2b.models.Bd.Sentencias
{
    class Si : ISentencia
    {
        private IExpresion condicion;
        private ISentencia entonces;
        private ISentencia sino;

        public Si(IExpresion p_condicion, ISentencia p_entonces, ISentencia p_sino)
        {
            condicion = p_condicion;
            entonces = p_entonces;
            sino = p_sino;
        }

        public void Generar(ILGenerator p_codigo)
        {
            // A null sino selects the form without else, which needs only one label.
            if (sino == null)
            {
                var final = p_codigo.DefineLabel();
                condicion.Obtener(p_codigo);
                // brfalse branches on zero or null, so the condition must leave an integer, bool
                // or reference on the stack.
                p_codigo.Emit(OpCodes.Brfalse, final);
                entonces.Generar(p_codigo);
                p_codigo.MarkLabel(final);
            }
            else
            {
                var si_no = p_codigo.DefineLabel();
                var final = p_codigo.DefineLabel();
                condicion.Obtener(p_codigo);
                p_codigo.Emit(OpCodes.Brfalse, si_no);
                entonces.Generar(p_codigo);
                // Skips the else-branch so the then-branch does not fall through into it.
                p_codigo.Emit(OpCodes.Br, final);
                p_codigo.MarkLabel(si_no);
                sino.Generar(p_codigo);
                p_codigo.MarkLabel(final);
            }
        }
    }
}
