using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;

namespace Dalrazo.b2b.models.Bd
{
  internal class Ensamblado
  {
    public AssemblyBuilder builder;
    private String nombre;
    private string nombreFichero;
    private AssemblyBuilderAccess acceso;
    private List<Modulo> modulos;

    public Ensamblado(String p_nombre, AssemblyBuilderAccess p_acceso)
    {
      AppDomain dominio = Thread.GetDomain();
      AssemblyName nombre = new AssemblyName();
      nombre.Name = p_nombre;
      nombre.Version = new Version(1, 0, 0, 0);
      builder = dominio.DefineDynamicAssembly(nombre, p_acceso);

      this.nombre = p_nombre;
      this.acceso = p_acceso;
      this.modulos = new List<Modulo>();
    }

    public Modulo DefinirModulo(String p_nombre)
    {
      // nombreFichero is passed on as it stands; when it is null or empty, Modulo defines a module
      // without a file name.
      var resultado = new Modulo(this, nombreFichero, p_nombre);
      modulos.Add(resultado);
      return resultado;
    }

    /// <summary>
    /// Call this only after all modules and their types are defined, because the types are created
    /// during this pass.
    /// </summary>
    public void Generar()
    {
      foreach (var modulo in modulos)
        modulo.Generar();
    }
  }
}
