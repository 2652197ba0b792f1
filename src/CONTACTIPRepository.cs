using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dalrazo.b2b.models;
using BCb2b;

namespace Dalrazo.b2b.models
{
    /// <summary>
	/// Acceso a los tipos de contacto.
	/// </summary>
    public class CONTACTIPRepository: ICONTACTIPRepository
    {
        #region Constructor

        //Si la clase CONTACTIPRepository no utiliza la BBDD no son necesarios los dos atributos
        private IDbConnection gConexion = null;
        /// <summary>
        /// Kept for symmetry with the other repositories; this lookup takes only the language and
        /// does not read it.
        /// </summary>
        private DatosAplicacion gDatos = null;
        /// <summary>
        ///  Constructor de la clase.
        /// </summary>      
        public CONTACTIPRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            this.gConexion = v_conexion;
            this.gDatos = v_datos;
        }


        #endregion


        #region ICONTACTIPRepository Members

        /// <summary>
        /// Devuelve la lista de tipos de contacto
        /// </summary>
        public List<CONTACTIP> getListaTipoContacto(string idioma)
        {
            List<CONTACTIP> listaCONTACTIP = null;

            try
			{
                listaCONTACTIP = new List<CONTACTIP>();
                // The empty list created on the line above is always replaced by the query result
                // or by null, so it is never returned.
                listaCONTACTIP = UtilidadesBd.Ejecutar(gConexion, tran =>
                    Cs_b2b_alb_pkg.LISTA_CONTACTIP(tran, idioma).ToList()
                    .ConvertAll(contac => new CONTACTIP {
                        COD = contac.COD,
                        CLASE = contac.CLASE
                    }));

			}catch (Exception exc)
			{
				CTI.Utilities.Log.Log.Error(exc,
					"[CONTACTIPRepository.getListaTipoContacto] idioma = {idioma}",
                    idioma);
				// Null marks a failure; callers should not treat it as a language without contact
				// types.
				listaCONTACTIP = null;
			}

            return listaCONTACTIP;
        }


        #endregion
    } // fin de la clase
} //fin del namespace
