/*
 * Holds a TypeBuilder defined in its module and collects the members to emit. Fields are defined
 * on the builder at once through DefinirCampo. Constructors, properties and methods are only
 * queued by Insertar and are emitted by Generar. Generar emits constructors, then properties, then
 * methods, finishes the type, and passes the created Type to the callback if one was given.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Reflection;

namespace Dalrazo.b2b.models.Bd
{
  internal class Tipo
  {
    public TypeBuilder builder;
    private Modulo modulo;
    private String nombre;
    private TypeAttributes atributos;
    private System.Type padre;
    private System.Type[] interfaces;
    private List<Campo> campos;
    private List<Constructor> constructores;
    private List<Propiedad> propiedades;
    private List<IMetodo> metodos;
    /// <summary>
    /// Receives the finished runtime Type, and may be null.
    /// </summary>
    private Action<System.Type> callback;

    public Tipo(Modulo p_modulo, String p_nombre, TypeAttributes p_atributos, System.Type p_padre, System.Type[] p_interfaces, Action<System.Type> p_callback)
    {
      builder = p_modulo.builder.DefineType(p_nombre, p_atributos, p_padre, p_interfaces);
      modulo = p_modulo;
      nombre = p_nombre;
      atributos = p_atributos;
      padre = p_padre;
      interfaces = p_interfaces;
      campos = new List<Campo>();
      constructores = new List<Constructor>();
      propiedades = new List<Propiedad>();
      metodos = new List<IMetodo>();
      callback = p_callback;
    }

    /// <summary>
    /// Unlike the Insertar methods, this defines the field on the builder immediately, so its
    /// FieldBuilder can be used by bodies emitted later.
    /// </summary>
    public Campo DefinirCampo(string p_nombre, System.Type p_tipoCampo, FieldAttributes p_atributos)
    {
      var resultado = new Campo(this, p_nombre, p_tipoCampo, p_atributos);
      campos.Add(resultado);
      return resultado;
    }

    public void Generar()
    {
      foreach (var constructor in constructores)
        constructor.Generar(builder);
      foreach (var propiedad in propiedades)
        propiedad.Generar(builder);
      foreach (var metodo in metodos)
        metodo.Generar(builder);
      // CreateType has to come after every member body is emitted, because no members can be added
      // to the builder afterwards.
      if (callback == null)
        builder.CreateType();
      else
        callback(builder.CreateType());
    }

    public void Insertar(Constructor p_constructor)
    {
      constructores.Add(p_constructor);
    }

    public void Insertar(Propiedad p_propiedad)
    {
      propiedades.Add(p_propiedad);
    }

    public void Insertar(IEnumerable<Propiedad> p_propiedades)
    {
      propiedades.AddRange(p_propiedades);
    }

    public void Insertar(IMetodo p_metodo)
    {
      metodos.Add(p_metodo);
    }
  }
}
