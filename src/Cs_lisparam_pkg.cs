/*
 * Exposes the ten routines of CS_LISPARAM_PKG using the same steps as the other package wrappers.
 * Each method obtains its delegate from Funcion.Crear with the transaction's connection, calls it
 * with the transaction first, and rewraps any exception as DalrazoException named after the
 * routine. The value routines come in pairs for four database types: CAR as VARCHAR2(4000) with
 * string, FEC as DATE with DateTime?, NUM as NUMBER with decimal?, and ROWID as ROWID with string.
 * Every routine except CREA_LISPARAM takes the list id, so that one has to run first. Each method
 * fetches its delegate on every call. While the connection type and trace setting stay the same,
 * Funcion hands back the cached one.
 */
using System;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Static wrappers over the database package CS_LISPARAM_PKG, the parameter lists that
    /// ListaParametros fills before a call and reads back after it. A list is identified by the
    /// number CREA_LISPARAM returns; each value is stored under its name with the routine of its type.
    /// </summary>
    public static class Cs_lisparam_pkg
    {
        /// <summary>
        /// Takes only the list id and returns nothing. The id is a NUMBER carried as decimal?, the
        /// same type CREA_LISPARAM returns, so it can be passed on directly.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.BORRA_LISPARAM")]
        public delegate void __BORRA_LISPARAM(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam);
        /// <summary>
        /// This is the only routine without a list id argument; its sole input is the transaction.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.CREA_LISPARAM")]
        [return: NUMBER]
        public delegate decimal? __CREA_LISPARAM(System.Data.IDbTransaction p_transaccion);
        /// <summary>
        /// The DAME_PARAM_ routines share one shape: the list id and a name of up to 40 characters
        /// go in, and one value comes out. They differ only in the return type: VARCHAR2(4000),
        /// DATE, NUMBER or ROWID.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.DAME_PARAM_CAR")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_PARAM_CAR(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam, [VARCHAR2(40)]string p_nombre);
        [Nombre("CS_LISPARAM_PKG.DAME_PARAM_FEC")]
        [return: DATE]
        public delegate DateTime? __DAME_PARAM_FEC(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam, [VARCHAR2(40)]string p_nombre);
        [Nombre("CS_LISPARAM_PKG.DAME_PARAM_NUM")]
        [return: NUMBER]
        public delegate decimal? __DAME_PARAM_NUM(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam, [VARCHAR2(40)]string p_nombre);
        /// <summary>
        /// A ROWID travels as string. The CLR type is the same as for the character routine, so
        /// only the ROWID attribute tells the two apart.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.DAME_PARAM_ROWID")]
        [return: ROWID]
        public delegate string __DAME_PARAM_ROWID(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam, [VARCHAR2(40)]string p_nombre);
        /// <summary>
        /// The PON_PARAM_ routines mirror the readers: they take the list id, the name and one
        /// value whose attribute gives its database type, and none of them returns anything.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.PON_PARAM_CAR")]
        public delegate void __PON_PARAM_CAR(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam, [VARCHAR2(40)]string p_nombre, [VARCHAR2(4000)]string p_valor);
        [Nombre("CS_LISPARAM_PKG.PON_PARAM_FEC")]
        public delegate void __PON_PARAM_FEC(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam, [VARCHAR2(40)]string p_nombre, [DATE]DateTime? p_valor);
        [Nombre("CS_LISPARAM_PKG.PON_PARAM_NUM")]
        public delegate void __PON_PARAM_NUM(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam, [VARCHAR2(40)]string p_nombre, [NUMBER]decimal? p_valor);
        [Nombre("CS_LISPARAM_PKG.PON_PARAM_ROWID")]
        public delegate void __PON_PARAM_ROWID(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam, [VARCHAR2(40)]string p_nombre, [ROWID]string p_valor);

        /// <summary>
        /// There is no result to check; any failure shows up only as DalrazoException.
        /// </summary>
        public static void BORRA_LISPARAM(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam)
        {
            // As in the other wrappers, a transaction whose Connection is null fails inside Crear,
            // and the catch below reports it as DalrazoException.
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __BORRA_LISPARAM __delegate;
            try
            {
                __delegate = Funcion.Crear<__BORRA_LISPARAM>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.BORRA_LISPARAM");
            }
            try
            {
                __delegate(p_transaccion, p_lisparam);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.BORRA_LISPARAM");
            }
        }

        /// <summary>
        /// The id is returned as the routine gave it, null included; callers pass it unchanged to
        /// the other methods of this class.
        /// </summary>
        public static decimal? CREA_LISPARAM(System.Data.IDbTransaction p_transaccion)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __CREA_LISPARAM __delegate;
            try
            {
                __delegate = Funcion.Crear<__CREA_LISPARAM>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.CREA_LISPARAM");
            }
            decimal? __result;
            try
            {
                __result = __delegate(p_transaccion);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.CREA_LISPARAM");
            }
            return __result;
        }

        /// <summary>
        /// The name is declared VARCHAR2(40), but this wrapper does not check its length before
        /// calling.
        /// </summary>
        public static string DAME_PARAM_CAR(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam, [VARCHAR2(40)]string p_nombre)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_PARAM_CAR __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_PARAM_CAR>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.DAME_PARAM_CAR");
            }
            string __result;
            try
            {
                __result = __delegate(p_transaccion, p_lisparam, p_nombre);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.DAME_PARAM_CAR");
            }
            return __result;
        }

        /// <summary>
        /// Returns DateTime?, so a date can come back as null rather than as a default DateTime.
        /// </summary>
        public static DateTime? DAME_PARAM_FEC(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam, [VARCHAR2(40)]string p_nombre)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_PARAM_FEC __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_PARAM_FEC>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.DAME_PARAM_FEC");
            }
            DateTime? __result;
            try
            {
                __result = __delegate(p_transaccion, p_lisparam, p_nombre);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.DAME_PARAM_FEC");
            }
            return __result;
        }

        /// <summary>
        /// NUMBER values arrive as decimal?, the type the descriptor table in Funcion maps with
        /// DescriptorDecimalNulable.
        /// </summary>
        public static decimal? DAME_PARAM_NUM(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam, [VARCHAR2(40)]string p_nombre)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_PARAM_NUM __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_PARAM_NUM>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.DAME_PARAM_NUM");
            }
            decimal? __result;
            try
            {
                __result = __delegate(p_transaccion, p_lisparam, p_nombre);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.DAME_PARAM_NUM");
            }
            return __result;
        }

        /// <summary>
        /// Same steps as DAME_PARAM_CAR; only the delegate type and the routine name in the error
        /// differ.
        /// </summary>
        public static string DAME_PARAM_ROWID(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam, [VARCHAR2(40)]string p_nombre)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_PARAM_ROWID __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_PARAM_ROWID>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.DAME_PARAM_ROWID");
            }
            string __result;
            try
            {
                __result = __delegate(p_transaccion, p_lisparam, p_nombre);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.DAME_PARAM_ROWID");
            }
            return __result;
        }

        /// <summary>
        /// The value is declared VARCHAR2(4000), and it is passed without truncation or a length
        /// check here.
        /// </summary>
        public static void PON_PARAM_CAR(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam, [VARCHAR2(40)]string p_nombre, [VARCHAR2(4000)]string p_valor)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __PON_PARAM_CAR __delegate;
            try
            {
                __delegate = Funcion.Crear<__PON_PARAM_CAR>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.PON_PARAM_CAR");
            }
            try
            {
                __delegate(p_transaccion, p_lisparam, p_nombre, p_valor);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.PON_PARAM_CAR");
            }
        }

        /// <summary>
        /// A null p_valor is passed through as null; the descriptor table in Funcion covers
        /// DateTime? with DescriptorDateTimeNulable.
        /// </summary>
        public static void PON_PARAM_FEC(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam, [VARCHAR2(40)]string p_nombre, [DATE]DateTime? p_valor)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __PON_PARAM_FEC __delegate;
            try
            {
                __delegate = Funcion.Crear<__PON_PARAM_FEC>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.PON_PARAM_FEC");
            }
            try
            {
                __delegate(p_transaccion, p_lisparam, p_nombre, p_valor);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.PON_PARAM_FEC");
            }
        }

        /// <summary>
        /// Numbers go in as decimal?, so callers holding an int or a double convert before calling.
        /// </summary>
        public static void PON_PARAM_NUM(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam, [VARCHAR2(40)]string p_nombre, [NUMBER]decimal? p_valor)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __PON_PARAM_NUM __delegate;
            try
            {
                __delegate = Funcion.Crear<__PON_PARAM_NUM>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.PON_PARAM_NUM");
            }
            try
            {
                __delegate(p_transaccion, p_lisparam, p_nombre, p_valor);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.PON_PARAM_NUM");
            }
        }

        /// <summary>
        /// The value is a string declared ROWID, so the call gives it that database type rather
        /// than VARCHAR2.
        /// </summary>
        public static void PON_PARAM_ROWID(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam, [VARCHAR2(40)]string p_nombre, [ROWID]string p_valor)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __PON_PARAM_ROWID __delegate;
            try
            {
                __delegate = Funcion.Crear<__PON_PARAM_ROWID>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.PON_PARAM_ROWID");
            }
            try
            {
                __delegate(p_transaccion, p_lisparam, p_nombre, p_valor);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_LISPARAM_PKG.PON_PARAM_ROWID");
            }
        }
    }
}
