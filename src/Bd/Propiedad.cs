/*
 * Defines a property on a type under construction, taking its type and index parameters from its
 * getter, then generates that getter and attaches it.
 */
using System.Linq;

using System.Reflection;
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd
{
  internal class Propiedad
  {
    private string nombre;
    private PropertyAttributes atributos;
    private IMetodo metodoGet;

    public Propiedad(string p_nombre, PropertyAttributes p_atributos, IMetodo p_metodoGet)
    {
      nombre = p_nombre;
      atributos = p_atributos;
      metodoGet = p_metodoGet;
    }

    public void Generar(TypeBuilder p_tipo)
    {
      var tiposParametros = metodoGet.Parametros.Select(p_parametro => p_parametro.Tipo).ToArray();
      // The index parameter types mirror the getter's parameters, so a getter with no parameters
      // gives an ordinary, non-indexed property.
      var resultado = p_tipo.DefineProperty(nombre, atributos, metodoGet.Resultado, tiposParametros);
      var metodo = metodoGet.Generar(p_tipo);
      resultado.SetGetMethod(metodo);
    }
  }
}
