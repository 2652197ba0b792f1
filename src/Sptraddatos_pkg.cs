/*
 * Calls four functions of the database package SPTRADDATOS_PKG through typed delegates and returns
 * the string each function gives back. Every public method takes the connection from the caller's
 * transaction, asks Funcion.Crear for a delegate of the matching signature, then invokes it with
 * that same transaction followed by the remaining arguments in order. The delegate declarations
 * carry the package-qualified name and the database type of each parameter and return value as
 * attributes. Binding and invocation are wrapped in separate try blocks, but both raise
 * DalrazoException with the same function name, so the name alone does not tell a binding failure
 * from a failed call.
 */
using System;
using System.Data;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Thin wrappers over the functions of the database package SPTRADDATOS_PKG; each method binds
    /// a delegate to one function and converts any failure into DalrazoException tagged with that
    /// function's name.
    /// </summary>
    public static class Sptraddatos_pkg
    {
        #region Firmas para package SPTRADDATOS_PKG
        /// <summary>
        /// The name in Nombre repeats the literal passed to DalrazoException in the matching
        /// wrapper, so renaming the database function means changing both strings. The single
        /// argument is a nullable decimal declared as NUMBER.
        /// </summary>
        [Nombre("SPTRADDATOS_PKG.DAME_TRADUC")]
        [return: VARCHAR2(400)]
        public delegate string __DAME_TRADUC(IDbTransaction p_transaccion, 
            [NUMBER] decimal? p_lisparam);

        /// <summary>
        /// Parameters bind by position, so this declaration order must match both the database
        /// function and the wrapper's call; the ten key columns are separate strings rather than an
        /// array.
        /// </summary>
        [Nombre("SPTRADDATOS_PKG.DAME_TRADUC_CAMPO")]
        [return: VARCHAR2(400)]
        public delegate string __DAME_TRADUC_CAMPO(IDbTransaction p_transaccion, 
            [VARCHAR2(4000)] string p_nomtabla, 
            [VARCHAR2(4000)] string p_nomcolumna, 
            [VARCHAR2(4000)] string p_idiomas_cod, 
            [VARCHAR2(4000)] string p_busca_descrip_sn, 
            [VARCHAR2(4000)] string p_column_pk_1, 
            [VARCHAR2(4000)] string p_column_pk_2, 
            [VARCHAR2(4000)] string p_column_pk_3, 
            [VARCHAR2(4000)] string p_column_pk_4, 
            [VARCHAR2(4000)] string p_column_pk_5, 
            [VARCHAR2(4000)] string p_column_pk_6, 
            [VARCHAR2(4000)] string p_column_pk_7, 
            [VARCHAR2(4000)] string p_column_pk_8, 
            [VARCHAR2(4000)] string p_column_pk_9, 
            [VARCHAR2(4000)] string p_column_pk_10);

        /// <summary>
        /// Unlike the other string parameters, the language code here is declared VARCHAR2(4). This
        /// variant also takes p_buscar_en_entidad in fourth position and ends with p_opcion.
        /// </summary>
        [Nombre("SPTRADDATOS_PKG.DAME_TRADUC_CAMPO_B2B")]
        [return: VARCHAR2(400)]
        public delegate string __DAME_TRADUC_CAMPO_B2B(IDbTransaction p_transaccion, 
            [VARCHAR2(4000)] string p_nomtabla, 
            [VARCHAR2(4000)] string p_nomcolumna, 
            [VARCHAR2(  4)] string p_idiomas_cod, 
            [VARCHAR2(4000)] string p_buscar_en_entidad, 
            [VARCHAR2(4000)] string p_column_pk_1, 
            [VARCHAR2(4000)] string p_column_pk_2, 
            [VARCHAR2(4000)] string p_column_pk_3, 
            [VARCHAR2(4000)] string p_column_pk_4, 
            [VARCHAR2(4000)] string p_column_pk_5, 
            [VARCHAR2(4000)] string p_column_pk_6, 
            [VARCHAR2(4000)] string p_column_pk_7, 
            [VARCHAR2(4000)] string p_column_pk_8, 
            [VARCHAR2(4000)] string p_column_pk_9, 
            [VARCHAR2(4000)] string p_column_pk_10, 
            [VARCHAR2(4000)] string p_opcion);

        /// <summary>
        /// Takes the same ten key columns and p_opcion as the B2B variant, but no table, column or
        /// language parameters.
        /// </summary>
        [Nombre("SPTRADDATOS_PKG.PK_ENTIDAD")]
        [return: VARCHAR2(400)]
        public delegate string __PK_ENTIDAD(IDbTransaction p_transaccion, 
            [VARCHAR2(4000)] string p_column_pk_1, 
            [VARCHAR2(4000)] string p_column_pk_2, 
            [VARCHAR2(4000)] string p_column_pk_3, 
            [VARCHAR2(4000)] string p_column_pk_4, 
            [VARCHAR2(4000)] string p_column_pk_5, 
            [VARCHAR2(4000)] string p_column_pk_6, 
            [VARCHAR2(4000)] string p_column_pk_7, 
            [VARCHAR2(4000)] string p_column_pk_8, 
            [VARCHAR2(4000)] string p_column_pk_9, 
            [VARCHAR2(4000)] string p_column_pk_10, 
            [VARCHAR2(4000)] string p_opcion);
        #endregion

        public static string DAME_TRADUC(IDbTransaction p_transaccion, decimal? p_lisparam)
        {
            // A null transaction throws NullReferenceException here, before either try block, so
            // it is not wrapped in DalrazoException.
            var cnx = p_transaccion.Connection;
            // No delegate is kept in a field, so Funcion.Crear is called again on every invocation
            // of this method.
            __DAME_TRADUC fnc;
            try {
                // The connection passed here is the transaction's own, so the bound function and
                // the transaction argument refer to the same connection.
                fnc = Funcion.Crear<__DAME_TRADUC>(cnx, null);
            } catch (Exception exc) {
                throw new DalrazoException(exc.Message, "SPTRADDATOS_PKG.DAME_TRADUC");
            }

            string valor;
            try {
                valor = fnc(p_transaccion, p_lisparam);
            } catch (Exception exc) {
                // The error keeps only the message and the package-qualified function name; the
                // inner exception and its stack trace are not carried into DalrazoException.
                throw new DalrazoException(exc.Message, "SPTRADDATOS_PKG.DAME_TRADUC");
            }
            return valor;
        }

        /// <summary>
        /// Follows the same two-step pattern as DAME_TRADUC, including the unwrapped
        /// NullReferenceException when the transaction is null.
        /// </summary>
        public static string DAME_TRADUC_CAMPO(IDbTransaction p_transaccion, string p_nomtabla, string p_nomcolumna, string p_idiomas_cod, string p_busca_descrip_sn, string p_column_pk_1, string p_column_pk_2, string p_column_pk_3, string p_column_pk_4, string p_column_pk_5, string p_column_pk_6, string p_column_pk_7, string p_column_pk_8, string p_column_pk_9, string p_column_pk_10)
        {
            var cnx = p_transaccion.Connection;
            __DAME_TRADUC_CAMPO fnc;
            try {
                fnc = Funcion.Crear<__DAME_TRADUC_CAMPO>(cnx, null);
            } catch (Exception exc) {
                throw new DalrazoException(exc.Message, "SPTRADDATOS_PKG.DAME_TRADUC_CAMPO");
            }

            string valor;
            try {
                // All fourteen values after the transaction are strings, so swapping two arguments
                // still compiles; only the order written here ties each value to its database
                // parameter.
                valor = fnc(p_transaccion, p_nomtabla, p_nomcolumna, p_idiomas_cod, p_busca_descrip_sn, p_column_pk_1, p_column_pk_2, p_column_pk_3, p_column_pk_4, p_column_pk_5, p_column_pk_6, p_column_pk_7, p_column_pk_8, p_column_pk_9, p_column_pk_10);
            } catch (Exception exc) {
                throw new DalrazoException(exc.Message, "SPTRADDATOS_PKG.DAME_TRADUC_CAMPO");
            }
            return valor;
        }

        /// <summary>
        /// Same pattern as DAME_TRADUC_CAMPO, bound to the B2B function and passing p_opcion as the
        /// sixteenth argument.
        /// </summary>
        public static string DAME_TRADUC_CAMPO_B2B(IDbTransaction p_transaccion, string p_nomtabla, string p_nomcolumna, string p_idiomas_cod, string p_buscar_en_entidad, string p_column_pk_1, string p_column_pk_2, string p_column_pk_3, string p_column_pk_4, string p_column_pk_5, string p_column_pk_6, string p_column_pk_7, string p_column_pk_8, string p_column_pk_9, string p_column_pk_10, string p_opcion)
        {
            var cnx = p_transaccion.Connection;
            __DAME_TRADUC_CAMPO_B2B fnc;
            try {
                fnc = Funcion.Crear<__DAME_TRADUC_CAMPO_B2B>(cnx, null);
            } catch (Exception exc) {
                throw new DalrazoException(exc.Message, "SPTRADDATOS_PKG.DAME_TRADUC_CAMPO_B2B");
            }

            string valor;
            try {
                // Argument order follows the __DAME_TRADUC_CAMPO_B2B declaration exactly;
                // p_buscar_en_entidad sits where DAME_TRADUC_CAMPO passes p_busca_descrip_sn.
                valor = fnc(p_transaccion, p_nomtabla, p_nomcolumna, p_idiomas_cod, p_buscar_en_entidad, p_column_pk_1, p_column_pk_2, p_column_pk_3, p_column_pk_4, p_column_pk_5, p_column_pk_6, p_column_pk_7, p_column_pk_8, p_column_pk_9, p_column_pk_10, p_opcion);
            } catch (Exception exc) {
                throw new DalrazoException(exc.Message, "SPTRADDATOS_PKG.DAME_TRADUC_CAMPO_B2B");
            }
            return valor;
        }

        /// <summary>
        /// Same pattern again, with eleven string arguments after the transaction.
        /// </summary>
        public static string PK_ENTIDAD(IDbTransaction p_transaccion, string p_column_pk_1, string p_column_pk_2, string p_column_pk_3, string p_column_pk_4, string p_column_pk_5, string p_column_pk_6, string p_column_pk_7, string p_column_pk_8, string p_column_pk_9, string p_column_pk_10, string p_opcion)
        {
            var cnx = p_transaccion.Connection;
            __PK_ENTIDAD fnc;
            try {
                fnc = Funcion.Crear<__PK_ENTIDAD>(cnx, null);
            } catch (Exception exc) {
                throw new DalrazoException(exc.Message, "SPTRADDATOS_PKG.PK_ENTIDAD");
            }

            string valor;
            try {
                // The ten key columns come first and p_opcion last, matching __PK_ENTIDAD.
                valor = fnc(p_transaccion, p_column_pk_1, p_column_pk_2, p_column_pk_3, p_column_pk_4, p_column_pk_5, p_column_pk_6, p_column_pk_7, p_column_pk_8, p_column_pk_9, p_column_pk_10, p_opcion);
            } catch (Exception exc) {
                throw new DalrazoException(exc.Message, "SPTRADDATOS_PKG.PK_ENTIDAD");
            }
            // The string is returned exactly as the delegate produced it; this method does no
            // trimming, null check or conversion.
            return valor;
        }
    }
}
