/*
 * Calls two functions of the user package: a role check that returns text, and an update of one
 * user that returns nothing. Both wrappers take the same two steps, each in its own try block.
 * First Funcion.Crear builds the delegate type over the transaction's connection, then the
 * delegate is invoked with the caller's transaction as its first argument. Any exception from
 * either step becomes a DalrazoException carrying the message and the package function's name.
 */
using System;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Static wrappers over the database package USRNOM_PKG (application users and their roles).
    /// </summary>
    public static class Usrnom_pkg
    {
        [Nombre("USRNOM_PKG.USR_PERTENECE_A_ROL")]
        [return: VARCHAR2(4000)]
        public delegate string __USR_PERTENECE_A_ROL(System.Data.IDbTransaction p_transaccion, [VARCHAR2(30)]string p_usrnom_cod, [VARCHAR2(30)]string p_usrrol_cod);
        /// <summary>
        /// Its twenty-two value parameters are matched by position when the wrapper calls it, so
        /// reordering them here without changing the call sends values to other parameters.
        /// </summary>
        [Nombre("USRNOM_PKG.USRNOM_MODIFICAR")]
        public delegate void __USRNOM_MODIFICAR(System.Data.IDbTransaction p_transaccion, [VARCHAR2(30)]string p_cod, [VARCHAR2(30)]string p_cod_nuevo, [VARCHAR2(30)]string p_password, [VARCHAR2(1)]string p_admin_sn, [VARCHAR2(40)]string p_nombre, [VARCHAR2(4)]string p_idiomas_cod, [VARCHAR2(4000)]string p_cier_adm, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_recurso_sn, [VARCHAR2(4000)]string p_dato_11, [VARCHAR2(4000)]string p_tipo_ur, [VARCHAR2(4000)]string p_dato_13, [VARCHAR2(100)]string p_e_mail, [VARCHAR2(4000)]string p_dato_15, [VARCHAR2(4000)]string p_dato_16, [VARCHAR2(4000)]string p_dato_17, [VARCHAR2(4000)]string p_dato_18, [VARCHAR2(4000)]string p_dato_19, [VARCHAR2(4000)]string p_dato_20, [VARCHAR2(4000)]string p_dato_21, [VARCHAR2(4000)]string p_dato_22);

        /// <summary>
        /// Answers "S" when the user has the role; the caller compares the text itself.
        /// </summary>
        public static string USR_PERTENECE_A_ROL(System.Data.IDbTransaction p_transaccion, [VARCHAR2(30)]string p_usrnom_cod, [VARCHAR2(30)]string p_usrrol_cod)
        {
            // A null p_transaccion fails here, before any try block, with NullReferenceException
            // rather than DalrazoException.
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __USR_PERTENECE_A_ROL __delegate;
            try
            {
                __delegate = Funcion.Crear<__USR_PERTENECE_A_ROL>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"USRNOM_PKG.USR_PERTENECE_A_ROL");
            }
            string __result;
            try
            {
                // The answer is returned with no trimming or case change, so a caller's comparison
                // must match its exact text.
                __result = __delegate(p_transaccion, p_usrnom_cod, p_usrrol_cod);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"USRNOM_PKG.USR_PERTENECE_A_ROL");
            }
            return __result;
        }

        /// <summary>
        /// Updates the user p_cod. A value of "~" leaves that column as it is. The parameters named
        /// p_dato_N are passed only as "~" or null by the callers, so their meaning is not known here.
        /// </summary>
        public static void USRNOM_MODIFICAR(System.Data.IDbTransaction p_transaccion, [VARCHAR2(30)]string p_cod, [VARCHAR2(30)]string p_cod_nuevo, [VARCHAR2(30)]string p_password, [VARCHAR2(1)]string p_admin_sn, [VARCHAR2(40)]string p_nombre, [VARCHAR2(4)]string p_idiomas_cod, [VARCHAR2(4000)]string p_cier_adm, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_recurso_sn, [VARCHAR2(4000)]string p_dato_11, [VARCHAR2(4000)]string p_tipo_ur, [VARCHAR2(4000)]string p_dato_13, [VARCHAR2(100)]string p_e_mail, [VARCHAR2(4000)]string p_dato_15, [VARCHAR2(4000)]string p_dato_16, [VARCHAR2(4000)]string p_dato_17, [VARCHAR2(4000)]string p_dato_18, [VARCHAR2(4000)]string p_dato_19, [VARCHAR2(4000)]string p_dato_20, [VARCHAR2(4000)]string p_dato_21, [VARCHAR2(4000)]string p_dato_22)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __USRNOM_MODIFICAR __delegate;
            try
            {
                // Creating the delegate happens before any value is sent, so a failure here means
                // the update was not attempted.
                __delegate = Funcion.Crear<__USRNOM_MODIFICAR>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"USRNOM_PKG.USRNOM_MODIFICAR");
            }
            try
            {
                // Markers such as "~" and nulls pass through untouched; this wrapper neither
                // checks nor fills any value.
                __delegate(p_transaccion, p_cod, p_cod_nuevo, p_password, p_admin_sn, p_nombre, p_idiomas_cod, p_cier_adm, p_empgrupo_cod, p_emp_cod, p_recurso_sn, p_dato_11, p_tipo_ur, p_dato_13, p_e_mail, p_dato_15, p_dato_16, p_dato_17, p_dato_18, p_dato_19, p_dato_20, p_dato_21, p_dato_22);
            }
            catch (System.Exception e)
            {
                // With no result to return, success shows only as the absence of this exception.
                throw new DalrazoException(e.Message, @"USRNOM_PKG.USRNOM_MODIFICAR");
            }
        }
    }
}
