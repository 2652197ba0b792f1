using BCb2b;
using System;
using System.Data;
using CTI.Utilities.Log;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Implementacion del repositorio para gestionar la empresa
    /// </summary>
    public class EMPRepository : IEMPRepository
    {
        //CONEXION Y DATOS **************************************************************************************
        private IDbConnection gConexion = null;
        /// <summary>
        /// Group and company for each query come from this object at call time.
        /// </summary>
        private DatosAplicacion gDatos = null;

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="v_conexion"></param>
        public EMPRepository(IDbConnection v_conexion, DatosAplicacion v_datos) {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        /// <summary>
        /// Obtener la razon social de la empresa actual
        /// </summary>
        /// <returns>cadena vacia en caso de error de acceso</returns>
        public string dameRsocialEmpresa() {
            // Stays empty when the query fails, so an empty name means an error.
            string vrsocial = "";

            try {
                // Reads gDatos on every call, so changes to it after construction take effect.
                vrsocial = UtilidadesBd.Ejecutar(gConexion, p_tran => Emp_pkg.DAME_RSOCIAL_EMPRESA(p_tran, gDatos.GRUPO, gDatos.EMPRESA));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[EMPRepository.getEstructura] grupo = {grupo} empresa = {empresa}", new object[] { gDatos.GRUPO, gDatos.EMPRESA });

            }

            return vrsocial;
        }


    }
}
