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

        /// <summary>
        /// The parameterless constructor opens its own connection from the application settings and
        /// sets only group and company, so other application data stays unset.
        /// </summary>
        public PARAMRepository()
        {
            gConexion = ConexionBd.Conectar(ConfigurationManager.AppSettings["usuario"],
            ConfigurationManager.AppSettings["pass"],
            ConfigurationManager.AppSettings["bbdd"]);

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
                v_valor = UtilidadesBd.Ejecutar(gConexion, (IDbTransaction p_tran) => DAME_PARAM_EMP(p_tran, gDatos.GRUPO, gDatos.EMPRESA, p_param));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[PARAMRepository.getParamEmpValor] p_empgrupo_cod = {p_empgrupo_cod} p_emp_cod = {p_emp_cod} p_param = {p_param}", gDatos.GRUPO, gDatos.EMPRESA, p_param);
            }

            return v_valor;
        }
    }
}
