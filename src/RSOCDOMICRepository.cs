/*
 * Reads one RSOCDOMIC by RSOCIAL_COD and its code, calling DAME_RSOCDOMIC through
 * UtilidadesBd.Ejecutar and copying the out values into a new object. A result is built only when
 * both returned key codes are non-empty. Otherwise, or when the call throws and is logged, null is
 * returned.
 */
using CTI.Utilities.Log;
using System;
using System.Data;

namespace Dalrazo.b2b.models
{
    public class RSOCDOMICRepository : IRSOCDOMICRepository
    {
        IDbConnection gConexion = null;
        // Otros datos
        DatosAplicacion gDatos = null;

        public RSOCDOMICRepository(IDbConnection v_conexion,  DatosAplicacion v_datos)
        { gConexion = v_conexion; gDatos = v_datos; }

        /// <summary>
        /// Returns the account as read from the database, so RSOCIAL_COD and COD come from the
        /// package outputs rather than from the arguments. Null covers both a missing entry and a
        /// logged failure.
        /// </summary>
        public RSOCDOMIC  getDatosFacturacion(string rsocialCod, string cod)
        {
            RSOCDOMIC lDatosCuentas = null;

            // These start as "" because the lambda captures them as out arguments and they are
            // read after the call. Any key left empty fails the check below.
            String rsocial_cod = "";
            String rsocdomic_cod = "";
            String bancoenti_cod = "";
            String bancosuc_cod = "";
            String digcontr = "";
            String ctacte = "";
            String iban = "";
            String bic = "";
            String cta_completa = "";
            String nombre_cta_completa = "";
            try
            {
                //Rellenar los datos de la factura              
                UtilidadesBd.Ejecutar(gConexion, p_tran =>
                    Cs_b2b_rsocdomic_pkg.DAME_RSOCDOMIC(p_tran, rsocialCod, cod, out rsocial_cod, out rsocdomic_cod, out bancoenti_cod
                                                , out bancosuc_cod, out digcontr, out ctacte, out iban, out bic
                                                , out cta_completa, out nombre_cta_completa)
                    );

                if (!string.IsNullOrEmpty(rsocial_cod) && !string.IsNullOrEmpty(rsocdomic_cod))
                {
                    lDatosCuentas = new RSOCDOMIC();
                    lDatosCuentas.RSOCIAL_COD = rsocial_cod;
                    lDatosCuentas.COD = rsocdomic_cod;
                    lDatosCuentas.BANCOENTI_COD = bancoenti_cod;
                    lDatosCuentas.BANCOSUC_COD = bancosuc_cod;
                    lDatosCuentas.DIGCONTR = digcontr;
                    lDatosCuentas.CTACTE = ctacte;
                    lDatosCuentas.IBAN = iban;
                    lDatosCuentas.BIC = bic;
                    lDatosCuentas.CTA_COMPLETA = cta_completa;
                    lDatosCuentas.NOMBRE_CTA_COMPLETA = nombre_cta_completa;
                }
            }
            catch (Exception e)
            {
                Log.Error(e, "[RSOCDOMICRepository.getDatosFacturacion] rsocialCod = {rsocialCod} cod = {cod}", rsocialCod, cod);

                lDatosCuentas = null;
            }
            return lDatosCuentas;
        }
    } 
}
