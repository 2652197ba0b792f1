/*
 * Exposes the routines of the CS_B2B_ALB_PKG database package as static methods that share one
 * path: read the connection from the caller's IDbTransaction, ask Funcion.Crear for the nested
 * delegate type that matches the routine, then call that delegate with the same transaction and
 * the caller's values in declaration order. Each delegate at the end of the class names its
 * routine in a Nombre attribute and tags every parameter after the transaction with a database
 * type such as VARCHAR2(4), NUMBER(13, 4), DATE or ROWID. The nested interfaces give the row shape
 * of every routine that returns a sequence. Routines with a p_mensaje_error output come in pairs:
 * a full overload that returns both message texts, and a shorter one that calls it and raises a
 * DalrazoException when the error text is not empty. The class holds no fields, so calls share
 * nothing but the transaction the caller passes in.
 */
using System;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Each public method wraps one database routine in CS_B2B_ALB_PKG. Any failure, whether the
    /// routine is being bound or run, leaves as a DalrazoException that carries the message and
    /// the routine name. Only the message text is passed on, so the original exception type and
    /// stack trace go no further than this class.
    /// </summary>
    public static class Cs_b2b_alb_pkg
    {
        /// <summary>
        /// Full form of ACTUALIZA_GGALBCAB. It passes the seven values after the transaction
        /// through unchanged and returns both texts the routine writes, so the caller decides what
        /// a non-empty p_mensaje_error means. This method checks no length, null or range: a
        /// p_su_ref_alb longer than its VARCHAR2(100) tag, or a null p_emp_cod, goes to the
        /// delegate as given. Callers that want the error text raised as an exception use the
        /// overload that omits p_mensaje_error.
        /// </summary>
        public static void ACTUALIZA_GGALBCAB(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_emp_cod
        , string p_tip_vc
        , string p_ggalbtip_cod
        , int? p_n_albaran
        , string p_rsocdirenv_cod
        , string p_su_ref_alb
        , out string p_mensaje_info
        , out string p_mensaje_error
        )
        {
            // This is read outside both try blocks. A null transaction therefore throws a
            // NullReferenceException, not a DalrazoException.
            var cnn = p_transaccion.Connection;

            // Declared outside the try so it is still in scope for the call in the second block.
            // The first catch always throws, so the compiler treats fn as definitely assigned by
            // the time it is invoked.
            __ACTUALIZA_GGALBCAB fn;
            try
            {
                // The generic argument must be the same delegate type fn is declared with; that
                // delegate's declaration near the end of the class carries the Nombre string and
                // the parameter tags for this routine. Every call to Funcion.Crear in this class
                // passes null as the second argument. The class keeps no fields, so the delegate
                // is requested again on each call of this method.
                fn = Funcion.Crear<__ACTUALIZA_GGALBCAB>(cnn, null);
            }
            catch (Exception ex)
            {
                // Binding failures and run-time failures both carry the routine name
                // CS_B2B_ALB_PKG.ACTUALIZA_GGALBCAB, so from outside only the message text tells
                // which of the two try blocks failed.
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.ACTUALIZA_GGALBCAB");
            }
            // Out arguments go straight through to the delegate, so whatever the routine writes
            // lands directly in the caller's variables; this method never reads, trims or defaults
            // them.
            try
            {
                // Arguments are positional and follow the delegate's parameter order. Six of the
                // seven inputs are strings, so two of them in the wrong order still compile; the
                // order can only be checked against the delegate declaration by eye.
                fn
                (
                  p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggalbtip_cod
                , p_n_albaran
                , p_rsocdirenv_cod
                , p_su_ref_alb
                , out p_mensaje_info
                , out p_mensaje_error
                );
            }
            catch (Exception ex)
            {
                // This catch also receives any exception the delegate raises while the routine
                // runs, so a failure reported by throwing and a failure reported through
                // p_mensaje_error reach the caller by different paths: the first as a
                // DalrazoException from here, the second as a returned text that this overload
                // leaves alone.
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.ACTUALIZA_GGALBCAB");
            }
        }

        /// <summary>
        /// Short form of ACTUALIZA_GGALBCAB: the same inputs without p_mensaje_error. It calls the
        /// full overload with locals, throws a DalrazoException whose message is the routine's
        /// error text when that text is neither null nor empty, and otherwise hands the info text
        /// back. The bracketed type tags are not read by any code in this method and take no part
        /// in overload resolution; the compiler picks this form because the caller supplies one out
        /// argument instead of two.
        /// </summary>
        public static void ACTUALIZA_GGALBCAB(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [VARCHAR2(6)] string p_rsocdirenv_cod
        , [VARCHAR2(100)] string p_su_ref_alb
        , [VARCHAR2(4000)] out string p_mensaje_info
        )
        {
            // Both texts land in locals first, so the caller's p_mensaje_info is written only
            // after the error check has passed.
            string info, error;
            // This method has no try block of its own: a DalrazoException thrown by the full
            // overload, for binding or for the call, passes through unchanged with the routine
            // name it was given there.
            ACTUALIZA_GGALBCAB(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_rsocdirenv_cod, p_su_ref_alb, out info, out error);
            // string.IsNullOrEmpty treats null and the empty string alike, so both mean success. A
            // text of a single space is not empty and does throw, with that space as the message.
            if (!string.IsNullOrEmpty(error))
                throw new DalrazoException(error, "CS_B2B_ALB_PKG.ACTUALIZA_GGALBCAB");
            // Reached only when no error text came back. The info text may still be null; it is
            // passed on without a default.
            p_mensaje_info = info;
        }

        /// <summary>
        /// Full form of ACTUALIZA_GGALBDTOX. After the three leading keys it passes three code and
        /// number pairs, p_ggofetip_cod with p_n_ofe, p_ggpedtip_cod with p_n_pedido and
        /// p_ggalbtip_cod with p_n_albaran, then the values for one entry, and receives a ROWID
        /// text in p_rowid besides both message texts. p_n_lin is a string tagged VARCHAR2(4), so a
        /// value such as 12 goes in as text; the int? p_n_sec_dtoc just before it cannot be swapped
        /// with it without a compile error.
        /// </summary>
        public static void ACTUALIZA_GGALBDTOX(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_emp_cod
        , string p_tip_vc
        , string p_ggofetip_cod
        , int? p_n_ofe
        , string p_ggpedtip_cod
        , int? p_n_pedido
        , string p_ggalbtip_cod
        , int? p_n_albaran
        , int? p_n_sec_dtoc
        , string p_n_lin
        , string p_ggdtotip_cod
        , decimal? p_pji_valor
        , decimal? p_i_basext
        , decimal? p_i_dtorext
        , string p_dtocla_pcia
        , decimal? p_multiplo
        , string p_multiplo_sn
        , string p_dtodes_ci
        , string p_fijo_sn
        , string p_descrip
        , string p_tr_cargo_ggclipr
        , string p_tr_fac_ggclipr
        , string p_cl
        , string p_borrar_sn
        , string p_ggxxxlin_dtos_calc_sn
        , string p_ggxxxcab_tot_calc_sn
        , out string p_rowid
        , out string p_mensaje_info
        , out string p_mensaje_error
        )
        {
            // The connection serves only to create the delegate; the call itself receives the
            // transaction, so both come from the same object passed by the caller.
            var cnn = p_transaccion.Connection;

            __ACTUALIZA_GGALBDTOX fn;
            try
            {
                // Same request as in every wrapper, with the type argument naming this routine's
                // delegate; a mismatch with the declared type of fn would not compile.
                fn = Funcion.Crear<__ACTUALIZA_GGALBDTOX>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.ACTUALIZA_GGALBDTOX");
            }
            try
            {
                // Twenty-seven inputs go in before the three out arguments. Four of them,
                // p_pji_valor, p_i_basext, p_i_dtorext and p_multiplo, are decimal? values under
                // different tags, so a mix-up among them compiles without warning.
                fn
                (
                  p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggofetip_cod
                , p_n_ofe
                , p_ggpedtip_cod
                , p_n_pedido
                , p_ggalbtip_cod
                , p_n_albaran
                , p_n_sec_dtoc
                , p_n_lin
                , p_ggdtotip_cod
                , p_pji_valor
                , p_i_basext
                , p_i_dtorext
                , p_dtocla_pcia
                , p_multiplo
                , p_multiplo_sn
                , p_dtodes_ci
                , p_fijo_sn
                , p_descrip
                , p_tr_cargo_ggclipr
                , p_tr_fac_ggclipr
                , p_cl
                , p_borrar_sn
                , p_ggxxxlin_dtos_calc_sn
                , p_ggxxxcab_tot_calc_sn
                , out p_rowid
                , out p_mensaje_info
                , out p_mensaje_error
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.ACTUALIZA_GGALBDTOX");
            }
        }

        /// <summary>
        /// Short form of ACTUALIZA_GGALBDTOX: raises a non-empty error text, otherwise returns the
        /// ROWID text and the info text. The tags set different limits on similar values:
        /// NUMBER(14, 5) on p_pji_valor allows nine digits before the point and five after, such as
        /// 123456789.12345; NUMBER(14, 2) on p_i_basext and p_i_dtorext allows twelve and two, such
        /// as 123456789012.34; NUMBER(13, 4) on p_multiplo allows nine and four. decimal holds any
        /// of these exactly.
        /// </summary>
        public static void ACTUALIZA_GGALBDTOX(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggofetip_cod
        , [NUMBER(8)] int? p_n_ofe
        , [VARCHAR2(8)] string p_ggpedtip_cod
        , [NUMBER(8)] int? p_n_pedido
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [NUMBER(8)] int? p_n_sec_dtoc
        , [VARCHAR2(4)] string p_n_lin
        , [VARCHAR2(4)] string p_ggdtotip_cod
        , [NUMBER(14, 5)] decimal? p_pji_valor
        , [NUMBER(14, 2)] decimal? p_i_basext
        , [NUMBER(14, 2)] decimal? p_i_dtorext
        , [VARCHAR2(1)] string p_dtocla_pcia
        , [NUMBER(13, 4)] decimal? p_multiplo
        , [VARCHAR2(1)] string p_multiplo_sn
        , [VARCHAR2(1)] string p_dtodes_ci
        , [VARCHAR2(1)] string p_fijo_sn
        , [VARCHAR2(100)] string p_descrip
        , [VARCHAR2(1)] string p_tr_cargo_ggclipr
        , [VARCHAR2(1)] string p_tr_fac_ggclipr
        , [VARCHAR2(4000)] string p_cl
        , [VARCHAR2(4000)] string p_borrar_sn
        , [VARCHAR2(4000)] string p_ggxxxlin_dtos_calc_sn
        , [VARCHAR2(4000)] string p_ggxxxcab_tot_calc_sn
        , [ROWID] out string p_rowid
        , [VARCHAR2(4000)] out string p_mensaje_info
        )
        {
            // Three locals receive the outputs; none of them reaches the caller unless the error
            // text turns out null or empty.
            string rowid, info, error;
            ACTUALIZA_GGALBDTOX(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_ggpedtip_cod, p_n_pedido, p_ggalbtip_cod, p_n_albaran, p_n_sec_dtoc, p_n_lin, p_ggdtotip_cod, p_pji_valor, p_i_basext, p_i_dtorext, p_dtocla_pcia, p_multiplo, p_multiplo_sn, p_dtodes_ci, p_fijo_sn, p_descrip, p_tr_cargo_ggclipr, p_tr_fac_ggclipr, p_cl, p_borrar_sn, p_ggxxxlin_dtos_calc_sn, p_ggxxxcab_tot_calc_sn, out rowid, out info, out error);
            if (!string.IsNullOrEmpty(error))
                throw new DalrazoException(error, "CS_B2B_ALB_PKG.ACTUALIZA_GGALBDTOX");
            // Copied only after the check, so when the error text is raised the caller receives
            // neither the ROWID text nor the info text through this overload.
            p_rowid = rowid;
            p_mensaje_info = info;
        }

        /// <summary>
        /// Full form of ACTUALIZA_GGALBLINLO. Of all the routines here that take p_empgrupo_cod,
        /// this is the only one where it is not the first value: p_gamovilot_n_mov comes first and
        /// the five usual keys follow. The entry is then given by the text p_numlin, tagged
        /// VARCHAR2(4), with p_gaart_cod and p_gaalmnom_cod after it. Only the two message texts
        /// come back.
        /// </summary>
        public static void ACTUALIZA_GGALBLINLO(
          System.Data.IDbTransaction p_transaccion
        , int? p_gamovilot_n_mov
        , string p_empgrupo_cod
        , string p_emp_cod
        , string p_tip_vc
        , string p_ggalbtip_cod
        , int? p_n_albaran
        , string p_numlin
        , string p_gaart_cod
        , string p_gaalmnom_cod
        , out string p_mensaje_info
        , out string p_mensaje_error
        )
        {
            var cnn = p_transaccion.Connection;

            __ACTUALIZA_GGALBLINLO fn;
            try
            {
                fn = Funcion.Crear<__ACTUALIZA_GGALBLINLO>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.ACTUALIZA_GGALBLINLO");
            }
            try
            {
                // p_gamovilot_n_mov is an int? and p_empgrupo_cod a string, so moving the first
                // value to the usual position fails to compile; the string keys after it, though,
                // are checked only by position.
                fn
                (
                  p_transaccion
                , p_gamovilot_n_mov
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggalbtip_cod
                , p_n_albaran
                , p_numlin
                , p_gaart_cod
                , p_gaalmnom_cod
                , out p_mensaje_info
                , out p_mensaje_error
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.ACTUALIZA_GGALBLINLO");
            }
        }

        /// <summary>
        /// Short form of ACTUALIZA_GGALBLINLO: error text raised, info text returned. The tags give
        /// p_gaart_cod twenty characters and p_gaalmnom_cod six, the same widths CREAR_GAMOVILOT,
        /// CREAR_GGALBLINLO and DAME_GAMOVI declare for those names.
        /// </summary>
        public static void ACTUALIZA_GGALBLINLO(
          System.Data.IDbTransaction p_transaccion
        , [NUMBER(8)] int? p_gamovilot_n_mov
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [VARCHAR2(4)] string p_numlin
        , [VARCHAR2(20)] string p_gaart_cod
        , [VARCHAR2(6)] string p_gaalmnom_cod
        , [VARCHAR2(4000)] out string p_mensaje_info
        )
        {
            string info, error;
            ACTUALIZA_GGALBLINLO(p_transaccion, p_gamovilot_n_mov, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_numlin, p_gaart_cod, p_gaalmnom_cod, out info, out error);
            // Null or empty still means success; only a text with at least one character becomes a
            // DalrazoException, carrying that text and this routine's name.
            if (!string.IsNullOrEmpty(error))
                throw new DalrazoException(error, "CS_B2B_ALB_PKG.ACTUALIZA_GGALBLINLO");
            p_mensaje_info = info;
        }

        /// <summary>
        /// Full form of ACTUALIZA_GGALBOBS. After the five keys it passes p_ggobstip_cod and the
        /// p_obser text, and returns only the two message texts, with no ROWID. Its inputs are the
        /// first seven inputs of CREAR_GGALBOBS, in the same order and with the same tags, so
        /// moving a call between the two only adds or drops the trailing values.
        /// </summary>
        public static void ACTUALIZA_GGALBOBS(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_emp_cod
        , string p_tip_vc
        , string p_ggalbtip_cod
        , int? p_n_albaran
        , string p_ggobstip_cod
        , string p_obser
        , out string p_mensaje_info
        , out string p_mensaje_error
        )
        {
            var cnn = p_transaccion.Connection;

            __ACTUALIZA_GGALBOBS fn;
            try
            {
                fn = Funcion.Crear<__ACTUALIZA_GGALBOBS>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.ACTUALIZA_GGALBOBS");
            }
            try
            {
                fn
                (
                  p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggalbtip_cod
                , p_n_albaran
                , p_ggobstip_cod
                , p_obser
                , out p_mensaje_info
                , out p_mensaje_error
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.ACTUALIZA_GGALBOBS");
            }
        }

        /// <summary>
        /// Short form of ACTUALIZA_GGALBOBS. p_obser is tagged VARCHAR2(1000); this method neither
        /// measures nor cuts the text, so a 1200-character string is passed on as is, and any
        /// failure it causes comes back as a DalrazoException from the full overload rather than
        /// from a check here.
        /// </summary>
        public static void ACTUALIZA_GGALBOBS(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [VARCHAR2(4)] string p_ggobstip_cod
        , [VARCHAR2(1000)] string p_obser
        , [VARCHAR2(4000)] out string p_mensaje_info
        )
        {
            string info, error;
            ACTUALIZA_GGALBOBS(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_ggobstip_cod, p_obser, out info, out error);
            if (!string.IsNullOrEmpty(error))
                throw new DalrazoException(error, "CS_B2B_ALB_PKG.ACTUALIZA_GGALBOBS");
            p_mensaje_info = info;
        }

        /// <summary>
        /// Full form of BORRAR_GGALBDTOC. After the five keys it passes p_n_sec, an int? tagged
        /// NUMBER(4), so at most four digits (9999), and p_ggdtotip_cod. These seven inputs match
        /// the first seven of CREAR_GGALBDTOC. Only the message texts come back.
        /// </summary>
        public static void BORRAR_GGALBDTOC(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_emp_cod
        , string p_tip_vc
        , string p_ggalbtip_cod
        , int? p_n_albaran
        , int? p_n_sec
        , string p_ggdtotip_cod
        , out string p_mensaje_info
        , out string p_mensaje_error
        )
        {
            var cnn = p_transaccion.Connection;

            __BORRAR_GGALBDTOC fn;
            try
            {
                fn = Funcion.Crear<__BORRAR_GGALBDTOC>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.BORRAR_GGALBDTOC");
            }
            try
            {
                fn
                (
                  p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggalbtip_cod
                , p_n_albaran
                , p_n_sec
                , p_ggdtotip_cod
                , out p_mensaje_info
                , out p_mensaje_error
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.BORRAR_GGALBDTOC");
            }
        }

        /// <summary>
        /// Short form of BORRAR_GGALBDTOC. An int? can carry a value such as 12345 that exceeds the
        /// NUMBER(4) tag on p_n_sec; nothing in this method checks that range, so the value goes to
        /// the full overload unchanged.
        /// </summary>
        public static void BORRAR_GGALBDTOC(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [NUMBER(4)] int? p_n_sec
        , [VARCHAR2(4)] string p_ggdtotip_cod
        , [VARCHAR2(4000)] out string p_mensaje_info
        )
        {
            string info, error;
            BORRAR_GGALBDTOC(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_sec, p_ggdtotip_cod, out info, out error);
            if (!string.IsNullOrEmpty(error))
                throw new DalrazoException(error, "CS_B2B_ALB_PKG.BORRAR_GGALBDTOC");
            p_mensaje_info = info;
        }

        /// <summary>
        /// Full form of BORRAR_GGALBLIN. The entry is given by the five keys and the text p_n_lin,
        /// and two flag strings follow, p_ggalbcbult_calc_sn and p_actualizar_ggprescal_sn, both
        /// tagged VARCHAR2(4000) rather than the VARCHAR2(1) that most _sn values here carry.
        /// Neither flag gets a default, so a null flag reaches the delegate as null.
        /// </summary>
        public static void BORRAR_GGALBLIN(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_emp_cod
        , string p_tip_vc
        , string p_ggalbtip_cod
        , int? p_n_albaran
        , string p_n_lin
        , string p_ggalbcbult_calc_sn
        , string p_actualizar_ggprescal_sn
        , out string p_mensaje_info
        , out string p_mensaje_error
        )
        {
            var cnn = p_transaccion.Connection;

            __BORRAR_GGALBLIN fn;
            try
            {
                fn = Funcion.Crear<__BORRAR_GGALBLIN>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.BORRAR_GGALBLIN");
            }
            try
            {
                fn
                (
                  p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggalbtip_cod
                , p_n_albaran
                , p_n_lin
                , p_ggalbcbult_calc_sn
                , p_actualizar_ggprescal_sn
                , out p_mensaje_info
                , out p_mensaje_error
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.BORRAR_GGALBLIN");
            }
        }

        /// <summary>
        /// Short form of BORRAR_GGALBLIN: the two flags pass through untouched, a non-empty error
        /// text is raised and the info text is returned.
        /// </summary>
        public static void BORRAR_GGALBLIN(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [VARCHAR2(4)] string p_n_lin
        , [VARCHAR2(4000)] string p_ggalbcbult_calc_sn
        , [VARCHAR2(4000)] string p_actualizar_ggprescal_sn
        , [VARCHAR2(4000)] out string p_mensaje_info
        )
        {
            string info, error;
            BORRAR_GGALBLIN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_lin, p_ggalbcbult_calc_sn, p_actualizar_ggprescal_sn, out info, out error);
            if (!string.IsNullOrEmpty(error))
                throw new DalrazoException(error, "CS_B2B_ALB_PKG.BORRAR_GGALBLIN");
            p_mensaje_info = info;
        }

        /// <summary>
        /// Wraps a scalar function: the result is the delegate's decimal?, null included, and there
        /// is no error text, so only a thrown exception signals failure. The argument order is
        /// p_gaart_cod then p_gaalmnom_cod; DAME_TOTAL_ALMACEN and DAME_TOTAL_LOTES take the same
        /// two strings the other way round, and a swap between them compiles.
        /// </summary>
        public static decimal? CONTAR_GALOTES(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_gaart_cod
        , string p_gaalmnom_cod
        , string p_hist_sn
        )
        {
            var cnn = p_transaccion.Connection;

            __CONTAR_GALOTES fn;
            try
            {
                fn = Funcion.Crear<__CONTAR_GALOTES>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CONTAR_GALOTES");
            }
            try
            {
                // The cast names the delegate's own return type, so it converts nothing: a null
                // result stays null and is not turned into zero, and callers must handle it.
                return (decimal?)
                (
                  fn(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_hist_sn)
                );
            }
            catch (Exception ex)
            {
                // When the function fails this throw replaces the result; there is no fallback
                // value such as zero.
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CONTAR_GALOTES");
            }
        }

        /// <summary>
        /// Wraps the scalar function CONTAR_GGALBCAB. Its eleven inputs include two DateTime?
        /// values tagged DATE and three int? values; any of them may be null, and nothing here
        /// replaces a null with a default. CUENTA_GGALBCAB takes the same eleven in the same order
        /// plus p_ggpedtip_cod and p_n_pedido, so moving a call from this one to that one means
        /// appending those two.
        /// </summary>
        public static decimal? CONTAR_GGALBCAB(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_emp_cod
        , string p_tip_vc
        , string p_ggalbtip_cod
        , int? p_n_albaran
        , int? p_ggclipr_cod
        , DateTime? p_f_albaran_desde
        , DateTime? p_f_albaran_hasta
        , string p_hist_sn
        , string p_su_ref_alb
        , int? p_gvagente_cod
        )
        {
            var cnn = p_transaccion.Connection;

            __CONTAR_GGALBCAB fn;
            try
            {
                fn = Funcion.Crear<__CONTAR_GGALBCAB>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CONTAR_GGALBCAB");
            }
            try
            {
                // The DateTime? values go out as the caller built them; no time-of-day trimming or
                // range adjustment happens here, so a p_f_albaran_hasta at midnight is sent as
                // midnight.
                return (decimal?)
                (
                  fn(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_ggclipr_cod, p_f_albaran_desde, p_f_albaran_hasta, p_hist_sn, p_su_ref_alb, p_gvagente_cod)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CONTAR_GGALBCAB");
            }
        }

        /// <summary>
        /// Wraps the scalar function CONTAR_USRMAIL: the five keys plus p_ustrefer_cod, tagged
        /// VARCHAR2(4). The result is decimal?, so a caller that needs an int writes (int?)result;
        /// that explicit conversion drops any fraction, 2.7 becoming 2, and throws
        /// OverflowException for values beyond int range.
        /// </summary>
        public static decimal? CONTAR_USRMAIL(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_emp_cod
        , string p_tip_vc
        , string p_ggalbtip_cod
        , int? p_n_albaran
        , string p_ustrefer_cod
        )
        {
            var cnn = p_transaccion.Connection;

            __CONTAR_USRMAIL fn;
            try
            {
                fn = Funcion.Crear<__CONTAR_USRMAIL>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CONTAR_USRMAIL");
            }
            try
            {
                return (decimal?)
                (
                  fn(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_ustrefer_cod)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CONTAR_USRMAIL");
            }
        }

        /// <summary>
        /// Full form of CREAR_GAMOVILOT. It takes no p_emp_cod or p_tip_vc: after p_empgrupo_cod
        /// come p_gaart_cod, p_gaalmnom_cod, p_lote and p_gaubic_cod, then the int? p_n_mov and six
        /// decimal? values, and it returns a ROWID text with the two message texts. The six
        /// decimals sit side by side and share one type, so their order is held only by position.
        /// </summary>
        public static void CREAR_GAMOVILOT(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_gaart_cod
        , string p_gaalmnom_cod
        , string p_lote
        , string p_gaubic_cod
        , int? p_n_mov
        , decimal? p_c_unid1
        , decimal? p_c_unid2
        , decimal? p_c_exist1
        , decimal? p_c_exist2
        , decimal? p_pr_movemp
        , decimal? p_c_unipr
        , out string p_rowid
        , out string p_mensaje_info
        , out string p_mensaje_error
        )
        {
            var cnn = p_transaccion.Connection;

            __CREAR_GAMOVILOT fn;
            try
            {
                fn = Funcion.Crear<__CREAR_GAMOVILOT>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CREAR_GAMOVILOT");
            }
            try
            {
                fn
                (
                  p_transaccion
                , p_empgrupo_cod
                , p_gaart_cod
                , p_gaalmnom_cod
                , p_lote
                , p_gaubic_cod
                , p_n_mov
                , p_c_unid1
                , p_c_unid2
                , p_c_exist1
                , p_c_exist2
                , p_pr_movemp
                , p_c_unipr
                , out p_rowid
                , out p_mensaje_info
                , out p_mensaje_error
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CREAR_GAMOVILOT");
            }
        }

        /// <summary>
        /// Short form of CREAR_GAMOVILOT. Each of the six decimal tags is NUMBER(13, 4): up to nine
        /// digits before the point and four after, so 123456789.1234 fits the tag while 1234567890
        /// does not; decimal itself holds both, and this method passes either on unchanged.
        /// </summary>
        public static void CREAR_GAMOVILOT(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(20)] string p_gaart_cod
        , [VARCHAR2(6)] string p_gaalmnom_cod
        , [VARCHAR2(20)] string p_lote
        , [VARCHAR2(10)] string p_gaubic_cod
        , [NUMBER(8)] int? p_n_mov
        , [NUMBER(13, 4)] decimal? p_c_unid1
        , [NUMBER(13, 4)] decimal? p_c_unid2
        , [NUMBER(13, 4)] decimal? p_c_exist1
        , [NUMBER(13, 4)] decimal? p_c_exist2
        , [NUMBER(13, 4)] decimal? p_pr_movemp
        , [NUMBER(13, 4)] decimal? p_c_unipr
        , [ROWID] out string p_rowid
        , [VARCHAR2(4000)] out string p_mensaje_info
        )
        {
            // The outputs land in locals and reach the caller only when the error text is null or
            // empty.
            string rowid, info, error;
            CREAR_GAMOVILOT(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, p_n_mov, p_c_unid1, p_c_unid2, p_c_exist1, p_c_exist2, p_pr_movemp, p_c_unipr, out rowid, out info, out error);
            if (!string.IsNullOrEmpty(error))
                throw new DalrazoException(error, "CS_B2B_ALB_PKG.CREAR_GAMOVILOT");
            p_rowid = rowid;
            p_mensaje_info = info;
        }

        /// <summary>
        /// Full form of CREAR_GGALBCAB, the call with the most inputs in the class, more than
        /// sixty, all positional. p_rowid here is an int? tagged NUMBER(8), as in CREAR_GGALBLIN,
        /// unlike the ROWID strings that CREAR_GAMOVILOT, CREAR_GGALBDTOC, CREAR_GGALBLINLO and
        /// CREAR_GGALBOBS return; code that stores the result must use the matching type. Several
        /// _cod values come with a _cod_mod partner tagged VARCHAR2(4000), passed as a separate
        /// string.
        /// </summary>
        public static void CREAR_GGALBCAB(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_emp_cod
        , string p_tip_vc
        , string p_ggalbtip_cod
        , int? p_n_albaran
        , string p_empgrupo_opc
        , string p_emp_opc
        , string p_tip_vc_opc
        , int? p_ggclipr_cod
        , int? p_central_cod
        , DateTime? p_f_albaran
        , string p_atte
        , string p_su_ref_alb
        , string p_rsocial_opc
        , string p_rsocdirfac_cod
        , string p_rsocial_condi
        , string p_rsocdirenv_cod
        , string p_rsoccondi_cod
        , string p_rsocdomic_cod
        , string p_rsocdomic_cod_mod
        , string p_rsocvacnom_cod
        , string p_rsocvacnom_cod_mod
        , string p_cif_fob
        , string p_val_sn
        , string p_impr_sn
        , string p_portpag_sn
        , long? p_c_bultos
        , decimal? p_c_peso
        , decimal? p_c_volumen
        , string p_gatariftip_cod
        , decimal? p_i_linext
        , decimal? p_i_albext
        , string p_monedas_cod
        , string p_parifija_sn
        , decimal? p_i_paridad
        , string p_ggestado_cod
        , string p_ggvehiculo_cod
        , string p_ggvehiculo_cod_mod
        , string p_ggmenvio_cod
        , string p_ggmenvio_cod_mod
        , int? p_gvfacnivel_cod
        , string p_cfatolin_cfejerc
        , string p_cfatolin_cfatodiari
        , int? p_cfatolin_refer
        , int? p_cfatolin_linea
        , string p_facturas_cfivalibro
        , string p_facturas_factutipo
        , int? p_n_factura
        , string p_ggestcampa_cod
        , string p_albgtos_sn
        , int? p_n_exped
        , string p_hist_sn
        , string p_usrnom_cre
        , string p_usrnom_mod
        , DateTime? p_f_creacion
        , DateTime? p_f_modificacion
        , int? p_gvagente_cod
        , string p_gvagente_cod_mod
        , string p_ggaval_cod
        , DateTime? p_f_valor
        , int? p_ggclipr_fac
        , int? p_ggbloqsit_n_sec
        , string p_gaalmnom_trasp
        , out int? p_rowid
        , out string p_mensaje_info
        , out string p_mensaje_error
        )
        {
            var cnn = p_transaccion.Connection;

            __CREAR_GGALBCAB fn;
            try
            {
                fn = Funcion.Crear<__CREAR_GGALBCAB>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CREAR_GGALBCAB");
            }
            try
            {
                // Every input is forwarded exactly as received. This method supplies no clock
                // value for p_f_creacion or p_f_modificacion and no user for p_usrnom_cre or
                // p_usrnom_mod; if the caller passes null, null is what the delegate gets.
                fn
                (
                  p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggalbtip_cod
                , p_n_albaran
                , p_empgrupo_opc
                , p_emp_opc
                , p_tip_vc_opc
                , p_ggclipr_cod
                , p_central_cod
                , p_f_albaran
                , p_atte
                , p_su_ref_alb
                , p_rsocial_opc
                , p_rsocdirfac_cod
                , p_rsocial_condi
                , p_rsocdirenv_cod
                , p_rsoccondi_cod
                , p_rsocdomic_cod
                , p_rsocdomic_cod_mod
                , p_rsocvacnom_cod
                , p_rsocvacnom_cod_mod
                , p_cif_fob
                , p_val_sn
                , p_impr_sn
                , p_portpag_sn
                , p_c_bultos
                , p_c_peso
                , p_c_volumen
                , p_gatariftip_cod
                , p_i_linext
                , p_i_albext
                , p_monedas_cod
                , p_parifija_sn
                , p_i_paridad
                , p_ggestado_cod
                , p_ggvehiculo_cod
                , p_ggvehiculo_cod_mod
                , p_ggmenvio_cod
                , p_ggmenvio_cod_mod
                , p_gvfacnivel_cod
                , p_cfatolin_cfejerc
                , p_cfatolin_cfatodiari
                , p_cfatolin_refer
                , p_cfatolin_linea
                , p_facturas_cfivalibro
                , p_facturas_factutipo
                , p_n_factura
                , p_ggestcampa_cod
                , p_albgtos_sn
                , p_n_exped
                , p_hist_sn
                , p_usrnom_cre
                , p_usrnom_mod
                , p_f_creacion
                , p_f_modificacion
                , p_gvagente_cod
                , p_gvagente_cod_mod
                , p_ggaval_cod
                , p_f_valor
                , p_ggclipr_fac
                , p_ggbloqsit_n_sec
                , p_gaalmnom_trasp
                , out p_rowid
                , out p_mensaje_info
                , out p_mensaje_error
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CREAR_GGALBCAB");
            }
        }

        /// <summary>
        /// Short form of CREAR_GGALBCAB. A few tags explain the C# types: p_c_bultos is NUMBER(10),
        /// whose largest value 9,999,999,999 exceeds int's 2,147,483,647, so it is a long?;
        /// p_gvfacnivel_cod is NUMBER(2), at most 99, and fits int?; p_i_paridad is NUMBER(10, 7),
        /// three digits before the point and seven after, so 1.2345678 fits the tag but 1234.5 does
        /// not.
        /// </summary>
        public static void CREAR_GGALBCAB(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [VARCHAR2(4)] string p_empgrupo_opc
        , [VARCHAR2(4)] string p_emp_opc
        , [VARCHAR2(1)] string p_tip_vc_opc
        , [NUMBER(8)] int? p_ggclipr_cod
        , [NUMBER(8)] int? p_central_cod
        , [DATE] DateTime? p_f_albaran
        , [VARCHAR2(40)] string p_atte
        , [VARCHAR2(100)] string p_su_ref_alb
        , [VARCHAR2(20)] string p_rsocial_opc
        , [VARCHAR2(6)] string p_rsocdirfac_cod
        , [VARCHAR2(20)] string p_rsocial_condi
        , [VARCHAR2(6)] string p_rsocdirenv_cod
        , [VARCHAR2(4)] string p_rsoccondi_cod
        , [VARCHAR2(4)] string p_rsocdomic_cod
        , [VARCHAR2(4000)] string p_rsocdomic_cod_mod
        , [VARCHAR2(4)] string p_rsocvacnom_cod
        , [VARCHAR2(4000)] string p_rsocvacnom_cod_mod
        , [VARCHAR2(4)] string p_cif_fob
        , [VARCHAR2(1)] string p_val_sn
        , [VARCHAR2(1)] string p_impr_sn
        , [VARCHAR2(1)] string p_portpag_sn
        , [NUMBER(10)] long? p_c_bultos
        , [NUMBER(13, 4)] decimal? p_c_peso
        , [NUMBER(13, 4)] decimal? p_c_volumen
        , [VARCHAR2(4)] string p_gatariftip_cod
        , [NUMBER(14, 2)] decimal? p_i_linext
        , [NUMBER(14, 2)] decimal? p_i_albext
        , [VARCHAR2(4)] string p_monedas_cod
        , [VARCHAR2(1)] string p_parifija_sn
        , [NUMBER(10, 7)] decimal? p_i_paridad
        , [VARCHAR2(4)] string p_ggestado_cod
        , [VARCHAR2(10)] string p_ggvehiculo_cod
        , [VARCHAR2(4000)] string p_ggvehiculo_cod_mod
        , [VARCHAR2(4)] string p_ggmenvio_cod
        , [VARCHAR2(4000)] string p_ggmenvio_cod_mod
        , [NUMBER(2)] int? p_gvfacnivel_cod
        , [VARCHAR2(4)] string p_cfatolin_cfejerc
        , [VARCHAR2(4)] string p_cfatolin_cfatodiari
        , [NUMBER(8)] int? p_cfatolin_refer
        , [NUMBER(6)] int? p_cfatolin_linea
        , [VARCHAR2(2)] string p_facturas_cfivalibro
        , [VARCHAR2(6)] string p_facturas_factutipo
        , [NUMBER(8)] int? p_n_factura
        , [VARCHAR2(10)] string p_ggestcampa_cod
        , [VARCHAR2(1)] string p_albgtos_sn
        , [NUMBER(8)] int? p_n_exped
        , [VARCHAR2(1)] string p_hist_sn
        , [VARCHAR2(30)] string p_usrnom_cre
        , [VARCHAR2(30)] string p_usrnom_mod
        , [DATE] DateTime? p_f_creacion
        , [DATE] DateTime? p_f_modificacion
        , [NUMBER(8)] int? p_gvagente_cod
        , [VARCHAR2(4000)] string p_gvagente_cod_mod
        , [VARCHAR2(10)] string p_ggaval_cod
        , [DATE] DateTime? p_f_valor
        , [NUMBER(8)] int? p_ggclipr_fac
        , [NUMBER(4)] int? p_ggbloqsit_n_sec
        , [VARCHAR2(6)] string p_gaalmnom_trasp
        , [NUMBER(8)] out int? p_rowid
        , [VARCHAR2(4000)] out string p_mensaje_info
        )
        {
            // The numeric result goes into an int? local, matching the NUMBER(8) out tag; the
            // largest eight-digit value, 99,999,999, lies well inside int range.
            int? rowid;
            string info, error;
            CREAR_GGALBCAB(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_empgrupo_opc, p_emp_opc, p_tip_vc_opc, p_ggclipr_cod, p_central_cod, p_f_albaran, p_atte, p_su_ref_alb, p_rsocial_opc, p_rsocdirfac_cod, p_rsocial_condi, p_rsocdirenv_cod, p_rsoccondi_cod, p_rsocdomic_cod, p_rsocdomic_cod_mod, p_rsocvacnom_cod, p_rsocvacnom_cod_mod, p_cif_fob, p_val_sn, p_impr_sn, p_portpag_sn, p_c_bultos, p_c_peso, p_c_volumen, p_gatariftip_cod, p_i_linext, p_i_albext, p_monedas_cod, p_parifija_sn, p_i_paridad, p_ggestado_cod, p_ggvehiculo_cod, p_ggvehiculo_cod_mod, p_ggmenvio_cod, p_ggmenvio_cod_mod, p_gvfacnivel_cod, p_cfatolin_cfejerc, p_cfatolin_cfatodiari, p_cfatolin_refer, p_cfatolin_linea, p_facturas_cfivalibro, p_facturas_factutipo, p_n_factura, p_ggestcampa_cod, p_albgtos_sn, p_n_exped, p_hist_sn, p_usrnom_cre, p_usrnom_mod, p_f_creacion, p_f_modificacion, p_gvagente_cod, p_gvagente_cod_mod, p_ggaval_cod, p_f_valor, p_ggclipr_fac, p_ggbloqsit_n_sec, p_gaalmnom_trasp, out rowid, out info, out error);
            // The raised text carries the name CS_B2B_ALB_PKG.CREAR_GGALBCAB, the same name the
            // full overload gives thrown failures, so the two failure paths can be told apart only
            // by the message.
            if (!string.IsNullOrEmpty(error))
                throw new DalrazoException(error, "CS_B2B_ALB_PKG.CREAR_GGALBCAB");
            p_rowid = rowid;
            p_mensaje_info = info;
        }

        /// <summary>
        /// Full form of CREAR_GGALBDTOC. After the five keys come p_n_sec, p_ggdtotip_cod and three
        /// decimals, then p_dto_n_lin, p_dto_n_albaran and p_dto_ggalbtip_cod, and last p_multiplo
        /// and p_dtocla_pcia; a ROWID text and both message texts come back. Here p_i_basext is
        /// tagged NUMBER(14, 5), while ACTUALIZA_GGALBDTOX tags its p_i_basext NUMBER(14, 2), so
        /// the same name admits five decimal places in one routine and two in the other.
        /// </summary>
        public static void CREAR_GGALBDTOC(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_emp_cod
        , string p_tip_vc
        , string p_ggalbtip_cod
        , int? p_n_albaran
        , int? p_n_sec
        , string p_ggdtotip_cod
        , decimal? p_pji_valor
        , decimal? p_i_basext
        , decimal? p_i_dtorext
        , string p_dto_n_lin
        , int? p_dto_n_albaran
        , string p_dto_ggalbtip_cod
        , decimal? p_multiplo
        , string p_dtocla_pcia
        , out string p_rowid
        , out string p_mensaje_info
        , out string p_mensaje_error
        )
        {
            var cnn = p_transaccion.Connection;

            __CREAR_GGALBDTOC fn;
            try
            {
                fn = Funcion.Crear<__CREAR_GGALBDTOC>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CREAR_GGALBDTOC");
            }
            try
            {
                // p_dto_n_albaran is an int? and p_dto_n_lin a string, the same types p_n_albaran
                // and p_n_lin have throughout the class.
                fn
                (
                  p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggalbtip_cod
                , p_n_albaran
                , p_n_sec
                , p_ggdtotip_cod
                , p_pji_valor
                , p_i_basext
                , p_i_dtorext
                , p_dto_n_lin
                , p_dto_n_albaran
                , p_dto_ggalbtip_cod
                , p_multiplo
                , p_dtocla_pcia
                , out p_rowid
                , out p_mensaje_info
                , out p_mensaje_error
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CREAR_GGALBDTOC");
            }
        }

        /// <summary>
        /// Short form of CREAR_GGALBDTOC: raises a non-empty error text, otherwise returns the
        /// ROWID text and the info text. p_n_sec carries NUMBER(4) here, the same tag as in
        /// BORRAR_GGALBDTOC.
        /// </summary>
        public static void CREAR_GGALBDTOC(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [NUMBER(4)] int? p_n_sec
        , [VARCHAR2(4)] string p_ggdtotip_cod
        , [NUMBER(14, 5)] decimal? p_pji_valor
        , [NUMBER(14, 5)] decimal? p_i_basext
        , [NUMBER(14, 2)] decimal? p_i_dtorext
        , [VARCHAR2(4)] string p_dto_n_lin
        , [NUMBER(8)] int? p_dto_n_albaran
        , [VARCHAR2(8)] string p_dto_ggalbtip_cod
        , [NUMBER(13, 4)] decimal? p_multiplo
        , [VARCHAR2(1)] string p_dtocla_pcia
        , [ROWID] out string p_rowid
        , [VARCHAR2(4000)] out string p_mensaje_info
        )
        {
            string rowid, info, error;
            CREAR_GGALBDTOC(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_sec, p_ggdtotip_cod, p_pji_valor, p_i_basext, p_i_dtorext, p_dto_n_lin, p_dto_n_albaran, p_dto_ggalbtip_cod, p_multiplo, p_dtocla_pcia, out rowid, out info, out error);
            if (!string.IsNullOrEmpty(error))
                throw new DalrazoException(error, "CS_B2B_ALB_PKG.CREAR_GGALBDTOC");
            // Neither output is assigned when the error text is raised, so the caller's variables
            // are left as they were.
            p_rowid = rowid;
            p_mensaje_info = info;
        }

        /// <summary>
        /// Full form of CREAR_GGALBLIN, the second-largest call here with more than sixty inputs.
        /// The trailing group from p_gaart_insertar_sn to p_opcion is ten strings tagged
        /// VARCHAR2(4000) with no defaults, so each must be supplied, null included, in the
        /// declared order. p_i_cosmedio is this routine's only NUMBER(16, 4) value, twelve digits
        /// before the point where the NUMBER(13, 4) quantities allow nine. p_rowid comes back as an
        /// int? tagged NUMBER(8).
        /// </summary>
        public static void CREAR_GGALBLIN(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_emp_cod
        , string p_tip_vc
        , string p_ggalbtip_cod
        , int? p_n_albaran
        , string p_n_lin
        , string p_empgrupo_opc
        , string p_emp_opc
        , string p_gaart_cod
        , string p_arrastrar_gaart_desc
        , string p_descrip
        , string p_gaalmnom_cod
        , decimal? p_c_uni1
        , decimal? p_c_uni2
        , decimal? p_pr_precio
        , decimal? p_i_cosmedio
        , string p_i_cosmedio_fijo_sn
        , decimal? p_i_netoext
        , decimal? p_i_netoemp
        , decimal? p_i_brutoemp
        , decimal? p_i_comi
        , decimal? p_i_portes
        , decimal? p_i_financ
        , decimal? p_i_dtorecgrl
        , string p_cfcta_cod
        , string p_cfcctip_cod
        , string p_cfccosto_cod
        , int? p_gamovi_n_mov
        , string p_tip_vc_opc
        , string p_ggpedtip_opc
        , int? p_ggpedlin_n_ped
        , int? p_ggpedlin_n_lin
        , string p_hist_sn
        , string p_obser
        , string p_devol_val_vcm
        , string p_ggaval_cod
        , decimal? p_i_gastoexp
        , decimal? p_c_unipr
        , decimal? p_c_real1
        , string p_gaunitip_uni1
        , string p_gaunitip_uni2
        , string p_gaunitip_exped
        , string p_gaunitip_presen
        , string p_gaunitip_pr
        , int? p_ggalbcab_ggclipr_cod
        , string p_n_lin_dto
        , string p_ggdtotip_cod
        , string p_cfivatip_cod
        , string p_ggestcampa_cod
        , string p_gaart_insertar_sn
        , string p_gaalm_insertar_sn
        , string p_ggalbcab_insertar_sn
        , string p_ggalbcab_tot_calc_sn
        , string p_ggalblin_dtos_calc_sn
        , string p_crea_movimientos
        , string p_generar_bultos_sn
        , string p_actualizar_ggprescal_sn
        , string p_auditar_sn
        , string p_opcion
        , decimal? p_c_recup1
        , decimal? p_c_recup2
        , out int? p_rowid
        , out string p_mensaje_info
        , out string p_mensaje_error
        )
        {
            var cnn = p_transaccion.Connection;

            __CREAR_GGALBLIN fn;
            try
            {
                fn = Funcion.Crear<__CREAR_GGALBLIN>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CREAR_GGALBLIN");
            }
            try
            {
                // The eight NUMBER(14, 2) amounts, p_i_netoext through p_i_dtorecgrl plus
                // p_i_gastoexp, are all decimal?, and the first seven sit side by side, so their
                // order is held only by position.
                fn
                (
                  p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggalbtip_cod
                , p_n_albaran
                , p_n_lin
                , p_empgrupo_opc
                , p_emp_opc
                , p_gaart_cod
                , p_arrastrar_gaart_desc
                , p_descrip
                , p_gaalmnom_cod
                , p_c_uni1
                , p_c_uni2
                , p_pr_precio
                , p_i_cosmedio
                , p_i_cosmedio_fijo_sn
                , p_i_netoext
                , p_i_netoemp
                , p_i_brutoemp
                , p_i_comi
                , p_i_portes
                , p_i_financ
                , p_i_dtorecgrl
                , p_cfcta_cod
                , p_cfcctip_cod
                , p_cfccosto_cod
                , p_gamovi_n_mov
                , p_tip_vc_opc
                , p_ggpedtip_opc
                , p_ggpedlin_n_ped
                , p_ggpedlin_n_lin
                , p_hist_sn
                , p_obser
                , p_devol_val_vcm
                , p_ggaval_cod
                , p_i_gastoexp
                , p_c_unipr
                , p_c_real1
                , p_gaunitip_uni1
                , p_gaunitip_uni2
                , p_gaunitip_exped
                , p_gaunitip_presen
                , p_gaunitip_pr
                , p_ggalbcab_ggclipr_cod
                , p_n_lin_dto
                , p_ggdtotip_cod
                , p_cfivatip_cod
                , p_ggestcampa_cod
                , p_gaart_insertar_sn
                , p_gaalm_insertar_sn
                , p_ggalbcab_insertar_sn
                , p_ggalbcab_tot_calc_sn
                , p_ggalblin_dtos_calc_sn
                , p_crea_movimientos
                , p_generar_bultos_sn
                , p_actualizar_ggprescal_sn
                , p_auditar_sn
                , p_opcion
                , p_c_recup1
                , p_c_recup2
                , out p_rowid
                , out p_mensaje_info
                , out p_mensaje_error
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CREAR_GGALBLIN");
            }
        }

        /// <summary>
        /// Short form of CREAR_GGALBLIN. p_ggpedlin_n_lin is an int? tagged NUMBER(4), while
        /// p_n_lin and p_n_lin_dto are VARCHAR2(4) strings, so values with similar names go in as a
        /// number in one place and as text in another.
        /// </summary>
        public static void CREAR_GGALBLIN(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [VARCHAR2(4)] string p_n_lin
        , [VARCHAR2(4)] string p_empgrupo_opc
        , [VARCHAR2(4)] string p_emp_opc
        , [VARCHAR2(20)] string p_gaart_cod
        , [VARCHAR2(4000)] string p_arrastrar_gaart_desc
        , [VARCHAR2(4000)] string p_descrip
        , [VARCHAR2(6)] string p_gaalmnom_cod
        , [NUMBER(13, 4)] decimal? p_c_uni1
        , [NUMBER(13, 4)] decimal? p_c_uni2
        , [NUMBER(13, 4)] decimal? p_pr_precio
        , [NUMBER(16, 4)] decimal? p_i_cosmedio
        , [VARCHAR2(1)] string p_i_cosmedio_fijo_sn
        , [NUMBER(14, 2)] decimal? p_i_netoext
        , [NUMBER(14, 2)] decimal? p_i_netoemp
        , [NUMBER(14, 2)] decimal? p_i_brutoemp
        , [NUMBER(14, 2)] decimal? p_i_comi
        , [NUMBER(14, 2)] decimal? p_i_portes
        , [NUMBER(14, 2)] decimal? p_i_financ
        , [NUMBER(14, 2)] decimal? p_i_dtorecgrl
        , [VARCHAR2(15)] string p_cfcta_cod
        , [VARCHAR2(4)] string p_cfcctip_cod
        , [VARCHAR2(15)] string p_cfccosto_cod
        , [NUMBER(8)] int? p_gamovi_n_mov
        , [VARCHAR2(1)] string p_tip_vc_opc
        , [VARCHAR2(8)] string p_ggpedtip_opc
        , [NUMBER(8)] int? p_ggpedlin_n_ped
        , [NUMBER(4)] int? p_ggpedlin_n_lin
        , [VARCHAR2(1)] string p_hist_sn
        , [VARCHAR2(1000)] string p_obser
        , [VARCHAR2(1)] string p_devol_val_vcm
        , [VARCHAR2(10)] string p_ggaval_cod
        , [NUMBER(14, 2)] decimal? p_i_gastoexp
        , [NUMBER(13, 4)] decimal? p_c_unipr
        , [NUMBER(13, 4)] decimal? p_c_real1
        , [VARCHAR2(4)] string p_gaunitip_uni1
        , [VARCHAR2(4)] string p_gaunitip_uni2
        , [VARCHAR2(4)] string p_gaunitip_exped
        , [VARCHAR2(4)] string p_gaunitip_presen
        , [VARCHAR2(4)] string p_gaunitip_pr
        , [NUMBER(8)] int? p_ggalbcab_ggclipr_cod
        , [VARCHAR2(4)] string p_n_lin_dto
        , [VARCHAR2(4)] string p_ggdtotip_cod
        , [VARCHAR2(2)] string p_cfivatip_cod
        , [VARCHAR2(10)] string p_ggestcampa_cod
        , [VARCHAR2(4000)] string p_gaart_insertar_sn
        , [VARCHAR2(4000)] string p_gaalm_insertar_sn
        , [VARCHAR2(4000)] string p_ggalbcab_insertar_sn
        , [VARCHAR2(4000)] string p_ggalbcab_tot_calc_sn
        , [VARCHAR2(4000)] string p_ggalblin_dtos_calc_sn
        , [VARCHAR2(4000)] string p_crea_movimientos
        , [VARCHAR2(4000)] string p_generar_bultos_sn
        , [VARCHAR2(4000)] string p_actualizar_ggprescal_sn
        , [VARCHAR2(4000)] string p_auditar_sn
        , [VARCHAR2(4000)] string p_opcion
        , [NUMBER(13, 4)] decimal? p_c_recup1
        , [NUMBER(13, 4)] decimal? p_c_recup2
        , [NUMBER(8)] out int? p_rowid
        , [VARCHAR2(4000)] out string p_mensaje_info
        )
        {
            int? rowid;
            string info, error;
            // Calls the full overload; any DalrazoException from binding or from the call passes
            // through, since there is no try here.
            CREAR_GGALBLIN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_lin, p_empgrupo_opc, p_emp_opc, p_gaart_cod, p_arrastrar_gaart_desc, p_descrip, p_gaalmnom_cod, p_c_uni1, p_c_uni2, p_pr_precio, p_i_cosmedio, p_i_cosmedio_fijo_sn, p_i_netoext, p_i_netoemp, p_i_brutoemp, p_i_comi, p_i_portes, p_i_financ, p_i_dtorecgrl, p_cfcta_cod, p_cfcctip_cod, p_cfccosto_cod, p_gamovi_n_mov, p_tip_vc_opc, p_ggpedtip_opc, p_ggpedlin_n_ped, p_ggpedlin_n_lin, p_hist_sn, p_obser, p_devol_val_vcm, p_ggaval_cod, p_i_gastoexp, p_c_unipr, p_c_real1, p_gaunitip_uni1, p_gaunitip_uni2, p_gaunitip_exped, p_gaunitip_presen, p_gaunitip_pr, p_ggalbcab_ggclipr_cod, p_n_lin_dto, p_ggdtotip_cod, p_cfivatip_cod, p_ggestcampa_cod, p_gaart_insertar_sn, p_gaalm_insertar_sn, p_ggalbcab_insertar_sn, p_ggalbcab_tot_calc_sn, p_ggalblin_dtos_calc_sn, p_crea_movimientos, p_generar_bultos_sn, p_actualizar_ggprescal_sn, p_auditar_sn, p_opcion, p_c_recup1, p_c_recup2, out rowid, out info, out error);
            if (!string.IsNullOrEmpty(error))
                throw new DalrazoException(error, "CS_B2B_ALB_PKG.CREAR_GGALBLIN");
            p_rowid = rowid;
            p_mensaje_info = info;
        }

        /// <summary>
        /// Full form of CREAR_GGALBLINLO. After the five keys and the text p_numlin come
        /// p_gaart_cod, p_gaalmnom_cod, p_lote and p_gaubic_cod, two decimals, the DateTime?
        /// p_f_fingaran and the int? p_gamovilot_n_mov, then p_lote_trasp_nue and
        /// p_gaubic_trasp_nue, whose widths of twenty and ten repeat those of p_lote and
        /// p_gaubic_cod, and two more decimals. A ROWID text and both message texts come back.
        /// </summary>
        public static void CREAR_GGALBLINLO(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_emp_cod
        , string p_tip_vc
        , string p_ggalbtip_cod
        , int? p_n_albaran
        , string p_numlin
        , string p_gaart_cod
        , string p_gaalmnom_cod
        , string p_lote
        , string p_gaubic_cod
        , decimal? p_c_uni1
        , decimal? p_c_uni2
        , DateTime? p_f_fingaran
        , int? p_gamovilot_n_mov
        , string p_lote_trasp_nue
        , string p_gaubic_trasp_nue
        , decimal? p_c_real1
        , decimal? p_c_real2
        , out string p_rowid
        , out string p_mensaje_info
        , out string p_mensaje_error
        )
        {
            var cnn = p_transaccion.Connection;

            __CREAR_GGALBLINLO fn;
            try
            {
                fn = Funcion.Crear<__CREAR_GGALBLINLO>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CREAR_GGALBLINLO");
            }
            try
            {
                fn
                (
                  p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggalbtip_cod
                , p_n_albaran
                , p_numlin
                , p_gaart_cod
                , p_gaalmnom_cod
                , p_lote
                , p_gaubic_cod
                , p_c_uni1
                , p_c_uni2
                , p_f_fingaran
                , p_gamovilot_n_mov
                , p_lote_trasp_nue
                , p_gaubic_trasp_nue
                , p_c_real1
                , p_c_real2
                , out p_rowid
                , out p_mensaje_info
                , out p_mensaje_error
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CREAR_GGALBLINLO");
            }
        }

        /// <summary>
        /// Short form of CREAR_GGALBLINLO. p_gamovilot_n_mov sits mid-list here, whereas
        /// ACTUALIZA_GGALBLINLO takes it first, so the two calls cannot share an argument order.
        /// </summary>
        public static void CREAR_GGALBLINLO(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [VARCHAR2(4)] string p_numlin
        , [VARCHAR2(20)] string p_gaart_cod
        , [VARCHAR2(6)] string p_gaalmnom_cod
        , [VARCHAR2(20)] string p_lote
        , [VARCHAR2(10)] string p_gaubic_cod
        , [NUMBER(13, 4)] decimal? p_c_uni1
        , [NUMBER(13, 4)] decimal? p_c_uni2
        , [DATE] DateTime? p_f_fingaran
        , [NUMBER(8)] int? p_gamovilot_n_mov
        , [VARCHAR2(20)] string p_lote_trasp_nue
        , [VARCHAR2(10)] string p_gaubic_trasp_nue
        , [NUMBER(13, 4)] decimal? p_c_real1
        , [NUMBER(13, 4)] decimal? p_c_real2
        , [ROWID] out string p_rowid
        , [VARCHAR2(4000)] out string p_mensaje_info
        )
        {
            string rowid, info, error;
            CREAR_GGALBLINLO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_numlin, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, p_c_uni1, p_c_uni2, p_f_fingaran, p_gamovilot_n_mov, p_lote_trasp_nue, p_gaubic_trasp_nue, p_c_real1, p_c_real2, out rowid, out info, out error);
            if (!string.IsNullOrEmpty(error))
                throw new DalrazoException(error, "CS_B2B_ALB_PKG.CREAR_GGALBLINLO");
            // Assigned only on success; when the error text is raised this overload never writes
            // p_rowid or p_mensaje_info, so the caller's variables keep what they held.
            p_rowid = rowid;
            p_mensaje_info = info;
        }

        /// <summary>
        /// Full form of CREAR_GGALBOBS: the seven inputs of ACTUALIZA_GGALBOBS followed by
        /// p_ggestado_cod, tagged VARCHAR2(4), and the flag p_ggalbest_act_sn, tagged
        /// VARCHAR2(4000). It returns a ROWID text besides the message texts, which
        /// ACTUALIZA_GGALBOBS does not.
        /// </summary>
        public static void CREAR_GGALBOBS(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_emp_cod
        , string p_tip_vc
        , string p_ggalbtip_cod
        , int? p_n_albaran
        , string p_ggobstip_cod
        , string p_obser
        , string p_ggestado_cod
        , string p_ggalbest_act_sn
        , out string p_rowid
        , out string p_mensaje_info
        , out string p_mensaje_error
        )
        {
            var cnn = p_transaccion.Connection;

            __CREAR_GGALBOBS fn;
            try
            {
                fn = Funcion.Crear<__CREAR_GGALBOBS>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CREAR_GGALBOBS");
            }
            try
            {
                fn
                (
                  p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggalbtip_cod
                , p_n_albaran
                , p_ggobstip_cod
                , p_obser
                , p_ggestado_cod
                , p_ggalbest_act_sn
                , out p_rowid
                , out p_mensaje_info
                , out p_mensaje_error
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CREAR_GGALBOBS");
            }
        }

        /// <summary>
        /// Short form of CREAR_GGALBOBS: raises a non-empty error text, otherwise returns the ROWID
        /// text and the info text.
        /// </summary>
        public static void CREAR_GGALBOBS(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [VARCHAR2(4)] string p_ggobstip_cod
        , [VARCHAR2(1000)] string p_obser
        , [VARCHAR2(4)] string p_ggestado_cod
        , [VARCHAR2(4000)] string p_ggalbest_act_sn
        , [ROWID] out string p_rowid
        , [VARCHAR2(4000)] out string p_mensaje_info
        )
        {
            string rowid, info, error;
            CREAR_GGALBOBS(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_ggobstip_cod, p_obser, p_ggestado_cod, p_ggalbest_act_sn, out rowid, out info, out error);
            if (!string.IsNullOrEmpty(error))
                throw new DalrazoException(error, "CS_B2B_ALB_PKG.CREAR_GGALBOBS");
            p_rowid = rowid;
            p_mensaje_info = info;
        }

        /// <summary>
        /// Wraps CUENTA_GGALBCAB: the eleven CONTAR_GGALBCAB inputs plus p_ggpedtip_cod and
        /// p_n_pedido, with the same decimal? result and no error text. A null p_n_pedido is passed
        /// on as null, not as zero.
        /// </summary>
        public static decimal? CUENTA_GGALBCAB(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_emp_cod
        , string p_tip_vc
        , string p_ggalbtip_cod
        , int? p_n_albaran
        , int? p_ggclipr_cod
        , DateTime? p_f_albaran_desde
        , DateTime? p_f_albaran_hasta
        , string p_hist_sn
        , string p_su_ref_alb
        , int? p_gvagente_cod
        , string p_ggpedtip_cod
        , int? p_n_pedido
        )
        {
            var cnn = p_transaccion.Connection;

            __CUENTA_GGALBCAB fn;
            try
            {
                fn = Funcion.Crear<__CUENTA_GGALBCAB>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CUENTA_GGALBCAB");
            }
            try
            {
                // Thirteen positional values; the two added at the end are a string and an int?,
                // so forgetting them fails to compile rather than shifting the others.
                return (decimal?)
                (
                  fn(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_ggclipr_cod, p_f_albaran_desde, p_f_albaran_hasta, p_hist_sn, p_su_ref_alb, p_gvagente_cod, p_ggpedtip_cod, p_n_pedido)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.CUENTA_GGALBCAB");
            }
        }

        /// <summary>
        /// Wraps DAME_ALB_A_TRANS: two code inputs, both tagged VARCHAR2(4), and two outputs, p_cod
        /// at four characters and p_descripcion at four hundred. There is no error text and no
        /// short form; the outputs are whatever the delegate writes, and a failure shows only as a
        /// DalrazoException.
        /// </summary>
        public static void DAME_ALB_A_TRANS(
          System.Data.IDbTransaction p_transaccion
        , string p_ggmenvio_cod
        , string p_idiomas_cod
        , out string p_cod
        , out string p_descripcion
        )
        {
            var cnn = p_transaccion.Connection;

            __DAME_ALB_A_TRANS fn;
            try
            {
                fn = Funcion.Crear<__DAME_ALB_A_TRANS>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_ALB_A_TRANS");
            }
            try
            {
                fn
                (
                  p_transaccion
                , p_ggmenvio_cod
                , p_idiomas_cod
                , out p_cod
                , out p_descripcion
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_ALB_A_TRANS");
            }
        }

        /// <summary>
        /// Wraps DAME_ALB_DIRENV: the five keys go in and eighteen values come out, one of them an
        /// int?. The first five outputs have the same types and tags as the five inputs but are
        /// named without the inner underscore, such as p_empgrupocod against p_empgrupo_cod, so
        /// with both sets written out a misplaced argument is easy to miss.
        /// </summary>
        public static void DAME_ALB_DIRENV(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_emp_cod
        , string p_tip_vc
        , string p_ggalbtip_cod
        , int? p_n_albaran
        , out string p_empgrupocod
        , out string p_empcod
        , out string p_tipvc
        , out string p_ggalbtipcod
        , out int? p_nalbaran
        , out string p_cod
        , out string p_rsocialcod
        , out string p_nombre
        , out string p_dir
        , out string p_poblaccod
        , out string p_poblacnom
        , out string p_codpostal
        , out string p_provicod
        , out string p_paisescod
        , out string p_telefonos
        , out string p_telefax
        , out string p_paisesnombre
        , out string p_provinombre
        )
        {
            var cnn = p_transaccion.Connection;

            __DAME_ALB_DIRENV fn;
            try
            {
                fn = Funcion.Crear<__DAME_ALB_DIRENV>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_ALB_DIRENV");
            }
            try
            {
                fn
                (
                  p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggalbtip_cod
                , p_n_albaran
                , out p_empgrupocod
                , out p_empcod
                , out p_tipvc
                , out p_ggalbtipcod
                , out p_nalbaran
                , out p_cod
                , out p_rsocialcod
                , out p_nombre
                , out p_dir
                , out p_poblaccod
                , out p_poblacnom
                , out p_codpostal
                , out p_provicod
                , out p_paisescod
                , out p_telefonos
                , out p_telefax
                , out p_paisesnombre
                , out p_provinombre
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_ALB_DIRENV");
            }
        }

        /// <summary>
        /// Wraps DAME_GALOTES_CANT_NEGATIVA, a procedure whose single result comes back in the out
        /// decimal? p_c_unid1, tagged NUMBER(13, 4), rather than as a return value. Its five inputs
        /// are the first five inputs of CREAR_GAMOVILOT in the same order.
        /// </summary>
        public static void DAME_GALOTES_CANT_NEGATIVA(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_gaart_cod
        , string p_gaalmnom_cod
        , string p_lote
        , string p_gaubic_cod
        , out decimal? p_c_unid1
        )
        {
            var cnn = p_transaccion.Connection;

            __DAME_GALOTES_CANT_NEGATIVA fn;
            try
            {
                fn = Funcion.Crear<__DAME_GALOTES_CANT_NEGATIVA>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_GALOTES_CANT_NEGATIVA");
            }
            try
            {
                fn
                (
                  p_transaccion
                , p_empgrupo_cod
                , p_gaart_cod
                , p_gaalmnom_cod
                , p_lote
                , p_gaubic_cod
                , out p_c_unid1
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_GALOTES_CANT_NEGATIVA");
            }
        }

        /// <summary>
        /// Wraps DAME_GAMOVI: five inputs, with p_n_albaran as int? and p_n_lin as text, and
        /// thirteen outputs. p_pr_med and p_pr_movemp are tagged NUMBER(14, 4), ten digits before
        /// the point, while p_pr_movemp in CREAR_GAMOVILOT is NUMBER(13, 4), nine; 1234567890.5
        /// fits the first tag and not the second.
        /// </summary>
        public static void DAME_GAMOVI(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_gaart_cod
        , string p_gaalmnom_cod
        , int? p_n_albaran
        , string p_n_lin
        , out int? p_n_mov
        , out string p_gamovtip_cod
        , out string p_movi_esrp
        , out DateTime? p_f_mov
        , out string p_docum
        , out decimal? p_c_unid1
        , out decimal? p_c_unid2
        , out decimal? p_pr_med
        , out decimal? p_pr_mov
        , out decimal? p_c_exist1
        , out decimal? p_c_exist2
        , out decimal? p_pr_movemp
        , out string p_monedas_cod
        )
        {
            var cnn = p_transaccion.Connection;

            __DAME_GAMOVI fn;
            try
            {
                fn = Funcion.Crear<__DAME_GAMOVI>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_GAMOVI");
            }
            try
            {
                fn
                (
                  p_transaccion
                , p_empgrupo_cod
                , p_gaart_cod
                , p_gaalmnom_cod
                , p_n_albaran
                , p_n_lin
                , out p_n_mov
                , out p_gamovtip_cod
                , out p_movi_esrp
                , out p_f_mov
                , out p_docum
                , out p_c_unid1
                , out p_c_unid2
                , out p_pr_med
                , out p_pr_mov
                , out p_c_exist1
                , out p_c_exist2
                , out p_pr_movemp
                , out p_monedas_cod
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_GAMOVI");
            }
        }

        /// <summary>
        /// Row shape of the DAME_GGALBCAB result: twenty-five read-only properties, eighteen
        /// strings, four int?, one DateTime? and two decimal?. ILISTA_GGALBCAB declares the same
        /// members with the same types, yet the two are distinct interfaces, so a method written
        /// against one cannot take rows of the other unless the object behind a row implements
        /// both.
        /// </summary>
        public interface IDAME_GGALBCAB
        {
            string EMPGRUPO_COD { get; }
            string EMP_COD { get; }
            string TIP_VC { get; }
            string GGALBTIP_COD { get; }
            string GGALBTIP_DESCRIP { get; }
            /// <summary>
            /// An int?, matching the NUMBER(8) tag that p_n_albaran carries in every delegate of
            /// the class.
            /// </summary>
            int? N_ALBARAN { get; }
            DateTime? F_ALBARAN { get; }
            string SU_REF_ALB { get; }
            int? GGCLIPR_COD { get; }
            string GGCLIPR_NOMBRE { get; }
            string MONEDAS_COD { get; }
            string MONEDAS_SIM { get; }
            /// <summary>
            /// Same name and C# type as the p_i_paridad input of CREAR_GGALBCAB, which is tagged
            /// NUMBER(10, 7).
            /// </summary>
            decimal? I_PARIDAD { get; }
            string PARIFIJA_SN { get; }
            decimal? I_ALBEXT { get; }
            string HIST_SN { get; }
            int? N_EXPED { get; }
            string GGMENVIO_COD { get; }
            string GGMENVIO_DESCRIP { get; }
            string ATTE { get; }
            string PORTPAG_SN { get; }
            string RSOCIAL_CONDI { get; }
            string RSOCCONDI_COD { get; }
            string RSOCDOMIC_COD { get; }
            int? N_FACTURA { get; }
        }

        /// <summary>
        /// Wraps DAME_GGALBCAB. Like every list routine in the class except LISTA_CONTACTIP, it
        /// takes a single decimal? p_lisparam tagged NUMBER with no size. The sequence the delegate
        /// returns is handed back without being copied into a list; anything thrown after this
        /// method has returned, such as during the caller's enumeration, lies outside these try
        /// blocks and is not turned into a DalrazoException.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<IDAME_GGALBCAB> DAME_GGALBCAB(
          System.Data.IDbTransaction p_transaccion
        , decimal? p_lisparam
        )
        {
            var cnn = p_transaccion.Connection;

            __DAME_GGALBCAB fn;
            try
            {
                fn = Funcion.Crear<__DAME_GGALBCAB>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_GGALBCAB");
            }
            try
            {
                // The cast names the delegate's own return type, so it converts nothing; a null
                // sequence would reach the caller as null.
                return (System.Collections.Generic.IEnumerable<IDAME_GGALBCAB>)
                (
                  fn(p_transaccion, p_lisparam)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_GGALBCAB");
            }
        }

        /// <summary>
        /// Wraps DAME_GGCLIPR_COD_PROVEEDOR: four string inputs, p_valor the widest at forty
        /// characters, and one int? output, p_cod, tagged NUMBER(8). No error text; a null p_cod is
        /// passed back as null.
        /// </summary>
        public static void DAME_GGCLIPR_COD_PROVEEDOR(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_tip_vc
        , string p_ggclatip_cod
        , string p_valor
        , out int? p_cod
        )
        {
            var cnn = p_transaccion.Connection;

            __DAME_GGCLIPR_COD_PROVEEDOR fn;
            try
            {
                fn = Funcion.Crear<__DAME_GGCLIPR_COD_PROVEEDOR>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_GGCLIPR_COD_PROVEEDOR");
            }
            try
            {
                fn
                (
                  p_transaccion
                , p_empgrupo_cod
                , p_tip_vc
                , p_ggclatip_cod
                , p_valor
                , out p_cod
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_GGCLIPR_COD_PROVEEDOR");
            }
        }

        /// <summary>
        /// Wraps the scalar function DAME_I_LINEXT, keyed by the same five values as
        /// DAME_I_NETOEMP_TOTAL and returning decimal? in the same way. The [return: NUMBER] tag on
        /// its delegate has no precision or scale, and the C# side matches it with decimal? rather
        /// than a fixed-scale type.
        /// </summary>
        public static decimal? DAME_I_LINEXT(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_emp_cod
        , string p_tip_vc
        , string p_ggalbtip_cod
        , int? p_n_albaran
        )
        {
            var cnn = p_transaccion.Connection;

            __DAME_I_LINEXT fn;
            try
            {
                fn = Funcion.Crear<__DAME_I_LINEXT>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_I_LINEXT");
            }
            try
            {
                return (decimal?)
                (
                  fn(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_I_LINEXT");
            }
        }

        /// <summary>
        /// Wraps the scalar function DAME_I_NETOEMP_TOTAL. Its argument list is identical to
        /// DAME_I_LINEXT's, so a call to one compiles unchanged against the other; only the method
        /// name decides which routine runs.
        /// </summary>
        public static decimal? DAME_I_NETOEMP_TOTAL(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_emp_cod
        , string p_tip_vc
        , string p_ggalbtip_cod
        , int? p_n_albaran
        )
        {
            var cnn = p_transaccion.Connection;

            __DAME_I_NETOEMP_TOTAL fn;
            try
            {
                fn = Funcion.Crear<__DAME_I_NETOEMP_TOTAL>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_I_NETOEMP_TOTAL");
            }
            try
            {
                return (decimal?)
                (
                  fn(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_I_NETOEMP_TOTAL");
            }
        }

        /// <summary>
        /// Wraps DAME_PAIS: one input, p_paises_cod, and eleven string outputs. p_cod comes back
        /// here as an output, tagged VARCHAR2(4) like the input; p_iso_cod and p_cfivatip_cod are
        /// two characters wide, p_rup_ue and p_sepa one each.
        /// </summary>
        public static void DAME_PAIS(
          System.Data.IDbTransaction p_transaccion
        , string p_paises_cod
        , out string p_cod
        , out string p_nombre
        , out string p_idiomas_cod
        , out string p_monedas_cod
        , out string p_cee_cod
        , out string p_cfivatip_cod
        , out string p_iso_cod
        , out string p_cfivazon_cod
        , out string p_prefijo_tel
        , out string p_rup_ue
        , out string p_sepa
        )
        {
            var cnn = p_transaccion.Connection;

            __DAME_PAIS fn;
            try
            {
                fn = Funcion.Crear<__DAME_PAIS>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_PAIS");
            }
            try
            {
                fn
                (
                  p_transaccion
                , p_paises_cod
                , out p_cod
                , out p_nombre
                , out p_idiomas_cod
                , out p_monedas_cod
                , out p_cee_cod
                , out p_cfivatip_cod
                , out p_iso_cod
                , out p_cfivazon_cod
                , out p_prefijo_tel
                , out p_rup_ue
                , out p_sepa
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_PAIS");
            }
        }

        /// <summary>
        /// Wraps DAME_RSOCCONTAC: three inputs of twenty, fifteen and forty characters, and nine
        /// string outputs, among them p_comentario at four hundred and p_e_mail at one hundred. The
        /// input p_nombre and the output p_nombre_contacto share the VARCHAR2(40) tag but are
        /// separate parameters; the input is passed by value and not changed.
        /// </summary>
        public static void DAME_RSOCCONTAC(
          System.Data.IDbTransaction p_transaccion
        , string p_rsocial_cod
        , string p_contactip_cod
        , string p_nombre
        , out string p_rsocial
        , out string p_contactip
        , out string p_nombre_contacto
        , out string p_telefonos
        , out string p_telefax
        , out string p_e_mail
        , out string p_comentario
        , out string p_telefmovil
        , out string p_rsocdir_cod
        )
        {
            var cnn = p_transaccion.Connection;

            __DAME_RSOCCONTAC fn;
            try
            {
                fn = Funcion.Crear<__DAME_RSOCCONTAC>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_RSOCCONTAC");
            }
            try
            {
                fn
                (
                  p_transaccion
                , p_rsocial_cod
                , p_contactip_cod
                , p_nombre
                , out p_rsocial
                , out p_contactip
                , out p_nombre_contacto
                , out p_telefonos
                , out p_telefax
                , out p_e_mail
                , out p_comentario
                , out p_telefmovil
                , out p_rsocdir_cod
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_RSOCCONTAC");
            }
        }

        /// <summary>
        /// Wraps DAME_RSOCCONTACLA: the three inputs of DAME_RSOCCONTAC in the same order, then
        /// p_tip_vc and p_ggclatip_cod, and a single output, p_ggclasif_cod, tagged VARCHAR2(10).
        /// </summary>
        public static void DAME_RSOCCONTACLA(
          System.Data.IDbTransaction p_transaccion
        , string p_rsocial_cod
        , string p_contactip_cod
        , string p_nombre
        , string p_tip_vc
        , string p_ggclatip_cod
        , out string p_ggclasif_cod
        )
        {
            var cnn = p_transaccion.Connection;

            __DAME_RSOCCONTACLA fn;
            try
            {
                fn = Funcion.Crear<__DAME_RSOCCONTACLA>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_RSOCCONTACLA");
            }
            try
            {
                fn
                (
                  p_transaccion
                , p_rsocial_cod
                , p_contactip_cod
                , p_nombre
                , p_tip_vc
                , p_ggclatip_cod
                , out p_ggclasif_cod
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_RSOCCONTACLA");
            }
        }

        /// <summary>
        /// Wraps the scalar function DAME_TOTAL_ALMACEN. The order is p_gaalmnom_cod then
        /// p_gaart_cod, the reverse of CONTAR_GALOTES; the tags are six and twenty characters, so a
        /// swapped call would send the twenty-wide value into the six-wide slot, and the compiler
        /// would not object.
        /// </summary>
        public static decimal? DAME_TOTAL_ALMACEN(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_gaalmnom_cod
        , string p_gaart_cod
        )
        {
            var cnn = p_transaccion.Connection;

            __DAME_TOTAL_ALMACEN fn;
            try
            {
                fn = Funcion.Crear<__DAME_TOTAL_ALMACEN>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_TOTAL_ALMACEN");
            }
            try
            {
                return (decimal?)
                (
                  fn(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_TOTAL_ALMACEN");
            }
        }

        /// <summary>
        /// Wraps DAME_TOTAL_LOTES: the inputs of DAME_TOTAL_ALMACEN plus p_hist_sn. CONTAR_GALOTES
        /// takes the same four values with p_gaart_cod and p_gaalmnom_cod swapped, so a call
        /// written for one must be reordered, not just renamed, to use the other.
        /// </summary>
        public static decimal? DAME_TOTAL_LOTES(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_gaalmnom_cod
        , string p_gaart_cod
        , string p_hist_sn
        )
        {
            var cnn = p_transaccion.Connection;

            __DAME_TOTAL_LOTES fn;
            try
            {
                fn = Funcion.Crear<__DAME_TOTAL_LOTES>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_TOTAL_LOTES");
            }
            try
            {
                return (decimal?)
                (
                  fn(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod, p_hist_sn)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_TOTAL_LOTES");
            }
        }

        /// <summary>
        /// Wraps DAME_TRADUC_ALB_F_PAGO. Here p_cod is an input tagged VARCHAR2(4), whereas
        /// DAME_ALB_A_TRANS, DAME_PAIS and DAME_GGCLIPR_COD_PROVEEDOR return a p_cod; the outputs
        /// of this one are p_cod_fpago, six characters wide, and p_descrip, forty.
        /// </summary>
        public static void DAME_TRADUC_ALB_F_PAGO(
          System.Data.IDbTransaction p_transaccion
        , string p_empgrupo_cod
        , string p_emp_cod
        , string p_cod
        , string p_rsocial_cod
        , string p_idiomas_cod
        , out string p_cod_fpago
        , out string p_descrip
        )
        {
            var cnn = p_transaccion.Connection;

            __DAME_TRADUC_ALB_F_PAGO fn;
            try
            {
                fn = Funcion.Crear<__DAME_TRADUC_ALB_F_PAGO>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_TRADUC_ALB_F_PAGO");
            }
            try
            {
                fn
                (
                  p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_cod
                , p_rsocial_cod
                , p_idiomas_cod
                , out p_cod_fpago
                , out p_descrip
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_TRADUC_ALB_F_PAGO");
            }
        }

        /// <summary>
        /// Wraps DAME_USRMAIL: three inputs and forty outputs. From p_f_creacion on, the outputs
        /// follow the members of ILISTA_USRMAIL one for one, in the same order and with the same C#
        /// types, and that interface's first three members match the three inputs, so the same
        /// field list appears in both.
        /// </summary>
        public static void DAME_USRMAIL(
          System.Data.IDbTransaction p_transaccion
        , string p_usrtmensa_cod
        , int? p_n_informe
        , int? p_n_seq
        , out DateTime? p_f_creacion
        , out string p_respta_sn
        , out string p_hist_sn
        , out string p_descrip
        , out DateTime? p_f_visualiz
        , out DateTime? p_f_lectura
        , out DateTime? p_f_respta
        , out DateTime? p_f_prevcom
        , out decimal? p_t_prev
        , out string p_ustrefer_cod
        , out string p_usrefer_cod
        , out string p_rsocial_cod
        , out string p_rta_usrtmensa_cod
        , out int? p_rta_n_informe
        , out int? p_rta_n_seq
        , out string p_agr_usrtmensa_cod
        , out int? p_agr_n_informe
        , out int? p_agr_n_seq
        , out DateTime? p_f_cierre
        , out string p_histori_sn
        , out string p_refer
        , out string p_descrip_refer
        , out string p_descriptor
        , out string p_tip_accion
        , out string p_tip_vcap
        , out string p_ggestado_cod
        , out DateTime? p_f_prev_vis
        , out string p_resaltado_sn
        , out int? p_ggclipr_cod
        , out string p_usrnom_dsv
        , out string p_ggestcampa_cod
        , out string p_privado_sn
        , out string p_resaltado_color
        , out string p_gaart_cod
        , out string p_ggfunc_tip_vcap
        , out string p_ggfunc_cod
        , out string p_ori_usrtmensa_cod
        , out int? p_ori_n_informe
        , out int? p_ori_n_seq
        , out string p_resaltado_color_rgbhex
        )
        {
            var cnn = p_transaccion.Connection;

            __DAME_USRMAIL fn;
            try
            {
                fn = Funcion.Crear<__DAME_USRMAIL>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_USRMAIL");
            }
            try
            {
                // The forty out arguments are written directly into the caller's variables.
                // p_hist_sn and p_histori_sn are separate outputs, both one character wide, and
                // sit far apart in the list, so they are easy to confuse positionally.
                fn
                (
                  p_transaccion
                , p_usrtmensa_cod
                , p_n_informe
                , p_n_seq
                , out p_f_creacion
                , out p_respta_sn
                , out p_hist_sn
                , out p_descrip
                , out p_f_visualiz
                , out p_f_lectura
                , out p_f_respta
                , out p_f_prevcom
                , out p_t_prev
                , out p_ustrefer_cod
                , out p_usrefer_cod
                , out p_rsocial_cod
                , out p_rta_usrtmensa_cod
                , out p_rta_n_informe
                , out p_rta_n_seq
                , out p_agr_usrtmensa_cod
                , out p_agr_n_informe
                , out p_agr_n_seq
                , out p_f_cierre
                , out p_histori_sn
                , out p_refer
                , out p_descrip_refer
                , out p_descriptor
                , out p_tip_accion
                , out p_tip_vcap
                , out p_ggestado_cod
                , out p_f_prev_vis
                , out p_resaltado_sn
                , out p_ggclipr_cod
                , out p_usrnom_dsv
                , out p_ggestcampa_cod
                , out p_privado_sn
                , out p_resaltado_color
                , out p_gaart_cod
                , out p_ggfunc_tip_vcap
                , out p_ggfunc_cod
                , out p_ori_usrtmensa_cod
                , out p_ori_n_informe
                , out p_ori_n_seq
                , out p_resaltado_color_rgbhex
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.DAME_USRMAIL");
            }
        }

        /// <summary>
        /// Row shape of LISTA_CONTACTIP: two strings, COD and CLASE.
        /// </summary>
        public interface ILISTA_CONTACTIP
        {
            string COD { get; }
            string CLASE { get; }
        }

        /// <summary>
        /// Wraps LISTA_CONTACTIP, the one list routine here that takes p_idiomas_cod, tagged
        /// VARCHAR2(4), instead of p_lisparam. As with the other lists, the sequence is returned
        /// without being copied, and exceptions raised after this method returns are not wrapped.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ILISTA_CONTACTIP> LISTA_CONTACTIP(
          System.Data.IDbTransaction p_transaccion
        , string p_idiomas_cod
        )
        {
            var cnn = p_transaccion.Connection;

            __LISTA_CONTACTIP fn;
            try
            {
                fn = Funcion.Crear<__LISTA_CONTACTIP>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_CONTACTIP");
            }
            try
            {
                return (System.Collections.Generic.IEnumerable<ILISTA_CONTACTIP>)
                (
                  fn(p_transaccion, p_idiomas_cod)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_CONTACTIP");
            }
        }

        /// <summary>
        /// Row shape of LISTA_GAALMNOM: fourteen read-only members, all strings except the int?
        /// GGCLIPR_CLI and the DateTime? F_ULTCONTROL.
        /// </summary>
        public interface ILISTA_GAALMNOM
        {
            string EMPGRUPO_COD { get; }
            string COD { get; }
            string DESCRIP { get; }
            string EXISDISPO_SN { get; }
            string EMPGRUPO_OPC { get; }
            string TIP_VC { get; }
            int? GGCLIPR_CLI { get; }
            string EMP_PROPI { get; }
            DateTime? F_ULTCONTROL { get; }
            string GAALMNOM_REAPR { get; }
            string GAUBIC_DEF { get; }
            string MRP_SN { get; }
            string LOTES_SN { get; }
            string EXISTNEG_SN { get; }
        }

        /// <summary>
        /// Wraps LISTA_GAALMNOM; the p_lisparam value is passed through untouched, null included.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ILISTA_GAALMNOM> LISTA_GAALMNOM(
          System.Data.IDbTransaction p_transaccion
        , decimal? p_lisparam
        )
        {
            var cnn = p_transaccion.Connection;

            __LISTA_GAALMNOM fn;
            try
            {
                fn = Funcion.Crear<__LISTA_GAALMNOM>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_GAALMNOM");
            }
            try
            {
                return (System.Collections.Generic.IEnumerable<ILISTA_GAALMNOM>)
                (
                  fn(p_transaccion, p_lisparam)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_GAALMNOM");
            }
        }

        /// <summary>
        /// Row shape of LISTA_GALOTES: eight members, LOTE and GAUBIC_COD as strings, C_UNID1 and
        /// PR_PRECIO as decimal?, two DateTime? values, F_DISPON and F_CADUCIDAD, and two more
        /// strings.
        /// </summary>
        public interface ILISTA_GALOTES
        {
            string LOTE { get; }
            string GAUBIC_COD { get; }
            decimal? C_UNID1 { get; }
            DateTime? F_DISPON { get; }
            DateTime? F_CADUCIDAD { get; }
            decimal? PR_PRECIO { get; }
            string HIST_SN { get; }
            string GGESTADO_TIP_VCAP { get; }
        }

        /// <summary>
        /// Wraps LISTA_GALOTES. Unlike CONTAR_GALOTES, which takes four separate string inputs,
        /// this list receives only p_lisparam, so the two share no argument list.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ILISTA_GALOTES> LISTA_GALOTES(
          System.Data.IDbTransaction p_transaccion
        , decimal? p_lisparam
        )
        {
            var cnn = p_transaccion.Connection;

            __LISTA_GALOTES fn;
            try
            {
                fn = Funcion.Crear<__LISTA_GALOTES>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_GALOTES");
            }
            try
            {
                return (System.Collections.Generic.IEnumerable<ILISTA_GALOTES>)
                (
                  fn(p_transaccion, p_lisparam)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_GALOTES");
            }
        }

        /// <summary>
        /// Row shape of LISTA_GGALBCAB, member for member the same as IDAME_GGALBCAB; the two are
        /// declared separately, so a change to one is not reflected in the other.
        /// </summary>
        public interface ILISTA_GGALBCAB
        {
            string EMPGRUPO_COD { get; }
            string EMP_COD { get; }
            string TIP_VC { get; }
            string GGALBTIP_COD { get; }
            string GGALBTIP_DESCRIP { get; }
            int? N_ALBARAN { get; }
            DateTime? F_ALBARAN { get; }
            string SU_REF_ALB { get; }
            int? GGCLIPR_COD { get; }
            string GGCLIPR_NOMBRE { get; }
            string MONEDAS_COD { get; }
            string MONEDAS_SIM { get; }
            decimal? I_PARIDAD { get; }
            string PARIFIJA_SN { get; }
            decimal? I_ALBEXT { get; }
            string HIST_SN { get; }
            int? N_EXPED { get; }
            string GGMENVIO_COD { get; }
            string GGMENVIO_DESCRIP { get; }
            string ATTE { get; }
            string PORTPAG_SN { get; }
            string RSOCIAL_CONDI { get; }
            string RSOCCONDI_COD { get; }
            string RSOCDOMIC_COD { get; }
            int? N_FACTURA { get; }
        }

        /// <summary>
        /// Wraps LISTA_GGALBCAB. Its rows have the ILISTA_GGALBCAB type, not IDAME_GGALBCAB, even
        /// though the members are identical.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ILISTA_GGALBCAB> LISTA_GGALBCAB(
          System.Data.IDbTransaction p_transaccion
        , decimal? p_lisparam
        )
        {
            var cnn = p_transaccion.Connection;

            __LISTA_GGALBCAB fn;
            try
            {
                fn = Funcion.Crear<__LISTA_GGALBCAB>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_GGALBCAB");
            }
            try
            {
                return (System.Collections.Generic.IEnumerable<ILISTA_GGALBCAB>)
                (
                  fn(p_transaccion, p_lisparam)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_GGALBCAB");
            }
        }

        /// <summary>
        /// Row shape of LISTA_GGALBDTOC: the five keys, N_SEC and GGDTOTIP_COD, a GGDTOTIP_DESCRIP
        /// text, and the decimals I_BASEXT, PJI_VALOR and I_DTOREXT. These carry the names of
        /// CREAR_GGALBDTOC inputs, though in a different order from that routine's parameters.
        /// </summary>
        public interface ILISTA_GGALBDTOC
        {
            string EMPGRUPO_COD { get; }
            string EMP_COD { get; }
            string TIP_VC { get; }
            string GGALBTIP_COD { get; }
            int? N_ALBARAN { get; }
            int? N_SEC { get; }
            string GGDTOTIP_COD { get; }
            string GGDTOTIP_DESCRIP { get; }
            decimal? I_BASEXT { get; }
            decimal? PJI_VALOR { get; }
            decimal? I_DTOREXT { get; }
        }

        /// <summary>
        /// Wraps LISTA_GGALBDTOC with the usual single p_lisparam.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ILISTA_GGALBDTOC> LISTA_GGALBDTOC(
          System.Data.IDbTransaction p_transaccion
        , decimal? p_lisparam
        )
        {
            var cnn = p_transaccion.Connection;

            __LISTA_GGALBDTOC fn;
            try
            {
                fn = Funcion.Crear<__LISTA_GGALBDTOC>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_GGALBDTOC");
            }
            try
            {
                return (System.Collections.Generic.IEnumerable<ILISTA_GGALBDTOC>)
                (
                  fn(p_transaccion, p_lisparam)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_GGALBDTOC");
            }
        }

        /// <summary>
        /// Row shape of LISTA_GGALBIMPU: the five keys, a CFIVATIMPU code and description, and
        /// three decimal? values, I_BASEMP, PJ_IMPU and I_IMPUEMP.
        /// </summary>
        public interface ILISTA_GGALBIMPU
        {
            string EMPGRUPO_COD { get; }
            string EMP_COD { get; }
            string TIP_VC { get; }
            string GGALBTIP_COD { get; }
            int? N_ALBARAN { get; }
            string CFIVATIMPU_COD { get; }
            string CFIVATIMPU_DESCRIP { get; }
            decimal? I_BASEMP { get; }
            decimal? PJ_IMPU { get; }
            decimal? I_IMPUEMP { get; }
        }

        /// <summary>
        /// Wraps LISTA_GGALBIMPU; no other method in the class takes or returns the CFIVATIMPU
        /// values its rows carry.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ILISTA_GGALBIMPU> LISTA_GGALBIMPU(
          System.Data.IDbTransaction p_transaccion
        , decimal? p_lisparam
        )
        {
            var cnn = p_transaccion.Connection;

            __LISTA_GGALBIMPU fn;
            try
            {
                fn = Funcion.Crear<__LISTA_GGALBIMPU>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_GGALBIMPU");
            }
            try
            {
                return (System.Collections.Generic.IEnumerable<ILISTA_GGALBIMPU>)
                (
                  fn(p_transaccion, p_lisparam)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_GGALBIMPU");
            }
        }

        /// <summary>
        /// Row shape of LISTA_GGALBLIN. N_LIN is a string, like every p_n_lin parameter in the
        /// class; DTO is the only long? member of any row interface here, while C_UNI1, PRECIO_UNIT
        /// and I_NETOEMP are decimal?.
        /// </summary>
        public interface ILISTA_GGALBLIN
        {
            string EMPGRUPO_COD { get; }
            string EMP_COD { get; }
            string TIP_VC { get; }
            string GGALBTIP_COD { get; }
            int? N_ALBARAN { get; }
            string N_LIN { get; }
            DateTime? FECHA_PREVISTA { get; }
            string GAART_COD { get; }
            string SREFER { get; }
            string DESCRIP { get; }
            decimal? C_UNI1 { get; }
            string GAUNITIP_UNI1 { get; }
            long? DTO { get; }
            decimal? PRECIO_UNIT { get; }
            decimal? I_NETOEMP { get; }
        }

        /// <summary>
        /// Wraps LISTA_GGALBLIN. Its rows carry FECHA_PREVISTA as DateTime? and SREFER as a string;
        /// neither name appears among the inputs of any routine in the class.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ILISTA_GGALBLIN> LISTA_GGALBLIN(
          System.Data.IDbTransaction p_transaccion
        , decimal? p_lisparam
        )
        {
            var cnn = p_transaccion.Connection;

            __LISTA_GGALBLIN fn;
            try
            {
                fn = Funcion.Crear<__LISTA_GGALBLIN>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_GGALBLIN");
            }
            try
            {
                return (System.Collections.Generic.IEnumerable<ILISTA_GGALBLIN>)
                (
                  fn(p_transaccion, p_lisparam)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_GGALBLIN");
            }
        }

        /// <summary>
        /// Row shape of LISTA_GGALBOBS: only GGOBSTIP_COD and OBSER, the two values
        /// ACTUALIZA_GGALBOBS and CREAR_GGALBOBS take after the five keys. The rows carry no key
        /// values of their own.
        /// </summary>
        public interface ILISTA_GGALBOBS
        {
            string GGOBSTIP_COD { get; }
            string OBSER { get; }
        }

        /// <summary>
        /// Wraps LISTA_GGALBOBS; the returned sequence is passed back as the delegate produced it.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ILISTA_GGALBOBS> LISTA_GGALBOBS(
          System.Data.IDbTransaction p_transaccion
        , decimal? p_lisparam
        )
        {
            var cnn = p_transaccion.Connection;

            __LISTA_GGALBOBS fn;
            try
            {
                fn = Funcion.Crear<__LISTA_GGALBOBS>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_GGALBOBS");
            }
            try
            {
                return (System.Collections.Generic.IEnumerable<ILISTA_GGALBOBS>)
                (
                  fn(p_transaccion, p_lisparam)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_GGALBOBS");
            }
        }

        /// <summary>
        /// Row shape of LISTA_RSOCCONTAC_AGE: four strings. ILISTA_RSOCCONTAC_CLI declares the same
        /// four, yet the types are distinct and not interchangeable without an object that
        /// implements both.
        /// </summary>
        public interface ILISTA_RSOCCONTAC_AGE
        {
            string E_MAIL { get; }
            string NOMBRE { get; }
            string CONTACTIP_COD { get; }
            string RSOCIAL_COD { get; }
        }

        /// <summary>
        /// Wraps LISTA_RSOCCONTAC_AGE; its argument list matches LISTA_RSOCCONTAC_CLI exactly, so
        /// only the method name selects the routine.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ILISTA_RSOCCONTAC_AGE> LISTA_RSOCCONTAC_AGE(
          System.Data.IDbTransaction p_transaccion
        , decimal? p_lisparam
        )
        {
            var cnn = p_transaccion.Connection;

            __LISTA_RSOCCONTAC_AGE fn;
            try
            {
                fn = Funcion.Crear<__LISTA_RSOCCONTAC_AGE>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_RSOCCONTAC_AGE");
            }
            try
            {
                return (System.Collections.Generic.IEnumerable<ILISTA_RSOCCONTAC_AGE>)
                (
                  fn(p_transaccion, p_lisparam)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_RSOCCONTAC_AGE");
            }
        }

        /// <summary>
        /// Row shape of LISTA_RSOCCONTAC_CLI, the same four strings as ILISTA_RSOCCONTAC_AGE under
        /// a separate type.
        /// </summary>
        public interface ILISTA_RSOCCONTAC_CLI
        {
            string E_MAIL { get; }
            string NOMBRE { get; }
            string CONTACTIP_COD { get; }
            string RSOCIAL_COD { get; }
        }

        /// <summary>
        /// Wraps LISTA_RSOCCONTAC_CLI with the usual single p_lisparam.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ILISTA_RSOCCONTAC_CLI> LISTA_RSOCCONTAC_CLI(
          System.Data.IDbTransaction p_transaccion
        , decimal? p_lisparam
        )
        {
            var cnn = p_transaccion.Connection;

            __LISTA_RSOCCONTAC_CLI fn;
            try
            {
                fn = Funcion.Crear<__LISTA_RSOCCONTAC_CLI>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_RSOCCONTAC_CLI");
            }
            try
            {
                return (System.Collections.Generic.IEnumerable<ILISTA_RSOCCONTAC_CLI>)
                (
                  fn(p_transaccion, p_lisparam)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_RSOCCONTAC_CLI");
            }
        }

        /// <summary>
        /// Row shape of LISTA_USRMAIL: forty-three members that mirror DAME_USRMAIL, the three key
        /// values first and then its forty outputs in the same order and types. T_PREV is the one
        /// decimal?; its out counterpart is tagged NUMBER(5, 2), at most 999.99.
        /// </summary>
        public interface ILISTA_USRMAIL
        {
            string USRTMENSA_COD { get; }
            int? N_INFORME { get; }
            int? N_SEQ { get; }
            DateTime? F_CREACION { get; }
            string RESPTA_SN { get; }
            string HIST_SN { get; }
            string DESCRIP { get; }
            DateTime? F_VISUALIZ { get; }
            DateTime? F_LECTURA { get; }
            DateTime? F_RESPTA { get; }
            DateTime? F_PREVCOM { get; }
            decimal? T_PREV { get; }
            string USTREFER_COD { get; }
            string USREFER_COD { get; }
            string RSOCIAL_COD { get; }
            string RTA_USRTMENSA_COD { get; }
            int? RTA_N_INFORME { get; }
            int? RTA_N_SEQ { get; }
            string AGR_USRTMENSA_COD { get; }
            int? AGR_N_INFORME { get; }
            int? AGR_N_SEQ { get; }
            DateTime? F_CIERRE { get; }
            string HISTORI_SN { get; }
            string REFER { get; }
            string DESCRIP_REFER { get; }
            string DESCRIPTOR { get; }
            string TIP_ACCION { get; }
            string TIP_VCAP { get; }
            string GGESTADO_COD { get; }
            DateTime? F_PREV_VIS { get; }
            string RESALTADO_SN { get; }
            int? GGCLIPR_COD { get; }
            string USRNOM_DSV { get; }
            string GGESTCAMPA_COD { get; }
            string PRIVADO_SN { get; }
            string RESALTADO_COLOR { get; }
            string GAART_COD { get; }
            string GGFUNC_TIP_VCAP { get; }
            string GGFUNC_COD { get; }
            string ORI_USRTMENSA_COD { get; }
            int? ORI_N_INFORME { get; }
            int? ORI_N_SEQ { get; }
            string RESALTADO_COLOR_RGBHEX { get; }
        }

        /// <summary>
        /// Wraps LISTA_USRMAIL; a failure while the delegate builds the result becomes a
        /// DalrazoException named CS_B2B_ALB_PKG.LISTA_USRMAIL.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ILISTA_USRMAIL> LISTA_USRMAIL(
          System.Data.IDbTransaction p_transaccion
        , decimal? p_lisparam
        )
        {
            var cnn = p_transaccion.Connection;

            __LISTA_USRMAIL fn;
            try
            {
                fn = Funcion.Crear<__LISTA_USRMAIL>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_USRMAIL");
            }
            try
            {
                return (System.Collections.Generic.IEnumerable<ILISTA_USRMAIL>)
                (
                  fn(p_transaccion, p_lisparam)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_USRMAIL");
            }
        }

        /// <summary>
        /// Row shape of LISTA_USRMAILDOC: five strings; no other member of this class reads any of
        /// them.
        /// </summary>
        public interface ILISTA_USRMAILDOC
        {
            string COD_DESCR { get; }
            string PATH_FIC { get; }
            string OBSER { get; }
            string DESCRIP { get; }
            string SPGRAFTIP_COD { get; }
        }

        /// <summary>
        /// Wraps LISTA_USRMAILDOC with the usual single p_lisparam.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ILISTA_USRMAILDOC> LISTA_USRMAILDOC(
          System.Data.IDbTransaction p_transaccion
        , decimal? p_lisparam
        )
        {
            var cnn = p_transaccion.Connection;

            __LISTA_USRMAILDOC fn;
            try
            {
                fn = Funcion.Crear<__LISTA_USRMAILDOC>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_USRMAILDOC");
            }
            try
            {
                return (System.Collections.Generic.IEnumerable<ILISTA_USRMAILDOC>)
                (
                  fn(p_transaccion, p_lisparam)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.LISTA_USRMAILDOC");
            }
        }

        /// <summary>
        /// Row shape of TRADUC_B2B_ALB_CREAR: COD and DESCRIP strings, the same two members
        /// ITRADUC_B2B_ALB_VISUALIZAR declares; the types are still distinct.
        /// </summary>
        public interface ITRADUC_B2B_ALB_CREAR
        {
            string COD { get; }
            string DESCRIP { get; }
        }

        /// <summary>
        /// Wraps TRADUC_B2B_ALB_CREAR; its call differs from TRADUC_B2B_ALB_VISUALIZAR only in the
        /// routine and row type.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ITRADUC_B2B_ALB_CREAR> TRADUC_B2B_ALB_CREAR(
          System.Data.IDbTransaction p_transaccion
        , decimal? p_lisparam
        )
        {
            var cnn = p_transaccion.Connection;

            __TRADUC_B2B_ALB_CREAR fn;
            try
            {
                fn = Funcion.Crear<__TRADUC_B2B_ALB_CREAR>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.TRADUC_B2B_ALB_CREAR");
            }
            try
            {
                return (System.Collections.Generic.IEnumerable<ITRADUC_B2B_ALB_CREAR>)
                (
                  fn(p_transaccion, p_lisparam)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.TRADUC_B2B_ALB_CREAR");
            }
        }

        /// <summary>
        /// Row shape of TRADUC_B2B_ALB_VISUALIZAR, identical in members to ITRADUC_B2B_ALB_CREAR.
        /// </summary>
        public interface ITRADUC_B2B_ALB_VISUALIZAR
        {
            string COD { get; }
            string DESCRIP { get; }
        }

        /// <summary>
        /// Wraps TRADUC_B2B_ALB_VISUALIZAR with the usual single p_lisparam.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ITRADUC_B2B_ALB_VISUALIZAR> TRADUC_B2B_ALB_VISUALIZAR(
          System.Data.IDbTransaction p_transaccion
        , decimal? p_lisparam
        )
        {
            var cnn = p_transaccion.Connection;

            __TRADUC_B2B_ALB_VISUALIZAR fn;
            try
            {
                fn = Funcion.Crear<__TRADUC_B2B_ALB_VISUALIZAR>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.TRADUC_B2B_ALB_VISUALIZAR");
            }
            try
            {
                return (System.Collections.Generic.IEnumerable<ITRADUC_B2B_ALB_VISUALIZAR>)
                (
                  fn(p_transaccion, p_lisparam)
                );
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_ALB_PKG.TRADUC_B2B_ALB_VISUALIZAR");
            }
        }

        /// <summary>
        /// Declaration the wrapper binds to through Funcion.Crear. The Nombre string repeats the
        /// qualified name used in the wrapper's exception texts, and every parameter after the
        /// transaction carries a database type tag; the transaction is untagged in every delegate
        /// of the class. The wrapper forwards its values in exactly this parameter order, so a
        /// change here has to be matched there.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.ACTUALIZA_GGALBCAB")]
        public delegate void __ACTUALIZA_GGALBCAB(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [VARCHAR2(6)] string p_rsocdirenv_cod
        , [VARCHAR2(100)] string p_su_ref_alb
        , [VARCHAR2(4000)] out string p_mensaje_info
        , [VARCHAR2(4000)] out string p_mensaje_error
        );

        /// <summary>
        /// Twenty-seven tagged inputs and three outs. p_n_sec_dtoc is NUMBER(8) here, four digits
        /// wider than the NUMBER(4) p_n_sec of the GGALBDTOC delegates; both map to int?, whose
        /// range covers either.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.ACTUALIZA_GGALBDTOX")]
        public delegate void __ACTUALIZA_GGALBDTOX(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggofetip_cod
        , [NUMBER(8)] int? p_n_ofe
        , [VARCHAR2(8)] string p_ggpedtip_cod
        , [NUMBER(8)] int? p_n_pedido
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [NUMBER(8)] int? p_n_sec_dtoc
        , [VARCHAR2(4)] string p_n_lin
        , [VARCHAR2(4)] string p_ggdtotip_cod
        , [NUMBER(14, 5)] decimal? p_pji_valor
        , [NUMBER(14, 2)] decimal? p_i_basext
        , [NUMBER(14, 2)] decimal? p_i_dtorext
        , [VARCHAR2(1)] string p_dtocla_pcia
        , [NUMBER(13, 4)] decimal? p_multiplo
        , [VARCHAR2(1)] string p_multiplo_sn
        , [VARCHAR2(1)] string p_dtodes_ci
        , [VARCHAR2(1)] string p_fijo_sn
        , [VARCHAR2(100)] string p_descrip
        , [VARCHAR2(1)] string p_tr_cargo_ggclipr
        , [VARCHAR2(1)] string p_tr_fac_ggclipr
        , [VARCHAR2(4000)] string p_cl
        , [VARCHAR2(4000)] string p_borrar_sn
        , [VARCHAR2(4000)] string p_ggxxxlin_dtos_calc_sn
        , [VARCHAR2(4000)] string p_ggxxxcab_tot_calc_sn
        , [ROWID] out string p_rowid
        , [VARCHAR2(4000)] out string p_mensaje_info
        , [VARCHAR2(4000)] out string p_mensaje_error
        );

        /// <summary>
        /// p_gamovilot_n_mov leads the list here; in __CREAR_GGALBLINLO the same name is the
        /// fourteenth input.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.ACTUALIZA_GGALBLINLO")]
        public delegate void __ACTUALIZA_GGALBLINLO(
          System.Data.IDbTransaction p_transaccion
        , [NUMBER(8)] int? p_gamovilot_n_mov
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [VARCHAR2(4)] string p_numlin
        , [VARCHAR2(20)] string p_gaart_cod
        , [VARCHAR2(6)] string p_gaalmnom_cod
        , [VARCHAR2(4000)] out string p_mensaje_info
        , [VARCHAR2(4000)] out string p_mensaje_error
        );

        /// <summary>
        /// Seven tagged inputs and no ROWID out; __CREAR_GGALBOBS repeats these seven and adds two
        /// inputs and a ROWID out.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.ACTUALIZA_GGALBOBS")]
        public delegate void __ACTUALIZA_GGALBOBS(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [VARCHAR2(4)] string p_ggobstip_cod
        , [VARCHAR2(1000)] string p_obser
        , [VARCHAR2(4000)] out string p_mensaje_info
        , [VARCHAR2(4000)] out string p_mensaje_error
        );

        /// <summary>
        /// Its seven inputs carry the same tags as the first seven of __CREAR_GGALBDTOC, including
        /// NUMBER(4) on p_n_sec.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.BORRAR_GGALBDTOC")]
        public delegate void __BORRAR_GGALBDTOC(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [NUMBER(4)] int? p_n_sec
        , [VARCHAR2(4)] string p_ggdtotip_cod
        , [VARCHAR2(4000)] out string p_mensaje_info
        , [VARCHAR2(4000)] out string p_mensaje_error
        );

        /// <summary>
        /// Of the two BORRAR delegates, the only one with flag inputs; both flags are
        /// VARCHAR2(4000).
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.BORRAR_GGALBLIN")]
        public delegate void __BORRAR_GGALBLIN(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [VARCHAR2(4)] string p_n_lin
        , [VARCHAR2(4000)] string p_ggalbcbult_calc_sn
        , [VARCHAR2(4000)] string p_actualizar_ggprescal_sn
        , [VARCHAR2(4000)] out string p_mensaje_info
        , [VARCHAR2(4000)] out string p_mensaje_error
        );

        /// <summary>
        /// Scalar delegates carry [return: NUMBER] with no precision or scale, matched on the C#
        /// side by decimal?, so every scalar wrapper, the CONTAR and CUENTA ones included, returns
        /// decimal? rather than an integer type.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.CONTAR_GALOTES")]
        [return: NUMBER]
        public delegate decimal? __CONTAR_GALOTES(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(20)] string p_gaart_cod
        , [VARCHAR2(6)] string p_gaalmnom_cod
        , [VARCHAR2(1)] string p_hist_sn
        );

        /// <summary>
        /// Eleven tagged inputs; __CUENTA_GGALBCAB repeats all of them, DATE tags included, and
        /// adds two.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.CONTAR_GGALBCAB")]
        [return: NUMBER]
        public delegate decimal? __CONTAR_GGALBCAB(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [NUMBER(8)] int? p_ggclipr_cod
        , [DATE] DateTime? p_f_albaran_desde
        , [DATE] DateTime? p_f_albaran_hasta
        , [VARCHAR2(1)] string p_hist_sn
        , [VARCHAR2(100)] string p_su_ref_alb
        , [NUMBER(8)] int? p_gvagente_cod
        );

        /// <summary>
        /// Six tagged inputs; p_ustrefer_cod is four characters wide, the same width __DAME_USRMAIL
        /// gives its p_ustrefer_cod output.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.CONTAR_USRMAIL")]
        [return: NUMBER]
        public delegate decimal? __CONTAR_USRMAIL(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [VARCHAR2(4)] string p_ustrefer_cod
        );

        /// <summary>
        /// p_pr_movemp is NUMBER(13, 4) here, while the p_pr_movemp output of __DAME_GAMOVI is
        /// NUMBER(14, 4).
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.CREAR_GAMOVILOT")]
        public delegate void __CREAR_GAMOVILOT(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(20)] string p_gaart_cod
        , [VARCHAR2(6)] string p_gaalmnom_cod
        , [VARCHAR2(20)] string p_lote
        , [VARCHAR2(10)] string p_gaubic_cod
        , [NUMBER(8)] int? p_n_mov
        , [NUMBER(13, 4)] decimal? p_c_unid1
        , [NUMBER(13, 4)] decimal? p_c_unid2
        , [NUMBER(13, 4)] decimal? p_c_exist1
        , [NUMBER(13, 4)] decimal? p_c_exist2
        , [NUMBER(13, 4)] decimal? p_pr_movemp
        , [NUMBER(13, 4)] decimal? p_c_unipr
        , [ROWID] out string p_rowid
        , [VARCHAR2(4000)] out string p_mensaje_info
        , [VARCHAR2(4000)] out string p_mensaje_error
        );

        /// <summary>
        /// Sixty-three tagged inputs and three outs. p_rowid is tagged NUMBER(8) and typed int?
        /// here, as in __CREAR_GGALBLIN; the other CREAR delegates use a ROWID-tagged string.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.CREAR_GGALBCAB")]
        public delegate void __CREAR_GGALBCAB(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [VARCHAR2(4)] string p_empgrupo_opc
        , [VARCHAR2(4)] string p_emp_opc
        , [VARCHAR2(1)] string p_tip_vc_opc
        , [NUMBER(8)] int? p_ggclipr_cod
        , [NUMBER(8)] int? p_central_cod
        , [DATE] DateTime? p_f_albaran
        , [VARCHAR2(40)] string p_atte
        , [VARCHAR2(100)] string p_su_ref_alb
        , [VARCHAR2(20)] string p_rsocial_opc
        , [VARCHAR2(6)] string p_rsocdirfac_cod
        , [VARCHAR2(20)] string p_rsocial_condi
        , [VARCHAR2(6)] string p_rsocdirenv_cod
        , [VARCHAR2(4)] string p_rsoccondi_cod
        , [VARCHAR2(4)] string p_rsocdomic_cod
        , [VARCHAR2(4000)] string p_rsocdomic_cod_mod
        , [VARCHAR2(4)] string p_rsocvacnom_cod
        , [VARCHAR2(4000)] string p_rsocvacnom_cod_mod
        , [VARCHAR2(4)] string p_cif_fob
        , [VARCHAR2(1)] string p_val_sn
        , [VARCHAR2(1)] string p_impr_sn
        , [VARCHAR2(1)] string p_portpag_sn
        , [NUMBER(10)] long? p_c_bultos
        , [NUMBER(13, 4)] decimal? p_c_peso
        , [NUMBER(13, 4)] decimal? p_c_volumen
        , [VARCHAR2(4)] string p_gatariftip_cod
        , [NUMBER(14, 2)] decimal? p_i_linext
        , [NUMBER(14, 2)] decimal? p_i_albext
        , [VARCHAR2(4)] string p_monedas_cod
        , [VARCHAR2(1)] string p_parifija_sn
        , [NUMBER(10, 7)] decimal? p_i_paridad
        , [VARCHAR2(4)] string p_ggestado_cod
        , [VARCHAR2(10)] string p_ggvehiculo_cod
        , [VARCHAR2(4000)] string p_ggvehiculo_cod_mod
        , [VARCHAR2(4)] string p_ggmenvio_cod
        , [VARCHAR2(4000)] string p_ggmenvio_cod_mod
        , [NUMBER(2)] int? p_gvfacnivel_cod
        , [VARCHAR2(4)] string p_cfatolin_cfejerc
        , [VARCHAR2(4)] string p_cfatolin_cfatodiari
        , [NUMBER(8)] int? p_cfatolin_refer
        , [NUMBER(6)] int? p_cfatolin_linea
        , [VARCHAR2(2)] string p_facturas_cfivalibro
        , [VARCHAR2(6)] string p_facturas_factutipo
        , [NUMBER(8)] int? p_n_factura
        , [VARCHAR2(10)] string p_ggestcampa_cod
        , [VARCHAR2(1)] string p_albgtos_sn
        , [NUMBER(8)] int? p_n_exped
        , [VARCHAR2(1)] string p_hist_sn
        , [VARCHAR2(30)] string p_usrnom_cre
        , [VARCHAR2(30)] string p_usrnom_mod
        , [DATE] DateTime? p_f_creacion
        , [DATE] DateTime? p_f_modificacion
        , [NUMBER(8)] int? p_gvagente_cod
        , [VARCHAR2(4000)] string p_gvagente_cod_mod
        , [VARCHAR2(10)] string p_ggaval_cod
        , [DATE] DateTime? p_f_valor
        , [NUMBER(8)] int? p_ggclipr_fac
        , [NUMBER(4)] int? p_ggbloqsit_n_sec
        , [VARCHAR2(6)] string p_gaalmnom_trasp
        , [NUMBER(8)] out int? p_rowid
        , [VARCHAR2(4000)] out string p_mensaje_info
        , [VARCHAR2(4000)] out string p_mensaje_error
        );

        /// <summary>
        /// p_i_basext is tagged NUMBER(14, 5) here; __ACTUALIZA_GGALBDTOX tags its parameter of the
        /// same name NUMBER(14, 2).
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.CREAR_GGALBDTOC")]
        public delegate void __CREAR_GGALBDTOC(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [NUMBER(4)] int? p_n_sec
        , [VARCHAR2(4)] string p_ggdtotip_cod
        , [NUMBER(14, 5)] decimal? p_pji_valor
        , [NUMBER(14, 5)] decimal? p_i_basext
        , [NUMBER(14, 2)] decimal? p_i_dtorext
        , [VARCHAR2(4)] string p_dto_n_lin
        , [NUMBER(8)] int? p_dto_n_albaran
        , [VARCHAR2(8)] string p_dto_ggalbtip_cod
        , [NUMBER(13, 4)] decimal? p_multiplo
        , [VARCHAR2(1)] string p_dtocla_pcia
        , [ROWID] out string p_rowid
        , [VARCHAR2(4000)] out string p_mensaje_info
        , [VARCHAR2(4000)] out string p_mensaje_error
        );

        /// <summary>
        /// Sixty-one tagged inputs and three outs; the NUMBER(16, 4) on p_i_cosmedio is the widest
        /// precision on any decimal in the class.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.CREAR_GGALBLIN")]
        public delegate void __CREAR_GGALBLIN(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [VARCHAR2(4)] string p_n_lin
        , [VARCHAR2(4)] string p_empgrupo_opc
        , [VARCHAR2(4)] string p_emp_opc
        , [VARCHAR2(20)] string p_gaart_cod
        , [VARCHAR2(4000)] string p_arrastrar_gaart_desc
        , [VARCHAR2(4000)] string p_descrip
        , [VARCHAR2(6)] string p_gaalmnom_cod
        , [NUMBER(13, 4)] decimal? p_c_uni1
        , [NUMBER(13, 4)] decimal? p_c_uni2
        , [NUMBER(13, 4)] decimal? p_pr_precio
        , [NUMBER(16, 4)] decimal? p_i_cosmedio
        , [VARCHAR2(1)] string p_i_cosmedio_fijo_sn
        , [NUMBER(14, 2)] decimal? p_i_netoext
        , [NUMBER(14, 2)] decimal? p_i_netoemp
        , [NUMBER(14, 2)] decimal? p_i_brutoemp
        , [NUMBER(14, 2)] decimal? p_i_comi
        , [NUMBER(14, 2)] decimal? p_i_portes
        , [NUMBER(14, 2)] decimal? p_i_financ
        , [NUMBER(14, 2)] decimal? p_i_dtorecgrl
        , [VARCHAR2(15)] string p_cfcta_cod
        , [VARCHAR2(4)] string p_cfcctip_cod
        , [VARCHAR2(15)] string p_cfccosto_cod
        , [NUMBER(8)] int? p_gamovi_n_mov
        , [VARCHAR2(1)] string p_tip_vc_opc
        , [VARCHAR2(8)] string p_ggpedtip_opc
        , [NUMBER(8)] int? p_ggpedlin_n_ped
        , [NUMBER(4)] int? p_ggpedlin_n_lin
        , [VARCHAR2(1)] string p_hist_sn
        , [VARCHAR2(1000)] string p_obser
        , [VARCHAR2(1)] string p_devol_val_vcm
        , [VARCHAR2(10)] string p_ggaval_cod
        , [NUMBER(14, 2)] decimal? p_i_gastoexp
        , [NUMBER(13, 4)] decimal? p_c_unipr
        , [NUMBER(13, 4)] decimal? p_c_real1
        , [VARCHAR2(4)] string p_gaunitip_uni1
        , [VARCHAR2(4)] string p_gaunitip_uni2
        , [VARCHAR2(4)] string p_gaunitip_exped
        , [VARCHAR2(4)] string p_gaunitip_presen
        , [VARCHAR2(4)] string p_gaunitip_pr
        , [NUMBER(8)] int? p_ggalbcab_ggclipr_cod
        , [VARCHAR2(4)] string p_n_lin_dto
        , [VARCHAR2(4)] string p_ggdtotip_cod
        , [VARCHAR2(2)] string p_cfivatip_cod
        , [VARCHAR2(10)] string p_ggestcampa_cod
        , [VARCHAR2(4000)] string p_gaart_insertar_sn
        , [VARCHAR2(4000)] string p_gaalm_insertar_sn
        , [VARCHAR2(4000)] string p_ggalbcab_insertar_sn
        , [VARCHAR2(4000)] string p_ggalbcab_tot_calc_sn
        , [VARCHAR2(4000)] string p_ggalblin_dtos_calc_sn
        , [VARCHAR2(4000)] string p_crea_movimientos
        , [VARCHAR2(4000)] string p_generar_bultos_sn
        , [VARCHAR2(4000)] string p_actualizar_ggprescal_sn
        , [VARCHAR2(4000)] string p_auditar_sn
        , [VARCHAR2(4000)] string p_opcion
        , [NUMBER(13, 4)] decimal? p_c_recup1
        , [NUMBER(13, 4)] decimal? p_c_recup2
        , [NUMBER(8)] out int? p_rowid
        , [VARCHAR2(4000)] out string p_mensaje_info
        , [VARCHAR2(4000)] out string p_mensaje_error
        );

        /// <summary>
        /// Nineteen tagged inputs; p_lote_trasp_nue and p_gaubic_trasp_nue repeat the twenty and
        /// ten character tags of p_lote and p_gaubic_cod.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.CREAR_GGALBLINLO")]
        public delegate void __CREAR_GGALBLINLO(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [VARCHAR2(4)] string p_numlin
        , [VARCHAR2(20)] string p_gaart_cod
        , [VARCHAR2(6)] string p_gaalmnom_cod
        , [VARCHAR2(20)] string p_lote
        , [VARCHAR2(10)] string p_gaubic_cod
        , [NUMBER(13, 4)] decimal? p_c_uni1
        , [NUMBER(13, 4)] decimal? p_c_uni2
        , [DATE] DateTime? p_f_fingaran
        , [NUMBER(8)] int? p_gamovilot_n_mov
        , [VARCHAR2(20)] string p_lote_trasp_nue
        , [VARCHAR2(10)] string p_gaubic_trasp_nue
        , [NUMBER(13, 4)] decimal? p_c_real1
        , [NUMBER(13, 4)] decimal? p_c_real2
        , [ROWID] out string p_rowid
        , [VARCHAR2(4000)] out string p_mensaje_info
        , [VARCHAR2(4000)] out string p_mensaje_error
        );

        /// <summary>
        /// Nine tagged inputs, of which p_ggalbest_act_sn is the only VARCHAR2(4000).
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.CREAR_GGALBOBS")]
        public delegate void __CREAR_GGALBOBS(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [VARCHAR2(4)] string p_ggobstip_cod
        , [VARCHAR2(1000)] string p_obser
        , [VARCHAR2(4)] string p_ggestado_cod
        , [VARCHAR2(4000)] string p_ggalbest_act_sn
        , [ROWID] out string p_rowid
        , [VARCHAR2(4000)] out string p_mensaje_info
        , [VARCHAR2(4000)] out string p_mensaje_error
        );

        /// <summary>
        /// Thirteen tagged inputs, the first eleven identical to those of __CONTAR_GGALBCAB.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.CUENTA_GGALBCAB")]
        [return: NUMBER]
        public delegate decimal? __CUENTA_GGALBCAB(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [NUMBER(8)] int? p_ggclipr_cod
        , [DATE] DateTime? p_f_albaran_desde
        , [DATE] DateTime? p_f_albaran_hasta
        , [VARCHAR2(1)] string p_hist_sn
        , [VARCHAR2(100)] string p_su_ref_alb
        , [NUMBER(8)] int? p_gvagente_cod
        , [VARCHAR2(8)] string p_ggpedtip_cod
        , [NUMBER(8)] int? p_n_pedido
        );

        /// <summary>
        /// p_descripcion is four hundred characters wide, ten times the forty of p_descrip in
        /// __DAME_TRADUC_ALB_F_PAGO.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.DAME_ALB_A_TRANS")]
        public delegate void __DAME_ALB_A_TRANS(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_ggmenvio_cod
        , [VARCHAR2(4)] string p_idiomas_cod
        , [VARCHAR2(4)] out string p_cod
        , [VARCHAR2(400)] out string p_descripcion
        );

        /// <summary>
        /// Eighteen tagged outputs; the first five repeat the tags of the five inputs.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.DAME_ALB_DIRENV")]
        public delegate void __DAME_ALB_DIRENV(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        , [VARCHAR2(4)] out string p_empgrupocod
        , [VARCHAR2(4)] out string p_empcod
        , [VARCHAR2(1)] out string p_tipvc
        , [VARCHAR2(8)] out string p_ggalbtipcod
        , [NUMBER(8)] out int? p_nalbaran
        , [VARCHAR2(6)] out string p_cod
        , [VARCHAR2(20)] out string p_rsocialcod
        , [VARCHAR2(40)] out string p_nombre
        , [VARCHAR2(80)] out string p_dir
        , [VARCHAR2(8)] out string p_poblaccod
        , [VARCHAR2(40)] out string p_poblacnom
        , [VARCHAR2(10)] out string p_codpostal
        , [VARCHAR2(4)] out string p_provicod
        , [VARCHAR2(4)] out string p_paisescod
        , [VARCHAR2(25)] out string p_telefonos
        , [VARCHAR2(25)] out string p_telefax
        , [VARCHAR2(25)] out string p_paisesnombre
        , [VARCHAR2(25)] out string p_provinombre
        );

        /// <summary>
        /// A procedure with one NUMBER(13, 4) output and no return value, which is why its wrapper
        /// returns void.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.DAME_GALOTES_CANT_NEGATIVA")]
        public delegate void __DAME_GALOTES_CANT_NEGATIVA(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(20)] string p_gaart_cod
        , [VARCHAR2(6)] string p_gaalmnom_cod
        , [VARCHAR2(20)] string p_lote
        , [VARCHAR2(10)] string p_gaubic_cod
        , [NUMBER(13, 4)] out decimal? p_c_unid1
        );

        /// <summary>
        /// p_movi_esrp is tagged VARCHAR2(2) and p_docum VARCHAR2(25); p_pr_med and p_pr_movemp are
        /// the two NUMBER(14, 4) outputs.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.DAME_GAMOVI")]
        public delegate void __DAME_GAMOVI(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(20)] string p_gaart_cod
        , [VARCHAR2(6)] string p_gaalmnom_cod
        , [NUMBER(8)] int? p_n_albaran
        , [VARCHAR2(4)] string p_n_lin
        , [NUMBER(8)] out int? p_n_mov
        , [VARCHAR2(4)] out string p_gamovtip_cod
        , [VARCHAR2(2)] out string p_movi_esrp
        , [DATE] out DateTime? p_f_mov
        , [VARCHAR2(25)] out string p_docum
        , [NUMBER(13, 4)] out decimal? p_c_unid1
        , [NUMBER(13, 4)] out decimal? p_c_unid2
        , [NUMBER(14, 4)] out decimal? p_pr_med
        , [NUMBER(13, 4)] out decimal? p_pr_mov
        , [NUMBER(13, 4)] out decimal? p_c_exist1
        , [NUMBER(13, 4)] out decimal? p_c_exist2
        , [NUMBER(14, 4)] out decimal? p_pr_movemp
        , [VARCHAR2(4)] out string p_monedas_cod
        );

        /// <summary>
        /// Returns the row sequence directly and takes only the NUMBER-tagged p_lisparam; unlike
        /// the scalar delegates it has no return tag.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.DAME_GGALBCAB")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_GGALBCAB> __DAME_GGALBCAB(
          System.Data.IDbTransaction p_transaccion
        , [NUMBER] decimal? p_lisparam
        );

        /// <summary>
        /// p_cod is the single output, NUMBER(8), typed int?.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.DAME_GGCLIPR_COD_PROVEEDOR")]
        public delegate void __DAME_GGCLIPR_COD_PROVEEDOR(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(10)] string p_ggclatip_cod
        , [VARCHAR2(40)] string p_valor
        , [NUMBER(8)] out int? p_cod
        );

        /// <summary>
        /// Five tagged inputs, the same list as __DAME_I_NETOEMP_TOTAL.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.DAME_I_LINEXT")]
        [return: NUMBER]
        public delegate decimal? __DAME_I_LINEXT(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        );

        /// <summary>
        /// Same inputs and return tag as __DAME_I_LINEXT; only the Nombre string differs.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.DAME_I_NETOEMP_TOTAL")]
        [return: NUMBER]
        public delegate decimal? __DAME_I_NETOEMP_TOTAL(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(8)] string p_ggalbtip_cod
        , [NUMBER(8)] int? p_n_albaran
        );

        /// <summary>
        /// Eleven outputs, the narrowest being p_rup_ue and p_sepa at one character.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.DAME_PAIS")]
        public delegate void __DAME_PAIS(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_paises_cod
        , [VARCHAR2(4)] out string p_cod
        , [VARCHAR2(25)] out string p_nombre
        , [VARCHAR2(4)] out string p_idiomas_cod
        , [VARCHAR2(4)] out string p_monedas_cod
        , [VARCHAR2(4)] out string p_cee_cod
        , [VARCHAR2(2)] out string p_cfivatip_cod
        , [VARCHAR2(2)] out string p_iso_cod
        , [VARCHAR2(4)] out string p_cfivazon_cod
        , [VARCHAR2(10)] out string p_prefijo_tel
        , [VARCHAR2(1)] out string p_rup_ue
        , [VARCHAR2(1)] out string p_sepa
        );

        /// <summary>
        /// p_comentario, four hundred characters, is the widest output.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.DAME_RSOCCONTAC")]
        public delegate void __DAME_RSOCCONTAC(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(20)] string p_rsocial_cod
        , [VARCHAR2(15)] string p_contactip_cod
        , [VARCHAR2(40)] string p_nombre
        , [VARCHAR2(20)] out string p_rsocial
        , [VARCHAR2(15)] out string p_contactip
        , [VARCHAR2(40)] out string p_nombre_contacto
        , [VARCHAR2(25)] out string p_telefonos
        , [VARCHAR2(25)] out string p_telefax
        , [VARCHAR2(100)] out string p_e_mail
        , [VARCHAR2(400)] out string p_comentario
        , [VARCHAR2(25)] out string p_telefmovil
        , [VARCHAR2(6)] out string p_rsocdir_cod
        );

        /// <summary>
        /// One output, p_ggclasif_cod, ten characters wide, the same width as the p_ggclatip_cod
        /// input.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.DAME_RSOCCONTACLA")]
        public delegate void __DAME_RSOCCONTACLA(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(20)] string p_rsocial_cod
        , [VARCHAR2(15)] string p_contactip_cod
        , [VARCHAR2(40)] string p_nombre
        , [VARCHAR2(1)] string p_tip_vc
        , [VARCHAR2(10)] string p_ggclatip_cod
        , [VARCHAR2(10)] out string p_ggclasif_cod
        );

        /// <summary>
        /// Three inputs with p_gaalmnom_cod before p_gaart_cod, the reverse of __CONTAR_GALOTES.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.DAME_TOTAL_ALMACEN")]
        [return: NUMBER]
        public delegate decimal? __DAME_TOTAL_ALMACEN(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(6)] string p_gaalmnom_cod
        , [VARCHAR2(20)] string p_gaart_cod
        );

        /// <summary>
        /// The inputs of __DAME_TOTAL_ALMACEN plus a one-character p_hist_sn.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.DAME_TOTAL_LOTES")]
        [return: NUMBER]
        public delegate decimal? __DAME_TOTAL_LOTES(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(6)] string p_gaalmnom_cod
        , [VARCHAR2(20)] string p_gaart_cod
        , [VARCHAR2(1)] string p_hist_sn
        );

        /// <summary>
        /// p_cod is an input here; the outputs are p_cod_fpago and p_descrip.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.DAME_TRADUC_ALB_F_PAGO")]
        public delegate void __DAME_TRADUC_ALB_F_PAGO(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_empgrupo_cod
        , [VARCHAR2(4)] string p_emp_cod
        , [VARCHAR2(4)] string p_cod
        , [VARCHAR2(20)] string p_rsocial_cod
        , [VARCHAR2(4)] string p_idiomas_cod
        , [VARCHAR2(6)] out string p_cod_fpago
        , [VARCHAR2(40)] out string p_descrip
        );

        /// <summary>
        /// Forty tagged outputs; p_t_prev is NUMBER(5, 2), at most 999.99, and p_descrip is four
        /// thousand characters wide.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.DAME_USRMAIL")]
        public delegate void __DAME_USRMAIL(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_usrtmensa_cod
        , [NUMBER(8)] int? p_n_informe
        , [NUMBER(4)] int? p_n_seq
        , [DATE] out DateTime? p_f_creacion
        , [VARCHAR2(1)] out string p_respta_sn
        , [VARCHAR2(1)] out string p_hist_sn
        , [VARCHAR2(4000)] out string p_descrip
        , [DATE] out DateTime? p_f_visualiz
        , [DATE] out DateTime? p_f_lectura
        , [DATE] out DateTime? p_f_respta
        , [DATE] out DateTime? p_f_prevcom
        , [NUMBER(5, 2)] out decimal? p_t_prev
        , [VARCHAR2(4)] out string p_ustrefer_cod
        , [VARCHAR2(10)] out string p_usrefer_cod
        , [VARCHAR2(20)] out string p_rsocial_cod
        , [VARCHAR2(4)] out string p_rta_usrtmensa_cod
        , [NUMBER(8)] out int? p_rta_n_informe
        , [NUMBER(4)] out int? p_rta_n_seq
        , [VARCHAR2(4)] out string p_agr_usrtmensa_cod
        , [NUMBER(8)] out int? p_agr_n_informe
        , [NUMBER(4)] out int? p_agr_n_seq
        , [DATE] out DateTime? p_f_cierre
        , [VARCHAR2(1)] out string p_histori_sn
        , [VARCHAR2(40)] out string p_refer
        , [VARCHAR2(40)] out string p_descrip_refer
        , [VARCHAR2(60)] out string p_descriptor
        , [VARCHAR2(3)] out string p_tip_accion
        , [VARCHAR2(1)] out string p_tip_vcap
        , [VARCHAR2(4)] out string p_ggestado_cod
        , [DATE] out DateTime? p_f_prev_vis
        , [VARCHAR2(1)] out string p_resaltado_sn
        , [NUMBER(8)] out int? p_ggclipr_cod
        , [VARCHAR2(30)] out string p_usrnom_dsv
        , [VARCHAR2(10)] out string p_ggestcampa_cod
        , [VARCHAR2(1)] out string p_privado_sn
        , [VARCHAR2(30)] out string p_resaltado_color
        , [VARCHAR2(20)] out string p_gaart_cod
        , [VARCHAR2(1)] out string p_ggfunc_tip_vcap
        , [VARCHAR2(40)] out string p_ggfunc_cod
        , [VARCHAR2(4)] out string p_ori_usrtmensa_cod
        , [NUMBER(8)] out int? p_ori_n_informe
        , [NUMBER(4)] out int? p_ori_n_seq
        , [VARCHAR2(100)] out string p_resaltado_color_rgbhex
        );

        /// <summary>
        /// The only list delegate whose single input is a VARCHAR2(4) string rather than a
        /// NUMBER-tagged p_lisparam.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.LISTA_CONTACTIP")]
        public delegate System.Collections.Generic.IEnumerable<ILISTA_CONTACTIP> __LISTA_CONTACTIP(
          System.Data.IDbTransaction p_transaccion
        , [VARCHAR2(4)] string p_idiomas_cod
        );

        /// <summary>
        /// Transaction plus NUMBER-tagged p_lisparam, returning ILISTA_GAALMNOM rows.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.LISTA_GAALMNOM")]
        public delegate System.Collections.Generic.IEnumerable<ILISTA_GAALMNOM> __LISTA_GAALMNOM(
          System.Data.IDbTransaction p_transaccion
        , [NUMBER] decimal? p_lisparam
        );

        /// <summary>
        /// Same shape as the other list delegates, returning ILISTA_GALOTES rows.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.LISTA_GALOTES")]
        public delegate System.Collections.Generic.IEnumerable<ILISTA_GALOTES> __LISTA_GALOTES(
          System.Data.IDbTransaction p_transaccion
        , [NUMBER] decimal? p_lisparam
        );

        /// <summary>
        /// Returns ILISTA_GGALBCAB rows, while __DAME_GGALBCAB, with the same parameters, returns
        /// IDAME_GGALBCAB rows.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.LISTA_GGALBCAB")]
        public delegate System.Collections.Generic.IEnumerable<ILISTA_GGALBCAB> __LISTA_GGALBCAB(
          System.Data.IDbTransaction p_transaccion
        , [NUMBER] decimal? p_lisparam
        );

        /// <summary>
        /// Same shape as the other list delegates, returning ILISTA_GGALBDTOC rows.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.LISTA_GGALBDTOC")]
        public delegate System.Collections.Generic.IEnumerable<ILISTA_GGALBDTOC> __LISTA_GGALBDTOC(
          System.Data.IDbTransaction p_transaccion
        , [NUMBER] decimal? p_lisparam
        );

        /// <summary>
        /// Same shape as the other list delegates, returning ILISTA_GGALBIMPU rows.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.LISTA_GGALBIMPU")]
        public delegate System.Collections.Generic.IEnumerable<ILISTA_GGALBIMPU> __LISTA_GGALBIMPU(
          System.Data.IDbTransaction p_transaccion
        , [NUMBER] decimal? p_lisparam
        );

        /// <summary>
        /// Same shape as the other list delegates, returning ILISTA_GGALBLIN rows.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.LISTA_GGALBLIN")]
        public delegate System.Collections.Generic.IEnumerable<ILISTA_GGALBLIN> __LISTA_GGALBLIN(
          System.Data.IDbTransaction p_transaccion
        , [NUMBER] decimal? p_lisparam
        );

        /// <summary>
        /// Same shape as the other list delegates, returning ILISTA_GGALBOBS rows.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.LISTA_GGALBOBS")]
        public delegate System.Collections.Generic.IEnumerable<ILISTA_GGALBOBS> __LISTA_GGALBOBS(
          System.Data.IDbTransaction p_transaccion
        , [NUMBER] decimal? p_lisparam
        );

        /// <summary>
        /// Same parameters as __LISTA_RSOCCONTAC_CLI; only the Nombre string and the row type
        /// differ.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.LISTA_RSOCCONTAC_AGE")]
        public delegate System.Collections.Generic.IEnumerable<ILISTA_RSOCCONTAC_AGE> __LISTA_RSOCCONTAC_AGE(
          System.Data.IDbTransaction p_transaccion
        , [NUMBER] decimal? p_lisparam
        );

        /// <summary>
        /// Same parameters as __LISTA_RSOCCONTAC_AGE, returning ILISTA_RSOCCONTAC_CLI rows.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.LISTA_RSOCCONTAC_CLI")]
        public delegate System.Collections.Generic.IEnumerable<ILISTA_RSOCCONTAC_CLI> __LISTA_RSOCCONTAC_CLI(
          System.Data.IDbTransaction p_transaccion
        , [NUMBER] decimal? p_lisparam
        );

        /// <summary>
        /// Same shape as the other list delegates, returning ILISTA_USRMAIL rows.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.LISTA_USRMAIL")]
        public delegate System.Collections.Generic.IEnumerable<ILISTA_USRMAIL> __LISTA_USRMAIL(
          System.Data.IDbTransaction p_transaccion
        , [NUMBER] decimal? p_lisparam
        );

        /// <summary>
        /// Same shape as the other list delegates, returning ILISTA_USRMAILDOC rows.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.LISTA_USRMAILDOC")]
        public delegate System.Collections.Generic.IEnumerable<ILISTA_USRMAILDOC> __LISTA_USRMAILDOC(
          System.Data.IDbTransaction p_transaccion
        , [NUMBER] decimal? p_lisparam
        );

        /// <summary>
        /// Same parameters as __TRADUC_B2B_ALB_VISUALIZAR, returning ITRADUC_B2B_ALB_CREAR rows.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.TRADUC_B2B_ALB_CREAR")]
        public delegate System.Collections.Generic.IEnumerable<ITRADUC_B2B_ALB_CREAR> __TRADUC_B2B_ALB_CREAR(
          System.Data.IDbTransaction p_transaccion
        , [NUMBER] decimal? p_lisparam
        );

        /// <summary>
        /// Same parameters as __TRADUC_B2B_ALB_CREAR, returning ITRADUC_B2B_ALB_VISUALIZAR rows.
        /// </summary>
        [Nombre("CS_B2B_ALB_PKG.TRADUC_B2B_ALB_VISUALIZAR")]
        public delegate System.Collections.Generic.IEnumerable<ITRADUC_B2B_ALB_VISUALIZAR> __TRADUC_B2B_ALB_VISUALIZAR(
          System.Data.IDbTransaction p_transaccion
        , [NUMBER] decimal? p_lisparam
        );
    }
}
