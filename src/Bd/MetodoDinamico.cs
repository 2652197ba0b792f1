/*
 * Describes methods to be emitted and emits them. MetodoDinamico takes an existing MethodInfo's
 * signature and a body factory, and produces a standalone DynamicMethod or a delegate from it.
 * Metodo carries its own name, attributes, return type and DefinicionParametroMetodo list, and
 * emits itself onto a TypeBuilder. MetodoSobrecargado wraps a Metodo so that the emitted method is
 * also registered as the implementation of another method. Both method kinds share IMetodo, so
 * properties and types can treat them alike.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd
{
  internal class MetodoDinamico : IDecorable
  {
    private readonly MethodInfo info;
    private Func<Expresiones.This, Sentencias.ISentencia> cuerpo;

    public MetodoDinamico(MethodInfo p_info, Func<Expresiones.This, Sentencias.ISentencia> p_cuerpo)
    {
      info = p_info;
      cuerpo = p_cuerpo;
    }

    /// <summary>
    /// Reads only attributes declared directly on the method, because inherit is false. Returns
    /// default when there is none, and SingleOrDefault throws if more than one matches.
    /// </summary>
    public ATributo ObtenerAtributo<ATributo>()
    {
      var resultado = (ATributo)info.GetCustomAttributes(typeof(ATributo), false).SingleOrDefault();
      return resultado;
    }

    /// <summary>
    /// Retorna un código igual al utilizado en la invocación/implementación de la implementación en estudio.
    /// </summary>
    public DynamicMethod Generar()
    {
      var logj = info.GetParameters().Select(p_info => p_info.ParameterType).ToArray();
      // The parameter types are copied from the described method. The DynamicMethod is owned by
      // MetodoDinamico, and skipVisibility false means JIT visibility checks are not skipped for
      // the emitted code.
      DynamicMethod resultado = new DynamicMethod(info.Name, info.ReturnType, logj, typeof(MetodoDinamico), false);
      // Numbering starts at 1 because position 0 in DefineParameter is the return value. For
      // example, (int a, out string b) gives a position 1 and b position 2 with Out.
      var numeroNuevoParametro = 1;
      foreach (var parametro in info.GetParameters())
      {
        resultado.DefineParameter(numeroNuevoParametro, (parametro.IsIn ? ParameterAttributes.In : ParameterAttributes.None) | (parametro.IsOut ? ParameterAttributes.Out : ParameterAttributes.None), parametro.Name);
        ++numeroNuevoParametro;
      }
      var codigo = resultado.GetILGenerator();
      // The body receives null as its this expression, because a dynamic method is not bound to an
      // instance of a type under construction.
      cuerpo(null).Generar(codigo);
      return resultado;
    }

    public System.Delegate GenerarDelegado(System.Type p_tipo)
    {
      // Each call emits a new DynamicMethod. p_tipo must be a delegate type whose signature
      // matches the described method, or CreateDelegate throws.
      var resultado = Generar().CreateDelegate(p_tipo);
      return resultado;
    }
  }

  internal class DefinicionParametroMetodo
  {
    public String Nombre { get; private set; }
    public System.Type Tipo { get; private set; }
    public bool DeEntrada { get; private set; }
    public bool DeSalida { get; private set; }
    /// <summary>
    /// A shared zero-length array for methods that take no parameters.
    /// </summary>
    public static readonly DefinicionParametroMetodo[] ParametrosVacios = new DefinicionParametroMetodo[] { };

    public DefinicionParametroMetodo(String p_nombre, System.Type p_tipo, bool p_deEntrada, bool p_deSalida)
    {
      this.Nombre = p_nombre;
      this.Tipo = p_tipo;
      this.DeEntrada = p_deEntrada;
      this.DeSalida = p_deSalida;
    }
  }

  internal class Metodo : IMetodo
  {
    private String nombre;
    private MethodAttributes atributos;
    public System.Type Resultado { get; private set; }
    public DefinicionParametroMetodo[] Parametros { get; private set; }
    private Func<Expresiones.This, Sentencias.ISentencia> cuerpo;

    public Metodo(String p_nombre, MethodAttributes p_atributos, System.Type p_resultado, DefinicionParametroMetodo[] p_parametros, Func<Expresiones.This, Sentencias.ISentencia> p_cuerpo)
    {
      nombre = p_nombre;
      atributos = p_atributos;
      Resultado = p_resultado;
      Parametros = p_parametros;
      cuerpo = p_cuerpo;
    }

    /// <summary>
    /// Defines the method on p_tipo and names its parameters from position 1 with their In/Out
    /// flags. It then emits the body, giving it a This expression bound to the type under
    /// construction.
    /// </summary>
    public MethodBuilder Generar(TypeBuilder p_tipo)
    {
      var tiposParametros = Parametros.Select(p_parametro => p_parametro.Tipo).ToArray();
      MethodBuilder resultado = p_tipo.DefineMethod(nombre, atributos, Resultado, tiposParametros);
      var numeroNuevoParametro = 1;
      foreach (var parametro in Parametros)
      {
        resultado.DefineParameter(numeroNuevoParametro, (parametro.DeEntrada ? ParameterAttributes.In : ParameterAttributes.None) | (parametro.DeSalida ? ParameterAttributes.Out : ParameterAttributes.None), parametro.Nombre);
        ++numeroNuevoParametro;
      }
      var codigo = resultado.GetILGenerator();
      var yo = Expresiones.Expresion.This(p_tipo);
      cuerpo(yo).Generar(codigo);
      return resultado;
    }

    /// <summary>
    /// Wraps this method so that generating the wrapper also declares it as the implementation of
    /// p_info.
    /// </summary>
    public MetodoSobrecargado Sobrecarga(MethodInfo p_info)
    {
      return new MetodoSobrecargado(p_info, this);
    }
  }

  internal class MetodoSobrecargado : IMetodo
  {
    private MethodInfo methodInfo;
    private IMetodo metodo;

    /// <summary>
    /// The signature is read from the wrapped method, so a Propiedad can use either IMetodo kind as
    /// its getter.
    /// </summary>
    public System.Type Resultado { get { return metodo.Resultado; } }
    public DefinicionParametroMetodo[] Parametros { get { return metodo.Parametros; } }

    public MetodoSobrecargado(MethodInfo p_info, Metodo p_metodo)
    {
      methodInfo = p_info;
      metodo = p_metodo;
    }

    public MethodBuilder Generar(TypeBuilder p_tipo)
    {
      var resultado = metodo.Generar(p_tipo);
      // DefineMethodOverride binds the new method to p_info, for example an interface method, so
      // the emitted name need not equal p_info's name.
      p_tipo.DefineMethodOverride(resultado, methodInfo);
      return resultado;
    }
  }
}
