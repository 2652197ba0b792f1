/*
 * Emits a method call: the receiver if any, then the arguments, then the call. Tipo is the
 * method's return type, which is typeof(void) for void methods, so such calls leave nothing on the
 * stack.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd.Expresiones
{
    /// <summary>
    /// Call of metodo on receptor (null for static methods); its value is the method's result.
    /// </summary>
    class ValorLlamada : IExpresion
    {
        private IExpresion receptor;
        private IExpresion[] parametros;
        private MethodInfo metodo;

        public Type Tipo { get { return metodo.ReturnType; } }

        public ValorLlamada(IExpresion p_receptor, IExpresion[] p_parametros, MethodInfo p_metodo)
        {
            receptor = p_receptor;
            parametros = p_parametros;
            metodo = p_metodo;
        }

        public void Obtener(ILGenerator p_codigo)
        {
            if (receptor != null)
                Expresion.Receptor(receptor, p_codigo);
            Expresion.Argumentos(parametros, metodo.GetParameters(), p_codigo);
            // Static and value-type methods use Call. Others use Callvirt, which dispatches
            // virtually and has the runtime check the receiver for null.
            p_codigo.Emit(metodo.IsStatic || metodo.DeclaringType.IsValueType ? OpCodes.Call : OpCodes.Callvirt, metodo);
        }
    }
}
