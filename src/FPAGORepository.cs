/*
 * Looks up a payment method's code and description through stored-procedure wrappers and returns
 * them as an FPAGO, or null. Both methods follow the same shape. Each runs one wrapper call inside
 * the delegate given to UtilidadesBd.Ejecutar with the shared connection, then reads the values
 * the wrapper writes to captured out locals. The result is built only when both the code and the
 * description are non-empty. getFormaPago also passes the group and company from the shared
 * DatosAplicacion and a business-name code, while getFormaPagoFac passes only the code and
 * language. Failures are logged and turned into null, so callers get the same value for "not
 * found" and for an error.
 */
using System;
using System.Data;

namespace Dalrazo.b2b.models 
{
    public class FPAGORepository : IFPAGORepository
    {
        /// <summary>
        /// Connection and application data are set once by the constructor and shared by every
        /// call; neither is checked for null here.
        /// </summary>
        IDbConnection gConexion = null;
        DatosAplicacion gDatos = null;

    	public FPAGORepository(IDbConnection v_conexion, DatosAplicacion v_datos)
    	{
            gConexion = v_conexion;
            gDatos = v_datos;
    	}

        /// <summary>
        /// Recupera una forma de pago
        /// </summary>
        /// <param name="cod"></param>
        /// <param name="rsocialCod"></param>
        /// <param name="idioma"></param>
        /// <returns></returns>
        public FPAGO getFormaPago(string cod, string rsocialCod, string idioma)
        {
            FPAGO retorno = null;
            // These are written as out values inside the delegate; because the locals are
            // captured, they hold the procedure's results once Ejecutar returns.
            string codFPago = "";
            string descripFPago = "";
            try
            {
                UtilidadesBd.Ejecutar(gConexion,
                    delegate (IDbTransaction p_tran)
                    {
                        Cs_b2b_alb_pkg.DAME_TRADUC_ALB_F_PAGO(p_tran,
                        gDatos.GRUPO,
                        gDatos.EMPRESA,
                        cod,
                        rsocialCod,
                        idioma,
                        out codFPago,
                        out descripFPago);
                    });

                // A code without a description, or a description without a code, counts as not
                // found and leaves the result null.
                if (!string.IsNullOrEmpty(codFPago) && !string.IsNullOrEmpty(descripFPago))
                {
                    retorno = new FPAGO();
                    retorno.COD = codFPago;
                    retorno.DESCRIP = descripFPago;
                }
            }
            catch (Exception err)
            {
                CTI.Utilities.Log.Log.Error(err, "[FPAGORepository.getFormaPago] cod = {cod} rsocialCod = {rsocialCod} idioma = {idioma}", cod, rsocialCod, idioma);

                retorno = null;
            }

            return retorno;
        }

        /// <summary>
        /// Recupera una forma de pago de FAC
        /// </summary>
        /// <param name="codFormaPago"></param>
        /// <param name="idioma"></param>
        /// <returns></returns>
        public FPAGO getFormaPagoFac(string codFormaPago, string idioma)
        {
            FPAGO retorno = null;
            string codFPago = "";
            string descripFPago = "";
            try
            {
                UtilidadesBd.Ejecutar(gConexion,
                    delegate (IDbTransaction p_tran)
                    {
                        // Unlike getFormaPago, no group, company or business-name code is passed,
                        // so this lookup depends only on the code and the language.
                        Cs_b2b_fac_pkg.DAME_TRADUC_FAC_F_PAGO(p_tran,
                        codFormaPago,
                        idioma,
                        out codFPago,
                        out descripFPago);
                    });
                if (!string.IsNullOrEmpty(codFPago) && !string.IsNullOrEmpty(descripFPago))
                {
                    retorno = new FPAGO();
                    retorno.COD = codFPago;
                    retorno.DESCRIP = descripFPago;
                };
            }
            catch (Exception err)
            {
                CTI.Utilities.Log.Log.Error(err, "[FPAGORepository.getFormaPagoFac] codFormaPago = {codFormaPago} idioma = {idioma}", codFormaPago, idioma);

                retorno = null;
            }
            return retorno;
        }
    }
}
