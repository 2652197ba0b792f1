// Stand-in for the maker's menu and report web services (not available here): an HttpListener on
// 127.0.0.1 answering only the three calls MenuRepository and ReportDalrazoRepository send through
// UtilidadesWebApi.Invoca, on whatever path of its address the caller names:
//  - session: POST form-urlencoded, body "=<connection text>" -> ApiResult, Objeto = a new session id;
//  - menu: POST JSON {EmpgrupoCod, EmpCod, UsrnomCod, UsrrolCod, CultureInfo}, header TokenUsr = session id
//    -> ApiResult, Objeto = the menu items given to PonMenu for that user and role;
//  - report: PUT JSON {PARAMETROS, REPORT, OPC}, header sid = session id -> ApiResult, Objeto = the report's name.
// A token that is not a session of this server gets HTTP 401 "Token incorrecto"; anything else, 404.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ServicioWeb {
	public class Servidor : IDisposable {
		private readonly HttpListener gEscuchador = new HttpListener();
		private readonly ConcurrentDictionary<string, string> gSesiones = new ConcurrentDictionary<string, string>();
		private readonly ConcurrentDictionary<string, object> gMenus = new ConcurrentDictionary<string, object>();

		/// <summary>Base address, "http://127.0.0.1:puerto/".</summary>
		public string Direccion { get; private set; }

		/// <summary>Listens on the given port, or on a free one with 0.</summary>
		public Servidor(int p_puerto = 0) {
			if (p_puerto == 0) {
				var v_libre = new TcpListener(IPAddress.Loopback, 0);
				v_libre.Start();
				p_puerto = ((IPEndPoint)v_libre.LocalEndpoint).Port;
				v_libre.Stop();
			}
			Direccion = "http://127.0.0.1:" + p_puerto + "/";
			gEscuchador.Prefixes.Add(Direccion);
			gEscuchador.Start();
			gEscuchador.BeginGetContext(Atender, null);
		}

		/// <summary>The menu items (serialised as JSON) the menu call answers for this user and role.</summary>
		public void PonMenu(string p_usuario, string p_rol, object p_items) {
			gMenus[p_usuario + "\n" + p_rol] = p_items;
		}

		/// <summary>The connection text a session was opened with (null if it is no session).</summary>
		public string ConexionDe(string p_sid) {
			string v_conexion;
			return p_sid != null && gSesiones.TryGetValue(p_sid, out v_conexion) ? v_conexion : null;
		}

		public void Dispose() {
			gEscuchador.Close();
		}

		private void Atender(IAsyncResult p_llamada) {
			HttpListenerContext v_contexto;
			try {
				v_contexto = gEscuchador.EndGetContext(p_llamada);
				gEscuchador.BeginGetContext(Atender, null);
			} catch (Exception) {
				return; // closed
			}
			HttpListenerRequest v_peticion = v_contexto.Request;
			HttpListenerResponse v_respuesta = v_contexto.Response;
			try {
				string v_cuerpo;
				using (var v_lector = new StreamReader(v_peticion.InputStream, Encoding.UTF8))
					v_cuerpo = v_lector.ReadToEnd();
				string v_tipo = (v_peticion.ContentType ?? "").Split(';')[0].Trim().ToLowerInvariant();
				object v_resultado;
				if (v_peticion.HttpMethod == "POST" && v_tipo == "application/x-www-form-urlencoded") {
					// [FromBody] string: the value of the one nameless field, "=<value>".
					string v_conexion = v_cuerpo.StartsWith("=") ? WebUtility.UrlDecode(v_cuerpo.Substring(1)) : "";
					if (v_conexion == "")
						v_resultado = new { OK = false, Mensaje = "Conexión no indicada", Objeto = (object)null };
					else {
						string v_sid = Guid.NewGuid().ToString("N");
						gSesiones[v_sid] = v_conexion;
						v_resultado = new { OK = true, Mensaje = "", Objeto = (object)v_sid };
					}
				} else if (v_peticion.HttpMethod == "POST" && v_tipo == "application/json") {
					if (ConexionDe(v_peticion.Headers["TokenUsr"]) == null) {
						Negar(v_respuesta);
						return;
					}
					JObject v_menu = JObject.Parse(v_cuerpo);
					object v_items;
					if (!gMenus.TryGetValue((string)v_menu["UsrnomCod"] + "\n" + (string)v_menu["UsrrolCod"], out v_items))
						v_items = new object[0];
					v_resultado = new { OK = true, Mensaje = "", Objeto = v_items };
				} else if (v_peticion.HttpMethod == "PUT" && v_tipo == "application/json") {
					if (ConexionDe(v_peticion.Headers["sid"]) == null) {
						Negar(v_respuesta);
						return;
					}
					string v_report = (string)JObject.Parse(v_cuerpo)["REPORT"];
					v_resultado = string.IsNullOrEmpty(v_report)
						? new { OK = false, Mensaje = "Report no indicado", Objeto = (object)null }
						: new { OK = true, Mensaje = "", Objeto = (object)v_report };
				} else {
					v_respuesta.StatusCode = 404;
					v_respuesta.Close();
					return;
				}
				byte[] v_datos = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(v_resultado));
				v_respuesta.ContentType = "application/json; charset=utf-8";
				v_respuesta.ContentLength64 = v_datos.Length;
				v_respuesta.OutputStream.Write(v_datos, 0, v_datos.Length);
				v_respuesta.Close();
			} catch (Exception ex) {
				v_respuesta.StatusCode = 400;
				v_respuesta.StatusDescription = ex.Message.Split('\r', '\n')[0];
				v_respuesta.Close();
			}
		}

		private static void Negar(HttpListenerResponse p_respuesta) {
			p_respuesta.StatusCode = 401;
			p_respuesta.StatusDescription = "Token incorrecto";
			p_respuesta.Close();
		}
	}
}
