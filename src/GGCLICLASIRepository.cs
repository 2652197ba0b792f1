/*
 * Reads and writes one classification record, keyed by group, TIP_VC, code and GGCLATIP_COD,
 * through the BCb2b CGGCLICLASI object. getClasiCliente builds that object from the four keys, and
 * Convertir maps its properties into a GGCLICLASI model. actualizaClasiCliente builds the same
 * object and calls GGCLICLASI_MODIFICAR with the new GGCLASIF_COD and value.
 */
using BCb2b;
using System;
using System.Data;
using CTI.Utilities.Log;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Implementacion del repositorio para gestionar la clasificacion de cliente
    /// </summary>
    public class GGCLICLASIRepository : IGGCLICLASIRepository
    {
        //CONEXION Y DATOS **************************************************************************************
        private IDbConnection gConexion = null;
        private DatosAplicacion gDatos = null;

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="v_conexion"></param>
        public GGCLICLASIRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        /// <summary>
        /// getCliente
        /// </summary>
        /// <param name="empgrupoCod"></param>
        /// <param name="tipVC"></param>
        /// <param name="cod"></param>
        /// <param name="ggclatipCod"></param>
        /// <returns></returns>
        public GGCLICLASI getClasiCliente(string empgrupoCod, string tipVC, int? cod, string ggclatipCod)
        {
            // Starts with an empty model, so a call with any missing key returns a blank
            // GGCLICLASI instead of null.
            GGCLICLASI cliente = new GGCLICLASI();

            // All four keys are needed; for example, a null cod or a ggclatipCod of "" skips the
            // lookup and returns the empty model.
            if (!String.IsNullOrEmpty(empgrupoCod) && !String.IsNullOrEmpty(tipVC) && cod.HasValue && !String.IsNullOrEmpty(ggclatipCod))
            {
                // The code is passed as text with an empty fifth argument; any exception from here
                // or from Convertir is not caught in this method.
                cliente = Convertir(new BCb2b.CGGCLICLASI(empgrupoCod, tipVC, cod.ToString(), ggclatipCod, ""));

            }

            return cliente;
        }

        /// <summary>
        /// actualizarCliente
        /// </summary>
        /// <param name="cliente"></param>
        public void actualizaClasiCliente(string empgrupoCod, string tipVC, int? cod, string ggclatipCod, string ggclasifCod, string valor)
        {
            try
            {
                // A null cod turns into an empty string rather than throwing, and unlike
                // getClasiCliente, no key is checked before the update.
                BCb2b.CGGCLICLASI clasicliente = new BCb2b.CGGCLICLASI(empgrupoCod, tipVC, cod.ToString(), ggclatipCod, "");

                // Errors are logged and then passed on to the caller.
                clasicliente.GGCLICLASI_MODIFICAR(ggclasifCod, valor, "S", "N", "", "");
            }
            catch (Exception ex)
            {
                // Logs every argument by name, then rethrows.
                Log.Error(ex, "[GGCLICLASIRepository.actualizaClasiCliente] empgrupoCod = {empgrupoCod} tipVC = {tipVC} cod = {cod} ggclatipCod = {ggclatipCod} ggclasifCod = {ggclasifCod} valor = {valor}",
                new object[] { empgrupoCod, tipVC, cod, ggclatipCod, ggclasifCod, valor });
                // The bare throw keeps the original stack trace for the caller.
                throw;
            }

        }

        /// <summary>
        /// Convertir de CGGCLICLASI a GGCLICLASI
        /// </summary>
        /// <param name="CGGCLICLASI"></param>
        /// <returns></returns>
        private static GGCLICLASI Convertir(BCb2b.CGGCLICLASI clasiCliente)
        {
            GGCLICLASI model = new GGCLICLASI();

            model.EMPGRUPO_COD = clasiCliente.PROP_EMPGRUPO_COD;
            model.TIP_VC = clasiCliente.PROP_TIP_VC;
            // Int32.Parse throws if PROP_COD is empty or not a whole number, and that exception
            // reaches getClasiCliente's caller.
            model.GGCLIPR_COD = Int32.Parse(clasiCliente.PROP_COD);
            model.GGCLATIP_COD = clasiCliente.PROP_GGCLATIP_COD;
            // CGGCLICLASI has no source for TIP_VC_OPC or GGCLATIP_OPC here, so both are set to
            // empty strings.
            model.TIP_VC_OPC = "";
            model.GGCLATIP_OPC = "";
            model.GGCLASIF_COD = clasiCliente.PROP_GGCLASIF_COD;
            model.VALOR = clasiCliente.PROP_VALOR;
            model.GAUNITIP_COD = clasiCliente.PROP_GAUNITIP_COD;

            return model;
        }


    }
}
