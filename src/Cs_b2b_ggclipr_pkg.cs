/*
 * Calls the stored procedures of one database package from .NET. Each procedure has a nested
 * delegate type whose attributes give the package-qualified name and the Oracle-style type of
 * every parameter. Each wrapper obtains an instance of that delegate from Funcion.Crear on the
 * transaction's connection and invokes it with the caller's arguments. Procedures that report
 * problems through p_mensaje_info and p_mensaje_error get two public overloads: one that hands
 * both messages back, and one that throws when the error text is non-empty. Row-returning
 * procedures hand back sequences typed by the nested read-only interfaces at the end of the class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Each public method wraps one procedure of the database package CS_B2B_GGCLIPR_PKG. The call
    /// runs on the connection and transaction the caller passes in, so committing or rolling back
    /// stays with the caller. Any failure reaches the caller as a DalrazoException tagged with the
    /// package-qualified procedure name. Only the message of the underlying exception is carried
    /// over; its type and stack are not.
    /// </summary>
    public static class Cs_b2b_ggclipr_pkg
    {
        /// <summary>
        /// Wraps a procedure that has no message out parameters, so problems can only surface as
        /// exceptions, and there is no throwing overload to pick. The delegate declares
        /// p_comentario as VARCHAR2(1000) and p_ggobstip_cod as VARCHAR2(4).
        /// </summary>
        public static void ACTUALIZAR_GGCLIPROBS(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_tip_vc, Nullable<int> p_ggclipr_cod, String p_ggobstip_cod, String p_comentario)
        {
            // The connection is read outside both try blocks. A null p_transaccion therefore
            // escapes as a plain NullReferenceException rather than a DalrazoException.
            IDbConnection cn = p_transaccion.Connection;
            __ACTUALIZAR_GGCLIPROBS f;
            try
            {
                // The type argument is the nested delegate declared further down, whose Nombre
                // attribute holds the same package-qualified string used in the exception tags.
                // The second argument is passed as null in every wrapper of this class.
                f = Funcion.Crear<__ACTUALIZAR_GGCLIPROBS>(cn, null);
            }
            catch (Exception exc)
            {
                // Creating the delegate and invoking it are wrapped separately but raise the same
                // tag. Only the message text shows which step failed.
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.ACTUALIZAR_GGCLIPROBS");
            }
            try
            {
                // Arguments go in the delegate's declared order. Adding or reordering a parameter
                // means editing the delegate, this call and the public signature together.
                f(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_ggobstip_cod, p_comentario);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.ACTUALIZAR_GGCLIPROBS");
            }
        }
        
        /// <summary>
        /// Raw form: a problem the procedure reports through p_mensaje_error comes back as text and
        /// is not thrown, so the caller must check it. Only exceptions raised while creating or
        /// running the delegate become DalrazoException.
        /// </summary>
        public static void ACTUALIZAR_GGDTOESCAL(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_tip_vc, String p_ggdtotip_cod, Nullable<int> p_ggclipr_cod, String p_gaclatip_cod, String p_gaclasif_cod_des, String p_gaclasif_cod_has, Nullable<DateTime> p_f_desde, Nullable<decimal> p_desde, Nullable<decimal> p_dto_valor, Nullable<DateTime> p_f_hasta, String p_multiplo_sn, String p_dtocla_pcia, String p_dtodes_ci, String p_dar_de_baja_ant_sn, out String p_mensaje_info, out String p_mensaje_error)
        {
            IDbConnection cn = p_transaccion.Connection;
            __ACTUALIZAR_GGDTOESCAL f;
            try
            {
                f = Funcion.Crear<__ACTUALIZAR_GGDTOESCAL>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.ACTUALIZAR_GGDTOESCAL");
            }
            try
            {
                // The out parameters are handed straight to the delegate. If it throws, they are
                // never assigned, but the exception stops the caller from reading them.
                f(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggdtotip_cod, p_ggclipr_cod, p_gaclatip_cod, p_gaclasif_cod_des, p_gaclasif_cod_has, p_f_desde, p_desde, p_dto_valor, p_f_hasta, p_multiplo_sn, p_dtocla_pcia, p_dtodes_ci, p_dar_de_baja_ant_sn, out p_mensaje_info, out p_mensaje_error);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.ACTUALIZAR_GGDTOESCAL");
            }
        }
        
        /// <summary>
        /// Throwing overload, chosen by the compiler when the final out p_mensaje_error argument is
        /// left off. p_desde and p_dto_valor are NUMBER(13, 4), so they hold at most nine digits
        /// before the point and four after, for example 123456789.1234.
        /// </summary>
        public static void ACTUALIZAR_GGDTOESCAL(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(4)] String p_ggdtotip_cod, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [VARCHAR2(10)] String p_gaclatip_cod, [VARCHAR2(10)] String p_gaclasif_cod_des, [VARCHAR2(10)] String p_gaclasif_cod_has, [DATE] Nullable<DateTime> p_f_desde, [NUMBER(13, 4)] Nullable<decimal> p_desde, [NUMBER(13, 4)] Nullable<decimal> p_dto_valor, [DATE] Nullable<DateTime> p_f_hasta, [VARCHAR2(1)] String p_multiplo_sn, [VARCHAR2(1)] String p_dtocla_pcia, [VARCHAR2(1)] String p_dtodes_ci, [VARCHAR2(4000)] String p_dar_de_baja_ant_sn, [VARCHAR2(4000)] out String p_mensaje_info)
        {
            // The messages land in locals first, so the caller's p_mensaje_info is written only
            // once the error check has passed.
            String __p_mensaje_info;
            String __p_mensaje_error;
            ACTUALIZAR_GGDTOESCAL(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggdtotip_cod, p_ggclipr_cod, p_gaclatip_cod, p_gaclasif_cod_des, p_gaclasif_cod_has, p_f_desde, p_desde, p_dto_valor, p_f_hasta, p_multiplo_sn, p_dtocla_pcia, p_dtodes_ci, p_dar_de_baja_ant_sn, out __p_mensaje_info, out __p_mensaje_error);
            // Null or empty error text counts as success. Any other text, even a single space,
            // throws. For example, with error "X" and info "Y", the DalrazoException carries "X"
            // and the info "Y" is dropped.
            if (!String.IsNullOrEmpty(__p_mensaje_error)) throw new DalrazoException(__p_mensaje_error, "CS_B2B_GGCLIPR_PKG.ACTUALIZAR_GGDTOESCAL");
            p_mensaje_info = __p_mensaje_info;
        }
        
        /// <summary>
        /// Passes four values to the procedure and receives nothing back. p_ggfacagrup_cod is
        /// declared as VARCHAR2(10), and p_ggclipr_cod as NUMBER(8), whose largest value 99999999
        /// fits comfortably in an int.
        /// </summary>
        public static void ACTUALIZAR_GGFACAGRUP(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_tip_vc, Nullable<int> p_ggclipr_cod, String p_ggfacagrup_cod)
        {
            IDbConnection cn = p_transaccion.Connection;
            __ACTUALIZAR_GGFACAGRUP f;
            try
            {
                f = Funcion.Crear<__ACTUALIZAR_GGFACAGRUP>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.ACTUALIZAR_GGFACAGRUP");
            }
            try
            {
                // Only the invocation sits inside this try. Any failure raised by the procedure
                // arrives here as an exception and is rewrapped with the same tag used for
                // creation failures.
                f(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_ggfacagrup_cod);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.ACTUALIZAR_GGFACAGRUP");
            }
        }
        
        /// <summary>
        /// Like the other update wrappers without messages, it returns nothing and has no throwing
        /// overload. p_modo_firma_fact is declared VARCHAR2(1), the same type as the
        /// p_modo_firma_fact out value returned by DAME_CLIENTE_COMPLETO.
        /// </summary>
        public static void ACTUALIZAR_MODO_FIRMA_FACT(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_tip_vc, Nullable<int> p_ggclipr_cod, String p_modo_firma_fact)
        {
            IDbConnection cn = p_transaccion.Connection;
            __ACTUALIZAR_MODO_FIRMA_FACT f;
            try
            {
                f = Funcion.Crear<__ACTUALIZAR_MODO_FIRMA_FACT>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.ACTUALIZAR_MODO_FIRMA_FACT");
            }
            try
            {
                // The call's arguments match the delegate at __ACTUALIZAR_MODO_FIRMA_FACT position
                // for position.
                f(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_modo_firma_fact);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.ACTUALIZAR_MODO_FIRMA_FACT");
            }
        }
        
        /// <summary>
        /// Raw form of a function call: it yields a string result (declared VARCHAR2(4000) on the
        /// delegate) plus both message outputs. It takes the same company-group, p_tip_vc and
        /// central code as DAME_SEGUIDORES_CENTRAL, plus an article code of up to VARCHAR2(20).
        /// </summary>
        public static String APLICA_PRECIO_A_SEGUIDORES(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_tip_vc, Nullable<int> p_central_cod, String p_gaart_cod, out String p_mensaje_info, out String p_mensaje_error)
        {
            IDbConnection cn = p_transaccion.Connection;
            __APLICA_PRECIO_A_SEGUIDORES f;
            // returnValue is declared before the try so it can be assigned inside and returned
            // after. When the delegate throws, control never reaches the return.
            String returnValue;
            try
            {
                f = Funcion.Crear<__APLICA_PRECIO_A_SEGUIDORES>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.APLICA_PRECIO_A_SEGUIDORES");
            }
            try
            {
                // The function result and both message outs come from a single invocation.
                returnValue = f(p_transaccion, p_empgrupo_cod, p_tip_vc, p_central_cod, p_gaart_cod, out p_mensaje_info, out p_mensaje_error);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.APLICA_PRECIO_A_SEGUIDORES");
            }
            // A successful return here can still carry error text in p_mensaje_error. The caller
            // decides what to do with it.
            return returnValue;
        }
        
        /// <summary>
        /// Throwing overload of the function. The caller gets the result and info only when the
        /// procedure left p_mensaje_error null or empty.
        /// </summary>
        public static String APLICA_PRECIO_A_SEGUIDORES(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Nullable<int> p_central_cod, [VARCHAR2(20)] String p_gaart_cod, [VARCHAR2(4000)] out String p_mensaje_info)
        {
            String __p_mensaje_info;
            String __p_mensaje_error;
            // The messages go into locals so the caller's out variable stays untouched until the
            // check below has passed.
            String returnValue = APLICA_PRECIO_A_SEGUIDORES(p_transaccion, p_empgrupo_cod, p_tip_vc, p_central_cod, p_gaart_cod, out __p_mensaje_info, out __p_mensaje_error);
            // On error, the already computed returnValue is discarded along with the info text.
            if (!String.IsNullOrEmpty(__p_mensaje_error)) throw new DalrazoException(__p_mensaje_error, "CS_B2B_GGCLIPR_PKG.APLICA_PRECIO_A_SEGUIDORES");
            p_mensaje_info = __p_mensaje_info;
            return returnValue;
        }
        
        /// <summary>
        /// Raw form of the function keyed by a single p_ggclipr_cod, where
        /// APLICA_PRECIO_A_SEGUIDORES takes p_central_cod in the same position. Both messages come
        /// back untouched for the caller to inspect.
        /// </summary>
        public static String APLICA_PRECIO_DE_CENTRAL(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_tip_vc, Nullable<int> p_ggclipr_cod, String p_gaart_cod, out String p_mensaje_info, out String p_mensaje_error)
        {
            IDbConnection cn = p_transaccion.Connection;
            __APLICA_PRECIO_DE_CENTRAL f;
            String returnValue;
            try
            {
                f = Funcion.Crear<__APLICA_PRECIO_DE_CENTRAL>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.APLICA_PRECIO_DE_CENTRAL");
            }
            try
            {
                // The result and both messages are produced together. An exception here leaves
                // none of them usable.
                returnValue = f(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod, out p_mensaje_info, out p_mensaje_error);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.APLICA_PRECIO_DE_CENTRAL");
            }
            return returnValue;
        }
        
        /// <summary>
        /// This is the throwing form of APLICA_PRECIO_DE_CENTRAL. A non-empty error message becomes
        /// a DalrazoException, and the return value is then never produced.
        /// </summary>
        public static String APLICA_PRECIO_DE_CENTRAL(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [VARCHAR2(20)] String p_gaart_cod, [VARCHAR2(4000)] out String p_mensaje_info)
        {
            String __p_mensaje_info;
            String __p_mensaje_error;
            // Every error check happens in this overload after the raw form returns, so creation
            // and call failures still arrive with the raw form's own tag.
            String returnValue = APLICA_PRECIO_DE_CENTRAL(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod, out __p_mensaje_info, out __p_mensaje_error);
            if (!String.IsNullOrEmpty(__p_mensaje_error)) throw new DalrazoException(__p_mensaje_error, "CS_B2B_GGCLIPR_PKG.APLICA_PRECIO_DE_CENTRAL");
            p_mensaje_info = __p_mensaje_info;
            return returnValue;
        }
        
        /// <summary>
        /// Takes a single non-nullable decimal, declared as an unconstrained NUMBER, so the caller
        /// cannot pass null. There are no outputs and no message parameters, unlike CREAR_GGCLIPR.
        /// </summary>
        public static void CREA_GGCLIPR(IDbTransaction p_transaccion, decimal p_lisparam)
        {
            IDbConnection cn = p_transaccion.Connection;
            __CREA_GGCLIPR f;
            try
            {
                f = Funcion.Crear<__CREA_GGCLIPR>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.CREA_GGCLIPR");
            }
            try
            {
                // The decimal is forwarded as is. Any range or scale check is left to the
                // procedure.
                f(p_transaccion, p_lisparam);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.CREA_GGCLIPR");
            }
        }
        
        /// <summary>
        /// Raw form with a ref code: the value the caller holds in p_ggclipr_cod is sent in, and
        /// whatever the procedure writes back replaces it. The raw form also returns p_rowid, which
        /// the delegate declares as ROWID, together with both messages.
        /// </summary>
        public static void CREAR_GGCLIPR(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_rsocial_cod, String p_nombre, String p_idiomas_cod, String p_monedas_cod, String p_ggestado_cod, Nullable<int> p_gvagente_cod, String p_fpago_cod, String p_ggmenvio_cod, String p_web, String p_obser_web, Nullable<DateTime> p_f_baja, Nullable<int> p_ggclipr_fac, String p_albval_sn, String p_opcion, ref Nullable<int> p_ggclipr_cod, out String p_rowid, out String p_mensaje_info, out String p_mensaje_error)
        {
            IDbConnection cn = p_transaccion.Connection;
            __CREAR_GGCLIPR f;
            try
            {
                f = Funcion.Crear<__CREAR_GGCLIPR>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.CREAR_GGCLIPR");
            }
            try
            {
                // Because the caller's variable is passed by ref here, any value written by the
                // procedure stays in it even when p_mensaje_error is also set.
                f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_rsocial_cod, p_nombre, p_idiomas_cod, p_monedas_cod, p_ggestado_cod, p_gvagente_cod, p_fpago_cod, p_ggmenvio_cod, p_web, p_obser_web, p_f_baja, p_ggclipr_fac, p_albval_sn, p_opcion, ref p_ggclipr_cod, out p_rowid, out p_mensaje_info, out p_mensaje_error);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.CREAR_GGCLIPR");
            }
        }
        
        /// <summary>
        /// This is the throwing form of CREAR_GGCLIPR. p_ggclipr_cod, p_rowid and p_mensaje_info
        /// reach the caller only on success. A non-empty error message from the procedure becomes a
        /// DalrazoException carrying that text.
        /// </summary>
        public static void CREAR_GGCLIPR(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(40)] String p_nombre, [VARCHAR2(4)] String p_idiomas_cod, [VARCHAR2(4)] String p_monedas_cod, [VARCHAR2(4)] String p_ggestado_cod, [NUMBER(8)] Nullable<int> p_gvagente_cod, [VARCHAR2(6)] String p_fpago_cod, [VARCHAR2(4)] String p_ggmenvio_cod, [VARCHAR2(40)] String p_web, [VARCHAR2(1000)] String p_obser_web, [DATE] Nullable<DateTime> p_f_baja, [NUMBER(8)] Nullable<int> p_ggclipr_fac, [VARCHAR2(1)] String p_albval_sn, [VARCHAR2(4000)] String p_opcion, [NUMBER(8)] ref Nullable<int> p_ggclipr_cod, [ROWID] out String p_rowid, [VARCHAR2(4000)] out String p_mensaje_info)
        {
            // Copying into a local is what keeps the caller's p_ggclipr_cod at its old value when
            // an error is thrown. The procedure writes only to this copy.
            Nullable<int> ___p_ggclipr_cod = p_ggclipr_cod;
            String __p_rowid;
            String __p_mensaje_info;
            String __p_mensaje_error;
            // Like every throwing form here, it calls the raw overload with the full argument list
            // plus locals for the extra outputs.
            CREAR_GGCLIPR(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_rsocial_cod, p_nombre, p_idiomas_cod, p_monedas_cod, p_ggestado_cod, p_gvagente_cod, p_fpago_cod, p_ggmenvio_cod, p_web, p_obser_web, p_f_baja, p_ggclipr_fac, p_albval_sn, p_opcion, ref ___p_ggclipr_cod, out __p_rowid, out __p_mensaje_info, out __p_mensaje_error);
            if (!String.IsNullOrEmpty(__p_mensaje_error)) throw new DalrazoException(__p_mensaje_error, "CS_B2B_GGCLIPR_PKG.CREAR_GGCLIPR");
            // The copy-back happens only after the check, so a success writes the procedure's
            // value into the caller's variable.
            p_ggclipr_cod = ___p_ggclipr_cod;
            p_rowid = __p_rowid;
            p_mensaje_info = __p_mensaje_info;
        }
        
        /// <summary>
        /// Unlike most wrappers, this one is keyed by p_rsocial_cod (VARCHAR2(20)) and takes no
        /// company-group or p_tip_vc value. p_opcion is VARCHAR2(4000); its accepted values are not
        /// visible here.
        /// </summary>
        public static void CREAR_RSOCCONTAC(IDbTransaction p_transaccion, String p_rsocial_cod, String p_contactip_cod, String p_nombre, String p_rsocdir_cod, String p_telefonos, String p_telefmovil, String p_telefax, String p_e_mail, String p_comentario, String p_opcion, out String p_rowid, out String p_mensaje_info, out String p_mensaje_error)
        {
            IDbConnection cn = p_transaccion.Connection;
            __CREAR_RSOCCONTAC f;
            try
            {
                f = Funcion.Crear<__CREAR_RSOCCONTAC>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.CREAR_RSOCCONTAC");
            }
            try
            {
                // p_rowid comes back from the procedure as a ROWID-typed value held in a String.
                f(p_transaccion, p_rsocial_cod, p_contactip_cod, p_nombre, p_rsocdir_cod, p_telefonos, p_telefmovil, p_telefax, p_e_mail, p_comentario, p_opcion, out p_rowid, out p_mensaje_info, out p_mensaje_error);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.CREAR_RSOCCONTAC");
            }
        }
        
        /// <summary>
        /// Throwing overload. p_e_mail allows 100 characters of declared length and p_comentario
        /// 400, per the attributes.
        /// </summary>
        public static void CREAR_RSOCCONTAC(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(15)] String p_contactip_cod, [VARCHAR2(40)] String p_nombre, [VARCHAR2(6)] String p_rsocdir_cod, [VARCHAR2(25)] String p_telefonos, [VARCHAR2(25)] String p_telefmovil, [VARCHAR2(25)] String p_telefax, [VARCHAR2(100)] String p_e_mail, [VARCHAR2(400)] String p_comentario, [VARCHAR2(4000)] String p_opcion, [ROWID] out String p_rowid, [VARCHAR2(4000)] out String p_mensaje_info)
        {
            String __p_rowid;
            String __p_mensaje_info;
            String __p_mensaje_error;
            // Outputs go into locals so that nothing reaches the caller unless the error text is
            // null or empty.
            CREAR_RSOCCONTAC(p_transaccion, p_rsocial_cod, p_contactip_cod, p_nombre, p_rsocdir_cod, p_telefonos, p_telefmovil, p_telefax, p_e_mail, p_comentario, p_opcion, out __p_rowid, out __p_mensaje_info, out __p_mensaje_error);
            if (!String.IsNullOrEmpty(__p_mensaje_error)) throw new DalrazoException(__p_mensaje_error, "CS_B2B_GGCLIPR_PKG.CREAR_RSOCCONTAC");
            p_rowid = __p_rowid;
            p_mensaje_info = __p_mensaje_info;
        }
        
        /// <summary>
        /// Shares its first three inputs with CREAR_RSOCCONTAC, then adds p_ggclatip_cod and
        /// p_ggclasif_cod (both VARCHAR2(10)) and a p_valor of VARCHAR2(40).
        /// </summary>
        public static void CREAR_RSOCCONTACLA(IDbTransaction p_transaccion, String p_rsocial_cod, String p_contactip_cod, String p_nombre, String p_ggclatip_cod, String p_ggclasif_cod, String p_valor, String p_opcion, out String p_rowid, out String p_mensaje_info, out String p_mensaje_error)
        {
            IDbConnection cn = p_transaccion.Connection;
            __CREAR_RSOCCONTACLA f;
            try
            {
                f = Funcion.Crear<__CREAR_RSOCCONTACLA>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.CREAR_RSOCCONTACLA");
            }
            try
            {
                // Same out handling as the other create wrappers: rowid and both messages are
                // passed straight through.
                f(p_transaccion, p_rsocial_cod, p_contactip_cod, p_nombre, p_ggclatip_cod, p_ggclasif_cod, p_valor, p_opcion, out p_rowid, out p_mensaje_info, out p_mensaje_error);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.CREAR_RSOCCONTACLA");
            }
        }
        
        /// <summary>
        /// Throwing overload of the raw form above. It has the same parameter list except that
        /// p_mensaje_error is absent.
        /// </summary>
        public static void CREAR_RSOCCONTACLA(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(15)] String p_contactip_cod, [VARCHAR2(40)] String p_nombre, [VARCHAR2(10)] String p_ggclatip_cod, [VARCHAR2(10)] String p_ggclasif_cod, [VARCHAR2(40)] String p_valor, [VARCHAR2(4000)] String p_opcion, [ROWID] out String p_rowid, [VARCHAR2(4000)] out String p_mensaje_info)
        {
            String __p_rowid;
            String __p_mensaje_info;
            String __p_mensaje_error;
            CREAR_RSOCCONTACLA(p_transaccion, p_rsocial_cod, p_contactip_cod, p_nombre, p_ggclatip_cod, p_ggclasif_cod, p_valor, p_opcion, out __p_rowid, out __p_mensaje_info, out __p_mensaje_error);
            // Same check as the other throwing forms: null or empty passes, anything else throws
            // with the procedure's own text.
            if (!String.IsNullOrEmpty(__p_mensaje_error)) throw new DalrazoException(__p_mensaje_error, "CS_B2B_GGCLIPR_PKG.CREAR_RSOCCONTACLA");
            p_rowid = __p_rowid;
            p_mensaje_info = __p_mensaje_info;
        }
        
        /// <summary>
        /// Takes both p_rsocial_cod and p_ggclipr_cod along with twenty other inputs, p_opcion
        /// included. p_tipodir and p_opcion are the only free-length VARCHAR2(4000) inputs; the
        /// rest have small declared limits such as p_dir at 80.
        /// </summary>
        public static void CREAR_RSOCDIR(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_tip_vc, String p_rsocial_cod, Nullable<int> p_ggclipr_cod, String p_rsocdir_cod, String p_nombre, String p_dir, String p_cod_postal, String p_paises_cod, String p_provi_cod, String p_poblac_cod, String p_poblac_nom, String p_apartado, String p_telefonos, String p_telefax, String p_edi, String p_e_mail, String p_ggmenvio_cod, String p_tipodir, String p_opcion, out String p_rowid, out String p_mensaje_info, out String p_mensaje_error)
        {
            IDbConnection cn = p_transaccion.Connection;
            __CREAR_RSOCDIR f;
            try
            {
                f = Funcion.Crear<__CREAR_RSOCDIR>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.CREAR_RSOCDIR");
            }
            try
            {
                // The argument order must follow __CREAR_RSOCDIR exactly. Many neighbouring
                // parameters are Strings, so a swap would still compile.
                f(p_transaccion, p_empgrupo_cod, p_tip_vc, p_rsocial_cod, p_ggclipr_cod, p_rsocdir_cod, p_nombre, p_dir, p_cod_postal, p_paises_cod, p_provi_cod, p_poblac_cod, p_poblac_nom, p_apartado, p_telefonos, p_telefax, p_edi, p_e_mail, p_ggmenvio_cod, p_tipodir, p_opcion, out p_rowid, out p_mensaje_info, out p_mensaje_error);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.CREAR_RSOCDIR");
            }
        }
        
        /// <summary>
        /// Throwing overload. Here p_rowid and p_mensaje_info reach the caller only when no error
        /// text came back.
        /// </summary>
        public static void CREAR_RSOCDIR(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(20)] String p_rsocial_cod, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [VARCHAR2(6)] String p_rsocdir_cod, [VARCHAR2(40)] String p_nombre, [VARCHAR2(80)] String p_dir, [VARCHAR2(10)] String p_cod_postal, [VARCHAR2(4)] String p_paises_cod, [VARCHAR2(4)] String p_provi_cod, [VARCHAR2(8)] String p_poblac_cod, [VARCHAR2(40)] String p_poblac_nom, [VARCHAR2(40)] String p_apartado, [VARCHAR2(25)] String p_telefonos, [VARCHAR2(25)] String p_telefax, [VARCHAR2(25)] String p_edi, [VARCHAR2(100)] String p_e_mail, [VARCHAR2(4)] String p_ggmenvio_cod, [VARCHAR2(4000)] String p_tipodir, [VARCHAR2(4000)] String p_opcion, [ROWID] out String p_rowid, [VARCHAR2(4000)] out String p_mensaje_info)
        {
            String __p_rowid;
            String __p_mensaje_info;
            String __p_mensaje_error;
            // All the inputs are forwarded unchanged. Only the three outputs are redirected to
            // locals.
            CREAR_RSOCDIR(p_transaccion, p_empgrupo_cod, p_tip_vc, p_rsocial_cod, p_ggclipr_cod, p_rsocdir_cod, p_nombre, p_dir, p_cod_postal, p_paises_cod, p_provi_cod, p_poblac_cod, p_poblac_nom, p_apartado, p_telefonos, p_telefax, p_edi, p_e_mail, p_ggmenvio_cod, p_tipodir, p_opcion, out __p_rowid, out __p_mensaje_info, out __p_mensaje_error);
            if (!String.IsNullOrEmpty(__p_mensaje_error)) throw new DalrazoException(__p_mensaje_error, "CS_B2B_GGCLIPR_PKG.CREAR_RSOCDIR");
            p_rowid = __p_rowid;
            p_mensaje_info = __p_mensaje_info;
        }
        
        /// <summary>
        /// Returns one record through eleven out parameters, in the same order and with the same
        /// types as the properties of the row interfaces at the end of the class. There are no
        /// message outputs, so a missing record or a procedure problem can surface only as an
        /// exception or as whatever the outs hold.
        /// </summary>
        public static void DAME_CLIENTE(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_tip_vc, Nullable<int> p_ggclipr_cod, out String p_empgrupocod, out String p_tipovc, out Nullable<int> p_cod, out String p_nombre, out String p_rsocialcod, out String p_ggestadocod, out String p_idiomascod, out Nullable<DateTime> p_falta, out Nullable<DateTime> p_fbaja, out String p_gatariftipdef, out String p_monedascod)
        {
            IDbConnection cn = p_transaccion.Connection;
            __DAME_CLIENTE f;
            try
            {
                f = Funcion.Crear<__DAME_CLIENTE>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.DAME_CLIENTE");
            }
            try
            {
                // Each out parameter is bound directly to the caller's variable. Nothing is copied
                // or checked in between.
                f(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, out p_empgrupocod, out p_tipovc, out p_cod, out p_nombre, out p_rsocialcod, out p_ggestadocod, out p_idiomascod, out p_falta, out p_fbaja, out p_gatariftipdef, out p_monedascod);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.DAME_CLIENTE");
            }
        }
        
        /// <summary>
        /// Returns a full record through sixty-one out parameters and no message outputs. Numeric
        /// fields map NUMBER(8) to int and NUMBER(14, 2) p_riesgocon to decimal, which holds up to
        /// twelve digits before the point, for example 999999999999.99.
        /// </summary>
        public static void DAME_CLIENTE_COMPLETO(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_tip_vc, Nullable<int> p_ggclipr_cod, out Nullable<int> p_cod, out String p_nombre, out String p_rsocial_cod, out String p_rsocial_opc, out String p_rsocdir_fac, out String p_rsocial_condi, out String p_rsoccondi_def, out String p_rsocvacnom_cod, out String p_rsocdomic_cod, out String p_rsocdir_env, out String p_rsocdir_pag, out String p_web, out Nullable<decimal> p_riesgocon, out String p_portes_pd, out String p_albval_sn, out String p_detaliva_sn, out Nullable<int> p_tipfactalb, out Nullable<int> p_gvfacnivel_cod, out String p_autdoc_opc, out Nullable<int> p_n_copfactu, out Nullable<int> p_n_copfaccli, out String p_calidad_sn, out Nullable<DateTime> p_f_alta, out Nullable<DateTime> p_f_baja, out String p_ncodprove, out String p_calificacion, out Nullable<DateTime> p_f_ult_ope, out String p_ggmenvio_cod, out String p_ggvehiculo_cod, out String p_empgrupo_opc, out String p_monedas_cod, out String p_monedas_sim, out String p_ggestado_cod, out String p_central_tip_vc, out Nullable<int> p_central_cod, out String p_emp_master, out String p_gatariftip_def, out String p_idiomas_cod, out Nullable<int> p_gvagente_cod, out String p_usrnom_mod_rgo, out Nullable<int> p_ggclipr_fac, out String p_gaunitip_pr, out String p_factutipo_cod, out String p_cfivalibro_cod, out String p_ggalbtip_cod, out String p_tr_viaopc, out String p_ggfacagrup_cod, out String p_rsocdir_cor, out String p_rgo_ilimitado, out String p_subcontrata_sn, out String p_empgrupo_vta, out String p_emp_vta, out String p_tip_vc_vta, out String p_ggpedtip_vta, out String p_gpoftip_vta, out String p_tip_vc_ggclatip_vta, out String p_ggclatip_vta, out String p_modo_firma_fact, out String p_tipo_aplic_impu, out String p_disponibilidad_gne, out Nullable<int> p_gvagente_del)
        {
            IDbConnection cn = p_transaccion.Connection;
            __DAME_CLIENTE_COMPLETO f;
            try
            {
                f = Funcion.Crear<__DAME_CLIENTE_COMPLETO>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.DAME_CLIENTE_COMPLETO");
            }
            try
            {
                // One invocation fills every output. If it throws, none of them may be read.
                f(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, out p_cod, out p_nombre, out p_rsocial_cod, out p_rsocial_opc, out p_rsocdir_fac, out p_rsocial_condi, out p_rsoccondi_def, out p_rsocvacnom_cod, out p_rsocdomic_cod, out p_rsocdir_env, out p_rsocdir_pag, out p_web, out p_riesgocon, out p_portes_pd, out p_albval_sn, out p_detaliva_sn, out p_tipfactalb, out p_gvfacnivel_cod, out p_autdoc_opc, out p_n_copfactu, out p_n_copfaccli, out p_calidad_sn, out p_f_alta, out p_f_baja, out p_ncodprove, out p_calificacion, out p_f_ult_ope, out p_ggmenvio_cod, out p_ggvehiculo_cod, out p_empgrupo_opc, out p_monedas_cod, out p_monedas_sim, out p_ggestado_cod, out p_central_tip_vc, out p_central_cod, out p_emp_master, out p_gatariftip_def, out p_idiomas_cod, out p_gvagente_cod, out p_usrnom_mod_rgo, out p_ggclipr_fac, out p_gaunitip_pr, out p_factutipo_cod, out p_cfivalibro_cod, out p_ggalbtip_cod, out p_tr_viaopc, out p_ggfacagrup_cod, out p_rsocdir_cor, out p_rgo_ilimitado, out p_subcontrata_sn, out p_empgrupo_vta, out p_emp_vta, out p_tip_vc_vta, out p_ggpedtip_vta, out p_gpoftip_vta, out p_tip_vc_ggclatip_vta, out p_ggclatip_vta, out p_modo_firma_fact, out p_tipo_aplic_impu, out p_disponibilidad_gne, out p_gvagente_del);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.DAME_CLIENTE_COMPLETO");
            }
        }
        
        /// <summary>
        /// Returns the sequence the delegate produced, typed by IDAME_CLIENTES_AGENTE. The inputs
        /// are an agent code, a VARCHAR2(4000) p_opcion and a VARCHAR2(40) p_nombre.
        /// </summary>
        public static IEnumerable<IDAME_CLIENTES_AGENTE> DAME_CLIENTES_AGENTE(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_tip_vc, Nullable<int> p_agente_cod, String p_opcion, String p_nombre)
        {
            IDbConnection cn = p_transaccion.Connection;
            __DAME_CLIENTES_AGENTE f;
            IEnumerable<IDAME_CLIENTES_AGENTE> returnValue;
            try
            {
                f = Funcion.Crear<__DAME_CLIENTES_AGENTE>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.DAME_CLIENTES_AGENTE");
            }
            try
            {
                // Only the call that yields the sequence is inside the try. The caller's later
                // enumeration of it is not wrapped here.
                returnValue = f(p_transaccion, p_empgrupo_cod, p_tip_vc, p_agente_cod, p_opcion, p_nombre);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.DAME_CLIENTES_AGENTE");
            }
            return returnValue;
        }

        /// <summary>
        /// Same row shape as DAME_CLIENTES_AGENTE, but it takes only the company group, p_tip_vc
        /// and p_nombre, with no agent code or option.
        /// </summary>
        public static IEnumerable<IDAME_CLIENTES_SUPERAGENTE> DAME_CLIENTES_SUPERAGENTE(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_tip_vc, String p_nombre)
        {
            IDbConnection cn = p_transaccion.Connection;
            __DAME_CLIENTES_SUPERAGENTE f;
            IEnumerable<IDAME_CLIENTES_SUPERAGENTE> returnValue;
            try
            {
                f = Funcion.Crear<__DAME_CLIENTES_SUPERAGENTE>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.DAME_CLIENTES_SUPERAGENTE");
            }
            try
            {
                // The returned sequence is handed back as is, with no copying or filtering here.
                returnValue = f(p_transaccion, p_empgrupo_cod, p_tip_vc, p_nombre);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.DAME_CLIENTES_SUPERAGENTE");
            }
            return returnValue;
        }
        
        /// <summary>
        /// Takes the same single non-nullable decimal as CREA_GGCLIPR and returns rows typed by
        /// IDAME_GGCLIPR.
        /// </summary>
        public static IEnumerable<IDAME_GGCLIPR> DAME_GGCLIPR(IDbTransaction p_transaccion, decimal p_lisparam)
        {
            IDbConnection cn = p_transaccion.Connection;
            __DAME_GGCLIPR f;
            IEnumerable<IDAME_GGCLIPR> returnValue;
            try
            {
                f = Funcion.Crear<__DAME_GGCLIPR>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.DAME_GGCLIPR");
            }
            try
            {
                // Exceptions from this call are rewrapped. Reading the rows afterwards happens
                // outside this method.
                returnValue = f(p_transaccion, p_lisparam);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.DAME_GGCLIPR");
            }
            return returnValue;
        }
        
        /// <summary>
        /// Takes the same key shape as APLICA_PRECIO_A_SEGUIDORES, apart from the article code. It
        /// returns rows with the same eleven properties as the other list calls.
        /// </summary>
        public static IEnumerable<IDAME_SEGUIDORES_CENTRAL> DAME_SEGUIDORES_CENTRAL(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_tip_vc, Nullable<int> p_central_cod)
        {
            IDbConnection cn = p_transaccion.Connection;
            __DAME_SEGUIDORES_CENTRAL f;
            IEnumerable<IDAME_SEGUIDORES_CENTRAL> returnValue;
            try
            {
                f = Funcion.Crear<__DAME_SEGUIDORES_CENTRAL>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.DAME_SEGUIDORES_CENTRAL");
            }
            try
            {
                // The sequence comes back through the delegate with its element type fixed by the
                // nested interface.
                returnValue = f(p_transaccion, p_empgrupo_cod, p_tip_vc, p_central_cod);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.DAME_SEGUIDORES_CENTRAL");
            }
            return returnValue;
        }
        
        /// <summary>
        /// Raw form: returns a VARCHAR2(4000) string plus both messages, for the caller to
        /// interpret. This wrapper does not check the result's value.
        /// </summary>
        public static String ES_CLIENTE_CENTRAL_SN(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_tip_vc, Nullable<int> p_ggclipr_cod, out String p_mensaje_info, out String p_mensaje_error)
        {
            IDbConnection cn = p_transaccion.Connection;
            __ES_CLIENTE_CENTRAL_SN f;
            String returnValue;
            try
            {
                f = Funcion.Crear<__ES_CLIENTE_CENTRAL_SN>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.ES_CLIENTE_CENTRAL_SN");
            }
            try
            {
                // Result and messages come from one invocation. Error text is returned, not
                // thrown.
                returnValue = f(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, out p_mensaje_info, out p_mensaje_error);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.ES_CLIENTE_CENTRAL_SN");
            }
            return returnValue;
        }
        
        /// <summary>
        /// Throwing overload, selected when the caller omits the final out p_mensaje_error.
        /// </summary>
        public static String ES_CLIENTE_CENTRAL_SN(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [VARCHAR2(4000)] out String p_mensaje_info)
        {
            String __p_mensaje_info;
            String __p_mensaje_error;
            String returnValue = ES_CLIENTE_CENTRAL_SN(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, out __p_mensaje_info, out __p_mensaje_error);
            // If error text is present, the string result computed above is discarded.
            if (!String.IsNullOrEmpty(__p_mensaje_error)) throw new DalrazoException(__p_mensaje_error, "CS_B2B_GGCLIPR_PKG.ES_CLIENTE_CENTRAL_SN");
            p_mensaje_info = __p_mensaje_info;
            return returnValue;
        }
        
        /// <summary>
        /// Raw form that also yields p_ggclipr_central, a NUMBER(8) held as Nullable&lt;int&gt;,
        /// alongside the string result and both messages.
        /// </summary>
        public static String ES_CLIENTE_SEGUIDOR_SN(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_tip_vc, Nullable<int> p_ggclipr_cod, out Nullable<int> p_ggclipr_central, out String p_mensaje_info, out String p_mensaje_error)
        {
            IDbConnection cn = p_transaccion.Connection;
            __ES_CLIENTE_SEGUIDOR_SN f;
            String returnValue;
            try
            {
                f = Funcion.Crear<__ES_CLIENTE_SEGUIDOR_SN>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.ES_CLIENTE_SEGUIDOR_SN");
            }
            try
            {
                // All three outs and the result are filled by a single call.
                returnValue = f(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, out p_ggclipr_central, out p_mensaje_info, out p_mensaje_error);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.ES_CLIENTE_SEGUIDOR_SN");
            }
            return returnValue;
        }
        
        /// <summary>
        /// Throwing overload. p_ggclipr_central reaches the caller only when no error text came
        /// back.
        /// </summary>
        public static String ES_CLIENTE_SEGUIDOR_SN(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [NUMBER(8)] out Nullable<int> p_ggclipr_central, [VARCHAR2(4000)] out String p_mensaje_info)
        {
            // The local for p_ggclipr_central follows the same pattern as the message locals, so
            // the caller's variable is written only after the check.
            Nullable<int> __p_ggclipr_central;
            String __p_mensaje_info;
            String __p_mensaje_error;
            String returnValue = ES_CLIENTE_SEGUIDOR_SN(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, out __p_ggclipr_central, out __p_mensaje_info, out __p_mensaje_error);
            if (!String.IsNullOrEmpty(__p_mensaje_error)) throw new DalrazoException(__p_mensaje_error, "CS_B2B_GGCLIPR_PKG.ES_CLIENTE_SEGUIDOR_SN");
            // Copied back together with the info message, after the error test has passed.
            p_ggclipr_central = __p_ggclipr_central;
            p_mensaje_info = __p_mensaje_info;
            return returnValue;
        }
        
        /// <summary>
        /// Raw form of an update that reports through messages: p_gatariftip_def is VARCHAR2(4),
        /// like the p_gatariftip_def returned by DAME_CLIENTE_COMPLETO.
        /// </summary>
        public static void MODIFICAR_GATARIFTIP_DEF(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_tip_vc, Nullable<int> p_ggclipr_cod, String p_gatariftip_def, out String p_mensaje_info, out String p_mensaje_error)
        {
            IDbConnection cn = p_transaccion.Connection;
            __MODIFICAR_GATARIFTIP_DEF f;
            try
            {
                f = Funcion.Crear<__MODIFICAR_GATARIFTIP_DEF>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.MODIFICAR_GATARIFTIP_DEF");
            }
            try
            {
                // Error text comes back in p_mensaje_error and is not raised here.
                f(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_gatariftip_def, out p_mensaje_info, out p_mensaje_error);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.MODIFICAR_GATARIFTIP_DEF");
            }
        }
        
        /// <summary>
        /// Throwing overload. The caller receives p_mensaje_info only on success.
        /// </summary>
        public static void MODIFICAR_GATARIFTIP_DEF(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [VARCHAR2(4)] String p_gatariftip_def, [VARCHAR2(4000)] out String p_mensaje_info)
        {
            String __p_mensaje_info;
            String __p_mensaje_error;
            MODIFICAR_GATARIFTIP_DEF(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_gatariftip_def, out __p_mensaje_info, out __p_mensaje_error);
            // Null or empty error text is treated as success.
            if (!String.IsNullOrEmpty(__p_mensaje_error)) throw new DalrazoException(__p_mensaje_error, "CS_B2B_GGCLIPR_PKG.MODIFICAR_GATARIFTIP_DEF");
            p_mensaje_info = __p_mensaje_info;
        }
        
        /// <summary>
        /// Raw form: p_rsoccondi_cod is VARCHAR2(4), the same type as the p_rsoccondi_def out of
        /// DAME_CLIENTE_COMPLETO.
        /// </summary>
        public static void MODIFICAR_RSOCCONDI_DEF(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_tip_vc, Nullable<int> p_ggclipr_cod, String p_rsoccondi_cod, out String p_mensaje_info, out String p_mensaje_error)
        {
            IDbConnection cn = p_transaccion.Connection;
            __MODIFICAR_RSOCCONDI_DEF f;
            try
            {
                f = Funcion.Crear<__MODIFICAR_RSOCCONDI_DEF>(cn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.MODIFICAR_RSOCCONDI_DEF");
            }
            try
            {
                // Both messages are handed back unchecked.
                f(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_rsoccondi_cod, out p_mensaje_info, out p_mensaje_error);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "CS_B2B_GGCLIPR_PKG.MODIFICAR_RSOCCONDI_DEF");
            }
        }
        
        /// <summary>
        /// Throwing overload of MODIFICAR_RSOCCONDI_DEF. It has the same inputs, with only the info
        /// message as output.
        /// </summary>
        public static void MODIFICAR_RSOCCONDI_DEF(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [VARCHAR2(4)] String p_rsoccondi_cod, [VARCHAR2(4000)] out String p_mensaje_info)
        {
            String __p_mensaje_info;
            String __p_mensaje_error;
            MODIFICAR_RSOCCONDI_DEF(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_rsoccondi_cod, out __p_mensaje_info, out __p_mensaje_error);
            // Error text becomes a DalrazoException tagged with this procedure's package-qualified
            // name.
            if (!String.IsNullOrEmpty(__p_mensaje_error)) throw new DalrazoException(__p_mensaje_error, "CS_B2B_GGCLIPR_PKG.MODIFICAR_RSOCCONDI_DEF");
            p_mensaje_info = __p_mensaje_info;
        }
        
        /// <summary>
        /// Each delegate's Nombre value matches the tag string in its wrapper's throw statements.
        /// Renaming a procedure means changing both in step.
        /// </summary>
        [Nombre("CS_B2B_GGCLIPR_PKG.ACTUALIZAR_GGCLIPROBS")]
        public delegate void __ACTUALIZAR_GGCLIPROBS(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [VARCHAR2(4)] String p_ggobstip_cod, [VARCHAR2(1000)] String p_comentario);

        /// <summary>
        /// The only delegate with two NUMBER(13, 4) decimals and two DATE parameters. Its parameter
        /// list is the one the ACTUALIZAR_GGDTOESCAL overloads must follow.
        /// </summary>
        [Nombre("CS_B2B_GGCLIPR_PKG.ACTUALIZAR_GGDTOESCAL")]
        public delegate void __ACTUALIZAR_GGDTOESCAL(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(4)] String p_ggdtotip_cod, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [VARCHAR2(10)] String p_gaclatip_cod, [VARCHAR2(10)] String p_gaclasif_cod_des, [VARCHAR2(10)] String p_gaclasif_cod_has, [DATE] Nullable<DateTime> p_f_desde, [NUMBER(13, 4)] Nullable<decimal> p_desde, [NUMBER(13, 4)] Nullable<decimal> p_dto_valor, [DATE] Nullable<DateTime> p_f_hasta, [VARCHAR2(1)] String p_multiplo_sn, [VARCHAR2(1)] String p_dtocla_pcia, [VARCHAR2(1)] String p_dtodes_ci, [VARCHAR2(4000)] String p_dar_de_baja_ant_sn, [VARCHAR2(4000)] out String p_mensaje_info, [VARCHAR2(4000)] out String p_mensaje_error);

        [Nombre("CS_B2B_GGCLIPR_PKG.ACTUALIZAR_GGFACAGRUP")]
        public delegate void __ACTUALIZAR_GGFACAGRUP(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [VARCHAR2(10)] String p_ggfacagrup_cod);

        [Nombre("CS_B2B_GGCLIPR_PKG.ACTUALIZAR_MODO_FIRMA_FACT")]
        public delegate void __ACTUALIZAR_MODO_FIRMA_FACT(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [VARCHAR2(1)] String p_modo_firma_fact);

        /// <summary>
        /// The return attribute types the function result as VARCHAR2(4000), the same as the
        /// message outputs.
        /// </summary>
        [Nombre("CS_B2B_GGCLIPR_PKG.APLICA_PRECIO_A_SEGUIDORES")]
        [return: VARCHAR2(4000)]
        public delegate String __APLICA_PRECIO_A_SEGUIDORES(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Nullable<int> p_central_cod, [VARCHAR2(20)] String p_gaart_cod, [VARCHAR2(4000)] out String p_mensaje_info, [VARCHAR2(4000)] out String p_mensaje_error);

        [Nombre("CS_B2B_GGCLIPR_PKG.APLICA_PRECIO_DE_CENTRAL")]
        [return: VARCHAR2(4000)]
        public delegate String __APLICA_PRECIO_DE_CENTRAL(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [VARCHAR2(20)] String p_gaart_cod, [VARCHAR2(4000)] out String p_mensaje_info, [VARCHAR2(4000)] out String p_mensaje_error);

        /// <summary>
        /// The NUMBER(8) p_ggclipr_cod is declared ref here, which is why both CREAR_GGCLIPR
        /// overloads take it by ref, not as out.
        /// </summary>
        [Nombre("CS_B2B_GGCLIPR_PKG.CREAR_GGCLIPR")]
        public delegate void __CREAR_GGCLIPR(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(40)] String p_nombre, [VARCHAR2(4)] String p_idiomas_cod, [VARCHAR2(4)] String p_monedas_cod, [VARCHAR2(4)] String p_ggestado_cod, [NUMBER(8)] Nullable<int> p_gvagente_cod, [VARCHAR2(6)] String p_fpago_cod, [VARCHAR2(4)] String p_ggmenvio_cod, [VARCHAR2(40)] String p_web, [VARCHAR2(1000)] String p_obser_web, [DATE] Nullable<DateTime> p_f_baja, [NUMBER(8)] Nullable<int> p_ggclipr_fac, [VARCHAR2(1)] String p_albval_sn, [VARCHAR2(4000)] String p_opcion, [NUMBER(8)] ref Nullable<int> p_ggclipr_cod, [ROWID] out String p_rowid, [VARCHAR2(4000)] out String p_mensaje_info, [VARCHAR2(4000)] out String p_mensaje_error);

        [Nombre("CS_B2B_GGCLIPR_PKG.CREAR_RSOCCONTAC")]
        public delegate void __CREAR_RSOCCONTAC(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(15)] String p_contactip_cod, [VARCHAR2(40)] String p_nombre, [VARCHAR2(6)] String p_rsocdir_cod, [VARCHAR2(25)] String p_telefonos, [VARCHAR2(25)] String p_telefmovil, [VARCHAR2(25)] String p_telefax, [VARCHAR2(100)] String p_e_mail, [VARCHAR2(400)] String p_comentario, [VARCHAR2(4000)] String p_opcion, [ROWID] out String p_rowid, [VARCHAR2(4000)] out String p_mensaje_info, [VARCHAR2(4000)] out String p_mensaje_error);

        [Nombre("CS_B2B_GGCLIPR_PKG.CREAR_RSOCCONTACLA")]
        public delegate void __CREAR_RSOCCONTACLA(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(15)] String p_contactip_cod, [VARCHAR2(40)] String p_nombre, [VARCHAR2(10)] String p_ggclatip_cod, [VARCHAR2(10)] String p_ggclasif_cod, [VARCHAR2(40)] String p_valor, [VARCHAR2(4000)] String p_opcion, [ROWID] out String p_rowid, [VARCHAR2(4000)] out String p_mensaje_info, [VARCHAR2(4000)] out String p_mensaje_error);

        [Nombre("CS_B2B_GGCLIPR_PKG.CREAR_RSOCDIR")]
        public delegate void __CREAR_RSOCDIR(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(20)] String p_rsocial_cod, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [VARCHAR2(6)] String p_rsocdir_cod, [VARCHAR2(40)] String p_nombre, [VARCHAR2(80)] String p_dir, [VARCHAR2(10)] String p_cod_postal, [VARCHAR2(4)] String p_paises_cod, [VARCHAR2(4)] String p_provi_cod, [VARCHAR2(8)] String p_poblac_cod, [VARCHAR2(40)] String p_poblac_nom, [VARCHAR2(40)] String p_apartado, [VARCHAR2(25)] String p_telefonos, [VARCHAR2(25)] String p_telefax, [VARCHAR2(25)] String p_edi, [VARCHAR2(100)] String p_e_mail, [VARCHAR2(4)] String p_ggmenvio_cod, [VARCHAR2(4000)] String p_tipodir, [VARCHAR2(4000)] String p_opcion, [ROWID] out String p_rowid, [VARCHAR2(4000)] out String p_mensaje_info, [VARCHAR2(4000)] out String p_mensaje_error);

        /// <summary>
        /// Unconstrained NUMBER mapped to a non-nullable decimal, unlike the Nullable types used
        /// for the sized numbers elsewhere.
        /// </summary>
        [Nombre("CS_B2B_GGCLIPR_PKG.CREA_GGCLIPR")]
        public delegate void __CREA_GGCLIPR(IDbTransaction p_transaccion, [NUMBER] decimal p_lisparam);

        /// <summary>
        /// The eleven outs follow the same order and types as the properties of the row interfaces
        /// below.
        /// </summary>
        [Nombre("CS_B2B_GGCLIPR_PKG.DAME_CLIENTE")]
        public delegate void __DAME_CLIENTE(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [VARCHAR2(4)] out String p_empgrupocod, [VARCHAR2(1)] out String p_tipovc, [NUMBER(8)] out Nullable<int> p_cod, [VARCHAR2(40)] out String p_nombre, [VARCHAR2(20)] out String p_rsocialcod, [VARCHAR2(4)] out String p_ggestadocod, [VARCHAR2(4)] out String p_idiomascod, [DATE] out Nullable<DateTime> p_falta, [DATE] out Nullable<DateTime> p_fbaja, [VARCHAR2(4)] out String p_gatariftipdef, [VARCHAR2(4)] out String p_monedascod);

        [Nombre("CS_B2B_GGCLIPR_PKG.DAME_CLIENTES_AGENTE")]
        public delegate IEnumerable<IDAME_CLIENTES_AGENTE> __DAME_CLIENTES_AGENTE(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Nullable<int> p_agente_cod, [VARCHAR2(4000)] String p_opcion, [VARCHAR2(40)] String p_nombre);

        [Nombre("CS_B2B_GGCLIPR_PKG.DAME_CLIENTES_SUPERAGENTE")]
        public delegate IEnumerable<IDAME_CLIENTES_SUPERAGENTE> __DAME_CLIENTES_SUPERAGENTE(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(40)] String p_nombre);

        /// <summary>
        /// The public DAME_CLIENTE_COMPLETO passes its outs in exactly this order. Many
        /// neighbouring outs share a type, so a misordering would still compile.
        /// </summary>
        [Nombre("CS_B2B_GGCLIPR_PKG.DAME_CLIENTE_COMPLETO")]
        public delegate void __DAME_CLIENTE_COMPLETO(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [NUMBER(8)] out Nullable<int> p_cod, [VARCHAR2(40)] out String p_nombre, [VARCHAR2(20)] out String p_rsocial_cod, [VARCHAR2(20)] out String p_rsocial_opc, [VARCHAR2(6)] out String p_rsocdir_fac, [VARCHAR2(20)] out String p_rsocial_condi, [VARCHAR2(4)] out String p_rsoccondi_def, [VARCHAR2(4)] out String p_rsocvacnom_cod, [VARCHAR2(4)] out String p_rsocdomic_cod, [VARCHAR2(6)] out String p_rsocdir_env, [VARCHAR2(6)] out String p_rsocdir_pag, [VARCHAR2(40)] out String p_web, [NUMBER(14, 2)] out Nullable<decimal> p_riesgocon, [VARCHAR2(1)] out String p_portes_pd, [VARCHAR2(1)] out String p_albval_sn, [VARCHAR2(1)] out String p_detaliva_sn, [NUMBER(1)] out Nullable<int> p_tipfactalb, [NUMBER(2)] out Nullable<int> p_gvfacnivel_cod, [VARCHAR2(20)] out String p_autdoc_opc, [NUMBER(2)] out Nullable<int> p_n_copfactu, [NUMBER(2)] out Nullable<int> p_n_copfaccli, [VARCHAR2(1)] out String p_calidad_sn, [DATE] out Nullable<DateTime> p_f_alta, [DATE] out Nullable<DateTime> p_f_baja, [VARCHAR2(15)] out String p_ncodprove, [VARCHAR2(2)] out String p_calificacion, [DATE] out Nullable<DateTime> p_f_ult_ope, [VARCHAR2(4)] out String p_ggmenvio_cod, [VARCHAR2(10)] out String p_ggvehiculo_cod, [VARCHAR2(4)] out String p_empgrupo_opc, [VARCHAR2(4)] out String p_monedas_cod, [VARCHAR2(4)] out String p_monedas_sim, [VARCHAR2(4)] out String p_ggestado_cod, [VARCHAR2(1)] out String p_central_tip_vc, [NUMBER(8)] out Nullable<int> p_central_cod, [VARCHAR2(4)] out String p_emp_master, [VARCHAR2(4)] out String p_gatariftip_def, [VARCHAR2(4)] out String p_idiomas_cod, [NUMBER(8)] out Nullable<int> p_gvagente_cod, [VARCHAR2(30)] out String p_usrnom_mod_rgo, [NUMBER(8)] out Nullable<int> p_ggclipr_fac, [VARCHAR2(4)] out String p_gaunitip_pr, [VARCHAR2(6)] out String p_factutipo_cod, [VARCHAR2(2)] out String p_cfivalibro_cod, [VARCHAR2(8)] out String p_ggalbtip_cod, [VARCHAR2(1)] out String p_tr_viaopc, [VARCHAR2(10)] out String p_ggfacagrup_cod, [VARCHAR2(6)] out String p_rsocdir_cor, [VARCHAR2(1)] out String p_rgo_ilimitado, [VARCHAR2(1)] out String p_subcontrata_sn, [VARCHAR2(4)] out String p_empgrupo_vta, [VARCHAR2(4)] out String p_emp_vta, [VARCHAR2(1)] out String p_tip_vc_vta, [VARCHAR2(8)] out String p_ggpedtip_vta, [VARCHAR2(4)] out String p_gpoftip_vta, [VARCHAR2(1)] out String p_tip_vc_ggclatip_vta, [VARCHAR2(10)] out String p_ggclatip_vta, [VARCHAR2(1)] out String p_modo_firma_fact, [VARCHAR2(4)] out String p_tipo_aplic_impu, [VARCHAR2(4)] out String p_disponibilidad_gne, [NUMBER(8)] out Nullable<int> p_gvagente_del);

        /// <summary>
        /// Returns a sequence instead of outs. Both DAME_GGCLIPR and CREA_GGCLIPR take one
        /// unconstrained NUMBER.
        /// </summary>
        [Nombre("CS_B2B_GGCLIPR_PKG.DAME_GGCLIPR")]
        public delegate IEnumerable<IDAME_GGCLIPR> __DAME_GGCLIPR(IDbTransaction p_transaccion, [NUMBER] decimal p_lisparam);

        [Nombre("CS_B2B_GGCLIPR_PKG.DAME_SEGUIDORES_CENTRAL")]
        public delegate IEnumerable<IDAME_SEGUIDORES_CENTRAL> __DAME_SEGUIDORES_CENTRAL(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Nullable<int> p_central_cod);

        /// <summary>
        /// A function delegate with a VARCHAR2(4000) result and two message outs, the pattern
        /// shared with the other _SN and APLICA_ delegates.
        /// </summary>
        [Nombre("CS_B2B_GGCLIPR_PKG.ES_CLIENTE_CENTRAL_SN")]
        [return: VARCHAR2(4000)]
        public delegate String __ES_CLIENTE_CENTRAL_SN(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [VARCHAR2(4000)] out String p_mensaje_info, [VARCHAR2(4000)] out String p_mensaje_error);

        [Nombre("CS_B2B_GGCLIPR_PKG.ES_CLIENTE_SEGUIDOR_SN")]
        [return: VARCHAR2(4000)]
        public delegate String __ES_CLIENTE_SEGUIDOR_SN(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [NUMBER(8)] out Nullable<int> p_ggclipr_central, [VARCHAR2(4000)] out String p_mensaje_info, [VARCHAR2(4000)] out String p_mensaje_error);

        /// <summary>
        /// Void, but with message outs, so the wrapper gains a throwing overload that
        /// ACTUALIZAR_GGFACAGRUP and ACTUALIZAR_MODO_FIRMA_FACT lack.
        /// </summary>
        [Nombre("CS_B2B_GGCLIPR_PKG.MODIFICAR_GATARIFTIP_DEF")]
        public delegate void __MODIFICAR_GATARIFTIP_DEF(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [VARCHAR2(4)] String p_gatariftip_def, [VARCHAR2(4000)] out String p_mensaje_info, [VARCHAR2(4000)] out String p_mensaje_error);

        [Nombre("CS_B2B_GGCLIPR_PKG.MODIFICAR_RSOCCONDI_DEF")]
        public delegate void __MODIFICAR_RSOCCONDI_DEF(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [VARCHAR2(4)] String p_rsoccondi_cod, [VARCHAR2(4000)] out String p_mensaje_info, [VARCHAR2(4000)] out String p_mensaje_error);
        
        /// <summary>
        /// Read-only row shape for DAME_CLIENTES_AGENTE. Its eleven getters match the outs of
        /// DAME_CLIENTE in name, order and type.
        /// </summary>
        public interface IDAME_CLIENTES_AGENTE
        {
            String EMPGRUPO_COD { get; }
            String TIP_VC { get; }
            /// <summary>
            /// Nullable because the delegates map NUMBER(8) to Nullable&lt;int&gt;. The NUMBER(8)
            /// maximum of 99999999 fits in an int.
            /// </summary>
            Nullable<int> GGCLIPR_COD { get; }
            String NOMBRE { get; }
            String RSOCIAL_COD { get; }
            String GGESTADO_COD { get; }
            String IDIOMAS_COD { get; }
            /// <summary>
            /// Both dates are Nullable&lt;DateTime&gt;, in line with the DATE outs of DAME_CLIENTE.
            /// </summary>
            Nullable<DateTime> F_ALTA { get; }
            Nullable<DateTime> F_BAJA { get; }
            String GATARIFTIP_DEF { get; }
            String MONEDAS_COD { get; }
        }

        /// <summary>
        /// Same eleven members as IDAME_CLIENTES_AGENTE, so one class could implement both with a
        /// single set of properties.
        /// </summary>
        public interface IDAME_CLIENTES_SUPERAGENTE
        {
            String EMPGRUPO_COD { get; }
            String TIP_VC { get; }
            Nullable<int> GGCLIPR_COD { get; }
            String NOMBRE { get; }
            String RSOCIAL_COD { get; }
            String GGESTADO_COD { get; }
            String IDIOMAS_COD { get; }
            Nullable<DateTime> F_ALTA { get; }
            Nullable<DateTime> F_BAJA { get; }
            String GATARIFTIP_DEF { get; }
            String MONEDAS_COD { get; }
        }
        
        /// <summary>
        /// Row type for DAME_GGCLIPR, with the same member list as the other three interfaces.
        /// </summary>
        public interface IDAME_GGCLIPR
        {
            String EMPGRUPO_COD { get; }
            String TIP_VC { get; }
            Nullable<int> GGCLIPR_COD { get; }
            String NOMBRE { get; }
            String RSOCIAL_COD { get; }
            String GGESTADO_COD { get; }
            String IDIOMAS_COD { get; }
            Nullable<DateTime> F_ALTA { get; }
            Nullable<DateTime> F_BAJA { get; }
            String GATARIFTIP_DEF { get; }
            String MONEDAS_COD { get; }
        }
        
        /// <summary>
        /// Row type for DAME_SEGUIDORES_CENTRAL. Only getters are declared, so nothing here lets a
        /// caller change a returned row.
        /// </summary>
        public interface IDAME_SEGUIDORES_CENTRAL
        {
            String EMPGRUPO_COD { get; }
            String TIP_VC { get; }
            Nullable<int> GGCLIPR_COD { get; }
            String NOMBRE { get; }
            String RSOCIAL_COD { get; }
            String GGESTADO_COD { get; }
            String IDIOMAS_COD { get; }
            Nullable<DateTime> F_ALTA { get; }
            Nullable<DateTime> F_BAJA { get; }
            String GATARIFTIP_DEF { get; }
            String MONEDAS_COD { get; }
        }
    }
}
