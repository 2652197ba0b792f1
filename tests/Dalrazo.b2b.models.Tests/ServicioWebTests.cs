/*
 * Tests the menu and report clients and UtilidadesWebApi.Invoca against an in-process HTTP server
 * that each test instance creates and disposes. A session is opened by posting connection text to
 * a token endpoint; the server remembers that text under the session id it returns, and later menu
 * and report calls send that id. An unknown id comes back as a not-OK ApiResult with "401" as its
 * message, and a server that is down gives an empty id or a not-OK result instead of an exception.
 * One test runs its own HttpListener that echoes what it received, to check headers, body and
 * query.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using ServicioWeb;
using Xunit;

namespace Dalrazo.b2b.models.Tests {
	/// <summary>The menu and report web services (stand-in stubs/ServicioWeb on a free port): session ids, the user's menu,
	/// report generation through MenuRepository / ReportDalrazoRepository, and UtilidadesWebApi.Invoca beneath them.</summary>
	public class ServicioWebTests : IDisposable {
		/// <summary>
		/// xUnit creates one instance per test, so each test gets its own server, stopped in
		/// Dispose.
		/// </summary>
		private readonly Servidor gServidor = new Servidor();
		/// <summary>
		/// The connection text posted to the token endpoints; ConexionDe gives back what the server
		/// stored for a session.
		/// </summary>
		private const string CONEXION = "Data Source=B2B;User Id=PORTAL";

		public void Dispose() {
			gServidor.Dispose();
		}

		private static Menu_Peticion Peticion(string p_rol) {
			return new Menu_Peticion { EmpgrupoCod = "PK", EmpCod = "01", UsrnomCod = "USR_B2B", UsrrolCod = p_rol, CultureInfo = "es-ES" };
		}

		[Fact]
		public void MenuObtenerSid_AbreUnaSesionConLaConexion() {
			var v_repositorio = new MenuRepository(BaseDatos.Conexion("comun.sql"));

			string v_sid = v_repositorio.obtenerSid(gServidor.Direccion + "api/token", CONEXION);
			Assert.False(string.IsNullOrEmpty(v_sid));
			// The body "=<connection>" carries the connection text as is.
			Assert.Equal(CONEXION, gServidor.ConexionDe(v_sid));
		}

		[Fact]
		public void MenuObtenerMenu_DevuelveElMenuDelUsuarioYRol() {
			// Menus are registered per user and role, and the request's role picks which one is
			// returned; the second registration must not appear.
			gServidor.PonMenu("USR_B2B", "CLIENTE_B2B", new List<Menu_Respuesta> {
				new Menu_Respuesta("L", "pedidos.png", "Pedidos", "/Pedidos", new List<Menu_Respuesta> {
					new Menu_Respuesta("F", "", "Nuevo pedido", "/Pedidos/Nuevo", null) }),
				new Menu_Respuesta("L", "facturas.png", "Facturas", "/Facturas", null) });
			gServidor.PonMenu("USR_B2B", "AGENTE_B2B", new List<Menu_Respuesta> { new Menu_Respuesta("L", "", "Clientes", "/Clientes", null) });
			var v_repositorio = new MenuRepository(BaseDatos.Conexion("comun.sql"));
			string v_sid = v_repositorio.obtenerSid(gServidor.Direccion + "api/token", CONEXION);

			ApiResult v_resultado = v_repositorio.obtenerMenu(gServidor.Direccion + "api/menu", v_sid, Peticion("CLIENTE_B2B"));
			Assert.True(v_resultado.OK);
			// Objeto arrives as untyped JSON, an array of objects with Texto, Url and SubItems.
			var v_items = ((JArray)v_resultado.Objeto).ToObject<List<JObject>>();
			Assert.Equal(2, v_items.Count);
			Assert.Equal("Pedidos", (string)v_items[0]["Texto"]);
			Assert.Equal("/Pedidos/Nuevo", (string)v_items[0]["SubItems"][0]["Url"]);
			Assert.Equal("Facturas", (string)v_items[1]["Texto"]);
		}

		[Fact]
		public void ReportObtenerSid_AbreUnaSesion_SinDoblarElIgualInicial() {
			var v_repositorio = new ReportDalrazoRepository();

			string v_sid = v_repositorio.obtenerSid(gServidor.Direccion + "api/report/token", CONEXION);
			Assert.Equal(CONEXION, gServidor.ConexionDe(v_sid));
			// A text that already starts with "=" is sent as it is.
			Assert.Equal(CONEXION, gServidor.ConexionDe(v_repositorio.obtenerSid(gServidor.Direccion + "api/report/token", "=" + CONEXION)));
			// A null connection text ends in NullReferenceException, not in an empty id like the
			// failures below.
			Assert.Throws<NullReferenceException>(() => v_repositorio.obtenerSid(gServidor.Direccion + "api/report/token", null));
		}

		[Fact]
		public void ReportGenerarReport_DevuelveElNombreSinRuta() {
			var v_repositorio = new ReportDalrazoRepository();
			string v_sid = v_repositorio.obtenerSid(gServidor.Direccion + "api/report/token", CONEXION);
			// A full Windows path, to show that only the file name is kept.
			var v_report = new ReportDalrazo { REPORT = @"C:\informes\ventas\albaran.rpt", OPC = "PDF", PARAMETROS = new { NUMERO = 7101 } };

			ApiResult v_resultado = v_repositorio.generarReport(gServidor.Direccion + "api/report", v_sid, v_report);
			Assert.True(v_resultado.OK);
			// The result is the name without its path, and the caller's REPORT property is changed
			// to it as well.
			Assert.Equal("albaran.rpt", v_resultado.Objeto);
			// The caller's object loses its path too.
			Assert.Equal("albaran.rpt", v_report.REPORT);
		}

		[Fact]
		public void Invoca_CuerpoDeFormulario_YCabecerasEnDiccionario_DeserializaElJson() {
			// Arguments in order: method, URL, headers (null for none), body, request content type
			// and response content type. The body "=..." is form text with no content type, and
			// the response is parsed as JSON into ApiResult.
			ApiResult v_sesion = UtilidadesWebApi.Invoca<ApiResult>("POST", gServidor.Direccion + "api/token", null, "=" + CONEXION,
				TipoContenido.Ninguno, TipoContenido.application__json);
			Assert.True(v_sesion.OK);
			string v_sid = (string)v_sesion.Objeto;
			Assert.Equal(CONEXION, gServidor.ConexionDe(v_sid));

			// The session id travels as a header from a dictionary, and the object body is sent as
			// JSON.
			ApiResult v_report = UtilidadesWebApi.Invoca<ApiResult>("PUT", gServidor.Direccion + "api/report", new Dictionary<string, string> { { "sid", v_sid } },
				(object)new { REPORT = "albaran.rpt" }, TipoContenido.application__json, TipoContenido.application__json);
			Assert.True(v_report.OK);
			Assert.Equal("albaran.rpt", v_report.Objeto);
		}

		[Fact]
		public void Invoca_AcceptCabecerasEnObjetoYCuerpoDeFormulario_LleganAlServidor() {
			// A listener of the test's own answers what it received: the Accept, the header "sid", the body and the query.
			var v_libre = new TcpListener(IPAddress.Loopback, 0);
			// Takes a free port from the system and frees it at once so HttpListener can bind it.
			v_libre.Start();
			string v_direccion = "http://127.0.0.1:" + ((IPEndPoint)v_libre.LocalEndpoint).Port + "/";
			v_libre.Stop();
			using (var v_escuchador = new HttpListener()) {
				v_escuchador.Prefixes.Add(v_direccion);
				v_escuchador.Start();
				// Serves exactly three requests, one for each Invoca call below, echoing
				// "Accept|sid|body|query".
				Task.Run(() => {
					for (int v_peticion = 0; v_peticion < 3; v_peticion++) {
						HttpListenerContext v_contexto = v_escuchador.GetContext();
						byte[] v_eco = Encoding.UTF8.GetBytes(v_contexto.Request.Headers["Accept"] + "|" + v_contexto.Request.Headers["sid"] + "|"
							+ new StreamReader(v_contexto.Request.InputStream).ReadToEnd() + "|" + v_contexto.Request.Url.Query);
						v_contexto.Response.OutputStream.Write(v_eco, 0, v_eco.Length);
						v_contexto.Response.Close();
					}
				});

				// Mono: the form body's HttpUtility would otherwise read its encoder from the web configuration, which, outside
				// the default application domain, replaces this domain's App.config for every later test.
				System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
				// Form encoding of an anonymous object keeps declaration order and writes a space
				// as "+": "REPORT=albaran+7&OPC=PDF". The last argument returns the raw response
				// text.
				string v_recibido = UtilidadesWebApi.Invoca<string>("POST", v_direccion, "application/json", new { sid = "S-1" },
					new { REPORT = "albaran 7", OPC = "PDF" }, TipoContenido.application__x_www_form_urlencoded, TipoContenido.Ninguno, null, p_texto => p_texto);
				// A POST sends its data in the body, so the query part is empty.
				Assert.Equal("application/json|S-1|REPORT=albaran+7&OPC=PDF|", v_recibido);

				// A GET's data given as text goes in the query, as the object's do, with or without an Accept.
				var v_cabeceras = new Dictionary<string, string> { { "sid", "S-2" } };
				// A GET sends text data in the query; with no Accept given the first field is
				// empty.
				Assert.Equal("|S-2||?REPORT=albaran+7", UtilidadesWebApi.Invoca<string>("GET", v_direccion, v_cabeceras, "REPORT=albaran+7",
					TipoContenido.Ninguno, TipoContenido.Ninguno, null, p_texto => p_texto));
				Assert.Equal("application/json|S-2||?OPC=PDF", UtilidadesWebApi.Invoca<string>("GET", v_direccion, "application/json", v_cabeceras, "OPC=PDF",
					TipoContenido.Ninguno, TipoContenido.Ninguno, null, p_texto => p_texto));
			}
		}

		[Fact]
		public void TokenDesconocido_SeConvierteEn401() {
			// An unknown session id makes the server answer 401, which becomes OK false with "401"
			// as the message.
			ApiResult v_menu = new MenuRepository(BaseDatos.Conexion("comun.sql")).obtenerMenu(gServidor.Direccion + "api/menu", "caducado", Peticion("CLIENTE_B2B"));
			Assert.False(v_menu.OK);
			Assert.Equal("401", v_menu.Mensaje);

			ApiResult v_report = new ReportDalrazoRepository().generarReport(gServidor.Direccion + "api/report", "caducado", new ReportDalrazo { REPORT = "albaran.rpt" });
			Assert.False(v_report.OK);
			Assert.Equal("401", v_report.Mensaje);
		}

		[Fact]
		public void SinSesionOServicioCaido_SidVacio_YOkFalsoConElMensaje() {
			var v_menu = new MenuRepository(BaseDatos.Conexion("comun.sql"));
			var v_reports = new ReportDalrazoRepository();
			// The service answers not OK (no connection text): no session id.
			Assert.Equal("", v_menu.obtenerSid(gServidor.Direccion + "api/token", ""));

			// The address is kept before the server is disposed, so later calls reach a port that
			// no longer listens.
			string v_caido = gServidor.Direccion;
			gServidor.Dispose();
			// Connection failures give an empty id rather than an exception.
			Assert.Equal("", v_menu.obtenerSid(v_caido + "api/token", CONEXION));
			Assert.Equal("", v_reports.obtenerSid(v_caido + "api/report/token", CONEXION));

			// A transport failure gives OK false with a message other than "401".
			ApiResult v_resultado = v_menu.obtenerMenu(v_caido + "api/menu", "sid", Peticion("CLIENTE_B2B"));
			Assert.False(v_resultado.OK);
			Assert.False(string.IsNullOrEmpty(v_resultado.Mensaje));
			Assert.NotEqual("401", v_resultado.Mensaje);
			v_resultado = v_reports.generarReport(v_caido + "api/report", "sid", new ReportDalrazo { REPORT = "albaran.rpt" });
			Assert.False(v_resultado.OK);
			Assert.False(string.IsNullOrEmpty(v_resultado.Mensaje));
		}

		[Fact]
		public void Invoca_RespuestaNoConvertible_LanzaConversionRespuestaException() {
			// JSON that is not the expected type: the raw answer travels in the exception.
			var v_ex = Assert.Throws<UtilidadesWebApi.ConversionRespuestaException>(() => UtilidadesWebApi.Invoca<int>("POST", gServidor.Direccion + "api/token",
				null, "=" + CONEXION, TipoContenido.Ninguno, TipoContenido.application__json));
			// Converting a JSON object to int fails; the exception carries the raw answer, which
			// still parses as the server's result.
			Assert.Equal(true, (bool)JObject.Parse(v_ex.Respuesta)["OK"]);
			// No converter and a response type that is not JSON.
			v_ex = Assert.Throws<UtilidadesWebApi.ConversionRespuestaException>(() => UtilidadesWebApi.Invoca<ApiResult>("POST", gServidor.Direccion + "api/token",
				null, "=" + CONEXION, TipoContenido.Ninguno, TipoContenido.Ninguno));
			// With a response type other than JSON and no converter, conversion fails as well and
			// the raw text is kept.
			Assert.StartsWith("{", v_ex.Respuesta);
		}
	}
}
