/*
 * Looks up the symbol for a currency code through Monedas_pkg.DAME_SIMBOLO, using the connection
 * passed to the constructor.
 */
using CTI.Utilities.Log;
using System;
using System.Data;
using static Dalrazo.b2b.models.Monedas_pkg;

namespace Dalrazo.b2b.models
{
    public class MONEDASRepository : IMONEDASRepository
    {
        private IDbConnection gConexion = null;

        private DatosAplicacion gDatos = null;

        public MONEDASRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        /// <summary>
        /// On any failure the error is logged and the empty string is returned, so callers such as
        /// getListaPreciosEsp go on with a blank symbol.
        /// </summary>
        public string getSimboloMoneda(string monedasCod)
        {
            string valor = "";
            try
            {
                valor = UtilidadesBd.Ejecutar(gConexion, (IDbTransaction p_tran) => Monedas_pkg.DAME_SIMBOLO(p_tran, monedasCod));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[MONEDASRepository.getSimboloMoneda] monedasCod = {monedasCod}", monedasCod);
            }
            return valor;
        }
    }
}
