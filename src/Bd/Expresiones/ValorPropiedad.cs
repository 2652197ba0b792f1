/*
 * Reads or assigns a property by building a ValorLlamada on its getter or setter, so receiver
 * handling and argument boxing follow that class's rules.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd.Expresiones
{
    /// <summary>
    /// Property of receptor, or static property when receptor is null.
    /// </summary>
    class ValorPropiedad : IExpresion, IAsignable
    {
        private IExpresion receptor;
        private PropertyInfo propiedad;

        public Type Tipo { get { return propiedad.PropertyType; } }

        public ValorPropiedad(IExpresion p_receptor, PropertyInfo p_propiedad)
        {
            receptor = p_receptor;
            propiedad = p_propiedad;
        }

        public void Obtener(ILGenerator p_codigo)
        {
            new ValorLlamada(receptor, null, propiedad.GetGetMethod()).Obtener(p_codigo);
        }

        public void Establecer(IExpresion p_valor, ILGenerator p_codigo)
        {
            // The setter returns void, so nothing is left on the stack. GetSetMethod() and
            // GetGetMethod() return only public accessors.
            new ValorLlamada(receptor, new[] { p_valor }, propiedad.GetSetMethod()).Obtener(p_codigo);
        }
    }
}
