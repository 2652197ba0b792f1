/*
 * Looks up a parameter's text value through a database function, either by name alone or for one
 * company of a group. Each method takes the connection from the caller's transaction and gets from
 * Funcion.Crear a delegate of the matching type. It then invokes that delegate with the
 * transaction and the arguments. A failure in either step is rethrown as a DalrazoException built
 * only from the message and the function's name, so the original exception object is not passed
 * on.
 */
using System;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Static wrappers over the database package PARAM_PKG, which returns the value of a named
    /// application parameter, either global or for one company of a group.
    /// </summary>
    public static class Param_pkg
    {
        [Nombre("PARAM_PKG.DAME_PARAM")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_PARAM(System.Data.IDbTransaction p_transaccion, [VARCHAR2(40)]string p_nombre);
        [Nombre("PARAM_PKG.DAME_PARAM_EMP")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_PARAM_EMP(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(40)]string p_nombre);

        public static string DAME_PARAM(System.Data.IDbTransaction p_transaccion, [VARCHAR2(40)]string p_nombre)
        {
            // The transaction is dereferenced outside both try blocks, so a null p_transaccion
            // throws NullReferenceException instead of DalrazoException.
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_PARAM __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_PARAM>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"PARAM_PKG.DAME_PARAM");
            }
            string __result;
            try
            {
                // Whatever text the function gives back, null included, is returned as it is.
                __result = __delegate(p_transaccion, p_nombre);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"PARAM_PKG.DAME_PARAM");
            }
            return __result;
        }

        public static string DAME_PARAM_EMP(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(40)]string p_nombre)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_PARAM_EMP __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_PARAM_EMP>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"PARAM_PKG.DAME_PARAM_EMP");
            }
            string __result;
            try
            {
                __result = __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_nombre);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"PARAM_PKG.DAME_PARAM_EMP");
            }
            return __result;
        }
    }
}
