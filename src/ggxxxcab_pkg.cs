/*
 * Gives C# callers typed entry points to the routines of the GGXXXCAB_PKG database package. For
 * each routine there is a delegate type and a static method with the same name minus the two
 * leading underscores. The delegate names the routine through a Nombre attribute and annotates
 * each parameter and return value with a VARCHAR2, NUMBER or DATE width. The static method takes
 * the caller's IDbTransaction, asks that transaction's connection for an instance of the delegate
 * through Crear<T>, and invokes it with the transaction first and the other arguments in declared
 * order. Results come back as a return value or through ref and out parameters, and the class
 * keeps no state of its own between calls.
 */
using Dalrazo.B2B.ViewModels;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Web;

namespace Dalrazo.b2b.models {
    /// <summary>
    /// Declared static with no fields, so nothing is cached here from one call to the next. None of
    /// the methods commits or rolls back, so the caller that opened p_transaccion decides whether
    /// the routines' work is kept.
    /// </summary>
    public static class Ggxxxcab_pkg {
        /// <summary>
        /// The Nombre string matches, character for character, the label the
        /// ACTUALIZA_DATOS_GGESTCAMPA method passes to DalrazoException, so renaming one without
        /// the other makes error labels and the named routine disagree. NUMBER(8) maps to
        /// Nullable&lt;int&gt; because eight digits top out at 99,999,999, well under
        /// Int32.MaxValue of 2,147,483,647. p_lista, an unconstrained NUMBER, maps to
        /// Nullable&lt;decimal&gt; instead.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.ACTUALIZA_DATOS_GGESTCAMPA")]
        public delegate void __ACTUALIZA_DATOS_GGESTCAMPA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggxxxtip_cod, [NUMBER(8)] Nullable<int> p_n_docum, [VARCHAR2(10)] string p_ggestcampa_cod, [VARCHAR2(10)] string p_ggestcampa_old, [VARCHAR2(4000)] string p_tipo_docum, [VARCHAR2(4000)] string p_proceso, [NUMBER] Nullable<decimal> p_lista);
        /// <summary>
        /// Six of the routines here take just the transaction and one number, and they split evenly
        /// on that number's type. This one, CALCULA_ESTADO_GGXXXCAB, CONTROL_CAMBIO_ESTADO,
        /// DAME_ALMACEN_TRASPASO, DAME_ULTIMO_GGESTADO and RECALCULA_DOCUM_SEGUN_PARIDAD take a
        /// plain decimal, so the compiler rejects a null argument. The other six take
        /// Nullable&lt;decimal&gt;. With a void return and no ref or out parameters, the call hands
        /// nothing back to C#; it either completes or throws.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.ACTUALIZA_ESTADO_DOCUM")]
        public delegate void __ACTUALIZA_ESTADO_DOCUM(IDbTransaction p_transaccion, [NUMBER] decimal p_lisparam);
        /// <summary>
        /// p_id_lisparam is Nullable&lt;decimal&gt;, so a null value compiles and reaches the
        /// routine unchanged. Neither this delegate nor its static method checks the value first.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.AL_FINALIZAR_DOCUMENTO")]
        public delegate void __AL_FINALIZAR_DOCUMENTO(IDbTransaction p_transaccion, [NUMBER] Nullable<decimal> p_id_lisparam);
        /// <summary>
        /// Same shape as AL_FINALIZAR_DOCUMENTO: the transaction plus one nullable NUMBER and a
        /// void return. Because the two delegate types have identical parameter lists, only the
        /// type argument given to Crear tells the calls apart.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.CALCULA_DOCUM_SEGUN_OPC")]
        public delegate void __CALCULA_DOCUM_SEGUN_OPC(IDbTransaction p_transaccion, [NUMBER] Nullable<decimal> p_id_lisparam);
        /// <summary>
        /// The return annotation is VARCHAR2(4), so a result of at most four characters is
        /// expected. As a string, the value can still be null, and calling instance methods on it
        /// would then throw NullReferenceException.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.CALCULA_ESTADO_GGXXXCAB")]
        [return: VARCHAR2(4)]
        public delegate string __CALCULA_ESTADO_GGXXXCAB(IDbTransaction p_transaccion, [NUMBER] decimal p_lisparam);
        /// <summary>
        /// Parameter order differs from the neighbouring document routines: p_tipo_docum comes
        /// before p_ggxxxtip_cod and p_n_docum here, while ACTUALIZA_DATOS_GGESTCAMPA and
        /// GENERA_DATOS_DERIVADOS put it after them. All of these are strings, so passing them
        /// positionally in the wrong order compiles silently. The NUMBER(8) result arrives as
        /// Nullable&lt;int&gt;.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.CENTRAL_PRECIOS")]
        [return: NUMBER(8)]
        public delegate Nullable<int> __CENTRAL_PRECIOS(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(4000)] string p_tipo_docum, [VARCHAR2(8)] string p_ggxxxtip_cod, [NUMBER(8)] Nullable<int> p_n_docum, [VARCHAR2(4000)] string p_proceso, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(4000)] string p_opcion);
        /// <summary>
        /// Identifies a document through three pairs of a VARCHAR2(8) type code and a NUMBER(8)
        /// number: ofe, pedido and albaran. Most of the routines below use this same grouping. The
        /// trailing p_id_listparam is spelled with a t, unlike the p_id_lisparam used elsewhere,
        /// and is also Nullable&lt;decimal&gt;.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.CONTROLAR_HIST_SN_TEORICO")]
        [return: VARCHAR2(4000)]
        public delegate string __CONTROLAR_HIST_SN_TEORICO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggofetip_cod, [NUMBER(8)] Nullable<int> p_n_ofe, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] Nullable<int> p_n_pedido, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] Nullable<int> p_n_albaran, [VARCHAR2(4000)] string p_proceso, [VARCHAR2(4000)] string p_opcion, [NUMBER] Nullable<decimal> p_id_listparam);
        /// <summary>
        /// Same input as ACTUALIZA_ESTADO_DOCUM, a plain non-nullable decimal. The result may be up
        /// to 4000 characters, the VARCHAR2 limit given in the return annotation.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.CONTROL_CAMBIO_ESTADO")]
        [return: VARCHAR2(4000)]
        public delegate string __CONTROL_CAMBIO_ESTADO(IDbTransaction p_transaccion, [NUMBER] decimal p_lisparam);
        /// <summary>
        /// Takes the three type codes without a number for each. A single p_numero NUMBER(8)
        /// follows them, where most other routines pair every type code with its own number.
        /// DAME_SIG_NUM_DOCUMENTO takes exactly the same inputs in the same order.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.DAME_ALMACENES_DOCUMENTO")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_ALMACENES_DOCUMENTO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggofetip_cod, [VARCHAR2(8)] string p_ggpedtip_cod, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] Nullable<int> p_numero);
        /// <summary>
        /// A void routine with a plain decimal input. This is one of the six single-number routines
        /// for which the compiler does not accept null.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.DAME_ALMACEN_TRASPASO")]
        public delegate void __DAME_ALMACEN_TRASPASO(IDbTransaction p_transaccion, [NUMBER] decimal p_lisparam);
        /// <summary>
        /// A void routine with a nullable single-number input, the same shape as
        /// AL_FINALIZAR_DOCUMENTO and GGXXXCAB_PORTPAG.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.DAME_CAMPOS_GGXXXCAB")]
        public delegate void __DAME_CAMPOS_GGXXXCAB(IDbTransaction p_transaccion, [NUMBER] Nullable<decimal> p_id_lisparam);
        /// <summary>
        /// Combines the three type/number pairs with a VARCHAR2(4) p_monedas_cod, a p_opcion string
        /// and a nullable p_id_listparam. The result is an unconstrained NUMBER returned as
        /// Nullable&lt;decimal&gt;. Reading .Value when HasValue is false throws
        /// InvalidOperationException, so a null result has to be checked before it is used.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.DAME_DECIMALES_MONEDA_DOCUM")]
        [return: NUMBER]
        public delegate Nullable<decimal> __DAME_DECIMALES_MONEDA_DOCUM(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggofetip_cod, [NUMBER(8)] Nullable<int> p_n_ofe, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] Nullable<int> p_n_pedido, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] Nullable<int> p_n_albaran, [VARCHAR2(4)] string p_monedas_cod, [VARCHAR2(4000)] string p_opcion, [NUMBER] Nullable<decimal> p_id_listparam);
        /// <summary>
        /// Both the input and the result are nullable, so null can flow in and back out without any
        /// conversion in between.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.DAME_DOCUM_ENVIADO")]
        [return: NUMBER]
        public delegate Nullable<decimal> __DAME_DOCUM_ENVIADO(IDbTransaction p_transaccion, [NUMBER] Nullable<decimal> p_id_lisparam);
        /// <summary>
        /// After the three type/number pairs come p_cfivalibro_cod VARCHAR2(2), p_factutipo_cod
        /// VARCHAR2(6) and p_n_factura NUMBER(8), then p_i_linext NUMBER(14,2). Fourteen digits
        /// with two after the point give a largest magnitude of 999,999,999,999.99.
        /// DAME_PTJE_IMPORTE_GGXXXDTOC takes these same thirteen inputs in the same order.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.DAME_DTO_MEDIO_CABECERA")]
        [return: NUMBER]
        public delegate Nullable<decimal> __DAME_DTO_MEDIO_CABECERA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggofetip_cod, [NUMBER(8)] Nullable<int> p_n_ofe, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] Nullable<int> p_n_pedido, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] Nullable<int> p_n_albaran, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] Nullable<int> p_n_factura, [NUMBER(14, 2)] Nullable<decimal> p_i_linext);
        /// <summary>
        /// Takes only the enterprise group, company, single-character p_tip_vc and the three
        /// type/number pairs, with nothing more after them. The result is a string of up to 4000
        /// characters.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.DAME_GGESTCAMPA")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_GGESTCAMPA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggofetip_cod, [NUMBER(8)] Nullable<int> p_n_ofe, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] Nullable<int> p_n_pedido, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] Nullable<int> p_n_albaran);
        /// <summary>
        /// A void routine taking one nullable NUMBER named p_id_listparam, spelled with a t. There
        /// is no return value and no out parameter.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.DAME_GGXXXTIP_DEFECTO")]
        public delegate void __DAME_GGXXXTIP_DEFECTO(IDbTransaction p_transaccion, [NUMBER] Nullable<decimal> p_id_listparam);
        /// <summary>
        /// The widest mixed-direction signature in this class. After the transaction come sixteen
        /// input arguments, then two ref parameters (p_monedas_doc, p_n_decim_doc), then six out
        /// parameters. p_i_paridad is NUMBER(10,7): three integer digits and seven decimals, so
        /// 1.2345678 fits but 1000 does not. The NUMBER(1) decimal counts hold a single digit. Each
        /// of the six out values is written back to the caller's own variable.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.DAME_PARIDADES_DOCUM")]
        public delegate void __DAME_PARIDADES_DOCUM(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggofetip_cod, [NUMBER(8)] Nullable<int> p_n_ofe, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] Nullable<int> p_n_pedido, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] Nullable<int> p_n_albaran, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] Nullable<int> p_n_factura, [NUMBER(10, 7)] Nullable<decimal> p_i_paridad, [VARCHAR2(1)] string p_parifija_sn, [DATE] Nullable<DateTime> p_f_docum, [VARCHAR2(4000)] string p_importe_o_precio, [VARCHAR2(4)] ref string p_monedas_doc, [NUMBER(1)] ref Nullable<int> p_n_decim_doc, [VARCHAR2(4)] out string p_monedas_emp, [VARCHAR2(4)] out string p_monedas_grp, [NUMBER(10, 7)] out Nullable<decimal> p_i_paridad_emp, [NUMBER(10, 7)] out Nullable<decimal> p_i_paridad_grp, [NUMBER(1)] out Nullable<int> p_n_decim_emp, [NUMBER(1)] out Nullable<int> p_n_decim_grp);
        /// <summary>
        /// Passes the three type codes without their numbers, then a tariff code, a nullable DATE,
        /// two VARCHAR2(4) currency codes and three strings. p_ggxxxcab_parifija_sn is annotated
        /// VARCHAR2(400), not 4000 like the p_proceso and p_mostrar_traza_sn strings next to it.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.DAME_PARIFIJA_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_PARIFIJA_SN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggofetip_cod, [VARCHAR2(8)] string p_ggpedtip_cod, [VARCHAR2(8)] string p_ggalbtip_cod, [VARCHAR2(4)] string p_gatariftip_cod, [DATE] Nullable<DateTime> p_fecha, [VARCHAR2(4)] string p_monedas_cod_emp, [VARCHAR2(4)] string p_monedas_cod_doc, [VARCHAR2(400)] string p_ggxxxcab_parifija_sn, [VARCHAR2(4000)] string p_proceso, [VARCHAR2(4000)] string p_mostrar_traza_sn);
        /// <summary>
        /// Uses the same thirteen inputs as DAME_DTO_MEDIO_CABECERA and returns two results through
        /// out parameters instead of a return value. p_ptje_out is NUMBER(14,5), which allows nine
        /// integer and five fractional digits, for example 123456789.12345. p_importe_out is
        /// NUMBER(14,2).
        /// </summary>
        [Nombre("GGXXXCAB_PKG.DAME_PTJE_IMPORTE_GGXXXDTOC")]
        public delegate void __DAME_PTJE_IMPORTE_GGXXXDTOC(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggofetip_cod, [NUMBER(8)] Nullable<int> p_n_ofe, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] Nullable<int> p_n_pedido, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] Nullable<int> p_n_albaran, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] Nullable<int> p_n_factura, [NUMBER(14, 2)] Nullable<decimal> p_i_linext, [NUMBER(14, 5)] out Nullable<decimal> p_ptje_out, [NUMBER(14, 2)] out Nullable<decimal> p_importe_out);
        /// <summary>
        /// Returns an unconstrained NUMBER as Nullable&lt;decimal&gt;, not the NUMBER(8) that maps
        /// to Nullable&lt;int&gt; elsewhere. Feeding the result into an int parameter such as
        /// p_n_pedido needs an explicit cast. That cast truncates any fraction toward zero (12.9
        /// becomes 12) and throws OverflowException above 2,147,483,647.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.DAME_SIG_NUM_DOCUMENTO")]
        [return: NUMBER]
        public delegate Nullable<decimal> __DAME_SIG_NUM_DOCUMENTO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggofetip_cod, [VARCHAR2(8)] string p_ggpedtip_cod, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] Nullable<int> p_numero);
        /// <summary>
        /// Its delegate signature is identical to that of CALCULA_ESTADO_GGXXXCAB: a plain decimal
        /// in and a VARCHAR2(4) string out. Swapping one delegate type for the other in a Crear
        /// call would compile, so the type argument is the only thing keeping the two apart.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.DAME_ULTIMO_GGESTADO")]
        [return: VARCHAR2(4)]
        public delegate string __DAME_ULTIMO_GGESTADO(IDbTransaction p_transaccion, [NUMBER] decimal p_lisparam);
        /// <summary>
        /// Takes the three type/number pairs plus a p_alias string, and returns a string of up to
        /// 4000 characters.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.DAME_WHERE_DINAMICA_GGXXXCAB")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_WHERE_DINAMICA_GGXXXCAB(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggofetip_cod, [NUMBER(8)] Nullable<int> p_n_ofe, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] Nullable<int> p_n_pedido, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] Nullable<int> p_n_albaran, [VARCHAR2(4000)] string p_alias);
        /// <summary>
        /// Takes the three type/number pairs plus p_proceso and p_mostrar_traza_sn, in the same
        /// order as the tail of GGXXXCAB_DAME_CANTIDAD. The result is a string of up to 4000
        /// characters.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.DIME_TIPO_DOCUMENTO")]
        [return: VARCHAR2(4000)]
        public delegate string __DIME_TIPO_DOCUMENTO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggofetip_cod, [NUMBER(8)] Nullable<int> p_n_ofe, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] Nullable<int> p_n_pedido, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] Nullable<int> p_n_albaran, [VARCHAR2(4000)] string p_proceso, [VARCHAR2(4000)] string p_mostrar_traza_sn);
        /// <summary>
        /// Takes only the pedido and albaran pairs, with no ofe pair. They are followed by
        /// p_ggclipr_cod NUMBER(8) and p_su_ref_doc VARCHAR2(100).
        /// </summary>
        [Nombre("GGXXXCAB_PKG.EXISTE_SREFER_IGUAL")]
        [return: VARCHAR2(4000)]
        public delegate string __EXISTE_SREFER_IGUAL(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] Nullable<int> p_n_pedido, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] Nullable<int> p_n_albaran, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [VARCHAR2(100)] string p_su_ref_doc);
        /// <summary>
        /// Starts with the same six arguments as ACTUALIZA_DATOS_GGESTCAMPA, in the same order,
        /// then goes straight to p_tipo_docum. It has no p_ggestcampa_old, p_proceso or p_lista.
        /// The return is void.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.GENERA_DATOS_DERIVADOS")]
        public delegate void __GENERA_DATOS_DERIVADOS(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggxxxtip_cod, [NUMBER(8)] Nullable<int> p_n_docum, [VARCHAR2(10)] string p_ggestcampa_cod, [VARCHAR2(4000)] string p_tipo_docum);
        /// <summary>
        /// Identifies the document by p_ggxxxtip_cod and p_n_docum plus p_tipo_docum, not by the
        /// three type/number pairs. A nullable DATE p_f_docum sits between p_n_docum and
        /// p_tipo_docum. The result is a string of up to 4000 characters.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.GGCLIPR_COMPROBAR")]
        [return: VARCHAR2(4000)]
        public delegate string __GGCLIPR_COMPROBAR(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [VARCHAR2(20)] string p_rsocial_condi, [VARCHAR2(4)] string p_rsoccondi_cod, [VARCHAR2(8)] string p_ggxxxtip_cod, [NUMBER(8)] Nullable<int> p_n_docum, [DATE] Nullable<DateTime> p_f_docum, [VARCHAR2(4000)] string p_tipo_docum, [VARCHAR2(4000)] string p_opcion, [NUMBER] Nullable<decimal> p_id_lisparam);
        /// <summary>
        /// Twenty-two of the twenty-nine parameters are ref. Each one carries the caller's current
        /// value in and can be overwritten in place. Only the transaction, p_empgrupo_cod,
        /// p_emp_cod, p_tip_vc, the two p_ggestcampa values and the final p_proceso are passed in
        /// one way only. C# requires every ref variable to be definitely assigned before the call,
        /// even one whose value the caller does not care about.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.GGCLIPR_DATOS_DEFECTO")]
        public delegate void __GGCLIPR_DATOS_DEFECTO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER(8)] ref Nullable<int> p_ggclipr_cod, [VARCHAR2(10)] string p_ggestcampa_cod, [VARCHAR2(10)] string p_ggestcampa_old, [VARCHAR2(20)] ref string p_rsocial_opc, [VARCHAR2(6)] ref string p_rsocdir_fac, [VARCHAR2(20)] ref string p_rsocial_condi, [VARCHAR2(4)] ref string p_rsoccondi_def, [VARCHAR2(4)] ref string p_rsocvacnom_cod, [VARCHAR2(4)] ref string p_rsocdomic_cod, [VARCHAR2(6)] ref string p_rsocdir_env, [VARCHAR2(1)] ref string p_portpag_sn, [VARCHAR2(20)] ref string p_origen_portpag, [VARCHAR2(1)] ref string p_albval_sn, [NUMBER(2)] ref Nullable<int> p_gvfacnivel_cod, [VARCHAR2(4)] ref string p_ggmenvio_cod, [VARCHAR2(10)] ref string p_ggvehiculo_cod, [VARCHAR2(4)] ref string p_monedas_cod, [NUMBER(8)] ref Nullable<int> p_central_cod, [VARCHAR2(4)] ref string p_gatariftip_def, [VARCHAR2(25)] ref string p_gatariftip_desc, [NUMBER(8)] ref Nullable<int> p_gvagente_cod, [NUMBER(8)] ref Nullable<int> p_ggclipr_fac, [VARCHAR2(20)] ref string p_rsocial_direnv, [VARCHAR2(100)] ref string p_su_ref_xxx, [VARCHAR2(4000)] string p_proceso);
        /// <summary>
        /// Returns its two results only through out parameters: p_modificable_sn, up to 4000
        /// characters, and p_usrrol_cod, up to 30. p_ggbloqsit_n_sec is NUMBER(4), so it holds
        /// values up to 9999.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.GGESTADO_COD_MODIFICABLE_SN")]
        public delegate void __GGESTADO_COD_MODIFICABLE_SN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(4000)] string p_tipo_documento, [VARCHAR2(4)] string p_ggestado_cod, [NUMBER(4)] Nullable<int> p_ggbloqsit_n_sec, [VARCHAR2(4000)] out string p_modificable_sn, [VARCHAR2(30)] out string p_usrrol_cod);
        /// <summary>
        /// Takes the three type/number pairs, then p_opcion and a nullable NUMBER named
        /// p_id_lista_param_opc. The return is void.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.GGXXXCAB_ACTUALIZAR_I_TOTALES")]
        public delegate void __GGXXXCAB_ACTUALIZAR_I_TOTALES(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggofetip_cod, [NUMBER(8)] Nullable<int> p_n_ofe, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] Nullable<int> p_n_pedido, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] Nullable<int> p_n_albaran, [VARCHAR2(4000)] string p_opcion, [NUMBER] Nullable<decimal> p_id_lista_param_opc);
        /// <summary>
        /// Takes the generic description of a document, meaning the type code, number, line and
        /// p_tipo_docum. It returns through nine out parameters the three groups of type code,
        /// number and line for ofe, pedido and albaran. GGXXXCAB_DAME_CAMPOS_TIPO has the reverse
        /// shape. In both, p_n_lin_alb is a VARCHAR2(4) string, while p_n_lin_ofe and p_n_lin_ped
        /// are NUMBER(4) ints.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.GGXXXCAB_DAME_CAMPOS_DOCUM")]
        public delegate void __GGXXXCAB_DAME_CAMPOS_DOCUM(IDbTransaction p_transaccion, [VARCHAR2(8)] string p_ggxxxtip_cod, [NUMBER(8)] Nullable<int> p_n_docum, [NUMBER(4)] Nullable<int> p_n_lin, [VARCHAR2(4000)] string p_tipo_docum, [VARCHAR2(8)] out string p_ggofetip_cod, [NUMBER(8)] out Nullable<int> p_n_ofe, [NUMBER(4)] out Nullable<int> p_n_lin_ofe, [VARCHAR2(8)] out string p_ggpedtip_cod, [NUMBER(8)] out Nullable<int> p_n_pedido, [NUMBER(4)] out Nullable<int> p_n_lin_ped, [VARCHAR2(8)] out string p_ggalbtip_cod, [NUMBER(8)] out Nullable<int> p_n_albaran, [VARCHAR2(4)] out string p_n_lin_alb);
        /// <summary>
        /// The inverse shape of GGXXXCAB_DAME_CAMPOS_DOCUM: the nine ofe, pedido and albaran values
        /// go in, and the type code, number, line and p_tipo_docum come back as out parameters. The
        /// outputs of one call line up, position for position, with the inputs of the other.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.GGXXXCAB_DAME_CAMPOS_TIPO")]
        public delegate void __GGXXXCAB_DAME_CAMPOS_TIPO(IDbTransaction p_transaccion, [VARCHAR2(8)] string p_ggofetip_cod, [NUMBER(8)] Nullable<int> p_n_ofe, [NUMBER(4)] Nullable<int> p_n_lin_ofe, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] Nullable<int> p_n_pedido, [NUMBER(4)] Nullable<int> p_n_lin_ped, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] Nullable<int> p_n_albaran, [VARCHAR2(4)] string p_n_lin_alb, [VARCHAR2(8)] out string p_ggxxxtip_cod, [NUMBER(8)] out Nullable<int> p_n_docum, [NUMBER(4)] out Nullable<int> p_n_lin, [VARCHAR2(4000)] out string p_tipo_docum);
        /// <summary>
        /// After the company fields come three groups of type code, number and line, where the
        /// albaran line is again a string. Then follow a client code, a nullable DATE, a
        /// VARCHAR2(4) unit code and two 4000-character strings, making seventeen inputs in all.
        /// The result is an unconstrained NUMBER returned as Nullable&lt;decimal&gt;.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.GGXXXCAB_DAME_CANTIDAD")]
        [return: NUMBER]
        public delegate Nullable<decimal> __GGXXXCAB_DAME_CANTIDAD(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggofetip_cod, [NUMBER(8)] Nullable<int> p_n_ofe, [NUMBER(4)] Nullable<int> p_n_lin_ofe, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] Nullable<int> p_n_pedido, [NUMBER(4)] Nullable<int> p_n_lin_ped, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] Nullable<int> p_n_albaran, [VARCHAR2(4)] string p_n_lin_alb, [NUMBER(8)] Nullable<int> p_ggclipr_cod, [DATE] Nullable<DateTime> p_fecha, [VARCHAR2(4)] string p_gaunitip_dest, [VARCHAR2(4000)] string p_proceso, [VARCHAR2(4000)] string p_mostrar_traza_sn);
        /// <summary>
        /// Takes the three type/number pairs, then six strings. Among them is p_ggestado_cod
        /// VARCHAR2(4), and p_hist_sn is a single character. p_ggxxxcab_ggestado_perm is annotated
        /// VARCHAR2(400), and the rest are 4000. The result is a string.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.GGXXXCAB_ENTREGABLE_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __GGXXXCAB_ENTREGABLE_SN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggofetip_cod, [NUMBER(8)] Nullable<int> p_n_ofe, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] Nullable<int> p_n_pedido, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] Nullable<int> p_n_albaran, [VARCHAR2(4)] string p_ggestado_cod, [VARCHAR2(1)] string p_hist_sn, [VARCHAR2(4000)] string p_proceso, [VARCHAR2(4000)] string p_solo_consulta_sn, [VARCHAR2(400)] string p_ggxxxcab_ggestado_perm, [VARCHAR2(4000)] string p_param_indicado_sn);
        /// <summary>
        /// A void routine with a nullable single-number input, the same shape as
        /// DAME_CAMPOS_GGXXXCAB.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.GGXXXCAB_PORTPAG")]
        public delegate void __GGXXXCAB_PORTPAG(IDbTransaction p_transaccion, [NUMBER] Nullable<decimal> p_id_lisparam);
        /// <summary>
        /// Six VARCHAR2(4000) flags follow the three type/number/line groups, in the fixed order
        /// lin, dtol, dtoc, impu, lcomi, cab. All six are strings, so two swapped positional
        /// arguments still compile. Named arguments at the call site keep each flag with its
        /// parameter.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.GGXXXCAB_RECALCULAR")]
        public delegate void __GGXXXCAB_RECALCULAR(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggofetip_cod, [NUMBER(8)] Nullable<int> p_n_ofe, [NUMBER(4)] Nullable<int> p_n_lin_ofe, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] Nullable<int> p_n_pedido, [NUMBER(4)] Nullable<int> p_n_lin_ped, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] Nullable<int> p_n_albaran, [VARCHAR2(4)] string p_n_lin_alb, [VARCHAR2(4000)] string p_recalcular_ggxxxlin_sn, [VARCHAR2(4000)] string p_recalcular_ggxxxdtol_sn, [VARCHAR2(4000)] string p_recalcular_ggxxxdtoc_sn, [VARCHAR2(4000)] string p_recalcular_ggxxximpu_sn, [VARCHAR2(4000)] string p_recalcular_ggxxxlcomi_sn, [VARCHAR2(4000)] string p_recalcular_ggxxxcab_sn);
        /// <summary>
        /// A void routine with a plain decimal input. It is the last of the six single-number
        /// routines for which the compiler does not accept null.
        /// </summary>
        [Nombre("GGXXXCAB_PKG.RECALCULA_DOCUM_SEGUN_PARIDAD")]
        public delegate void __RECALCULA_DOCUM_SEGUN_PARIDAD(IDbTransaction p_transaccion, [NUMBER] decimal p_lisparam);

        /// <summary>
        /// This wrapper and every one below follow the same three steps. First, take the connection
        /// from the transaction. Second, obtain the delegate. Third, invoke it. Failures in either
        /// of the last two steps are rethrown as DalrazoException, carrying only the original
        /// message and the procedure name.
        /// </summary>
        public static void ACTUALIZA_DATOS_GGESTCAMPA(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggxxxtip_cod, System.Nullable<int> p_n_docum, string p_ggestcampa_cod, string p_ggestcampa_old, string p_tipo_docum, string p_proceso, System.Nullable<decimal> p_lista) {
            // Read before either try block. If p_transaccion is null, a NullReferenceException
            // reaches the caller as it is instead of being turned into DalrazoException. The same
            // is true in every method of this class.
            var v_conexion = p_transaccion.Connection;
            // Declared outside the try so it stays in scope for the second block. C# treats it as
            // definitely assigned there because the first catch always throws.
            __ACTUALIZA_DATOS_GGESTCAMPA v__ACTUALIZA_DATOS_GGESTCAMPA;
            // The generic type argument is the only thing that tells Crear which delegate, and so
            // which annotated routine, to produce. The result is kept only in this local and is
            // requested again on each call.
            try { v__ACTUALIZA_DATOS_GGESTCAMPA = v_conexion.Crear<__ACTUALIZA_DATOS_GGESTCAMPA>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.ACTUALIZA_DATOS_GGESTCAMPA"); }
            // Arguments are forwarded by position, in the order the delegate declares them.
            // Adjacent strings or nullable ints that were reordered in either declaration would
            // still compile and would silently exchange values.
            try { v__ACTUALIZA_DATOS_GGESTCAMPA.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggxxxtip_cod, p_n_docum, p_ggestcampa_cod, p_ggestcampa_old, p_tipo_docum, p_proceso, p_lista); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.ACTUALIZA_DATOS_GGESTCAMPA"); }
        }
        public static void ACTUALIZA_ESTADO_DOCUM(System.Data.IDbTransaction p_transaccion, decimal p_lisparam) {
            var v_conexion = p_transaccion.Connection;
            __ACTUALIZA_ESTADO_DOCUM v__ACTUALIZA_ESTADO_DOCUM;
            // The delegate is obtained again on every call and dropped when the method returns.
            // Nothing about it is stored in this class.
            try { v__ACTUALIZA_ESTADO_DOCUM = v_conexion.Crear<__ACTUALIZA_ESTADO_DOCUM>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.ACTUALIZA_ESTADO_DOCUM"); }
            // A plain decimal is passed through, so no null can reach the routine from this
            // method.
            try { v__ACTUALIZA_ESTADO_DOCUM.Invoke(p_transaccion, p_lisparam); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.ACTUALIZA_ESTADO_DOCUM"); }
        }
        public static void AL_FINALIZAR_DOCUMENTO(System.Data.IDbTransaction p_transaccion, System.Nullable<decimal> p_id_lisparam) {
            var v_conexion = p_transaccion.Connection;
            __AL_FINALIZAR_DOCUMENTO v__AL_FINALIZAR_DOCUMENTO;
            try { v__AL_FINALIZAR_DOCUMENTO = v_conexion.Crear<__AL_FINALIZAR_DOCUMENTO>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.AL_FINALIZAR_DOCUMENTO"); }
            // A null p_id_lisparam passes through unchanged. This method adds no check of its own.
            try { v__AL_FINALIZAR_DOCUMENTO.Invoke(p_transaccion, p_id_lisparam); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.AL_FINALIZAR_DOCUMENTO"); }
        }
        public static void CALCULA_DOCUM_SEGUN_OPC(System.Data.IDbTransaction p_transaccion, System.Nullable<decimal> p_id_lisparam) {
            var v_conexion = p_transaccion.Connection;
            __CALCULA_DOCUM_SEGUN_OPC v__CALCULA_DOCUM_SEGUN_OPC;
            try { v__CALCULA_DOCUM_SEGUN_OPC = v_conexion.Crear<__CALCULA_DOCUM_SEGUN_OPC>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.CALCULA_DOCUM_SEGUN_OPC"); }
            // The call is void, so completing without an exception is the only outcome visible to
            // the caller.
            try { v__CALCULA_DOCUM_SEGUN_OPC.Invoke(p_transaccion, p_id_lisparam); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.CALCULA_DOCUM_SEGUN_OPC"); }
        }
        public static string CALCULA_ESTADO_GGXXXCAB(System.Data.IDbTransaction p_transaccion, decimal p_lisparam) {
            var v_conexion = p_transaccion.Connection;
            __CALCULA_ESTADO_GGXXXCAB v__CALCULA_ESTADO_GGXXXCAB;
            try { v__CALCULA_ESTADO_GGXXXCAB = v_conexion.Crear<__CALCULA_ESTADO_GGXXXCAB>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.CALCULA_ESTADO_GGXXXCAB"); }
            // The string from Invoke is returned inside the try, unchanged. A null result passes
            // through as null, and no trimming or length check is done on the way out.
            try { return v__CALCULA_ESTADO_GGXXXCAB.Invoke(p_transaccion, p_lisparam); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.CALCULA_ESTADO_GGXXXCAB"); }
        }
        public static System.Nullable<int> CENTRAL_PRECIOS(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_tipo_docum, string p_ggxxxtip_cod, System.Nullable<int> p_n_docum, string p_proceso, string p_gaart_cod, string p_opcion) {
            var v_conexion = p_transaccion.Connection;
            __CENTRAL_PRECIOS v__CENTRAL_PRECIOS;
            try { v__CENTRAL_PRECIOS = v_conexion.Crear<__CENTRAL_PRECIOS>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.CENTRAL_PRECIOS"); }
            // The Nullable<int> result goes back untouched. Callers must test HasValue before
            // reading Value.
            try { return v__CENTRAL_PRECIOS.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_tipo_docum, p_ggxxxtip_cod, p_n_docum, p_proceso, p_gaart_cod, p_opcion); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.CENTRAL_PRECIOS"); }
        }
        public static string CONTROLAR_HIST_SN_TEORICO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, System.Nullable<int> p_n_ofe, string p_ggpedtip_cod, System.Nullable<int> p_n_pedido, string p_ggalbtip_cod, System.Nullable<int> p_n_albaran, string p_proceso, string p_opcion, System.Nullable<decimal> p_id_listparam) {
            var v_conexion = p_transaccion.Connection;
            __CONTROLAR_HIST_SN_TEORICO v__CONTROLAR_HIST_SN_TEORICO;
            try { v__CONTROLAR_HIST_SN_TEORICO = v_conexion.Crear<__CONTROLAR_HIST_SN_TEORICO>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.CONTROLAR_HIST_SN_TEORICO"); }
            // Thirteen arguments are forwarded in declared order. Because the three pairs
            // alternate string and int, a mix-up between pairs would compile as long as the
            // positions still matched by type.
            try { return v__CONTROLAR_HIST_SN_TEORICO.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_ggpedtip_cod, p_n_pedido, p_ggalbtip_cod, p_n_albaran, p_proceso, p_opcion, p_id_listparam); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.CONTROLAR_HIST_SN_TEORICO"); }
        }
        public static string CONTROL_CAMBIO_ESTADO(System.Data.IDbTransaction p_transaccion, decimal p_lisparam) {
            var v_conexion = p_transaccion.Connection;
            __CONTROL_CAMBIO_ESTADO v__CONTROL_CAMBIO_ESTADO;
            try { v__CONTROL_CAMBIO_ESTADO = v_conexion.Crear<__CONTROL_CAMBIO_ESTADO>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.CONTROL_CAMBIO_ESTADO"); }
            // The string returned inside the try goes back unchanged.
            try { return v__CONTROL_CAMBIO_ESTADO.Invoke(p_transaccion, p_lisparam); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.CONTROL_CAMBIO_ESTADO"); }
        }
        public static string DAME_ALMACENES_DOCUMENTO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, string p_ggpedtip_cod, string p_ggalbtip_cod, System.Nullable<int> p_numero) {
            var v_conexion = p_transaccion.Connection;
            __DAME_ALMACENES_DOCUMENTO v__DAME_ALMACENES_DOCUMENTO;
            try { v__DAME_ALMACENES_DOCUMENTO = v_conexion.Crear<__DAME_ALMACENES_DOCUMENTO>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_ALMACENES_DOCUMENTO"); }
            // p_numero is forwarded as the single number for all three type codes.
            try { return v__DAME_ALMACENES_DOCUMENTO.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_ggpedtip_cod, p_ggalbtip_cod, p_numero); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_ALMACENES_DOCUMENTO"); }
        }
        public static void DAME_ALMACEN_TRASPASO(System.Data.IDbTransaction p_transaccion, decimal p_lisparam) {
            var v_conexion = p_transaccion.Connection;
            __DAME_ALMACEN_TRASPASO v__DAME_ALMACEN_TRASPASO;
            try { v__DAME_ALMACEN_TRASPASO = v_conexion.Crear<__DAME_ALMACEN_TRASPASO>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_ALMACEN_TRASPASO"); }
            // A void call with a plain decimal, so completing without an exception is the only
            // result visible here.
            try { v__DAME_ALMACEN_TRASPASO.Invoke(p_transaccion, p_lisparam); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_ALMACEN_TRASPASO"); }
        }
        public static void DAME_CAMPOS_GGXXXCAB(System.Data.IDbTransaction p_transaccion, System.Nullable<decimal> p_id_lisparam) {
            var v_conexion = p_transaccion.Connection;
            __DAME_CAMPOS_GGXXXCAB v__DAME_CAMPOS_GGXXXCAB;
            try { v__DAME_CAMPOS_GGXXXCAB = v_conexion.Crear<__DAME_CAMPOS_GGXXXCAB>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_CAMPOS_GGXXXCAB"); }
            // The nullable argument is forwarded unchanged.
            try { v__DAME_CAMPOS_GGXXXCAB.Invoke(p_transaccion, p_id_lisparam); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_CAMPOS_GGXXXCAB"); }
        }
        public static System.Nullable<decimal> DAME_DECIMALES_MONEDA_DOCUM(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, System.Nullable<int> p_n_ofe, string p_ggpedtip_cod, System.Nullable<int> p_n_pedido, string p_ggalbtip_cod, System.Nullable<int> p_n_albaran, string p_monedas_cod, string p_opcion, System.Nullable<decimal> p_id_listparam) {
            var v_conexion = p_transaccion.Connection;
            __DAME_DECIMALES_MONEDA_DOCUM v__DAME_DECIMALES_MONEDA_DOCUM;
            try { v__DAME_DECIMALES_MONEDA_DOCUM = v_conexion.Crear<__DAME_DECIMALES_MONEDA_DOCUM>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_DECIMALES_MONEDA_DOCUM"); }
            // The Nullable<decimal> result goes back as it is. No rounding or scale adjustment
            // happens in between.
            try { return v__DAME_DECIMALES_MONEDA_DOCUM.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_ggpedtip_cod, p_n_pedido, p_ggalbtip_cod, p_n_albaran, p_monedas_cod, p_opcion, p_id_listparam); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_DECIMALES_MONEDA_DOCUM"); }
        }
        public static System.Nullable<decimal> DAME_DOCUM_ENVIADO(System.Data.IDbTransaction p_transaccion, System.Nullable<decimal> p_id_lisparam) {
            var v_conexion = p_transaccion.Connection;
            __DAME_DOCUM_ENVIADO v__DAME_DOCUM_ENVIADO;
            try { v__DAME_DOCUM_ENVIADO = v_conexion.Crear<__DAME_DOCUM_ENVIADO>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_DOCUM_ENVIADO"); }
            // A null result passes straight back, because both sides of this call are nullable.
            try { return v__DAME_DOCUM_ENVIADO.Invoke(p_transaccion, p_id_lisparam); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_DOCUM_ENVIADO"); }
        }
        public static System.Nullable<decimal> DAME_DTO_MEDIO_CABECERA(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, System.Nullable<int> p_n_ofe, string p_ggpedtip_cod, System.Nullable<int> p_n_pedido, string p_ggalbtip_cod, System.Nullable<int> p_n_albaran, string p_cfivalibro_cod, string p_factutipo_cod, System.Nullable<int> p_n_factura, System.Nullable<decimal> p_i_linext) {
            var v_conexion = p_transaccion.Connection;
            __DAME_DTO_MEDIO_CABECERA v__DAME_DTO_MEDIO_CABECERA;
            try { v__DAME_DTO_MEDIO_CABECERA = v_conexion.Crear<__DAME_DTO_MEDIO_CABECERA>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_DTO_MEDIO_CABECERA"); }
            // p_i_linext goes through as a decimal. Its NUMBER(14,2) annotation is not checked by
            // anything in this method.
            try { return v__DAME_DTO_MEDIO_CABECERA.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_ggpedtip_cod, p_n_pedido, p_ggalbtip_cod, p_n_albaran, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_i_linext); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_DTO_MEDIO_CABECERA"); }
        }
        public static string DAME_GGESTCAMPA(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, System.Nullable<int> p_n_ofe, string p_ggpedtip_cod, System.Nullable<int> p_n_pedido, string p_ggalbtip_cod, System.Nullable<int> p_n_albaran) {
            var v_conexion = p_transaccion.Connection;
            __DAME_GGESTCAMPA v__DAME_GGESTCAMPA;
            try { v__DAME_GGESTCAMPA = v_conexion.Crear<__DAME_GGESTCAMPA>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_GGESTCAMPA"); }
            // The string result goes back unchanged.
            try { return v__DAME_GGESTCAMPA.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_ggpedtip_cod, p_n_pedido, p_ggalbtip_cod, p_n_albaran); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_GGESTCAMPA"); }
        }
        public static void DAME_GGXXXTIP_DEFECTO(System.Data.IDbTransaction p_transaccion, System.Nullable<decimal> p_id_listparam) {
            var v_conexion = p_transaccion.Connection;
            __DAME_GGXXXTIP_DEFECTO v__DAME_GGXXXTIP_DEFECTO;
            try { v__DAME_GGXXXTIP_DEFECTO = v_conexion.Crear<__DAME_GGXXXTIP_DEFECTO>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_GGXXXTIP_DEFECTO"); }
            // A void call with a nullable input, forwarded unchanged.
            try { v__DAME_GGXXXTIP_DEFECTO.Invoke(p_transaccion, p_id_listparam); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_GGXXXTIP_DEFECTO"); }
        }
        public static void DAME_PARIDADES_DOCUM(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, System.Nullable<int> p_n_ofe, string p_ggpedtip_cod, System.Nullable<int> p_n_pedido, string p_ggalbtip_cod, System.Nullable<int> p_n_albaran, string p_cfivalibro_cod, string p_factutipo_cod, System.Nullable<int> p_n_factura, System.Nullable<decimal> p_i_paridad, string p_parifija_sn, System.Nullable<System.DateTime> p_f_docum, string p_importe_o_precio, ref string p_monedas_doc, ref System.Nullable<int> p_n_decim_doc, out string p_monedas_emp, out string p_monedas_grp, out System.Nullable<decimal> p_i_paridad_emp, out System.Nullable<decimal> p_i_paridad_grp, out System.Nullable<int> p_n_decim_emp, out System.Nullable<int> p_n_decim_grp) {
            var v_conexion = p_transaccion.Connection;
            __DAME_PARIDADES_DOCUM v__DAME_PARIDADES_DOCUM;
            try { v__DAME_PARIDADES_DOCUM = v_conexion.Crear<__DAME_PARIDADES_DOCUM>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_PARIDADES_DOCUM"); }
            // ref and out are repeated at the call site, so the delegate reads and writes the
            // caller's own variables directly. C# needs every out parameter assigned before a
            // normal return. That holds here because Invoke assigns them, and any failure leaves
            // through the throwing catch.
            try { v__DAME_PARIDADES_DOCUM.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_ggpedtip_cod, p_n_pedido, p_ggalbtip_cod, p_n_albaran, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_i_paridad, p_parifija_sn, p_f_docum, p_importe_o_precio, ref p_monedas_doc, ref p_n_decim_doc, out p_monedas_emp, out p_monedas_grp, out p_i_paridad_emp, out p_i_paridad_grp, out p_n_decim_emp, out p_n_decim_grp); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_PARIDADES_DOCUM"); }
        }
        public static string DAME_PARIFIJA_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, string p_ggpedtip_cod, string p_ggalbtip_cod, string p_gatariftip_cod, System.Nullable<System.DateTime> p_fecha, string p_monedas_cod_emp, string p_monedas_cod_doc, string p_ggxxxcab_parifija_sn, string p_proceso, string p_mostrar_traza_sn) {
            var v_conexion = p_transaccion.Connection;
            __DAME_PARIFIJA_SN v__DAME_PARIFIJA_SN;
            try { v__DAME_PARIFIJA_SN = v_conexion.Crear<__DAME_PARIFIJA_SN>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_PARIFIJA_SN"); }
            // Thirteen arguments follow the transaction in declared order. The string result goes
            // back unchanged.
            try { return v__DAME_PARIFIJA_SN.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_ggpedtip_cod, p_ggalbtip_cod, p_gatariftip_cod, p_fecha, p_monedas_cod_emp, p_monedas_cod_doc, p_ggxxxcab_parifija_sn, p_proceso, p_mostrar_traza_sn); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_PARIFIJA_SN"); }
        }
        public static void DAME_PTJE_IMPORTE_GGXXXDTOC(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, System.Nullable<int> p_n_ofe, string p_ggpedtip_cod, System.Nullable<int> p_n_pedido, string p_ggalbtip_cod, System.Nullable<int> p_n_albaran, string p_cfivalibro_cod, string p_factutipo_cod, System.Nullable<int> p_n_factura, System.Nullable<decimal> p_i_linext, out System.Nullable<decimal> p_ptje_out, out System.Nullable<decimal> p_importe_out) {
            var v_conexion = p_transaccion.Connection;
            __DAME_PTJE_IMPORTE_GGXXXDTOC v__DAME_PTJE_IMPORTE_GGXXXDTOC;
            try { v__DAME_PTJE_IMPORTE_GGXXXDTOC = v_conexion.Crear<__DAME_PTJE_IMPORTE_GGXXXDTOC>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_PTJE_IMPORTE_GGXXXDTOC"); }
            // Both out values are assigned by Invoke, so they are set by the time this method
            // returns normally. If Invoke throws, the catch throws in turn, so no path returns
            // with them unset.
            try { v__DAME_PTJE_IMPORTE_GGXXXDTOC.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_ggpedtip_cod, p_n_pedido, p_ggalbtip_cod, p_n_albaran, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_i_linext, out p_ptje_out, out p_importe_out); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_PTJE_IMPORTE_GGXXXDTOC"); }
        }
        public static System.Nullable<decimal> DAME_SIG_NUM_DOCUMENTO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, string p_ggpedtip_cod, string p_ggalbtip_cod, System.Nullable<int> p_numero) {
            var v_conexion = p_transaccion.Connection;
            __DAME_SIG_NUM_DOCUMENTO v__DAME_SIG_NUM_DOCUMENTO;
            try { v__DAME_SIG_NUM_DOCUMENTO = v_conexion.Crear<__DAME_SIG_NUM_DOCUMENTO>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_SIG_NUM_DOCUMENTO"); }
            // The result comes back as Nullable<decimal>, while p_numero was passed in as
            // Nullable<int>.
            try { return v__DAME_SIG_NUM_DOCUMENTO.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_ggpedtip_cod, p_ggalbtip_cod, p_numero); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_SIG_NUM_DOCUMENTO"); }
        }
        public static string DAME_ULTIMO_GGESTADO(System.Data.IDbTransaction p_transaccion, decimal p_lisparam) {
            var v_conexion = p_transaccion.Connection;
            __DAME_ULTIMO_GGESTADO v__DAME_ULTIMO_GGESTADO;
            try { v__DAME_ULTIMO_GGESTADO = v_conexion.Crear<__DAME_ULTIMO_GGESTADO>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_ULTIMO_GGESTADO"); }
            // The VARCHAR2(4) string goes back unchanged, with no null check.
            try { return v__DAME_ULTIMO_GGESTADO.Invoke(p_transaccion, p_lisparam); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_ULTIMO_GGESTADO"); }
        }
        public static string DAME_WHERE_DINAMICA_GGXXXCAB(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, System.Nullable<int> p_n_ofe, string p_ggpedtip_cod, System.Nullable<int> p_n_pedido, string p_ggalbtip_cod, System.Nullable<int> p_n_albaran, string p_alias) {
            var v_conexion = p_transaccion.Connection;
            __DAME_WHERE_DINAMICA_GGXXXCAB v__DAME_WHERE_DINAMICA_GGXXXCAB;
            try { v__DAME_WHERE_DINAMICA_GGXXXCAB = v_conexion.Crear<__DAME_WHERE_DINAMICA_GGXXXCAB>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_WHERE_DINAMICA_GGXXXCAB"); }
            // The string result goes back unchanged.
            try { return v__DAME_WHERE_DINAMICA_GGXXXCAB.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_ggpedtip_cod, p_n_pedido, p_ggalbtip_cod, p_n_albaran, p_alias); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DAME_WHERE_DINAMICA_GGXXXCAB"); }
        }
        public static string DIME_TIPO_DOCUMENTO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, System.Nullable<int> p_n_ofe, string p_ggpedtip_cod, System.Nullable<int> p_n_pedido, string p_ggalbtip_cod, System.Nullable<int> p_n_albaran, string p_proceso, string p_mostrar_traza_sn) {
            var v_conexion = p_transaccion.Connection;
            __DIME_TIPO_DOCUMENTO v__DIME_TIPO_DOCUMENTO;
            try { v__DIME_TIPO_DOCUMENTO = v_conexion.Crear<__DIME_TIPO_DOCUMENTO>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DIME_TIPO_DOCUMENTO"); }
            // The string result goes back unchanged.
            try { return v__DIME_TIPO_DOCUMENTO.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_ggpedtip_cod, p_n_pedido, p_ggalbtip_cod, p_n_albaran, p_proceso, p_mostrar_traza_sn); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.DIME_TIPO_DOCUMENTO"); }
        }
        public static string EXISTE_SREFER_IGUAL(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, System.Nullable<int> p_n_pedido, string p_ggalbtip_cod, System.Nullable<int> p_n_albaran, System.Nullable<int> p_ggclipr_cod, string p_su_ref_doc) {
            var v_conexion = p_transaccion.Connection;
            __EXISTE_SREFER_IGUAL v__EXISTE_SREFER_IGUAL;
            try { v__EXISTE_SREFER_IGUAL = v_conexion.Crear<__EXISTE_SREFER_IGUAL>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.EXISTE_SREFER_IGUAL"); }
            // The pedido and albaran pairs are forwarded without any ofe pair.
            try { return v__EXISTE_SREFER_IGUAL.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggalbtip_cod, p_n_albaran, p_ggclipr_cod, p_su_ref_doc); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.EXISTE_SREFER_IGUAL"); }
        }
        public static void GENERA_DATOS_DERIVADOS(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggxxxtip_cod, System.Nullable<int> p_n_docum, string p_ggestcampa_cod, string p_tipo_docum) {
            var v_conexion = p_transaccion.Connection;
            __GENERA_DATOS_DERIVADOS v__GENERA_DATOS_DERIVADOS;
            try { v__GENERA_DATOS_DERIVADOS = v_conexion.Crear<__GENERA_DATOS_DERIVADOS>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GENERA_DATOS_DERIVADOS"); }
            // A void call, so only an exception tells the caller that something went wrong.
            try { v__GENERA_DATOS_DERIVADOS.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggxxxtip_cod, p_n_docum, p_ggestcampa_cod, p_tipo_docum); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GENERA_DATOS_DERIVADOS"); }
        }
        public static string GGCLIPR_COMPROBAR(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, string p_rsocial_condi, string p_rsoccondi_cod, string p_ggxxxtip_cod, System.Nullable<int> p_n_docum, System.Nullable<System.DateTime> p_f_docum, string p_tipo_docum, string p_opcion, System.Nullable<decimal> p_id_lisparam) {
            var v_conexion = p_transaccion.Connection;
            __GGCLIPR_COMPROBAR v__GGCLIPR_COMPROBAR;
            try { v__GGCLIPR_COMPROBAR = v_conexion.Crear<__GGCLIPR_COMPROBAR>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGCLIPR_COMPROBAR"); }
            // The string result goes back unchanged, after thirteen arguments in declared order.
            try { return v__GGCLIPR_COMPROBAR.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_rsocial_condi, p_rsoccondi_cod, p_ggxxxtip_cod, p_n_docum, p_f_docum, p_tipo_docum, p_opcion, p_id_lisparam); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGCLIPR_COMPROBAR"); }
        }
        public static void GGCLIPR_DATOS_DEFECTO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, ref System.Nullable<int> p_ggclipr_cod, string p_ggestcampa_cod, string p_ggestcampa_old, ref string p_rsocial_opc, ref string p_rsocdir_fac, ref string p_rsocial_condi, ref string p_rsoccondi_def, ref string p_rsocvacnom_cod, ref string p_rsocdomic_cod, ref string p_rsocdir_env, ref string p_portpag_sn, ref string p_origen_portpag, ref string p_albval_sn, ref System.Nullable<int> p_gvfacnivel_cod, ref string p_ggmenvio_cod, ref string p_ggvehiculo_cod, ref string p_monedas_cod, ref System.Nullable<int> p_central_cod, ref string p_gatariftip_def, ref string p_gatariftip_desc, ref System.Nullable<int> p_gvagente_cod, ref System.Nullable<int> p_ggclipr_fac, ref string p_rsocial_direnv, ref string p_su_ref_xxx, string p_proceso) {
            var v_conexion = p_transaccion.Connection;
            __GGCLIPR_DATOS_DEFECTO v__GGCLIPR_DATOS_DEFECTO;
            try { v__GGCLIPR_DATOS_DEFECTO = v_conexion.Crear<__GGCLIPR_DATOS_DEFECTO>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGCLIPR_DATOS_DEFECTO"); }
            // The twenty-two ref arguments alias the caller's variables. Any value the routine
            // writes back is visible to the caller as soon as Invoke returns.
            try { v__GGCLIPR_DATOS_DEFECTO.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, ref p_ggclipr_cod, p_ggestcampa_cod, p_ggestcampa_old, ref p_rsocial_opc, ref p_rsocdir_fac, ref p_rsocial_condi, ref p_rsoccondi_def, ref p_rsocvacnom_cod, ref p_rsocdomic_cod, ref p_rsocdir_env, ref p_portpag_sn, ref p_origen_portpag, ref p_albval_sn, ref p_gvfacnivel_cod, ref p_ggmenvio_cod, ref p_ggvehiculo_cod, ref p_monedas_cod, ref p_central_cod, ref p_gatariftip_def, ref p_gatariftip_desc, ref p_gvagente_cod, ref p_ggclipr_fac, ref p_rsocial_direnv, ref p_su_ref_xxx, p_proceso); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGCLIPR_DATOS_DEFECTO"); }
        }
        public static void GGESTADO_COD_MODIFICABLE_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_tipo_documento, string p_ggestado_cod, System.Nullable<int> p_ggbloqsit_n_sec, out string p_modificable_sn, out string p_usrrol_cod) {
            var v_conexion = p_transaccion.Connection;
            __GGESTADO_COD_MODIFICABLE_SN v__GGESTADO_COD_MODIFICABLE_SN;
            try { v__GGESTADO_COD_MODIFICABLE_SN = v_conexion.Crear<__GGESTADO_COD_MODIFICABLE_SN>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGESTADO_COD_MODIFICABLE_SN"); }
            // Both outputs are filled by Invoke. If it throws, the rethrow in the catch keeps this
            // method from returning with them unassigned.
            try { v__GGESTADO_COD_MODIFICABLE_SN.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_tipo_documento, p_ggestado_cod, p_ggbloqsit_n_sec, out p_modificable_sn, out p_usrrol_cod); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGESTADO_COD_MODIFICABLE_SN"); }
        }
        public static void GGXXXCAB_ACTUALIZAR_I_TOTALES(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, System.Nullable<int> p_n_ofe, string p_ggpedtip_cod, System.Nullable<int> p_n_pedido, string p_ggalbtip_cod, System.Nullable<int> p_n_albaran, string p_opcion, System.Nullable<decimal> p_id_lista_param_opc) {
            var v_conexion = p_transaccion.Connection;
            __GGXXXCAB_ACTUALIZAR_I_TOTALES v__GGXXXCAB_ACTUALIZAR_I_TOTALES;
            try { v__GGXXXCAB_ACTUALIZAR_I_TOTALES = v_conexion.Crear<__GGXXXCAB_ACTUALIZAR_I_TOTALES>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGXXXCAB_ACTUALIZAR_I_TOTALES"); }
            // Twelve arguments are forwarded, and the call is void.
            try { v__GGXXXCAB_ACTUALIZAR_I_TOTALES.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_ggpedtip_cod, p_n_pedido, p_ggalbtip_cod, p_n_albaran, p_opcion, p_id_lista_param_opc); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGXXXCAB_ACTUALIZAR_I_TOTALES"); }
        }
        public static void GGXXXCAB_DAME_CAMPOS_DOCUM(System.Data.IDbTransaction p_transaccion, string p_ggxxxtip_cod, System.Nullable<int> p_n_docum, System.Nullable<int> p_n_lin, string p_tipo_docum, out string p_ggofetip_cod, out System.Nullable<int> p_n_ofe, out System.Nullable<int> p_n_lin_ofe, out string p_ggpedtip_cod, out System.Nullable<int> p_n_pedido, out System.Nullable<int> p_n_lin_ped, out string p_ggalbtip_cod, out System.Nullable<int> p_n_albaran, out string p_n_lin_alb) {
            var v_conexion = p_transaccion.Connection;
            __GGXXXCAB_DAME_CAMPOS_DOCUM v__GGXXXCAB_DAME_CAMPOS_DOCUM;
            try { v__GGXXXCAB_DAME_CAMPOS_DOCUM = v_conexion.Crear<__GGXXXCAB_DAME_CAMPOS_DOCUM>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGXXXCAB_DAME_CAMPOS_DOCUM"); }
            // The nine out values come straight from Invoke. If it throws, the caller gets
            // DalrazoException and none of these variables can be read afterward.
            try { v__GGXXXCAB_DAME_CAMPOS_DOCUM.Invoke(p_transaccion, p_ggxxxtip_cod, p_n_docum, p_n_lin, p_tipo_docum, out p_ggofetip_cod, out p_n_ofe, out p_n_lin_ofe, out p_ggpedtip_cod, out p_n_pedido, out p_n_lin_ped, out p_ggalbtip_cod, out p_n_albaran, out p_n_lin_alb); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGXXXCAB_DAME_CAMPOS_DOCUM"); }
        }
        public static void GGXXXCAB_DAME_CAMPOS_TIPO(System.Data.IDbTransaction p_transaccion, string p_ggofetip_cod, System.Nullable<int> p_n_ofe, System.Nullable<int> p_n_lin_ofe, string p_ggpedtip_cod, System.Nullable<int> p_n_pedido, System.Nullable<int> p_n_lin_ped, string p_ggalbtip_cod, System.Nullable<int> p_n_albaran, string p_n_lin_alb, out string p_ggxxxtip_cod, out System.Nullable<int> p_n_docum, out System.Nullable<int> p_n_lin, out string p_tipo_docum) {
            var v_conexion = p_transaccion.Connection;
            __GGXXXCAB_DAME_CAMPOS_TIPO v__GGXXXCAB_DAME_CAMPOS_TIPO;
            try { v__GGXXXCAB_DAME_CAMPOS_TIPO = v_conexion.Crear<__GGXXXCAB_DAME_CAMPOS_TIPO>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGXXXCAB_DAME_CAMPOS_TIPO"); }
            // The four out values come straight from Invoke. If it throws, the caller gets
            // DalrazoException and none of these variables can be read afterward.
            try { v__GGXXXCAB_DAME_CAMPOS_TIPO.Invoke(p_transaccion, p_ggofetip_cod, p_n_ofe, p_n_lin_ofe, p_ggpedtip_cod, p_n_pedido, p_n_lin_ped, p_ggalbtip_cod, p_n_albaran, p_n_lin_alb, out p_ggxxxtip_cod, out p_n_docum, out p_n_lin, out p_tipo_docum); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGXXXCAB_DAME_CAMPOS_TIPO"); }
        }
        public static System.Nullable<decimal> GGXXXCAB_DAME_CANTIDAD(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, System.Nullable<int> p_n_ofe, System.Nullable<int> p_n_lin_ofe, string p_ggpedtip_cod, System.Nullable<int> p_n_pedido, System.Nullable<int> p_n_lin_ped, string p_ggalbtip_cod, System.Nullable<int> p_n_albaran, string p_n_lin_alb, System.Nullable<int> p_ggclipr_cod, System.Nullable<System.DateTime> p_fecha, string p_gaunitip_dest, string p_proceso, string p_mostrar_traza_sn) {
            var v_conexion = p_transaccion.Connection;
            __GGXXXCAB_DAME_CANTIDAD v__GGXXXCAB_DAME_CANTIDAD;
            try { v__GGXXXCAB_DAME_CANTIDAD = v_conexion.Crear<__GGXXXCAB_DAME_CANTIDAD>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGXXXCAB_DAME_CANTIDAD"); }
            // The Nullable<decimal> result comes back unchanged, after eighteen arguments in
            // declared order.
            try { return v__GGXXXCAB_DAME_CANTIDAD.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_lin_ofe, p_ggpedtip_cod, p_n_pedido, p_n_lin_ped, p_ggalbtip_cod, p_n_albaran, p_n_lin_alb, p_ggclipr_cod, p_fecha, p_gaunitip_dest, p_proceso, p_mostrar_traza_sn); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGXXXCAB_DAME_CANTIDAD"); }
        }
        public static string GGXXXCAB_ENTREGABLE_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, System.Nullable<int> p_n_ofe, string p_ggpedtip_cod, System.Nullable<int> p_n_pedido, string p_ggalbtip_cod, System.Nullable<int> p_n_albaran, string p_ggestado_cod, string p_hist_sn, string p_proceso, string p_solo_consulta_sn, string p_ggxxxcab_ggestado_perm, string p_param_indicado_sn) {
            var v_conexion = p_transaccion.Connection;
            __GGXXXCAB_ENTREGABLE_SN v__GGXXXCAB_ENTREGABLE_SN;
            try { v__GGXXXCAB_ENTREGABLE_SN = v_conexion.Crear<__GGXXXCAB_ENTREGABLE_SN>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGXXXCAB_ENTREGABLE_SN"); }
            // The string result goes back unchanged.
            try { return v__GGXXXCAB_ENTREGABLE_SN.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_ggpedtip_cod, p_n_pedido, p_ggalbtip_cod, p_n_albaran, p_ggestado_cod, p_hist_sn, p_proceso, p_solo_consulta_sn, p_ggxxxcab_ggestado_perm, p_param_indicado_sn); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGXXXCAB_ENTREGABLE_SN"); }
        }
        public static void GGXXXCAB_PORTPAG(System.Data.IDbTransaction p_transaccion, System.Nullable<decimal> p_id_lisparam) {
            var v_conexion = p_transaccion.Connection;
            __GGXXXCAB_PORTPAG v__GGXXXCAB_PORTPAG;
            try { v__GGXXXCAB_PORTPAG = v_conexion.Crear<__GGXXXCAB_PORTPAG>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGXXXCAB_PORTPAG"); }
            // A void call with a nullable input, forwarded unchanged.
            try { v__GGXXXCAB_PORTPAG.Invoke(p_transaccion, p_id_lisparam); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGXXXCAB_PORTPAG"); }
        }
        public static void GGXXXCAB_RECALCULAR(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, System.Nullable<int> p_n_ofe, System.Nullable<int> p_n_lin_ofe, string p_ggpedtip_cod, System.Nullable<int> p_n_pedido, System.Nullable<int> p_n_lin_ped, string p_ggalbtip_cod, System.Nullable<int> p_n_albaran, string p_n_lin_alb, string p_recalcular_ggxxxlin_sn, string p_recalcular_ggxxxdtol_sn, string p_recalcular_ggxxxdtoc_sn, string p_recalcular_ggxxximpu_sn, string p_recalcular_ggxxxlcomi_sn, string p_recalcular_ggxxxcab_sn) {
            var v_conexion = p_transaccion.Connection;
            __GGXXXCAB_RECALCULAR v__GGXXXCAB_RECALCULAR;
            try { v__GGXXXCAB_RECALCULAR = v_conexion.Crear<__GGXXXCAB_RECALCULAR>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGXXXCAB_RECALCULAR"); }
            // The six flag strings are forwarded in the same fixed order the delegate declares
            // them.
            try { v__GGXXXCAB_RECALCULAR.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_lin_ofe, p_ggpedtip_cod, p_n_pedido, p_n_lin_ped, p_ggalbtip_cod, p_n_albaran, p_n_lin_alb, p_recalcular_ggxxxlin_sn, p_recalcular_ggxxxdtol_sn, p_recalcular_ggxxxdtoc_sn, p_recalcular_ggxxximpu_sn, p_recalcular_ggxxxlcomi_sn, p_recalcular_ggxxxcab_sn); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.GGXXXCAB_RECALCULAR"); }
        }
        public static void RECALCULA_DOCUM_SEGUN_PARIDAD(System.Data.IDbTransaction p_transaccion, decimal p_lisparam) {
            var v_conexion = p_transaccion.Connection;
            __RECALCULA_DOCUM_SEGUN_PARIDAD v__RECALCULA_DOCUM_SEGUN_PARIDAD;
            try { v__RECALCULA_DOCUM_SEGUN_PARIDAD = v_conexion.Crear<__RECALCULA_DOCUM_SEGUN_PARIDAD>(); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.RECALCULA_DOCUM_SEGUN_PARIDAD"); }
            // A void call with a plain decimal, so completing without an exception is the only
            // outcome visible to the caller.
            try { v__RECALCULA_DOCUM_SEGUN_PARIDAD.Invoke(p_transaccion, p_lisparam); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCAB_PKG.RECALCULA_DOCUM_SEGUN_PARIDAD"); }
        }

    }

}
