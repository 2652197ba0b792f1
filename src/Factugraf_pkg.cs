/*
 * Wraps one routine, FACTUGRAF_ACTUALIZA, first obtaining its delegate and then calling it like
 * the other package wrappers. Any exception, whether from building the delegate or from running
 * it, leaves as DalrazoException named after the routine.
 */
using System;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Static wrappers over the database package FACTUGRAF_PKG, the documents attached to an
    /// invoice; the invoice counterpart of Ggalbcgraf_pkg.
    /// </summary>
    public static class Factugraf_pkg
    {
        /// <summary>
        /// The invoice is addressed by group, company, p_tip_vc, invoice type and number, the same
        /// five values that CS_B2B_PKG.ADJUNTAR_DOCUMENTO and CALCULAR_DESTINO_DOCUMENTO take.
        /// p_cod_descr is declared up to 20 characters and p_path_fic up to 400.
        /// </summary>
        [Nombre("FACTUGRAF_PKG.FACTUGRAF_ACTUALIZA")]
        [return: NUMBER]
        public delegate decimal? __FACTUGRAF_ACTUALIZA(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(6)]string p_factutipo_cod, [NUMBER(8)]int? p_n_factura, [VARCHAR2(20)]string p_cod_descr, [VARCHAR2(400)]string p_path_fic, [VARCHAR2(4000)]string p_opcion);

        /// <summary>
        /// p_opcion "B" with an empty p_path_fic deletes the document p_cod_descr of the invoice.
        /// </summary>
        public static decimal? FACTUGRAF_ACTUALIZA(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(6)]string p_factutipo_cod, [NUMBER(8)]int? p_n_factura, [VARCHAR2(20)]string p_cod_descr, [VARCHAR2(400)]string p_path_fic, [VARCHAR2(4000)]string p_opcion)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __FACTUGRAF_ACTUALIZA __delegate;
            try
            {
                __delegate = Funcion.Crear<__FACTUGRAF_ACTUALIZA>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"FACTUGRAF_PKG.FACTUGRAF_ACTUALIZA");
            }
            decimal? __result;
            try
            {
                __result = __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_factutipo_cod, p_n_factura, p_cod_descr, p_path_fic, p_opcion);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"FACTUGRAF_PKG.FACTUGRAF_ACTUALIZA");
            }
            // The NUMBER result is returned as decimal?, as the routine gives it, with no check
            // here.
            return __result;
        }
    }
}
