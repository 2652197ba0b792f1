/*
 * Looks up one country by code through the DAME_PAIS package call on the injected connection and
 * maps the out values into a PAISES model.
 */
using BCb2b;
using CTI.Utilities.Log;
using System;
using System.Data;

namespace Dalrazo.b2b.models
{
    public class PAISESRepository : IPAISESRepository
    {
        private IDbConnection gConexion = null;
        private DatosAplicacion gDatos = null;

        public PAISESRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            this.gConexion = v_conexion;
            this.gDatos = v_datos;
        }

        /// <summary>
        /// Returns null when the package yields a null or empty code and also when the call throws,
        /// in which case the requested code is logged. Otherwise every out value is copied
        /// unchanged.
        /// </summary>
        public PAISES getPais(string codPais)
        {
            string cod = "", nombre = "", codIdioma = "", codMonedas = "", codCee = "";
            string codCFIVATIP = "", codISO = "", codCFIVAZON = "", prefijo = "", rupUE = "", SEPA = "";

            PAISES result = null;

            try
            {
                UtilidadesBd.Ejecutar(this.gConexion,
                    p_transaccion => Cs_b2b_alb_pkg.DAME_PAIS(p_transaccion,codPais, out cod, out nombre, out codIdioma, 
                                                              out codMonedas, out codCee, out codCFIVATIP, out codISO, 
                                                              out codCFIVAZON, out prefijo, out rupUE, out SEPA));


                // The code is the only found-check, and the remaining fields are copied as
                // returned, empty or not.
                if (!string.IsNullOrEmpty(cod))
                {
                    result = new PAISES();
                    result.COD = cod;
                    result.NOMBRE = nombre;
                    result.IDIOMAS_COD = codIdioma;
                    result.MONEDAS_COD = codMonedas;
                    result.CEE_COD = codCee;
                    result.CFIVATIP_COD = codCFIVATIP;
                    result.ISO_COD = codISO;
                    result.CFIVAZON_COD = codCFIVAZON;
                    result.PREFIJO_TEL = prefijo;
                    result.RUP_UE = rupUE;
                    result.SEPA = SEPA;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[PAISESRepository.getPais] codPais = {codPais}", codPais);

                result = null;
            }

            return result;
        }
    }
}
