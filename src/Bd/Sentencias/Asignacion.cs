/*
 * An assignment statement that emits nothing itself; generating it asks the assignable target to
 * emit the storing of the value expression.
 */
using System.Reflection.Emit;
using Dalrazo.b2b.models.Bd.Expresiones;

namespace Dalrazo.b2b.models.Bd.Sentencias
{
  internal class Asignacion : ISentencia
  {
    private IAsignable asignable;
    private IExpresion valor;

    public Asignacion(IAsignable p_asignable, IExpresion p_valor)
    {
      asignable = p_asignable;
      valor = p_valor;
    }

    public void Generar(ILGenerator p_codigo)
    {
      asignable.Establecer(valor, p_codigo);
    }
  }
}
