/*
 * Serves menus from two sources. A web API, called through UtilidadesWebApi, first hands out a
 * session token (obtenerSid), and obtenerMenu then sends that token to fetch a user's menu, so the
 * sid must be obtained first. Database procedures in Cs_b2b_usmenu_pkg, run on the shared
 * connection through UtilidadesBd.Ejecutar, edit menu items, child items, configuration rows and
 * translations. Most errors are logged and swallowed: reads return an empty string, null or a
 * failed ApiResult, and void writes just return.
 */
using BCb2b;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Web;
using CTI.Utilities.Log;
using Dalrazo.b2b.models;
using Newtonsoft.Json;
using Dalrazo.b2b;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Implementacion del repositorio para gestionar menus
    /// </summary>
    public class MenuRepository : IMenuRepository
    {
        #region Propiedades
        //CONEXION Y DATOS **************************************************************************************
        private IDbConnection gConexion = null;
        #endregion

        #region Constructores
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="v_conexion"></param>
        public MenuRepository(IDbConnection v_conexion) 
        {
            // Every database method hands this connection to UtilidadesBd.Ejecutar; nothing in
            // this class opens or disposes it.
            gConexion = v_conexion;
        }
        #endregion

        /// <summary>
        /// Obtiene SID mediante WS
        /// </summary>
        /// <param name="url"></param>
        /// <param name="conexion"></param>
        /// <returns></returns>
        public string obtenerSid(string url, string conexion)
        {
            // Stays empty unless the API answers with OK, so an empty result means no token.
            string sidToken = "";
            object resultadoApi = null;
            ApiResult resultado = new ApiResult();

            string strCadena = conexion;
            // The body must start with "=": "abc" is sent as "=abc", while "=abc" stays as it is.
            // A null conexion throws here, before the try, and reaches the caller.
            if (!strCadena.StartsWith("=")) strCadena = "=" + conexion;

            try
            {
                // POSTs the prefixed text with a null token argument; the reply comes back as an
                // object whose text is parsed below.
                resultadoApi = UtilidadesWebApi.Invoca<object>("POST",
                                                               url,
                                                               null,
                                                               strCadena,
                                                               TipoContenido.Ninguno,
                                                               TipoContenido.application__json);


                // A null reply makes ToString throw, and the catch turns that into an empty token.
                resultado = JsonConvert.DeserializeObject<ApiResult>(resultadoApi.ToString());
                if (resultado != null)
                {
                    // On OK the token is the text of Objeto; a null Objeto throws and also ends in
                    // the catch.
                    if (resultado.OK)
                        sidToken = resultado.Objeto.ToString();
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether in the call, the parsing or the token read, ends with an
                // empty token.
                sidToken = "";

                // Only the url is logged, not the connection text.
                Log.Error(ex, "[MenuRepository.obtenerSid] url = {url}",
                                    new object[] { url });
            }

            return sidToken;
        }

        /// <summary>
        /// Obtener Menu WS
        /// </summary>
        /// <param name="url"></param>
        /// <param name="sid"></param>
        /// <param name="peticion"></param>
        /// <returns></returns>
        public ApiResult obtenerMenu(string url, string sid, Dalrazo.b2b.models.Menu_Peticion peticion)
        {
            object resultadoApi;
            ApiResult resultado = new ApiResult();

            // The sid goes in a separate token object with a TokenUsr property, not in the body.
            var token = new { TokenUsr = sid };

            // Copies the request's five fields into an anonymous object, so the JSON body holds
            // just these values.
            var peticionMenu = new
            {
                EmpgrupoCod = peticion.EmpgrupoCod,
                EmpCod = peticion.EmpCod,
                UsrnomCod = peticion.UsrnomCod,
                UsrrolCod = peticion.UsrrolCod,
                CultureInfo = peticion.CultureInfo
            };

            try
            {
                resultadoApi = UtilidadesWebApi.Invoca<object>("POST",
                                                               url,
                                                               token,
                                                               peticionMenu,
                                                               TipoContenido.application__json,
                                                               TipoContenido.application__json);

                // The ApiResult is returned whole, whether OK or not; a reply of JSON null yields
                // a null result.
                resultado = JsonConvert.DeserializeObject<ApiResult>(resultadoApi.ToString());
            }
            catch (WebException webex)
            {
                // WebException failures are not logged; the HTTP status description becomes the
                // message, or the exception message if no HTTP response came back.
                HttpWebResponse respuesta = webex.Response as HttpWebResponse;
                string statusDescription = respuesta != null ? respuesta.StatusDescription : webex.Message;
                resultado.OK = false;
                resultado.Mensaje = statusDescription;

                // The check ignores case, e.g. "Token Incorrecto" becomes "401", so a rejected sid
                // always shows as "401".
                if (statusDescription != null && statusDescription.ToLower().Contains("token incorrecto"))
                    resultado.Mensaje = "401";
            }
            catch (Exception ex)
            {
                // Any other failure is logged with the request and returned as a failed result
                // carrying the exception message.
                Log.Error(ex, "[MenuRepository.obtenerMenu] url = {url} peticion = {peticion}", new object[] { url, peticion });

                resultado.OK = false;
                resultado.Mensaje = ex.Message;
            }

            return resultado;
        }

        /// <summary>
        /// Actualizar un menu item en la BD
        /// </summary>
        /// <param name="menuItem"></param>
        public void actualizarMenuItem(Usmenu menuItem)
        {
            try
            {
                string mensajeError = "";

                // Writes only COD, ETIQUETA, FORMATO, TIPO_FRO, SUBTIPO and ORDEN; the other
                // Usmenu fields are not sent.
                UtilidadesBd.Ejecutar(gConexion, p_tran => Cs_b2b_usmenu_pkg.USMENU_ACTUALIZAR(p_tran, menuItem.COD, menuItem.ETIQUETA, menuItem.FORMATO, menuItem.TIPO_FRO, menuItem.SUBTIPO, menuItem.ORDEN, out mensajeError));

                // The procedure reports its own errors through mensajeError; a non-empty message
                // is thrown so it is logged like a database failure.
                if (!string.IsNullOrEmpty(mensajeError))
                {
                    throw new Exception(mensajeError);
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so the caller gets no sign that the update
                // failed.
                Log.Error(ex, "[MenuRepository.actualizarMenuItem] menuItem = {@menuItem}", new object[] { menuItem });
            }
        }

        /// <summary>
        /// Insertar submenu en BD
        /// </summary>
        /// <param name="usmenuCodPadre"></param>
        /// <param name="etiqueta"></param>
        /// <param name="formato"></param>
        /// <param name="tipoFRO"></param>
        /// <param name="subtipo"></param>
        /// <returns>null en caso de no insertar correctamente</returns>
        public Usmenu insertarHijo(string usmenuCodPadre, string etiqueta, string formato, string tipoFRO, string subtipo)
        {
            // The returned item depends only on whether this code is filled.
            string usmenuCodHijo = "";
            int? ordenHijo = null;

            try
            {
                string mensajeError = "";

                // The database chooses the child's code and order and returns them through out
                // parameters.
                UtilidadesBd.Ejecutar(gConexion, p_tran => Cs_b2b_usmenu_pkg.USMENU_INSERTAR_HIJO(p_tran, usmenuCodPadre, etiqueta, formato, tipoFRO, subtipo, out usmenuCodHijo, out ordenHijo, out mensajeError));

                if (!string.IsNullOrEmpty(mensajeError))
                {
                    throw new Exception(mensajeError);
                }
            }
            catch (Exception ex)
            {
                // Failures, including a thrown mensajeError, are logged, and execution then goes
                // on to the check below.
                Log.Error(ex, "[MenuRepository.insertarHijo] usmenuCodPadre = {usmenuCodPadre} etiqueta = {etiqueta} formato = {formato} tipoFRO = {tipoFRO} subtipo = {subtipo}", 
                    new object[] { usmenuCodPadre, etiqueta, formato, tipoFRO, subtipo });
            }

            Usmenu hijo = null;

            // If the procedure returned both a child code and an error message, the child is still
            // returned, because only the code is checked.
            if (!string.IsNullOrEmpty(usmenuCodHijo))
            {
                // Builds the child from the arguments plus the returned code and order, without
                // reading it back from the database.
                hijo = new Usmenu
                {
                    COD = usmenuCodHijo,
                    ETIQUETA = etiqueta,
                    FORMATO = formato,
                    TIPO_FRO = tipoFRO,
                    SUBTIPO = subtipo,
                    ORDEN = ordenHijo
                };
            }

            return hijo;
        }

        /// <summary>
        /// Obtener descripcion del menu item seleccionado en el Culture Info indicado
        /// </summary>
        /// <param name="usmenuCod"></param>
        /// <param name="cultureInfo"></param>
        /// <returns>cadena vacia en caso de error</returns>
        public string obtenerMenuItemDescrip(string usmenuCod, string cultureInfo)
        {
            string descrip = "";

            try
            {
                // A null from the procedure is returned as null; on error the result stays "", the
                // same as an empty description.
                descrip = UtilidadesBd.Ejecutar(gConexion, p_tran => Cs_b2b_usmenu_pkg.USMENU_DESCRIP(p_tran, usmenuCod, cultureInfo));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[MenuRepository.obtenerMenuItemDescrip] usmenuCod = {usmenuCod} cultureInfo = {cultureInfo}", new object[] { usmenuCod, cultureInfo });
            }

            return descrip;
        }

        /// <summary>
        /// Obtener siguiente hijo
        /// </summary>
        /// <param name="usmenuCodPadre"></param>
        /// <param name="usmenuCodHijo"></param>
        /// <param name="ordenHijo"></param>
        public void siguienteHijo(string usmenuCodPadre, out string usmenuCodHijo, out int? ordenHijo)
        {
            // Locals are used because a lambda cannot capture out parameters; their values are
            // copied out after the call.
            string usmenuCodHijoAux = "";
            int? ordenHijoAux = null;

            try
            {
                UtilidadesBd.Ejecutar(gConexion, p_tran => Cs_b2b_usmenu_pkg.USMENU_SIG_HIJO(p_tran, usmenuCodPadre, out usmenuCodHijoAux, out ordenHijoAux));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[MenuRepository.siguienteHijo] usmenuCodPadre = {usmenuCodPadre}", new object[] { usmenuCodPadre });
            }

            // On failure the caller receives the empty code and null order set above.
            usmenuCodHijo = usmenuCodHijoAux;
            ordenHijo = ordenHijoAux;
        }

        /// <summary>
        /// Obtener configuracion de un menu item en concreto
        /// </summary>
        /// <param name="usmenuCod"></param>
        /// <returns>null en caso de error</returns>
        public List<Cs_b2b_usmenu_pkg.IUSMENUCONF_OBTENER> obtenerConfigMenu(string usmenuCod)
        {
            List<Cs_b2b_usmenu_pkg.IUSMENUCONF_OBTENER> lista = new List<Cs_b2b_usmenu_pkg.IUSMENUCONF_OBTENER>();

            try
            {
                // ToList runs inside the delegate, so every row is read before Ejecutar returns.
                lista = UtilidadesBd.Ejecutar(gConexion, p_tran => Cs_b2b_usmenu_pkg.USMENUCONF_OBTENER(p_tran, usmenuCod).ToList());
            }
            catch (Exception ex)
            {
                // Callers must handle null on error as well as a possibly empty list on success.
                lista = null;

                Log.Error(ex, "[MenuRepository.obtenerConfigMenu] usmenuCod = {usmenuCod}", new object[] { usmenuCod });
            }

            return lista;
        }

        /// <summary>
        /// Actualizar o eliminar configuracion de un menu
        /// </summary>
        /// <param name="usmenuCod"></param>
        /// <param name="nSec"></param>
        /// <param name="concepto"></param>
        /// <param name="valor"></param>
        /// <param name="opcion"></param>
        public void actualizarConfigMenu(string usmenuCod, int? nSec, string concepto, string valor, string opcion)
        {
            try
            {
                string mensajeError = "";

                // nSec and opcion go to the procedure without any check here; a returned
                // mensajeError is thrown only so that it gets logged.
                UtilidadesBd.Ejecutar(gConexion, p_tran => Cs_b2b_usmenu_pkg.USMENUCONF_ACTUALIZAR(p_tran, usmenuCod, nSec, concepto, valor, opcion, out mensajeError));

                if (!string.IsNullOrEmpty(mensajeError))
                {
                    throw new Exception(mensajeError);
                }
            }
            catch (Exception ex)
            {
                // Logs every argument; the error is not rethrown.
                Log.Error(ex, "[MenuRepository.actualizarConfigMenu] usmenuCod = {usmenuCod} nSec = {nSec} concepto = {concepto} valor = {valor} opcion = {opcion}",
                    new object[] { usmenuCod, nSec, concepto, valor, opcion });
            }
        }

        /// <summary>
        /// Recuperar idiomas del menú
        /// </summary>
        /// <param name="usmenuCod"></param>
        /// <returns></returns>
        public List<Cs_b2b_usmenu_pkg.IIDIOMAS_OBTENER> obtenerIdiomas(string usmenuCod)
        {
            List<Cs_b2b_usmenu_pkg.IIDIOMAS_OBTENER> lista = new List<Cs_b2b_usmenu_pkg.IIDIOMAS_OBTENER>();

            try
            {
                // This follows the same contract as obtenerConfigMenu: a list on success and null
                // on failure.
                lista = UtilidadesBd.Ejecutar(gConexion, p_tran => Cs_b2b_usmenu_pkg.IDIOMAS_OBTENER(p_tran, usmenuCod).ToList());
            }
            catch (Exception ex)
            {
                lista = null;

                Log.Error(ex, "[MenuRepository.obtenerIdiomas] usmenuCod = {usmenuCod}", new object[] { usmenuCod });
            }

            return lista;
        }

        /// <summary>
        /// Editar un idioma del menu item
        /// </summary>
        /// <param name="usmenuCod"></param>
        /// <param name="descrip"></param>
        /// <param name="idiomasCod"></param>
        /// <param name="traduc"></param>
        /// <param name="opcion"></param>
        public void actualizarIdioma(string usmenuCod, string descrip, string idiomasCod, string traduc, string opcion)
        {
            string mensajeError = "";

            try
            {
                // opcion goes to the procedure unchecked, and any error message it returns is
                // logged and swallowed.
                UtilidadesBd.Ejecutar(gConexion, p_tran => Cs_b2b_usmenu_pkg.IDIOMA_ACTUALIZAR(p_tran, usmenuCod, descrip, idiomasCod, traduc, opcion, out mensajeError));

                if (!string.IsNullOrEmpty(mensajeError))
                {
                    throw new Exception(mensajeError);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[MenuRepository.actualizarIdioma] usmenuCod = {usmenuCod} descrip = {descrip} idiomasCod = {idiomasCod} traduc = {traduc} opcion = {opcion}",
                    new object[] { usmenuCod, descrip, idiomasCod, traduc, opcion });
            }
        }

    }
}
