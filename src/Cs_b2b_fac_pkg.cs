/*
 * Exposes each routine of one database package as a static C# method that keeps the routine's
 * argument list and hands back its scalar, its rows or its out values. For each routine, a
 * delegate type carries the routine's name and argument widths as attributes. The wrapper takes
 * the connection from the caller's transaction, has Funcion.Crear produce an instance of that
 * delegate, and invokes it with the transaction and the caller's arguments in declared order.
 * Routines that return rows hand back sequences typed by the nested read-only interfaces. The
 * class holds no fields, so calls share nothing but the transaction they are given.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Typed entry points to the CS_B2B_FAC_PKG database routines. Every public method follows the
    /// same pattern: take the connection from the transaction, build the delegate for one routine,
    /// call it, and rethrow any failure as DalrazoException tagged with that routine's name.
    /// </summary>
    public static class Cs_b2b_fac_pkg
    {
        /// <summary>
        /// The Nombre string is the same text each wrapper passes to DalrazoException, so a
        /// renamed routine must be changed in both places. The size attributes give the declared
        /// width of each argument.
        /// </summary>
        [Nombre("CS_B2B_FAC_PKG.CONTAR_FACTUGRAF")]
        [return: NUMBER]
        public delegate Decimal? __CONTAR_FACTUGRAF(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_emp_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(2)] String p_cfivalibro_cod, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER((byte)8)] Int32? p_n_factura, [VARCHAR2(4000)] String p_spgraftip, [VARCHAR2(10)] String p_spgraftip_cod); 
        
        /// <summary>
        /// Has the same fifteen arguments as __SUMAR_TOTAL, in the same order and with the same
        /// widths, so one set of filter values fits both the count and the sum. The date bounds
        /// p_f_factura_desde and p_f_factura_hasta are separate nullable arguments, and nothing in
        /// this file checks that the first precedes the second.
        /// </summary>
        [Nombre("CS_B2B_FAC_PKG.CONTAR_FACTURAS")]
        [return: NUMBER]
        public delegate Decimal? __CONTAR_FACTURAS(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_emp_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER((byte)8)] Int32? p_n_factura, [NUMBER((byte)8)] Int32? p_ggclipr_cod, [DATE] DateTime? p_f_factura_desde, [DATE] DateTime? p_f_factura_hasta, [VARCHAR2(1)] String p_histor_sn, [NUMBER((byte)8)] Int32? p_gvagente_cod, [VARCHAR2(100)] String p_s_factura, [VARCHAR2(4000)] String p_factutipocod_ex, [VARCHAR2(8)] String p_ggpedtip_cod, [NUMBER((byte)8)] Int32? p_n_pedido, [VARCHAR2(4000)] String p_vencida); 
        
        /// <summary>
        /// Unlike the other count routines, this one takes p_tip_vc and p_cfivalibro_cod together,
        /// plus p_ustrefer_cod. It names its group code p_empgrupo_cod where its siblings say
        /// p_emp_empgrupo_cod.
        /// </summary>
        [Nombre("CS_B2B_FAC_PKG.CONTAR_USRMAIL")]
        [return: NUMBER]
        public delegate Decimal? __CONTAR_USRMAIL(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(2)] String p_cfivalibro_cod, [NUMBER((byte)8)] Int32? p_n_factura, [VARCHAR2(4)] String p_ustrefer_cod); 
        
        /// <summary>
        /// Despite returning a sequence, this routine's only argument after the transaction is a
        /// single nullable Decimal, p_lisparam, as with every list delegate here. It takes no
        /// separate filter values the way the count routines do. The result is a sequence, so a
        /// caller must handle zero rows or more than one.
        /// </summary>
        [Nombre("CS_B2B_FAC_PKG.DAME_FACTURA")]
        public delegate IEnumerable<IDAME_FACTURA> __DAME_FACTURA(IDbTransaction p_transaccion, [NUMBER] Decimal? p_lisparam); 
        
        /// <summary>
        /// Takes five inputs and returns seventeen values through out parameters only. The first
        /// five outs have the same widths and types as the five inputs, in the same order, and
        /// twelve more follow. The declared widths bound what can come back, for example up to 80
        /// characters in p_dir.
        /// </summary>
        [Nombre("CS_B2B_FAC_PKG.DAME_FAC_DIRENV")]
        public delegate void __DAME_FAC_DIRENV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_emp_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(2)] String p_cfivalibro_cod, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER((byte)8)] Int32? p_n_factura, [VARCHAR2(4)] out String p_empgrupocod, [VARCHAR2(4)] out String p_empcod, [VARCHAR2(2)] out String p_cfivalibrocod, [VARCHAR2(6)] out String p_factutipocod, [NUMBER((byte)8)] out Int32? p_nfactura, [VARCHAR2(20)] out String p_rsocialcod, [VARCHAR2(40)] out String p_nombre, [VARCHAR2(80)] out String p_dir, [VARCHAR2(8)] out String p_poblaccod, [VARCHAR2(40)] out String p_poblacnom, [VARCHAR2(10)] out String p_codpostal, [VARCHAR2(4)] out String p_provicod, [VARCHAR2(4)] out String p_paisescod, [VARCHAR2(25)] out String p_telefonos, [VARCHAR2(25)] out String p_telefax, [VARCHAR2(25)] out String p_paisesnombre, [VARCHAR2(25)] out String p_provinombre); 
        
        /// <summary>
        /// Takes two codes and returns two values. The out p_cod_fpago has the same six-character
        /// width as the input p_fpago_cod.
        /// </summary>
        [Nombre("CS_B2B_FAC_PKG.DAME_TRADUC_FAC_F_PAGO")]
        public delegate void __DAME_TRADUC_FAC_F_PAGO(IDbTransaction p_transaccion, [VARCHAR2(6)] String p_fpago_cod, [VARCHAR2(4)] String p_idiomas_cod, [VARCHAR2(6)] out String p_cod_fpago, [VARCHAR2(40)] out String p_descrip); 
        
        /// <summary>
        /// Takes three inputs and fills forty out parameters. These match, in order and type, the
        /// members of ILISTA_USRMAIL that follow its first three, and those three match this
        /// routine's inputs. Read as precision 5 and scale 2, p_t_prev holds values up to 999.99.
        /// It is the only argument here with a fixed scale.
        /// </summary>
        [Nombre("CS_B2B_FAC_PKG.DAME_USRMAIL")]
        public delegate void __DAME_USRMAIL(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_usrtmensa_cod, [NUMBER((byte)8)] Int32? p_n_informe, [NUMBER((byte)4)] Int32? p_n_seq, [DATE] out DateTime? p_f_creacion, [VARCHAR2(1)] out String p_respta_sn, [VARCHAR2(1)] out String p_hist_sn, [VARCHAR2(4000)] out String p_descrip, [DATE] out DateTime? p_f_visualiz, [DATE] out DateTime? p_f_lectura, [DATE] out DateTime? p_f_respta, [DATE] out DateTime? p_f_prevcom, [NUMBER((byte)5,(byte)2)] out Decimal? p_t_prev, [VARCHAR2(4)] out String p_ustrefer_cod, [VARCHAR2(10)] out String p_usrefer_cod, [VARCHAR2(20)] out String p_rsocial_cod, [VARCHAR2(4)] out String p_rta_usrtmensa_cod, [NUMBER((byte)8)] out Int32? p_rta_n_informe, [NUMBER((byte)4)] out Int32? p_rta_n_seq, [VARCHAR2(4)] out String p_agr_usrtmensa_cod, [NUMBER((byte)8)] out Int32? p_agr_n_informe, [NUMBER((byte)4)] out Int32? p_agr_n_seq, [DATE] out DateTime? p_f_cierre, [VARCHAR2(1)] out String p_histori_sn, [VARCHAR2(40)] out String p_refer, [VARCHAR2(40)] out String p_descrip_refer, [VARCHAR2(60)] out String p_descriptor, [VARCHAR2(3)] out String p_tip_accion, [VARCHAR2(1)] out String p_tip_vcap, [VARCHAR2(4)] out String p_ggestado_cod, [DATE] out DateTime? p_f_prev_vis, [VARCHAR2(1)] out String p_resaltado_sn, [NUMBER((byte)8)] out Int32? p_ggclipr_cod, [VARCHAR2(30)] out String p_usrnom_dsv, [VARCHAR2(10)] out String p_ggestcampa_cod, [VARCHAR2(1)] out String p_privado_sn, [VARCHAR2(30)] out String p_resaltado_color, [VARCHAR2(20)] out String p_gaart_cod, [VARCHAR2(1)] out String p_ggfunc_tip_vcap, [VARCHAR2(40)] out String p_ggfunc_cod, [VARCHAR2(4)] out String p_ori_usrtmensa_cod, [NUMBER((byte)8)] out Int32? p_ori_n_informe, [NUMBER((byte)4)] out Int32? p_ori_n_seq, [VARCHAR2(100)] out String p_resaltado_color_rgbhex); 
        
        [Nombre("CS_B2B_FAC_PKG.LISTA_CFIVALIN")]
        public delegate IEnumerable<ILISTA_CFIVALIN> __LISTA_CFIVALIN(IDbTransaction p_transaccion, [NUMBER] Decimal? p_lisparam); 
        
        /// <summary>
        /// Rows come back typed as ILISTA_DETALLE_FACTURA. Several of that interface's members have
        /// types that differ from what the names might suggest.
        /// </summary>
        [Nombre("CS_B2B_FAC_PKG.LISTA_DETALLE_FACTURA")]
        public delegate IEnumerable<ILISTA_DETALLE_FACTURA> __LISTA_DETALLE_FACTURA(IDbTransaction p_transaccion, [NUMBER] Decimal? p_lisparam); 
        
        [Nombre("CS_B2B_FAC_PKG.LISTA_FACTUDTOC")]
        public delegate IEnumerable<ILISTA_FACTUDTOC> __LISTA_FACTUDTOC(IDbTransaction p_transaccion, [NUMBER] Decimal? p_lisparam); 
        
        /// <summary>
        /// The rows begin with the same five values that CONTAR_FACTUGRAF and DAME_FAC_DIRENV take
        /// as inputs.
        /// </summary>
        [Nombre("CS_B2B_FAC_PKG.LISTA_FACTUGRAF")]
        public delegate IEnumerable<ILISTA_FACTUGRAF> __LISTA_FACTUGRAF(IDbTransaction p_transaccion, [NUMBER] Decimal? p_lisparam); 
        
        [Nombre("CS_B2B_FAC_PKG.LISTA_FACTURAS")]
        public delegate IEnumerable<ILISTA_FACTURAS> __LISTA_FACTURAS(IDbTransaction p_transaccion, [NUMBER] Decimal? p_lisparam); 
        
        /// <summary>
        /// Each row has forty-three members, mirroring DAME_USRMAIL's inputs and outputs together.
        /// </summary>
        [Nombre("CS_B2B_FAC_PKG.LISTA_USRMAIL")]
        public delegate IEnumerable<ILISTA_USRMAIL> __LISTA_USRMAIL(IDbTransaction p_transaccion, [NUMBER] Decimal? p_lisparam); 
        
        [Nombre("CS_B2B_FAC_PKG.LISTA_USRMAILDOC")]
        public delegate IEnumerable<ILISTA_USRMAILDOC> __LISTA_USRMAILDOC(IDbTransaction p_transaccion, [NUMBER] Decimal? p_lisparam); 
        
        /// <summary>
        /// Carries the same [return: NUMBER] marking as the counts. No attribute here fixes the
        /// scale of the sum, unlike the NUMBER(5,2) on p_t_prev.
        /// </summary>
        [Nombre("CS_B2B_FAC_PKG.SUMAR_TOTAL")]
        [return: NUMBER]
        public delegate Decimal? __SUMAR_TOTAL(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_emp_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER((byte)8)] Int32? p_n_factura, [NUMBER((byte)8)] Int32? p_ggclipr_cod, [DATE] DateTime? p_f_factura_desde, [DATE] DateTime? p_f_factura_hasta, [VARCHAR2(1)] String p_histor_sn, [NUMBER((byte)8)] Int32? p_gvagente_cod, [VARCHAR2(100)] String p_s_factura, [VARCHAR2(4000)] String p_factutipocod_ex, [VARCHAR2(8)] String p_ggpedtip_cod, [NUMBER((byte)8)] Int32? p_n_pedido, [VARCHAR2(4000)] String p_vencida); 
        
        /// <summary>
        /// Row shape for DAME_FACTURA: twenty-five read-only members, identical in name, type and
        /// order to ILISTA_FACTURAS. The two interfaces are unrelated types, so a value of one
        /// cannot be passed where the other is expected unless the object implements both.
        /// </summary>
        public interface IDAME_FACTURA
        {
            String EMP_EMPGRUPO_COD { get; }
            String EMP_COD { get; }
            String CFIVALIBRO_COD { get; }
            String TIP_VC { get; }
            Int32? N_FACTURA { get; }
            String FACTUTIPO_COD { get; }
            String FACTUTIPO_NOMBRE { get; }
            DateTime? F_FACTURA { get; }
            String CFIVACLASE_COD { get; }
            String MONEDAS_COD { get; }
            String MONEDAS_SIM { get; }
            Decimal? I_MONEXT { get; }
            Decimal? I_PDTMONEXT { get; }
            String S_FACTURA { get; }
            String FPAGO_COD { get; }
            String HISTOR_SN { get; }
            String RSOCIAL_COD { get; }
            String RSOCCONDI_COD { get; }
            Int32? GGCLIPR_COD { get; }
            String GGCLIPR_NOM { get; }
            DateTime? F_VCTO { get; }
            String RSOCDOMIC_COD { get; }
            String EFECTO_COD { get; }
            String EFECTO_NOMBRE { get; }
            String OBSER { get; }
        }

        /// <summary>
        /// Row shape for LISTA_CFIVALIN. The first five members have the names and types of the
        /// five inputs that CONTAR_FACTUGRAF and DAME_FAC_DIRENV share. Five more follow, three of
        /// them nullable Decimal amounts.
        /// </summary>
        public interface ILISTA_CFIVALIN
        {
            String EMP_EMPGRUPO_COD { get; }
            String EMP_COD { get; }
            String CFIVALIBRO_COD { get; }
            String FACTUTIPO_COD { get; }
            Int32? N_FACTURA { get; }
            String CFIVATIMPU_COD { get; }
            String CFIVATIMPU_DESCRIP { get; }
            Decimal? I_BASMONEMP { get; }
            Decimal? PJ_IVA { get; }
            Decimal? I_IVAMONEMP { get; }
        }

        /// <summary>
        /// Row shape for LISTA_DETALLE_FACTURA. N_LIN and CODLIN are strings, while NPED, N_FACTURA
        /// and N_ALBARAN are Int32?. Sorting rows by N_LIN therefore compares text, so "10" comes
        /// before "9". Two currency members, MONEDAS_COD and FAC_MONEDAS_COD, appear side by side.
        /// </summary>
        public interface ILISTA_DETALLE_FACTURA
        {
            String CODCAB { get; }
            Int32? NPED { get; }
            String CODLIN { get; }
            Int32? N_FACTURA { get; }
            Int32? N_ALBARAN { get; }
            String N_LIN { get; }
            String DESCRIP { get; }
            Decimal? C_UNI1 { get; }
            Decimal? C_UNIPR { get; }
            DateTime? F_ALBARAN { get; }
            DateTime? F_FACTURA { get; }
            Decimal? I_MONEMP { get; }
            Decimal? I_MONEXT { get; }
            String FPAGO_COD { get; }
            Decimal? I_NETOEXT { get; }
            String GAART_COD { get; }
            Decimal? PR_PRECIO { get; }
            String HIST_SN { get; }
            String MONEDAS_COD { get; }
            String FAC_MONEDAS_COD { get; }
            String REFER { get; }
        }

        /// <summary>
        /// Row shape for LISTA_FACTUDTOC. The group code is exposed as EMPGRUPO_COD, not
        /// EMP_EMPGRUPO_COD as in the other invoice rows, so code that reads these members by name
        /// must use this spelling.
        /// </summary>
        public interface ILISTA_FACTUDTOC
        {
            String EMPGRUPO_COD { get; }
            String EMP_COD { get; }
            String CFIVALIBRO_COD { get; }
            String FACTUTIPO_COD { get; }
            Int32? N_FACTURA { get; }
            String GGDTOTIP_COD { get; }
            String GGDTOTIP_DESCRIP { get; }
            Decimal? I_BASEXT { get; }
            Decimal? PJI_VALOR { get; }
            Decimal? I_DTOREXT { get; }
        }

        /// <summary>
        /// Row shape for LISTA_FACTUGRAF: the five leading invoice values, then five more. The last
        /// five have the same names and types as the whole of ILISTA_USRMAILDOC, but the two
        /// interfaces share no base interface.
        /// </summary>
        public interface ILISTA_FACTUGRAF
        {
            String EMP_EMPGRUPO_COD { get; }
            String EMP_COD { get; }
            String CFIVALIBRO_COD { get; }
            String FACTUTIPO_COD { get; }
            Int32? N_FACTURA { get; }
            String COD_DESCR { get; }
            String PATH_FIC { get; }
            String OBSER { get; }
            String DESCRIP { get; }
            String SPGRAFTIP_COD { get; }
        }

        /// <summary>
        /// Row shape for LISTA_FACTURAS, with the same member list as IDAME_FACTURA. The two are
        /// declared separately, so editing one leaves the other unchanged.
        /// </summary>
        public interface ILISTA_FACTURAS
        {
            String EMP_EMPGRUPO_COD { get; }
            String EMP_COD { get; }
            String CFIVALIBRO_COD { get; }
            String TIP_VC { get; }
            Int32? N_FACTURA { get; }
            String FACTUTIPO_COD { get; }
            String FACTUTIPO_NOMBRE { get; }
            DateTime? F_FACTURA { get; }
            String CFIVACLASE_COD { get; }
            String MONEDAS_COD { get; }
            String MONEDAS_SIM { get; }
            Decimal? I_MONEXT { get; }
            Decimal? I_PDTMONEXT { get; }
            String S_FACTURA { get; }
            String FPAGO_COD { get; }
            String HISTOR_SN { get; }
            String RSOCIAL_COD { get; }
            String RSOCCONDI_COD { get; }
            Int32? GGCLIPR_COD { get; }
            String GGCLIPR_NOM { get; }
            DateTime? F_VCTO { get; }
            String RSOCDOMIC_COD { get; }
            String EFECTO_COD { get; }
            String EFECTO_NOMBRE { get; }
            String OBSER { get; }
        }

        /// <summary>
        /// Row shape for LISTA_USRMAIL: forty-three members. They are the three values DAME_USRMAIL
        /// takes as input, followed by its forty outputs in the same order and with the same types.
        /// </summary>
        public interface ILISTA_USRMAIL
        {
            String USRTMENSA_COD { get; }
            Int32? N_INFORME { get; }
            Int32? N_SEQ { get; }
            DateTime? F_CREACION { get; }
            String RESPTA_SN { get; }
            String HIST_SN { get; }
            String DESCRIP { get; }
            DateTime? F_VISUALIZ { get; }
            DateTime? F_LECTURA { get; }
            DateTime? F_RESPTA { get; }
            DateTime? F_PREVCOM { get; }
            Decimal? T_PREV { get; }
            String USTREFER_COD { get; }
            String USREFER_COD { get; }
            String RSOCIAL_COD { get; }
            String RTA_USRTMENSA_COD { get; }
            Int32? RTA_N_INFORME { get; }
            Int32? RTA_N_SEQ { get; }
            String AGR_USRTMENSA_COD { get; }
            Int32? AGR_N_INFORME { get; }
            Int32? AGR_N_SEQ { get; }
            DateTime? F_CIERRE { get; }
            String HISTORI_SN { get; }
            String REFER { get; }
            String DESCRIP_REFER { get; }
            String DESCRIPTOR { get; }
            String TIP_ACCION { get; }
            String TIP_VCAP { get; }
            String GGESTADO_COD { get; }
            DateTime? F_PREV_VIS { get; }
            String RESALTADO_SN { get; }
            Int32? GGCLIPR_COD { get; }
            String USRNOM_DSV { get; }
            String GGESTCAMPA_COD { get; }
            String PRIVADO_SN { get; }
            String RESALTADO_COLOR { get; }
            String GAART_COD { get; }
            String GGFUNC_TIP_VCAP { get; }
            String GGFUNC_COD { get; }
            String ORI_USRTMENSA_COD { get; }
            Int32? ORI_N_INFORME { get; }
            Int32? ORI_N_SEQ { get; }
            String RESALTADO_COLOR_RGBHEX { get; }
        }

        /// <summary>
        /// Row shape for LISTA_USRMAILDOC. It has none of the five leading members that
        /// ILISTA_FACTUGRAF carries before the same five names.
        /// </summary>
        public interface ILISTA_USRMAILDOC
        {
            String COD_DESCR { get; }
            String PATH_FIC { get; }
            String OBSER { get; }
            String DESCRIP { get; }
            String SPGRAFTIP_COD { get; }
        }

        public static Decimal? CONTAR_FACTUGRAF(IDbTransaction p_transaccion, String p_emp_empgrupo_cod, String p_emp_cod, String p_cfivalibro_cod, String p_factutipo_cod, Int32? p_n_factura, String p_spgraftip, String p_spgraftip_cod)
        {
            // Reading Connection happens before either try block, so a null transaction throws
            // NullReferenceException unwrapped rather than DalrazoException. The same holds for
            // every wrapper in this class.
            var vConn = p_transaccion.Connection;
            // The delegate is a local: a new one is built on every call, and nothing is kept on
            // the class between calls.
            __CONTAR_FACTUGRAF vPac;
            Decimal? __result;
            // Building the delegate and calling it are wrapped separately, so a failure at either
            // stage reaches the caller as a DalrazoException naming this routine.
            try
            {
                vPac = Funcion.Crear<__CONTAR_FACTUGRAF>(vConn, null);
            }
            catch (Exception vExc)
            {
                // Only the message text is carried over. The caught exception object itself is not
                // handed to the DalrazoException constructor used here.
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.CONTAR_FACTUGRAF");
            }
            
            try
            {
                // The transaction itself, not just its connection, goes to the delegate as the
                // first argument. Crear saw only the connection.
                __result = vPac(p_transaccion, p_emp_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_spgraftip, p_spgraftip_cod);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.CONTAR_FACTUGRAF");
            }
            return __result;
        }

        /// <summary>
        /// The count comes back as Decimal?, not an integer type. An explicit (int) cast throws
        /// InvalidOperationException when the result is null, and otherwise gives the value.
        /// </summary>
        public static Decimal? CONTAR_FACTURAS(IDbTransaction p_transaccion, String p_emp_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_factutipo_cod, Int32? p_n_factura, Int32? p_ggclipr_cod, DateTime? p_f_factura_desde, DateTime? p_f_factura_hasta, String p_histor_sn, Int32? p_gvagente_cod, String p_s_factura, String p_factutipocod_ex, String p_ggpedtip_cod, Int32? p_n_pedido, String p_vencida)
        {
            var vConn = p_transaccion.Connection;
            __CONTAR_FACTURAS vPac;
            Decimal? __result;
            try
            {
                vPac = Funcion.Crear<__CONTAR_FACTURAS>(vConn, null);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.CONTAR_FACTURAS");
            }
            
            try
            {
                // Fifteen arguments follow the transaction, in delegate order. Neighbours such as
                // p_emp_empgrupo_cod and p_emp_cod, or p_ggclipr_cod and p_gvagente_cod, share a
                // type, so swapping two of them still compiles.
                __result = vPac(p_transaccion, p_emp_empgrupo_cod, p_emp_cod, p_tip_vc, p_factutipo_cod, p_n_factura, p_ggclipr_cod, p_f_factura_desde, p_f_factura_hasta, p_histor_sn, p_gvagente_cod, p_s_factura, p_factutipocod_ex, p_ggpedtip_cod, p_n_pedido, p_vencida);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.CONTAR_FACTURAS");
            }
            return __result;
        }

        /// <summary>
        /// Counts using six values after the transaction. The group code arrives as p_empgrupo_cod
        /// and is forwarded in first position like its siblings' p_emp_empgrupo_cod.
        /// </summary>
        public static Decimal? CONTAR_USRMAIL(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_cfivalibro_cod, Int32? p_n_factura, String p_ustrefer_cod)
        {
            var vConn = p_transaccion.Connection;
            __CONTAR_USRMAIL vPac;
            Decimal? __result;
            try
            {
                vPac = Funcion.Crear<__CONTAR_USRMAIL>(vConn, null);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.CONTAR_USRMAIL");
            }
            
            try
            {
                __result = vPac(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_cfivalibro_cod, p_n_factura, p_ustrefer_cod);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.CONTAR_USRMAIL");
            }
            return __result;
        }

        /// <summary>
        /// Returns whatever sequence the delegate yields. The second try covers only the call that
        /// produces it. If that sequence runs later, while the caller enumerates it, any exception
        /// thrown then escapes this method unwrapped and without the routine's name.
        /// </summary>
        public static IEnumerable<IDAME_FACTURA> DAME_FACTURA(IDbTransaction p_transaccion, Decimal? p_lisparam)
        {
            var vConn = p_transaccion.Connection;
            __DAME_FACTURA vPac;
            IEnumerable<IDAME_FACTURA> __result;
            try
            {
                vPac = Funcion.Crear<__DAME_FACTURA>(vConn, null);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.DAME_FACTURA");
            }
            
            try
            {
                __result = vPac(p_transaccion, p_lisparam);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.DAME_FACTURA");
            }
            return __result;
        }

        /// <summary>
        /// Returns void, and every result comes back through the seventeen out parameters.
        /// </summary>
        public static void DAME_FAC_DIRENV(IDbTransaction p_transaccion, String p_emp_empgrupo_cod, String p_emp_cod, String p_cfivalibro_cod, String p_factutipo_cod, Int32? p_n_factura, out String p_empgrupocod, out String p_empcod, out String p_cfivalibrocod, out String p_factutipocod, out Int32? p_nfactura, out String p_rsocialcod, out String p_nombre, out String p_dir, out String p_poblaccod, out String p_poblacnom, out String p_codpostal, out String p_provicod, out String p_paisescod, out String p_telefonos, out String p_telefax, out String p_paisesnombre, out String p_provinombre)
        {
            var vConn = p_transaccion.Connection;
            __DAME_FAC_DIRENV vPac;
            try
            {
                vPac = Funcion.Crear<__DAME_FAC_DIRENV>(vConn, null);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.DAME_FAC_DIRENV");
            }
            
            try
            {
                // Each out parameter is handed straight to the delegate as out, which satisfies
                // C#'s rule that every out is assigned before a normal return. If the delegate
                // throws, control leaves through the catch, so the caller gets an exception
                // instead of values.
                vPac(p_transaccion, p_emp_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, out p_empgrupocod, out p_empcod, out p_cfivalibrocod, out p_factutipocod, out p_nfactura, out p_rsocialcod, out p_nombre, out p_dir, out p_poblaccod, out p_poblacnom, out p_codpostal, out p_provicod, out p_paisescod, out p_telefonos, out p_telefax, out p_paisesnombre, out p_provinombre);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.DAME_FAC_DIRENV");
            }
        }

        /// <summary>
        /// Returns void, and both results come back through out parameters. The two inputs are
        /// forwarded unchanged, including null.
        /// </summary>
        public static void DAME_TRADUC_FAC_F_PAGO(IDbTransaction p_transaccion, String p_fpago_cod, String p_idiomas_cod, out String p_cod_fpago, out String p_descrip)
        {
            var vConn = p_transaccion.Connection;
            __DAME_TRADUC_FAC_F_PAGO vPac;
            try
            {
                vPac = Funcion.Crear<__DAME_TRADUC_FAC_F_PAGO>(vConn, null);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.DAME_TRADUC_FAC_F_PAGO");
            }
            
            try
            {
                // Passes its two out parameters through in the same way as DAME_FAC_DIRENV. A
                // failure leaves through the catch tagged with this routine's name.
                vPac(p_transaccion, p_fpago_cod, p_idiomas_cod, out p_cod_fpago, out p_descrip);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.DAME_TRADUC_FAC_F_PAGO");
            }
        }

        /// <summary>
        /// With forty out arguments, two adjacent values of the same type, such as p_f_lectura and
        /// p_f_respta, can be swapped and still compile. The order here must match both the
        /// delegate and ILISTA_USRMAIL.
        /// </summary>
        public static void DAME_USRMAIL(IDbTransaction p_transaccion, String p_usrtmensa_cod, Int32? p_n_informe, Int32? p_n_seq, out DateTime? p_f_creacion, out String p_respta_sn, out String p_hist_sn, out String p_descrip, out DateTime? p_f_visualiz, out DateTime? p_f_lectura, out DateTime? p_f_respta, out DateTime? p_f_prevcom, out Decimal? p_t_prev, out String p_ustrefer_cod, out String p_usrefer_cod, out String p_rsocial_cod, out String p_rta_usrtmensa_cod, out Int32? p_rta_n_informe, out Int32? p_rta_n_seq, out String p_agr_usrtmensa_cod, out Int32? p_agr_n_informe, out Int32? p_agr_n_seq, out DateTime? p_f_cierre, out String p_histori_sn, out String p_refer, out String p_descrip_refer, out String p_descriptor, out String p_tip_accion, out String p_tip_vcap, out String p_ggestado_cod, out DateTime? p_f_prev_vis, out String p_resaltado_sn, out Int32? p_ggclipr_cod, out String p_usrnom_dsv, out String p_ggestcampa_cod, out String p_privado_sn, out String p_resaltado_color, out String p_gaart_cod, out String p_ggfunc_tip_vcap, out String p_ggfunc_cod, out String p_ori_usrtmensa_cod, out Int32? p_ori_n_informe, out Int32? p_ori_n_seq, out String p_resaltado_color_rgbhex)
        {
            var vConn = p_transaccion.Connection;
            __DAME_USRMAIL vPac;
            try
            {
                vPac = Funcion.Crear<__DAME_USRMAIL>(vConn, null);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.DAME_USRMAIL");
            }
            
            try
            {
                // All forty outs are forwarded in delegate order after the three inputs. A thrown
                // exception means none of them reach the caller as results.
                vPac(p_transaccion, p_usrtmensa_cod, p_n_informe, p_n_seq, out p_f_creacion, out p_respta_sn, out p_hist_sn, out p_descrip, out p_f_visualiz, out p_f_lectura, out p_f_respta, out p_f_prevcom, out p_t_prev, out p_ustrefer_cod, out p_usrefer_cod, out p_rsocial_cod, out p_rta_usrtmensa_cod, out p_rta_n_informe, out p_rta_n_seq, out p_agr_usrtmensa_cod, out p_agr_n_informe, out p_agr_n_seq, out p_f_cierre, out p_histori_sn, out p_refer, out p_descrip_refer, out p_descriptor, out p_tip_accion, out p_tip_vcap, out p_ggestado_cod, out p_f_prev_vis, out p_resaltado_sn, out p_ggclipr_cod, out p_usrnom_dsv, out p_ggestcampa_cod, out p_privado_sn, out p_resaltado_color, out p_gaart_cod, out p_ggfunc_tip_vcap, out p_ggfunc_cod, out p_ori_usrtmensa_cod, out p_ori_n_informe, out p_ori_n_seq, out p_resaltado_color_rgbhex);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.DAME_USRMAIL");
            }
        }

        /// <summary>
        /// Builds a fresh delegate on each call, like every wrapper here, and returns the
        /// delegate's sequence without copying or filtering it.
        /// </summary>
        public static IEnumerable<ILISTA_CFIVALIN> LISTA_CFIVALIN(IDbTransaction p_transaccion, Decimal? p_lisparam)
        {
            var vConn = p_transaccion.Connection;
            __LISTA_CFIVALIN vPac;
            IEnumerable<ILISTA_CFIVALIN> __result;
            try
            {
                vPac = Funcion.Crear<__LISTA_CFIVALIN>(vConn, null);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.LISTA_CFIVALIN");
            }
            
            try
            {
                __result = vPac(p_transaccion, p_lisparam);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.LISTA_CFIVALIN");
            }
            return __result;
        }

        /// <summary>
        /// The single numeric argument is passed through as given, null included. This wrapper
        /// performs no checks of its own.
        /// </summary>
        public static IEnumerable<ILISTA_DETALLE_FACTURA> LISTA_DETALLE_FACTURA(IDbTransaction p_transaccion, Decimal? p_lisparam)
        {
            var vConn = p_transaccion.Connection;
            __LISTA_DETALLE_FACTURA vPac;
            IEnumerable<ILISTA_DETALLE_FACTURA> __result;
            try
            {
                vPac = Funcion.Crear<__LISTA_DETALLE_FACTURA>(vConn, null);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.LISTA_DETALLE_FACTURA");
            }
            
            try
            {
                __result = vPac(p_transaccion, p_lisparam);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.LISTA_DETALLE_FACTURA");
            }
            return __result;
        }

        /// <summary>
        /// Returns rows typed as ILISTA_FACTUDTOC, whose group-code member is spelled EMPGRUPO_COD,
        /// unlike the other row types.
        /// </summary>
        public static IEnumerable<ILISTA_FACTUDTOC> LISTA_FACTUDTOC(IDbTransaction p_transaccion, Decimal? p_lisparam)
        {
            var vConn = p_transaccion.Connection;
            __LISTA_FACTUDTOC vPac;
            IEnumerable<ILISTA_FACTUDTOC> __result;
            try
            {
                vPac = Funcion.Crear<__LISTA_FACTUDTOC>(vConn, null);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.LISTA_FACTUDTOC");
            }
            
            try
            {
                __result = vPac(p_transaccion, p_lisparam);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.LISTA_FACTUDTOC");
            }
            return __result;
        }

        /// <summary>
        /// CONTAR_FACTUGRAF takes as inputs the five values that lead each row of this list, plus
        /// p_spgraftip and p_spgraftip_cod.
        /// </summary>
        public static IEnumerable<ILISTA_FACTUGRAF> LISTA_FACTUGRAF(IDbTransaction p_transaccion, Decimal? p_lisparam)
        {
            var vConn = p_transaccion.Connection;
            __LISTA_FACTUGRAF vPac;
            IEnumerable<ILISTA_FACTUGRAF> __result;
            try
            {
                vPac = Funcion.Crear<__LISTA_FACTUGRAF>(vConn, null);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.LISTA_FACTUGRAF");
            }
            
            try
            {
                __result = vPac(p_transaccion, p_lisparam);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.LISTA_FACTUGRAF");
            }
            return __result;
        }

        /// <summary>
        /// Its rows have the same member list as DAME_FACTURA's. The reference the delegate returns
        /// is passed to the caller unchanged.
        /// </summary>
        public static IEnumerable<ILISTA_FACTURAS> LISTA_FACTURAS(IDbTransaction p_transaccion, Decimal? p_lisparam)
        {
            var vConn = p_transaccion.Connection;
            __LISTA_FACTURAS vPac;
            IEnumerable<ILISTA_FACTURAS> __result;
            try
            {
                vPac = Funcion.Crear<__LISTA_FACTURAS>(vConn, null);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.LISTA_FACTURAS");
            }
            
            try
            {
                __result = vPac(p_transaccion, p_lisparam);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.LISTA_FACTURAS");
            }
            return __result;
        }

        /// <summary>
        /// Each row lays out the same values, in the same order, that DAME_USRMAIL returns for one
        /// set of inputs, preceded by those inputs.
        /// </summary>
        public static IEnumerable<ILISTA_USRMAIL> LISTA_USRMAIL(IDbTransaction p_transaccion, Decimal? p_lisparam)
        {
            var vConn = p_transaccion.Connection;
            __LISTA_USRMAIL vPac;
            IEnumerable<ILISTA_USRMAIL> __result;
            try
            {
                vPac = Funcion.Crear<__LISTA_USRMAIL>(vConn, null);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.LISTA_USRMAIL");
            }
            
            try
            {
                __result = vPac(p_transaccion, p_lisparam);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.LISTA_USRMAIL");
            }
            return __result;
        }

        /// <summary>
        /// Rows carry only the five members shared by name with the tail of ILISTA_FACTUGRAF.
        /// </summary>
        public static IEnumerable<ILISTA_USRMAILDOC> LISTA_USRMAILDOC(IDbTransaction p_transaccion, Decimal? p_lisparam)
        {
            var vConn = p_transaccion.Connection;
            __LISTA_USRMAILDOC vPac;
            IEnumerable<ILISTA_USRMAILDOC> __result;
            try
            {
                vPac = Funcion.Crear<__LISTA_USRMAILDOC>(vConn, null);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.LISTA_USRMAILDOC");
            }
            
            try
            {
                __result = vPac(p_transaccion, p_lisparam);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.LISTA_USRMAILDOC");
            }
            return __result;
        }

        /// <summary>
        /// Takes the same fifteen filter arguments as CONTAR_FACTURAS, in the same order. The two
        /// parameter lists are declared separately, so editing one leaves the other unchanged.
        /// </summary>
        public static Decimal? SUMAR_TOTAL(IDbTransaction p_transaccion, String p_emp_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_factutipo_cod, Int32? p_n_factura, Int32? p_ggclipr_cod, DateTime? p_f_factura_desde, DateTime? p_f_factura_hasta, String p_histor_sn, Int32? p_gvagente_cod, String p_s_factura, String p_factutipocod_ex, String p_ggpedtip_cod, Int32? p_n_pedido, String p_vencida)
        {
            var vConn = p_transaccion.Connection;
            __SUMAR_TOTAL vPac;
            Decimal? __result;
            try
            {
                vPac = Funcion.Crear<__SUMAR_TOTAL>(vConn, null);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.SUMAR_TOTAL");
            }
            
            try
            {
                // Forwarded in the same positional order as CONTAR_FACTURAS. The result is
                // Decimal?, and C# arithmetic with null gives null, so adding 100 to a null total
                // yields null, not 100.
                __result = vPac(p_transaccion, p_emp_empgrupo_cod, p_emp_cod, p_tip_vc, p_factutipo_cod, p_n_factura, p_ggclipr_cod, p_f_factura_desde, p_f_factura_hasta, p_histor_sn, p_gvagente_cod, p_s_factura, p_factutipocod_ex, p_ggpedtip_cod, p_n_pedido, p_vencida);
            }
            catch (Exception vExc)
            {
                throw new DalrazoException(vExc.Message, "CS_B2B_FAC_PKG.SUMAR_TOTAL");
            }
            return __result;
        }
    }
}
