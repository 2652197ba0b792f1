/*
 * Wraps a ModuleBuilder inside an Ensamblado and collects the types defined in it. Generar builds
 * those types in definition order. Without a file name the module is defined in memory only; with
 * one it is file-backed and emits symbol info.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
using System.Reflection;

namespace Dalrazo.b2b.models.Bd
{
  internal class Modulo
  {
    public ModuleBuilder builder;
    private Ensamblado ensamblado;
    private String nombre;
    private List<Tipo> tipos;

    public Modulo(Ensamblado p_ensamblado, string p_nombreFichero, string p_nombre)
    {
      if (String.IsNullOrEmpty(p_nombreFichero))
        builder = p_ensamblado.builder.DefineDynamicModule(p_nombre);
      else
        builder = p_ensamblado.builder.DefineDynamicModule(p_nombre, p_nombreFichero, emitSymbolInfo: true);
      ensamblado = p_ensamblado;
      nombre = p_nombre;
      tipos = new List<Tipo>();
    }

    public Tipo DefinirTipo(String p_nombre, System.Reflection.TypeAttributes p_atributos, System.Type p_padre, System.Type[] p_interfaces, Action<System.Type> p_callback)
    {
      var resultado = new Tipo(this, p_nombre, p_atributos, p_padre, p_interfaces, p_callback);
      tipos.Add(resultado);
      return resultado;
    }

    public void Generar()
    {
      // The loop re-reads Count on every pass, so types added to the list during generation, for
      // example from a callback, are generated too.
      for (int i = 0; i < tipos.Count(); ++i)
      {
        var tipo = tipos[i];
        tipo.Generar();
      }
    }
  }
}
