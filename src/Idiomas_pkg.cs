/*
 * Exposes four IDIOMAS_PKG database routines as extension methods on IDbTransaction, each paired
 * with a delegate type whose attributes carry the routine name and its declared string sizes. A
 * call reads the transaction's connection, asks Crear on that connection for a delegate of the
 * matching type, then invokes it with the transaction as first argument followed by the caller's
 * values. A failure in either step is rethrown as a DalrazoException tagged with the routine name.
 */
using System;
using System.Data;

namespace Dalrazo.b2b.models
{
    public static class Idiomas_pkg
    {
        #region IDIOMAS_PKG.DAME_COD
        /// <summary>
        /// Nombre holds the qualified routine name, and the VARCHAR2 attributes give the declared
        /// sizes: up to 10 characters in and up to 4 out.
        /// </summary>
        [Nombre("IDIOMAS_PKG.DAME_COD")]
        [return: VARCHAR2(4)]
        public delegate string __DAME_COD(IDbTransaction p_transaccion, [VARCHAR2(10)] string p_culture_info);
        /// <summary>
        /// A null transaction fails on the Connection read before either try block, so it surfaces
        /// as a NullReferenceException, not as a DalrazoException.
        /// </summary>
        public static string DAME_COD(this IDbTransaction p_transaccion, string p_culture_info)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __DAME_COD __delegate;
            try
            {
                // Crear runs on every invocation, because the method keeps no delegate between
                // calls.
                __delegate = cnn.Crear<__DAME_COD>();

            }
            catch (Exception ex)
            {
                // Only the message and the routine name reach the DalrazoException. Creation and
                // execution failures therefore carry the same tag, and only the message tells them
                // apart.
                throw new DalrazoException(ex.Message, "IDIOMAS_PKG.DAME_COD");

            }

            try
            {
                // The transaction itself is the delegate's first argument, so the routine runs
                // inside the caller's transaction.
                return __delegate(p_transaccion, p_culture_info);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "IDIOMAS_PKG.DAME_COD");
            }
        }
        #endregion

        #region IDIOMAS_PKG.DAME_CULTURE_INFO
        /// <summary>
        /// This has the mirror shape of DAME_COD: it takes a code of up to 4 characters and returns
        /// a string of up to 10.
        /// </summary>
        [Nombre("IDIOMAS_PKG.DAME_CULTURE_INFO")]
        [return: VARCHAR2(10)]
        public delegate string __DAME_CULTURE_INFO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_cod);
        public static string DAME_CULTURE_INFO(this IDbTransaction p_transaccion, string p_cod)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __DAME_CULTURE_INFO __delegate;
            try
            {
                __delegate = cnn.Crear<__DAME_CULTURE_INFO>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "IDIOMAS_PKG.DAME_CULTURE_INFO");

            }

            try
            {
                return __delegate(p_transaccion, p_cod);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "IDIOMAS_PKG.DAME_CULTURE_INFO");
            }
        }
        #endregion

        #region IDIOMAS_PKG.DAME_DESCRIP
        /// <summary>
        /// It has the same shape as DAME_CULTURE_INFO apart from a return size of 25 characters.
        /// Its Monedas_pkg namesake has an identical extension signature in the same namespace, so
        /// see the note there about ambiguous calls.
        /// </summary>
        [Nombre("IDIOMAS_PKG.DAME_DESCRIP")]
        [return: VARCHAR2(25)]
        public delegate string __DAME_DESCRIP(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_cod);
        public static string DAME_DESCRIP(this IDbTransaction p_transaccion, string p_cod)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __DAME_DESCRIP __delegate;
            try
            {
                __delegate = cnn.Crear<__DAME_DESCRIP>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "IDIOMAS_PKG.DAME_DESCRIP");

            }

            try
            {
                return __delegate(p_transaccion, p_cod);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "IDIOMAS_PKG.DAME_DESCRIP");
            }
        }
        #endregion

        #region IDIOMAS_PKG.DESCRIP
        /// <summary>
        /// This is the only routine in this class with two inputs: the code plus an option string
        /// annotated VARCHAR2(4000). Both are strings, so their order must match the delegate's.
        /// </summary>
        [Nombre("IDIOMAS_PKG.DESCRIP")]
        [return: VARCHAR2(25)]
        public delegate string __DESCRIP(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_idiomas_cod, [VARCHAR2(4000)] string p_opcion);
        public static string DESCRIP(this IDbTransaction p_transaccion, string p_idiomas_cod, string p_opcion)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __DESCRIP __delegate;
            try
            {
                __delegate = cnn.Crear<__DESCRIP>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "IDIOMAS_PKG.DESCRIP");

            }

            try
            {
                return __delegate(p_transaccion, p_idiomas_cod, p_opcion);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "IDIOMAS_PKG.DESCRIP");
            }
        }
        #endregion

    }
}
