/*
 * Calls one database routine inside the caller's open transaction: it looks up a record by a group
 * code and a numeric code and returns sixteen fields through out parameters. DAME_GVAGENTE gets an
 * invoker of the __DAME_GVAGENTE delegate type from Funcion.Crear for the transaction's
 * connection, then calls it with the same transaction. A failure in either step is rethrown as
 * DalrazoException, keeping the original message and adding the routine name.
 */
using System;
using System.Data;
namespace Dalrazo.b2b.models
{
    
    
    public static class Cs_b2b_gvagente_pkg
    {
        public static void DAME_GVAGENTE(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, System.Nullable<int> p_cod, out System.Nullable<int> p_gvagente_cod, out string p_nombre, out string p_tip_vc_opc, out System.Nullable<int> p_ggclipr_prov, out System.Nullable<System.DateTime> p_f_alta, out System.Nullable<System.DateTime> p_f_baja, out string p_liqcon_fc, out System.Nullable<int> p_agente_jefe, out System.Nullable<decimal> p_pj_repjefe, out string p_comentarios, out string p_tip_vcap, out string p_ggestado_cod, out string p_usrnom_cod, out string p_ggclatip_cod, out string p_ggclasif_cod, out System.Nullable<decimal> p_i_liqfija)
        {
            // This line is outside both try blocks, so a null transaction fails here with a plain
            // exception rather than a DalrazoException.
            IDbConnection connection = p_transaccion.Connection;
            __DAME_GVAGENTE invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_GVAGENTE>(connection, null);
            }
            catch (Exception exception)
            {
                throw new DalrazoException(exception.Message, "CS_B2B_GVAGENTE_PKG.DAME_GVAGENTE");
            }
            try
            {
                // The out values reach the caller only when this call returns normally; if it
                // throws, the rethrow below replaces them.
                invoker(p_transaccion, p_empgrupo_cod, p_cod, out p_gvagente_cod, out p_nombre, out p_tip_vc_opc, out p_ggclipr_prov, out p_f_alta, out p_f_baja, out p_liqcon_fc, out p_agente_jefe, out p_pj_repjefe, out p_comentarios, out p_tip_vcap, out p_ggestado_cod, out p_usrnom_cod, out p_ggclatip_cod, out p_ggclasif_cod, out p_i_liqfija);
            }
            catch (Exception exception1)
            {
                throw new DalrazoException(exception1.Message, "CS_B2B_GVAGENTE_PKG.DAME_GVAGENTE");
            }
        }

        /// <summary>
        /// The attributes give the database types; for example, NUMBER(8, 5) holds up to eight
        /// digits, five of them after the decimal point.
        /// </summary>
        [Nombre("CS_B2B_GVAGENTE_PKG.DAME_GVAGENTE")]
        public delegate void __DAME_GVAGENTE(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [NUMBER(8)] System.Nullable<int> p_cod, [NUMBER(8)] out System.Nullable<int> p_gvagente_cod, [VARCHAR2(40)] out string p_nombre, [VARCHAR2(1)] out string p_tip_vc_opc, [NUMBER(8)] out System.Nullable<int> p_ggclipr_prov, [DATE] out System.Nullable<System.DateTime> p_f_alta, [DATE] out System.Nullable<System.DateTime> p_f_baja, [VARCHAR2(1)] out string p_liqcon_fc, [NUMBER(8)] out System.Nullable<int> p_agente_jefe, [NUMBER(8, 5)] out System.Nullable<decimal> p_pj_repjefe, [VARCHAR2(40)] out string p_comentarios, [VARCHAR2(1)] out string p_tip_vcap, [VARCHAR2(4)] out string p_ggestado_cod, [VARCHAR2(30)] out string p_usrnom_cod, [VARCHAR2(10)] out string p_ggclatip_cod, [VARCHAR2(10)] out string p_ggclasif_cod, [NUMBER(15, 2)] out System.Nullable<decimal> p_i_liqfija);
    }
}
