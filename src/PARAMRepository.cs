using System;
using System.Configuration;
using System.Data;
using CTI.Utilities.Log;
using static Dalrazo.b2b.models.ConexionBd;
using static Dalrazo.b2b.models.Param_pkg;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Reads company parameters for the configured group and company.
    /// </summary>
    public class PARAMRepository : IPARAMRepository

    {
        private IDbConnection gConexion = null;

        private DatosAplicacion gDatos = null;

        // Set by the parameterless constructor: each read then opens its own connection and closes it.
        private bool gConexionPropia = false;

        /// <summary>
        /// The parameterless constructor takes the connection from the application settings at each
        /// read and sets only group and company, so other application data stays unset.
        /// </summary>
        public PARAMRepository()
        {
            gConexionPropia = true;

            DatosAplicacion datos = new DatosAplicacion
            {
                GRUPO = ConfigurationManager.AppSettings["grupo"],
                EMPRESA = ConfigurationManager.AppSettings["empresa"]
            };

            gDatos = datos;
        }

        public PARAMRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        /// <summary>
        /// Returns an empty string when the lookup throws, so a failed read and an empty parameter
        /// look the same.
        /// </summary>
        public string getParam(string p_param)
        {
            string v_valor = "";

            try
            {
                using (IDbConnection conexion = gConexionPropia ? ConexionBd.Conectar(ConfigurationManager.AppSettings["usuario"], ConfigurationManager.AppSettings["pass"], ConfigurationManager.AppSettings["bbdd"]) : null)
                {
                    v_valor = UtilidadesBd.Ejecutar(conexion ?? gConexion, (IDbTransaction p_tran) => DAME_PARAM_EMP(p_tran, gDatos.GRUPO, gDatos.EMPRESA, p_param));
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[PARAMRepository.getParamEmpValor] p_empgrupo_cod = {p_empgrupo_cod} p_emp_cod = {p_emp_cod} p_param = {p_param}", gDatos.GRUPO, gDatos.EMPRESA, p_param);
            }

            return v_valor;
        }
    }
}
