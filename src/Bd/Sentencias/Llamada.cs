/*
 * Emits a method call as a statement. The overload is chosen by name and argument types, and
 * ValorLlamada emits the call. Any return value is then dropped, so the stack is left as it was
 * found.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Dalrazo.b2b.models.Bd.Expresiones;

namespace Dalrazo.b2b.models.Bd.Sentencias
{
    class Llamada : ISentencia
    {
        private IExpresion receptor;
        private string nombre;
        private Type tipo;
        private IExpresion[] parametros;

        public Llamada(IExpresion p_receptor, string p_nombre, Type p_tipo, IExpresion[] p_parametros)
        {
            receptor = p_receptor;
            nombre = p_nombre;
            tipo = p_tipo;
            parametros = p_parametros;
        }

        public void Generar(ILGenerator p_codigo)
        {
            // A null parametros looks up the parameterless overload; otherwise each argument
            // expression's Tipo takes part in overload selection.
            var argumentos = parametros == null ? Type.EmptyTypes : parametros.Select(p_valor => p_valor.Tipo).ToArray();
            var metodo = tipo.GetMethod(nombre, argumentos);
            var valor = new ValorLlamada(receptor, parametros, metodo);
            valor.Obtener(p_codigo);
            // A statement must leave nothing on the evaluation stack, so non-void results are
            // popped.
            if (metodo.ReturnType != typeof(void))
                p_codigo.Emit(OpCodes.Pop);
        }
    }
}
