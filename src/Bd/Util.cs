/*
 * Supporting pieces for building types. They include an attribute reader over any
 * ICustomAttributeProvider, a field wrapper defined immediately on its type, and a constructor
 * that emits its body when generated. The remaining helpers build statements and expressions for
 * database parameters. DescriptorTipoNumerico sets DbType and, when a Size attribute is present,
 * also Precision and Scale. DescriptorNulable wraps conversions between database values and
 * nullable T.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.ComponentModel.DataAnnotations.Schema;
using Dalrazo.b2b.models.Bd.Expresiones;

namespace Dalrazo.b2b.models.Bd
{
  internal class FachadaICustomAttributeProvider : IDecorable
  {
    private ICustomAttributeProvider atributos;

    public FachadaICustomAttributeProvider(ICustomAttributeProvider p_atributos)
    {
      atributos = p_atributos;
    }

    /// <summary>
    /// Reads only attributes declared directly on the provider; returns default when there is none,
    /// and throws if more than one matches.
    /// </summary>
    public T ObtenerAtributo<T>()
    {
      var resultado = (T)atributos.GetCustomAttributes(typeof(T), false).SingleOrDefault();
      return resultado;
    }
  }

  internal class Campo
  {
    public FieldBuilder builder;
    private Tipo tipo;

    public String Nombre { get; private set; }
    private System.Type tipoCampo;
    public System.Type Tipo { get { return tipoCampo; } }
    private FieldAttributes atributos;

    public Campo(Tipo p_tipo, String p_nombre, System.Type p_tipoCampo, FieldAttributes p_atributos)
    {
      // The field is defined in the constructor, so creating a Campo adds it to the type right
      // away.
      builder = p_tipo.builder.DefineField(p_nombre, p_tipoCampo, p_atributos);
      tipo = p_tipo;
      Nombre = p_nombre;
      tipoCampo = p_tipoCampo;
      atributos = p_atributos;
    }
  }

  internal class Constructor
  {
    public ConstructorBuilder builder;
    public System.Type Resultado { get; set; }
    public System.Type[] Parametros { get; private set; }
    private MethodAttributes atributos;
    private CallingConventions convencionLlamada;
    private Func<This, Sentencias.ISentencia> cuerpo;

    public Constructor(MethodAttributes p_atributos, CallingConventions p_convencionLlamada, System.Type p_resultado, System.Type[] p_parametros, Func<This, Sentencias.ISentencia> p_cuerpo)
    {
      atributos = p_atributos;
      convencionLlamada = p_convencionLlamada;
      Resultado = p_resultado;
      Parametros = p_parametros;
      cuerpo = p_cuerpo;
    }

    public ConstructorBuilder Generar(TypeBuilder p_tipo)
    {
      // Nothing but the body is emitted here, so the body must supply everything the constructor
      // needs, including its final return. Like methods, it receives a This expression for the
      // type being built.
      builder = p_tipo.DefineConstructor(atributos, convencionLlamada, Parametros);

      var codigo = builder.GetILGenerator();
      var yo = Expresion.This(p_tipo);
      cuerpo(yo).Generar(codigo);
      return builder;
    }
  }

  internal static class DescriptorTipo
  {
    /// <summary>
    /// An extension form that adapts a raw attribute provider, such as a property or parameter, to
    /// IDecorable before asking the descriptor for the statement.
    /// </summary>
    public static Sentencias.ISentencia InicializacionParametroBd(this IDescriptorTipo p_descriptor, Variable p_parametroBd, ICustomAttributeProvider p_atributos)
    {
      var decorable = new FachadaICustomAttributeProvider(p_atributos);
      var resultado = p_descriptor.InicializacionParametroBd(p_parametroBd, decorable);
      return resultado;
    }
  }

  internal class DescriptorTipoNumerico
  {
    public static Sentencias.ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable, System.Data.DbType p_dbType)
    {
      // DbType is assigned through IDataParameter as an integer constant holding the enum's value.
      var resultado = Sentencias.Sentencia.Asignacion(Expresion.Propiedad(p_parametroBd, "DbType", typeof(System.Data.IDataParameter)), Expresion.Entero((int)p_dbType));
      var size = p_decorable.ObtenerAtributo<SizeAttribute>();
      // Without a Size attribute only DbType is set. With one, the statements chain as DbType,
      // then Precision, then Scale; for example, precision 18 and scale 2 assign 18 and then 2.
      if (size != null)
        resultado = Sentencias.Sentencia.Luego(Sentencias.Sentencia.Luego(resultado,
          Sentencias.Sentencia.Asignacion(Expresion.Propiedad(p_parametroBd, "Precision", typeof(System.Data.IDbDataParameter)), Expresion.Entero(size.NumericPrecision))),
          Sentencias.Sentencia.Asignacion(Expresion.Propiedad(p_parametroBd, "Scale", typeof(System.Data.IDbDataParameter)), Expresion.Entero(size.NumericScale)));
      return resultado;
    }
  }

  internal static class DescriptorNulable<T> where T : struct
  {
    /// <summary>
    /// Both helpers only construct expression objects; the conversion itself happens when those
    /// expressions emit their code.
    /// </summary>
    public static IExpresion Convertir(IExpresion p_valorBd, System.Reflection.MethodInfo p_metodoConversion)
    {
      var nuevaExpresion = new ValorBdANullable<T>(p_valorBd, p_metodoConversion);
      return nuevaExpresion;
    }

    public static IExpresion ConvertirBd(IDireccionable p_valor)
    {
      var nuevaExpresion = new ValorNullableABd<T>(p_valor);
      return nuevaExpresion;
    }
  }
}
