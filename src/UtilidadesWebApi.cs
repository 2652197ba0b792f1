using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Invocador y decorador de una Web API utilizando solo las herramientas ofrecidas por NET Framework.
    /// </summary>
    public static class UtilidadesWebApi
    {
        /// <summary>
        /// Invoca a la Web API usando los datos especificados.
        /// </summary>
        /// <typeparam name="T">El tipo del resultado devuelto por la web.</typeparam>
        /// <param name="p_metodo">Método usado en la invocación.</param>
        /// <param name="p_uri">Ubicación.</param>
        /// <param name="p_cabeceras">Cabecera en el estándar de los "traidores" de cookies.</param>
        /// <param name="p_datos">Datos enviados en esta invocación.</param>
        /// <param name="p_tipoDatos">Tipo utilizado en el cliente para serializar <paramref name="p_datos"/> en web.</param>
        /// <param name="p_tipoRespuesta">Tipo utilizado en el servidor para serializar los datos.</param>
        /// <param name="p_conversorRespuesta">Función para convertir a mano.<br />
        /// Si es nulo y <paramref name="p_tipoRespuesta"/> es <see cref="TipoContenido.application__json"/> se deserializa como JSON.</param>
        /// <returns>La respuesta convertida; si se produce un error de protocolo se lanza <see cref="WebException"/>.</returns>
        public static T Invoca<T>(
            string p_metodo,
            string p_uri,
            IDictionary<string, string> p_cabeceras = null,
            string p_datos = null,
            TipoContenido p_tipoDatos = TipoContenido.Ninguno,
            TipoContenido p_tipoRespuesta = TipoContenido.Ninguno,
            X509Certificate2 p_certificado = null,
            Func<string, T> p_conversorRespuesta = null)
        {
            ServicePointManager.ServerCertificateValidationCallback = (a, b, c, d) => d == SslPolicyErrors.None;
            // Solo se admiten las versiones de TLS.
            ServicePointManager.SecurityProtocol =
                SecurityProtocolType.Tls |
                SecurityProtocolType.Tls11 |
                SecurityProtocolType.Tls12;
            /* Creo la petición.
             * Le añado el certificado, si existe.
             * Marco como método de petición el leído.
             * Si el método es distinto de GET asigno el tipo de los datos.
             *  En caso de ser GET, además del tipo de datos también leo que hayan datos, para poder asignarlos;
             *  los datos de un GET van en la URL.
             */
            var esGet = p_metodo.Equals("get", StringComparison.OrdinalIgnoreCase);
            var request = (HttpWebRequest)WebRequest.Create(esGet && !string.IsNullOrEmpty(p_datos) ? string.Format("{0}?{1}", p_uri, p_datos) : p_uri);
            if (p_certificado != null)
                request.ClientCertificates.Add(p_certificado);
            request.Method = p_metodo;
            if (!esGet || !string.IsNullOrEmpty(p_datos))
                request.ContentType = TiposContenido[p_tipoDatos == TipoContenido.Ninguno ? TipoContenido.application__x_www_form_urlencoded : p_tipoDatos];
            // En cualquier caso paso los traidores de galletas.
            if (p_cabeceras != null)
                foreach (var cabecera in p_cabeceras)
                    request.Headers.Add(cabecera.Key, cabecera.Value);
            /* Si hay contenido y no es GET ajusto el longitud del contenido y, después el mismo contenido:
             */
            if (!string.IsNullOrEmpty(p_datos) && !esGet)
            {
                var longitud = Encoding.UTF8.GetByteCount(p_datos);
                request.ContentLength = longitud;
                using (var escritor = new StreamWriter(request.GetRequestStream()))
                {
                    escritor.Write(p_datos);
                    escritor.Flush();
                    escritor.Close();
                }
            }
            /* Si el procesador de respuesta es <code>null</code> y la respuesta es JSON creo uno que la
             * deserializa al tipo solicitado.
             */
            if (p_conversorRespuesta == null)
                switch (p_tipoRespuesta)
                {
                    case TipoContenido.application__json: p_conversorRespuesta = JsonConvert.DeserializeObject<T>; break;
                }
            /* Hago la invocación guardándome la respuesta.
             * Convierto lo retornado en binario a UTF8 y la cojo desde el principio.
             */
            using (var respuesta = request.GetResponse())
                using (var lector = new StreamReader(respuesta.GetResponseStream(), Encoding.UTF8))
                {
                    var texto = lector.ReadToEnd();
                    try
                    {
                        return p_conversorRespuesta(texto);
                    }
                    catch (Exception ex)
                    {
                        throw new ConversionRespuestaException("Error en el tratamiento de la respuesta", texto, ex);
                    }
                }
        }

        /// <summary>
        /// Invoca a la Web API usando los datos especificados.
        /// </summary>
        /// <typeparam name="T">El tipo del resultado devuelto por la web.</typeparam>
        /// <param name="p_metodo">Método usado en la invocación.</param>
        /// <param name="p_uri">Ubicación.</param>
        /// <param name="p_accept">Valor de la cabecera Accept, si no es vacío.</param>
        /// <param name="p_cabeceras">Cabecera en el estándar de los "traidores" de cookies.</param>
        /// <param name="p_datos">Datos enviados en esta invocación.</param>
        /// <param name="p_tipoDatos">Tipo utilizado en el cliente para serializar <paramref name="p_datos"/> en web.</param>
        /// <param name="p_tipoRespuesta">Tipo utilizado en el servidor para serializar los datos.</param>
        /// <param name="p_conversorRespuesta">Función para convertir a mano.<br />
        /// Si es nulo y <paramref name="p_tipoRespuesta"/> es <see cref="TipoContenido.application__json"/> se deserializa como JSON.</param>
        /// <returns>La respuesta convertida; si se produce un error de protocolo se lanza <see cref="WebException"/>.</returns>
        public static T Invoca<T>(
            string p_metodo,
            string p_uri,
            string p_accept,
            IDictionary<string, string> p_cabeceras = null,
            string p_datos = null,
            TipoContenido p_tipoDatos = TipoContenido.Ninguno,
            TipoContenido p_tipoRespuesta = TipoContenido.Ninguno,
            X509Certificate2 p_certificado = null,
            Func<string, T> p_conversorRespuesta = null)
        {
            ServicePointManager.ServerCertificateValidationCallback = (a, b, c, d) => d == SslPolicyErrors.None;
            // Solo se admiten las versiones de TLS.
            ServicePointManager.SecurityProtocol =
                SecurityProtocolType.Tls |
                SecurityProtocolType.Tls11 |
                SecurityProtocolType.Tls12;
            /* Creo la petición.
             * Le añado el certificado, si existe.
             * Marco como método de petición el leído.
             * Si el método es distinto de GET asigno el tipo de los datos.
             *  En caso de ser GET, además del tipo de datos también leo que hayan datos, para poder asignarlos;
             *  los datos de un GET van en la URL.
             */
            var esGet = p_metodo.Equals("get", StringComparison.OrdinalIgnoreCase);
            var request = (HttpWebRequest)WebRequest.Create(esGet && !string.IsNullOrEmpty(p_datos) ? string.Format("{0}?{1}", p_uri, p_datos) : p_uri);
            if (p_certificado != null)
                request.ClientCertificates.Add(p_certificado);
            request.Method = p_metodo;
            if (!esGet || !string.IsNullOrEmpty(p_datos))
                request.ContentType = TiposContenido[p_tipoDatos == TipoContenido.Ninguno ? TipoContenido.application__x_www_form_urlencoded : p_tipoDatos];
            // En cualquier caso paso los traidores de galletas.
            if (p_cabeceras != null)
                foreach (var cabecera in p_cabeceras)
                    request.Headers.Add(cabecera.Key, cabecera.Value);
            if (!string.IsNullOrEmpty(p_accept))
                request.Accept = p_accept;
            /* Si hay contenido y no es GET ajusto el longitud del contenido y, después el mismo contenido:
             */
            if (!string.IsNullOrEmpty(p_datos) && !esGet)
            {
                var longitud = Encoding.UTF8.GetByteCount(p_datos);
                request.ContentLength = longitud;
                using (var escritor = new StreamWriter(request.GetRequestStream()))
                {
                    escritor.Write(p_datos);
                    escritor.Flush();
                    escritor.Close();
                }
            }
            /* Si el procesador de respuesta es <code>null</code> y la respuesta es JSON creo uno que la
             * deserializa al tipo solicitado.
             */
            if (p_conversorRespuesta == null)
                switch (p_tipoRespuesta)
                {
                    case TipoContenido.application__json: p_conversorRespuesta = JsonConvert.DeserializeObject<T>; break;
                }
            /* Hago la invocación guardándome la respuesta.
             * Convierto lo retornado en binario a UTF8 y la cojo desde el principio.
             */
            using (var respuesta = request.GetResponse())
                using (var lector = new StreamReader(respuesta.GetResponseStream(), Encoding.UTF8))
                {
                    var texto = lector.ReadToEnd();
                    try
                    {
                        return p_conversorRespuesta(texto);
                    }
                    catch (Exception ex)
                    {
                        throw new ConversionRespuestaException("Error en el tratamiento de la respuesta", texto, ex);
                    }
                }
        }

        /// <summary>
        /// Invoca a la Web API usando los datos especificados.
        /// </summary>
        /// <typeparam name="T">El tipo del resultado devuelto por la web.</typeparam>
        /// <param name="p_metodo">Método usado en la invocación.</param>
        /// <param name="p_uri">Ubicación.</param>
        /// <param name="p_cabeceras">Cabecera en el estándar de los "traidores" de cookies.</param>
        /// <param name="p_datos">Datos enviados en esta invocación.</param>
        /// <param name="p_tipoDatos">Tipo utilizado en el cliente para serializar <paramref name="p_datos"/> en web.</param>
        /// <param name="p_tipoRespuesta">Tipo utilizado en el servidor para serializar los datos.</param>
        /// <param name="p_conversorRespuesta">Función para convertir a mano.<br />
        /// Si es nulo y <paramref name="p_tipoRespuesta"/> es <see cref="TipoContenido.application__json"/> se deserializa como JSON.</param>
        /// <returns>La respuesta convertida; si se produce un error de protocolo se lanza <see cref="WebException"/>.</returns>
        public static T Invoca<T>(
            string p_metodo,
            string p_uri,
            IDictionary<string, string> p_cabeceras = null,
            object p_datos = null,
            TipoContenido p_tipoDatos = TipoContenido.Ninguno,
            TipoContenido p_tipoRespuesta = TipoContenido.Ninguno,
            X509Certificate2 p_certificado = null,
            Func<string, T> p_conversorRespuesta = null)
        {
            return Invoca(p_metodo, p_uri, null, p_cabeceras, p_datos, p_tipoDatos, p_tipoRespuesta, p_certificado, p_conversorRespuesta);
        }

        // The body of the overload above, with the value of the Accept header (none if empty).
        static T Invoca<T>(
            string p_metodo,
            string p_uri,
            string p_accept,
            IDictionary<string, string> p_cabeceras,
            object p_datos,
            TipoContenido p_tipoDatos,
            TipoContenido p_tipoRespuesta,
            X509Certificate2 p_certificado,
            Func<string, T> p_conversorRespuesta)
        {
            string url, datos;
            /* Adapto los datos:
             *  Si el método no es GET serializo los datos según su tipo para el cuerpo de la invocación.
             * Si es GET y hay datos los paso en la URL, si no es no hay nada que hacer.
             *  En ambos casos no hay datos en el cuerpo de la invocación.
             */
            if (!p_metodo.Equals("get", StringComparison.OrdinalIgnoreCase))
            {
                url = p_uri;
                if (p_datos != null)
                    switch (p_tipoDatos)
                    {
                        case TipoContenido.application__json: datos = JsonConvert.SerializeObject(p_datos); break;
                        case TipoContenido.application__x_www_form_urlencoded:
                            datos = p_datos.GetType()
                                .GetProperties()
                                .Select(p_propiedad => string.Format("{0}={1}", p_propiedad.Name, HttpUtility.UrlEncode(Convert.ToString(p_propiedad.GetValue(p_datos)))))
                                .DefaultIfEmpty("")
                                .Aggregate((a, b) => a + "&" + b);
                            break;
                        default: datos = null; break;
                    }
                else
                    datos = null;
            }
            else
            {
                if (p_datos != null)
                    url = string.Format("{0}?{1}", p_uri, p_datos.GetType()
                        .GetProperties()
                        .Select(p_propiedad => string.Format("{0}={1}", p_propiedad.Name, HttpUtility.UrlEncode(Convert.ToString(p_propiedad.GetValue(p_datos)))))
                        .DefaultIfEmpty("")
                        .Aggregate((a, b) => a + "&" + b));
                else
                    url = p_uri;
                datos = "";
            }
            /* Hago la invocación:
             */
            var respuesta = Invoca(p_metodo, url, p_accept, p_cabeceras, datos, p_tipoDatos, p_tipoRespuesta, p_certificado, p_conversorRespuesta);
            return respuesta;
        }

        /// <summary>
        /// Invoca a la Web API usando los datos especificados.
        /// </summary>
        /// <typeparam name="T">El tipo del resultado devuelto por la web.</typeparam>
        /// <param name="p_metodo">Método usado en la invocación.</param>
        /// <param name="p_uri">Ubicación.</param>
        /// <param name="p_cabeceras">Objeto cuyas propiedades se envían como cabeceras.</param>
        /// <param name="p_datos">Datos enviados en esta invocación.</param>
        /// <param name="p_tipoDatos">Tipo utilizado en el cliente para serializar <paramref name="p_datos"/> en web.</param>
        /// <param name="p_tipoRespuesta">Tipo utilizado en el servidor para serializar los datos.</param>
        /// <param name="p_conversorRespuesta">Función para convertir a mano.<br />
        /// Si es nulo y <paramref name="p_tipoRespuesta"/> es <see cref="TipoContenido.application__json"/> se deserializa como JSON.</param>
        /// <returns>La respuesta convertida; si se produce un error de protocolo se lanza <see cref="WebException"/>.</returns>
        public static T Invoca<T>(
            string p_metodo,
            string p_uri,
            object p_cabeceras = null,
            object p_datos = null,
            TipoContenido p_tipoDatos = TipoContenido.Ninguno,
            TipoContenido p_tipoRespuesta = TipoContenido.Ninguno,
            X509Certificate2 p_certificado = null,
            Func<string, T> p_conversorRespuesta = null)
        {
            var cabeceras = p_cabeceras == null ? null : p_cabeceras.GetType().GetProperties().ToDictionary(
                p_propiedad => p_propiedad.Name,
                p_propiedad => Convert.ToString(p_propiedad.GetValue(p_cabeceras)));
            var respuesta = Invoca(p_metodo, p_uri, cabeceras, p_datos, p_tipoDatos, p_tipoRespuesta, p_certificado, p_conversorRespuesta);
            return respuesta;
        }
        public static T Invoca<T>(
            string p_metodo,
            string p_uri,
            string accept,
            object p_cabeceras = null,
            object p_datos = null,
            TipoContenido p_tipoDatos = TipoContenido.Ninguno,
            TipoContenido p_tipoRespuesta = TipoContenido.Ninguno,
            X509Certificate2 p_certificado = null,
            Func<string, T> p_conversorRespuesta = null)
        {
            var cabeceras = p_cabeceras == null ? null : p_cabeceras.GetType().GetProperties().ToDictionary(
                p_propiedad => p_propiedad.Name,
                p_propiedad => Convert.ToString(p_propiedad.GetValue(p_cabeceras)));
            var respuesta = Invoca(p_metodo, p_uri, accept, cabeceras, p_datos, p_tipoDatos, p_tipoRespuesta, p_certificado, p_conversorRespuesta);
            return respuesta;
        }

        static readonly IDictionary<TipoContenido, string> TiposContenido = new Dictionary<TipoContenido, string>
        {
            {TipoContenido.application__json, "application/json"},
            {TipoContenido.application__x_www_form_urlencoded, "application/x-www-form-urlencoded"}
        };

        [Serializable]
        public class ConversionRespuestaException : Exception
        {
            public string Respuesta { get; private set; }
            public ConversionRespuestaException() { }
            public ConversionRespuestaException(string message, string p_respuesta) : base(message) { Respuesta = p_respuesta; }
            public ConversionRespuestaException(string message, string p_respuesta, Exception inner) : base(message, inner) { Respuesta = p_respuesta; }
            protected ConversionRespuestaException(
              SerializationInfo info,
              StreamingContext context) : base(info, context) { }
        }
    }
}
