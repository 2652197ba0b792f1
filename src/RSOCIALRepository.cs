/*
 * Builds an RSOCIAL view model for a code. It constructs a CRSOCIAL from that code and copies its
 * properties across one by one. The connection and DatosAplicacion are stored at construction, but
 * getRsocial builds the CRSOCIAL from the code and an empty text only, without passing either of
 * them.
 */
using Dalrazo.B2B.ViewModels;
using System.Data;
using System.Web;
using BCb2b;
using CTI.Utilities.Log;

namespace Dalrazo.b2b.models
{
    public class RSOCIALRepository : IRSOCIALRepository
    {
        IDbConnection gConexion = null;
        DatosAplicacion gDatos = null;

        public RSOCIALRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            this.gConexion = v_conexion;
            this.gDatos = v_datos;
        }

        /// <summary>
        /// A null or empty code skips construction and returns a blank RSOCIAL with default field
        /// values.
        /// </summary>
        public RSOCIAL getRsocial(string rsocialCod)
        {
            RSOCIAL resultado = new RSOCIAL();

            if (!string.IsNullOrEmpty(rsocialCod))
            {
                // Convertir reads the CRSOCIAL's properties straight after it is created with the
                // code and an empty second argument.
                resultado = Convertir(new CRSOCIAL(rsocialCod, ""));
            }

            return resultado;
        }

        /// <summary>
        /// Copies each PROP_ property into the matching RSOCIAL field. Fields with no counterpart
        /// are set to fixed empty text or null.
        /// </summary>
        private static RSOCIAL Convertir(CRSOCIAL razonSocial)
        {
            RSOCIAL resultado = new RSOCIAL();

            resultado.COD = razonSocial.PROP_COD;
            resultado.NOMBRE = razonSocial.PROP_NOMBRE;
            resultado.DIR = razonSocial.PROP_DIR;
            resultado.COD_POSTAL = razonSocial.PROP_COD_POSTAL;
            resultado.PAISES_COD = razonSocial.PROP_PAISES_COD;
            resultado.PROVI_COD = razonSocial.PROP_PROVI_COD;
            resultado.POBLAC_COD = razonSocial.PROP_POBLAC_COD;
            resultado.POBLAC_NOM = razonSocial.PROP_POBLAC_NOM;
            resultado.APARTADO = razonSocial.PROP_APARTADO;
            resultado.TELEFONOS = razonSocial.PROP_TELEFONOS;
            resultado.TELEFAX = razonSocial.PROP_TELEFAX;
            resultado.WEB = razonSocial.PROP_WEB;
            resultado.MONEDAS_COD = razonSocial.PROP_MONEDAS_COD;
            resultado.EXPED_CC = razonSocial.PROP_EXPED_CC;
            // RIESGO_CC is set only when the text is present and otherwise keeps its default.
            // decimal.Parse follows the current culture, and non-numeric text throws straight out
            // of getRsocial, since nothing here catches it.
            if (!string.IsNullOrEmpty(razonSocial.PROP_RIESGO_CC))
            {
                resultado.RIESGO_CC = decimal.Parse(razonSocial.PROP_RIESGO_CC);
            }
            resultado.RSOCIAL_OPC = razonSocial.PROP_RSOCIAL_OPC;
            resultado.RSOCDIR_COD = razonSocial.PROP_RSOCDIR_COD;
            resultado.PERSONA_SN = razonSocial.PROP_PERSONA_SN;
            resultado.EMPRESA_SN = razonSocial.PROP_EMPRESA_SN;
            resultado.EMPGRUPO_MASTER = razonSocial.PROP_EMPGRUPO_MASTER;
            resultado.EMP_MASTER = razonSocial.PROP_EMP_MASTER;
            // These fields take no value from CRSOCIAL here; they are fixed to empty text, and the
            // dates and amount below are set to null.
            resultado.RGO_ILIMITADO = "";
            resultado.USRNOM_RESP = "";
            resultado.IDIOMAS_COD = "";
            resultado.NOMBRE_REGISTRO = razonSocial.PROP_NOMBRE_REGISTRO;
            resultado.COMPETENCIA_SN = "";
            resultado.HIST_SN = "";
            resultado.F_VIGENCIA_RGO = null;
            resultado.I_AVAL_PROV = null;
            resultado.F_AVAL_PROV = null;

            return resultado;
        }
    }
}
