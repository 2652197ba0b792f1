/*
 * Each procedure of the database package is declared twice. It appears as a delegate type whose
 * Nombre attribute gives the qualified procedure name and whose parameter attributes give database
 * types and sizes, and as a static method of the same name that callers use. Each method takes the
 * connection from the transaction, asks Funcion.Crear for an implementation of the delegate on
 * that connection, then invokes it with the transaction and the arguments. A failure in either
 * step is rethrown as a new exception carrying the original message and the procedure name.
 */
using System;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Static wrappers over the database package BRARETEC_B2B_ALB_PKG: the data of a delivery note
    /// that the order-tracking page and the line weight need (parent note, shipment, address,
    /// signature image, classifications).
    /// </summary>
    public static class Braretec_b2b_alb_pkg
    {
        /// <summary>
        /// The inputs are the five key parameters (p_empgrupo_cod through p_n_albaran) plus
        /// p_ggclipr_cod and p_f_albaran. The outputs are the parent note's number (NUMBER(8) as
        /// int?) and its type code.
        /// </summary>
        [Nombre("BRARETEC_B2B_ALB_PKG.DAME_ALBARAN_PADRE")]
        public delegate void __DAME_ALBARAN_PADRE(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8)]int? p_n_albaran, [NUMBER(8)]int? p_ggclipr_cod, [DATE]DateTime? p_f_albaran, [NUMBER(8)]out int? p_n_albaran_padre, [VARCHAR2(8)]out string p_ggalbtip_cod_padre);
        /// <summary>
        /// This procedure is not keyed by a note. It takes postal code, province and country codes
        /// and returns p_cnum as text of up to 4000 characters.
        /// </summary>
        [Nombre("BRARETEC_B2B_ALB_PKG.DAME_CNUM")]
        public delegate void __DAME_CNUM(System.Data.IDbTransaction p_transaccion, [VARCHAR2(10)]string p_cod_postal, [VARCHAR2(4)]string p_provi_cod, [VARCHAR2(4)]string p_paises_cod, [VARCHAR2(4000)]out string p_cnum);
        /// <summary>
        /// Takes the five key parameters and has a single output, the postal code, of up to 10
        /// characters.
        /// </summary>
        [Nombre("BRARETEC_B2B_ALB_PKG.DAME_CODPOSTAL")]
        public delegate void __DAME_CODPOSTAL(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8)]int? p_n_albaran, [VARCHAR2(10)]out string p_cod_postal);
        /// <summary>
        /// Returns five values from the key. p_n_exped is NUMBER(11), mapped to long? because it
        /// can reach 99,999,999,999, far above int's 2,147,483,647.
        /// </summary>
        [Nombre("BRARETEC_B2B_ALB_PKG.DAME_GGALBCAB")]
        public delegate void __DAME_GGALBCAB(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8)]int? p_n_albaran, [VARCHAR2(8)]out string p_ggalbtip_cod_out, [NUMBER(8)]out int? p_n_albaran_out, [VARCHAR2(4)]out string p_ggmenvio_cod, [DATE]out DateTime? p_f_albaran, [NUMBER(11)]out long? p_n_exped);
        /// <summary>
        /// Besides the key, p_spgraftip_cod selects which graphic is meant; the output is a path of
        /// up to 400 characters.
        /// </summary>
        [Nombre("BRARETEC_B2B_ALB_PKG.DAME_GGALBCGRAF")]
        public delegate void __DAME_GGALBCGRAF(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8)]int? p_n_albaran, [VARCHAR2(10)]string p_spgraftip_cod, [VARCHAR2(400)]out string p_path_fic);
        /// <summary>
        /// Besides the key, p_ggclasif_cod selects the classification; its value returns as text of
        /// up to 4000 characters.
        /// </summary>
        [Nombre("BRARETEC_B2B_ALB_PKG.DAME_GGALBCLASI")]
        public delegate void __DAME_GGALBCLASI(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8)]int? p_n_albaran, [VARCHAR2(10)]string p_ggclasif_cod, [VARCHAR2(4000)]out string p_valor);
        /// <summary>
        /// Both outputs are NUMBER(11) and therefore long?.
        /// </summary>
        [Nombre("BRARETEC_B2B_ALB_PKG.DAME_GGEXPCAB")]
        public delegate void __DAME_GGEXPCAB(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8)]int? p_n_albaran, [NUMBER(11)]out long? p_n_registro_exped, [NUMBER(11)]out long? p_cod_ccompt);
        /// <summary>
        /// Here p_n_exped is NUMBER(8) and int?, while DAME_GGALBCAB returns a p_n_exped as
        /// NUMBER(11) and long?.
        /// </summary>
        [Nombre("BRARETEC_B2B_ALB_PKG.DAME_NEXPED")]
        public delegate void __DAME_NEXPED(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8)]int? p_n_albaran, [NUMBER(8)]out int? p_n_exped);
        /// <summary>
        /// The outputs come in country, province, postal code order, the reverse of DAME_CNUM's
        /// input order.
        /// </summary>
        [Nombre("BRARETEC_B2B_ALB_PKG.DAME_PAIS_PROVI_POSTAL")]
        public delegate void __DAME_PAIS_PROVI_POSTAL(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8)]int? p_n_albaran, [VARCHAR2(4)]out string p_paises_cod, [VARCHAR2(4)]out string p_provi_cod, [VARCHAR2(10)]out string p_cod_postal);
        /// <summary>
        /// This is the only delegate that returns rows: a sequence typed by ILISTA_CLASI_ARTICULO,
        /// selected by one NUMBER parameter mapped to decimal?.
        /// </summary>
        [Nombre("BRARETEC_B2B_ALB_PKG.LISTA_CLASI_ARTICULO")]
        public delegate System.Collections.Generic.IEnumerable<ILISTA_CLASI_ARTICULO> __LISTA_CLASI_ARTICULO(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam);

        /// <summary>
        /// Each row exposes only VALOR as a string; the objects come from what the delegate
        /// returns.
        /// </summary>
        public interface ILISTA_CLASI_ARTICULO
        {
            string VALOR { get; }
        }

        public static void DAME_ALBARAN_PADRE(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8)]int? p_n_albaran, [NUMBER(8)]int? p_ggclipr_cod, [DATE]DateTime? p_f_albaran, [NUMBER(8)]out int? p_n_albaran_padre, [VARCHAR2(8)]out string p_ggalbtip_cod_padre)
        {
            // This line is outside both try blocks. A null p_transaccion therefore surfaces as a
            // NullReferenceException rather than the wrapped exception.
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_ALBARAN_PADRE __delegate;
            try
            {
                // Funcion.Crear is called on every invocation with the transaction's connection.
                // Whether it reuses an earlier delegate is up to Funcion.
                __delegate = Funcion.Crear<__DAME_ALBARAN_PADRE>(__conn);
            }
            catch (System.Exception e)
            {
                // Only e.Message is passed on, together with the same qualified name that the
                // Nombre attribute carries.
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.DAME_ALBARAN_PADRE");
            }
            try
            {
                // The out arguments go straight to the delegate, which assigns them. If it throws,
                // the wrapper throws too, and C# requires no assignment on that path.
                __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_ggclipr_cod, p_f_albaran, out p_n_albaran_padre, out p_ggalbtip_cod_padre);
            }
            catch (System.Exception e)
            {
                // Both try blocks rethrow with the same arguments, so the message alone does not
                // tell whether creating or calling the delegate failed.
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.DAME_ALBARAN_PADRE");
            }
        }

        public static void DAME_CNUM(System.Data.IDbTransaction p_transaccion, [VARCHAR2(10)]string p_cod_postal, [VARCHAR2(4)]string p_provi_cod, [VARCHAR2(4)]string p_paises_cod, [VARCHAR2(4000)]out string p_cnum)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_CNUM __delegate;
            try
            {
                // Built the same way as the others, from the transaction's connection.
                __delegate = Funcion.Crear<__DAME_CNUM>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.DAME_CNUM");
            }
            try
            {
                // The arguments bind by position, so their order must match the delegate exactly:
                // postal code, province, country, then p_cnum.
                __delegate(p_transaccion, p_cod_postal, p_provi_cod, p_paises_cod, out p_cnum);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.DAME_CNUM");
            }
        }

        public static void DAME_CODPOSTAL(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8)]int? p_n_albaran, [VARCHAR2(10)]out string p_cod_postal)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_CODPOSTAL __delegate;
            try
            {
                // Funcion.Crear is again called on every invocation, with the transaction's
                // connection.
                __delegate = Funcion.Crear<__DAME_CODPOSTAL>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.DAME_CODPOSTAL");
            }
            try
            {
                // The single out argument receives the postal code.
                __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_cod_postal);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.DAME_CODPOSTAL");
            }
        }

        public static void DAME_GGALBCAB(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8)]int? p_n_albaran, [VARCHAR2(8)]out string p_ggalbtip_cod_out, [NUMBER(8)]out int? p_n_albaran_out, [VARCHAR2(4)]out string p_ggmenvio_cod, [DATE]out DateTime? p_f_albaran, [NUMBER(11)]out long? p_n_exped)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_GGALBCAB __delegate;
            try
            {
                // Funcion.Crear is called on every invocation, as in the other wrappers.
                __delegate = Funcion.Crear<__DAME_GGALBCAB>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.DAME_GGALBCAB");
            }
            try
            {
                // The _out suffixes keep the returned type and number apart from the inputs of the
                // same meaning, since parameter names must be unique.
                __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_ggalbtip_cod_out, out p_n_albaran_out, out p_ggmenvio_cod, out p_f_albaran, out p_n_exped);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.DAME_GGALBCAB");
            }
        }

        public static void DAME_GGALBCGRAF(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8)]int? p_n_albaran, [VARCHAR2(10)]string p_spgraftip_cod, [VARCHAR2(400)]out string p_path_fic)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_GGALBCGRAF __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_GGALBCGRAF>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.DAME_GGALBCGRAF");
            }
            try
            {
                // p_spgraftip_cod comes before the out path, in the delegate's order; the call
                // binds positionally.
                __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_spgraftip_cod, out p_path_fic);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.DAME_GGALBCGRAF");
            }
        }

        public static void DAME_GGALBCLASI(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8)]int? p_n_albaran, [VARCHAR2(10)]string p_ggclasif_cod, [VARCHAR2(4000)]out string p_valor)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_GGALBCLASI __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_GGALBCLASI>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.DAME_GGALBCLASI");
            }
            try
            {
                // p_ggclasif_cod comes before the out value, in the delegate's order.
                __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_ggclasif_cod, out p_valor);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.DAME_GGALBCLASI");
            }
        }

        public static void DAME_GGEXPCAB(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8)]int? p_n_albaran, [NUMBER(11)]out long? p_n_registro_exped, [NUMBER(11)]out long? p_cod_ccompt)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_GGEXPCAB __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_GGEXPCAB>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.DAME_GGEXPCAB");
            }
            try
            {
                // Both outputs are long?, since they are NUMBER(11).
                __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_n_registro_exped, out p_cod_ccompt);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.DAME_GGEXPCAB");
            }
        }

        public static void DAME_NEXPED(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8)]int? p_n_albaran, [NUMBER(8)]out int? p_n_exped)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_NEXPED __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_NEXPED>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.DAME_NEXPED");
            }
            try
            {
                // The delegate assigns p_n_exped, an int? here.
                __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_n_exped);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.DAME_NEXPED");
            }
        }

        public static void DAME_PAIS_PROVI_POSTAL(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8)]int? p_n_albaran, [VARCHAR2(4)]out string p_paises_cod, [VARCHAR2(4)]out string p_provi_cod, [VARCHAR2(10)]out string p_cod_postal)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_PAIS_PROVI_POSTAL __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_PAIS_PROVI_POSTAL>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.DAME_PAIS_PROVI_POSTAL");
            }
            try
            {
                // The three outs are filled in country, province, postal code order.
                __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_paises_cod, out p_provi_cod, out p_cod_postal);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.DAME_PAIS_PROVI_POSTAL");
            }
        }

        /// <summary>
        /// Rows of the article classification asked for in the parameter list (P_GACLATIP).
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ILISTA_CLASI_ARTICULO> LISTA_CLASI_ARTICULO(System.Data.IDbTransaction p_transaccion, [NUMBER]decimal? p_lisparam)
        {
            // A null transaction fails here, outside the try blocks, as in the other wrappers.
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __LISTA_CLASI_ARTICULO __delegate;
            try
            {
                __delegate = Funcion.Crear<__LISTA_CLASI_ARTICULO>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.LISTA_CLASI_ARTICULO");
            }
            System.Collections.Generic.IEnumerable<ILISTA_CLASI_ARTICULO> __result;
            try
            {
                // Only the call itself is inside the try. If the sequence is read lazily, errors
                // raised while the caller enumerates it are not wrapped here.
                __result = __delegate(p_transaccion, p_lisparam);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"BRARETEC_B2B_ALB_PKG.LISTA_CLASI_ARTICULO");
            }
            // The sequence is returned as the delegate produced it, without copying it into a
            // list.
            return __result;
        }
    }
}
