/*
 * Factory and extension methods that build statement trees; no IL is emitted until Generar is
 * called on the result. Luego chains statements into nested Secuencia nodes. Try with handlers
 * places the Catch nodes after the body inside one exception block, so the body's IL comes first
 * and each BeginCatchBlock ends the protected region and starts a handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Dalrazo.b2b.models.Bd.Expresiones;

namespace Dalrazo.b2b.models.Bd.Sentencias
{
    static class Sentencia
    {
        public static ISentencia Asignacion(IAsignable p_asignable, IExpresion p_valor)
        {
            return new Asignacion(p_asignable, p_valor);
        }

        public static Catch Catch(Excepcion p_excepcion, ISentencia p_cuerpo)
        {
            return new Catch(p_excepcion, p_cuerpo);
        }

        /// <summary>
        /// The Excepcion exists before the body is built, so the body can use the same object that
        /// Catch later passes to Inicializar.
        /// </summary>
        public static Catch Catch<TExcepcion>(Func<Excepcion, ISentencia> p_cuerpo) 
        {
            var excepcion = new Excepcion(typeof(TExcepcion));
            var cuerpo = p_cuerpo(excepcion);
            return new Catch(excepcion, cuerpo);
        }

        public static ConvertirValorBd<T> ConvertirValorBd<T>(IExpresion p_valor, MethodInfo p_metodo) where T : struct
        {
            return new ConvertirValorBd<T>(p_valor, p_metodo);
        }

        public static Si Si(IExpresion p_condicion, ISentencia p_entonces) 
        {
            return new Si(p_condicion, p_entonces, null);
        }

        public static Si Si(IExpresion p_condicion, ISentencia p_entonces, ISentencia p_sino)
        {
            return new Si(p_condicion, p_entonces, p_sino);
        }

        public static ISentencia Llamada(string p_nombre, Type p_tipo, params IExpresion[] p_parametros)
        {
            return new Llamada(null, p_nombre, p_tipo, p_parametros);
        }

        public static ISentencia Llamada(IExpresion p_receptor, string p_nombre, Type p_tipo, params IExpresion[] p_parametros)
        {
            return new Llamada(p_receptor, p_nombre, p_tipo, p_parametros);
        }
		
		public static ISentencia Nop()
        {
            return new Nop();
        }

        public static Rethrow Rethrow()
        {
            return new Rethrow();
        }

        public static Return Return()
        {
            return new Return(null);
        }

        public static Return Return(IExpresion p_valor) 
        {
            return new Return(p_valor);
        }

        public static ISentencia Luego(this ISentencia p_primera, ISentencia p_segunda)
        {
            return new Secuencia(p_primera, p_segunda);
        }

        /// <summary>
        /// Seeds the sequence with p_primera and folds from the left: for a continuation [b, c] the
        /// result is Secuencia(Secuencia(p_primera, b), c). An empty continuation returns p_primera
        /// itself, and Aggregate never sees an empty list.
        /// </summary>
        public static ISentencia Luego(this ISentencia p_primera, IEnumerable<ISentencia> p_continuacion)
        {
            var sig = Enumerable.Empty<ISentencia>().DefaultIfEmpty(p_primera).Concat(p_continuacion).Aggregate((a, b) => a.Luego(b));
            return sig;
        }

        /// <summary>
        /// p_segunda is invoked only when p_condicion is true, so the second statement is never
        /// built otherwise.
        /// </summary>
        public static ISentencia LuegoSi(this ISentencia p_primera, bool p_condicion, Func<ISentencia> p_segunda)
        {
            return p_condicion ? new Secuencia(p_primera, p_segunda()) : p_primera;
        }

        public static Throw Throw(IExpresion p_excepcion)
        {
            return new Throw(p_excepcion);
        }

        public static Try Try(ISentencia p_cuerpo)
        {
            return new Try(p_cuerpo);
        }

        /// <summary>
        /// With no handlers, Luego returns the body unchanged, giving a bare exception block.
        /// </summary>
        public static Try Try(ISentencia p_cuerpo, params Catch[] p_bloquesCatch)
        {
            var cuerpoCompleto = p_cuerpo.Luego(p_bloquesCatch);
            return new Try(cuerpoCompleto);
        }
    }
}
