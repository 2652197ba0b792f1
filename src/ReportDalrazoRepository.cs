/*
 * Talks to a report web API in two steps. obtenerSid posts a connection string to obtain a session
 * id, and generarReport sends that id in a header with a PUT describing the report. Both read the
 * JSON reply as ApiResult and turn failures into an empty id or an ApiResult with OK false.
 */
using CTI.Utilities.Log;
using Newtonsoft.Json;
using System;
using System.Linq;

namespace Dalrazo.b2b.models
{
    public class ReportDalrazoRepository : IReportDalrazoRepository
    {
        public string obtenerSid(string url, string conexionReport)
        {
            string result = "";
            dynamic respuesta = null;
            ApiResult res = new ApiResult();

            string conexion = conexionReport;
            // The connection is sent with a leading "=", so "abc" becomes "=abc" and "=abc" is
            // kept as is. conexionReport must not be null, since this runs before the try.
            if (!conexion.StartsWith("=")) conexion = "=" + conexionReport;

            try
            {

                string tokenURL = url;
                respuesta = UtilidadesWebApi.Invoca<dynamic>("POST", tokenURL, null, conexion, TipoContenido.Ninguno, TipoContenido.application__json);
                res = JsonConvert.DeserializeObject<ApiResult>(respuesta.ToString());

                if (res != null)
                {
                    // Only an OK reply yields a session id; any other reply or error returns the
                    // empty string.
                    if (res.OK)
                        result = res.Objeto.ToString();
                }


            }
            catch (Exception ex)
            {
                result = "";

                Log.Error(ex, "[ReportDalrazoRepository.obtenerSid] url = {url} conexionReport = {conexionReport}", url, conexionReport);
            }

            return result;
        }

        public ApiResult generarReport(string url, string sid, ReportDalrazo report)
        {
            dynamic respuesta = null;
            ApiResult res = new ApiResult();

            CabeceraSid<string> objSid = new CabeceraSid<string>(sid);


            try
            {
                //nos quedamos con el resto de caracteres, para la busqueda de fichero, pues en report viene con su ruta completa
                string[] r = report.REPORT.Split('\\');
                // The passed report object is modified: "C:\rep\ventas.rpt" becomes "ventas.rpt",
                // and a name with no backslash is kept whole.
                if (r.Length > 0)
                    report.REPORT = r.Last();

                respuesta = UtilidadesWebApi.Invoca<dynamic>("PUT", url, objSid, report, TipoContenido.application__json, TipoContenido.application__json);
                res = JsonConvert.DeserializeObject<ApiResult>(respuesta.ToString());
            }
            catch (System.Net.WebException wex)
            {
                // HTTP errors are not logged. The status description becomes the message, or the
                // exception message when there is no HTTP response.
                System.Net.HttpWebResponse httpResponse = wex.Response as System.Net.HttpWebResponse;
                string sd = httpResponse != null ? httpResponse.StatusDescription : wex.Message;

                res.OK = false;
                res.Mensaje = sd;

                // A description containing "token incorrecto" in any letter case is reported as
                // "401", marking a rejected session id.
                if (sd != null && sd.ToLower().Contains("token incorrecto"))
                    res.Mensaje = "401";
            }
            catch (Exception ex)
            {
                // Any other failure is logged with the url, sid and report, and its exception
                // message is returned with OK false.
                Log.Error(ex, "[ReportDalrazoRepository.generarReport] url = {url} sid = {sid} report = {report}", url, sid, report);

                res.OK = false;
                res.Mensaje = ex.Message;
            }

            return res;
        }

    }
}
