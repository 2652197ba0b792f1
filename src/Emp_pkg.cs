/*
 * Wraps the single routine EMP_PKG.DAME_RSOCIAL_EMPRESA, first obtaining the delegate and then
 * calling it like the other package wrappers, and turns any exception into DalrazoException named
 * after the routine.
 */
using System;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Static wrappers over the database package EMP_PKG (companies of a group).
    /// </summary>
    public static class Emp_pkg
    {
        [Nombre("EMP_PKG.DAME_RSOCIAL_EMPRESA")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_RSOCIAL_EMPRESA(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod);

        /// <summary>
        /// Takes the group and company codes, each declared VARCHAR2(4), and returns the routine's
        /// string unchanged; that string is declared up to 4000 characters.
        /// </summary>
        public static string DAME_RSOCIAL_EMPRESA(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_RSOCIAL_EMPRESA __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_RSOCIAL_EMPRESA>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"EMP_PKG.DAME_RSOCIAL_EMPRESA");
            }
            string __result;
            try
            {
                __result = __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"EMP_PKG.DAME_RSOCIAL_EMPRESA");
            }
            return __result;
        }
    }
}
