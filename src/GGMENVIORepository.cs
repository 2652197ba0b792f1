/*
 * Fetches a record's code and description through Cs_b2b_alb_pkg.DAME_ALB_A_TRANS, passing the
 * requested code and the language, and wraps them in a GGMENVIO. The call runs over the connection
 * given to the constructor. Failures are logged with both inputs and reported as null.
 */
using CTI.Utilities.Log;
using System;
using System.Data;

namespace Dalrazo.b2b.models
{
    public class GGMENVIORepository : IGGMENVIORepository
    {
        #region Variables globales

        private IDbConnection gConexion = null;
        private DatosAplicacion gDatos = null;

        #endregion Variables globales

        #region Constructor

        public GGMENVIORepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            this.gConexion = v_conexion;
            this.gDatos = v_datos;
        }

        #endregion Constructor

        #region Métodos


        /// <summary>
        /// Método que obtiene la información de un envio
        /// </summary>
        /// <param name="codEnvio">Código del envio</param>
        /// <param name="idioma">Idioma del cliente</param>
        /// <returns>Objeto entidad</returns>
        public GGMENVIO getDatosEmpresaEnvio(String codEnvio, String idioma)
        {
            GGMENVIO resultado = null;

            #region Variables

            string cod = "";
            string descrip = "";

            #endregion Variables

            try
            {
                UtilidadesBd.Ejecutar(gConexion, p_tran => Cs_b2b_alb_pkg.DAME_ALB_A_TRANS(
                    p_tran,
                    codEnvio,
                    idioma,
                    out cod,
                    out descrip));

                // The entity is built only when the requested codEnvio and the returned
                // description are both non-empty; an empty description, for example, yields null
                // rather than an entity with blank text.
                if (!String.IsNullOrEmpty(codEnvio) && !String.IsNullOrEmpty(descrip))
                {
                    resultado = new GGMENVIO();
                    resultado.COD = cod;
                    resultado.DESCRIP = descrip;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GGMENVIORepository.getDatosEmpresaEnvio] codEnvio = {codEnvio} idioma = {idioma}", codEnvio, idioma);
                resultado = null;
            }

            return resultado;
        }

        #endregion Métodos
    }
}
