/*
 * Exercises the delivery-note repositories against a test database built from lisparam.sql and
 * albaranes.sql: orders, shipment tracking, note headers, lines, totals, discounts, taxes,
 * observations, types, documents, and the creation and modification of whole notes. Each test
 * builds its repository on a connection from DatosAlbaranes.Conexion, calls one method and checks
 * the objects it returns. Where no repository reads a write back, DatosAlbaranes.Filas queries the
 * tables directly, so a test can check both what a method returns and what it stored.
 * AlbaranesErroresTests repeats the calls on a database built from lisparam.sql alone and pins the
 * value or exception each error path gives.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace Dalrazo.b2b.models.Tests {
	/// <summary>Orders, shipment tracking and delivery notes on Datos/albaranes.sql (joined after lisparam.sql).</summary>
	static class DatosAlbaranes {
		/// <summary>
		/// Scripts go in order, lisparam.sql before albaranes.sql. AlbaranesErroresTests passes
		/// only the first one to get a database where these jobs' procedures do not exist.
		/// </summary>
		public static IDbConnection Conexion() { return BaseDatos.Conexion("lisparam.sql", "albaranes.sql"); }

		/// <summary>Rows of a query on the script's tables, to see what a job wrote where no repository reads it back.</summary>
		public static List<object[]> Filas(string p_sql, params object[] p_valores) {
			// Holds every row as its own object array. When the query matches nothing, the list
			// stays empty, and tests check that case with Assert.Empty.
			var v_filas = new List<object[]>();
			using (IDbConnection v_conexion = Conexion()) {
				// Filas opens its own connection here and disposes it through the using block. It
				// runs the command itself, independent of any repository's connection.
				v_conexion.Open();
				using (IDbCommand v_comando = v_conexion.CreateCommand()) {
					v_comando.CommandText = p_sql;
					// Parameters are bound by position: the value at index i is named "p" + i. SQL
					// text must therefore refer to them as :p0, :p1 and so on, in the order they
					// are passed. For example, Movimiento passes the note number and then the line
					// number for :p0 and :p1.
					for (int v_i = 0; v_i < p_valores.Length; v_i++) {
						IDbDataParameter v_p = v_comando.CreateParameter();
						v_p.ParameterName = "p" + v_i;
						v_p.Value = p_valores[v_i];
						v_comando.Parameters.Add(v_p);
					}
					// Each row gets a new array sized by FieldCount, so rows never share storage.
					// GetValues copies the values as the provider types them, which is why callers
					// wrap them in Convert.ToDecimal, Convert.ToInt64 or a string cast.
					using (IDataReader v_lector = v_comando.ExecuteReader())
						while (v_lector.Read()) {
							var v_fila = new object[v_lector.FieldCount];
							v_lector.GetValues(v_fila);
							v_filas.Add(v_fila);
						}
				}
			}
			return v_filas;
		}
	}

	/// <summary>An order header from the caller's parameter list.</summary>
	public class PedidosTests {
		/// <summary>
		/// Only the company keys, sale type, client and the client's reference are passed. The
		/// order type and order number are not in the list; the routine supplies them and returns
		/// the header built from them.
		/// </summary>
		[Fact]
		public void GGPEDCAB_INSERTA_AnadeTipoYNumero_YDevuelveLaCabecera() {
			var v_lista = new List<IParam> { ParamCar.In("P_EMPGRUPO_COD", "PK"), ParamCar.In("P_EMP_COD", "01"), ParamCar.In("P_TIP_VC", "V"),
				ParamNum.In("P_GGCLIPR_COD", 500), ParamCar.In("P_SU_REF_PED", "PED-F1") };

			GGPEDCAB v_pedido = new GGPEDCABRepository(DatosAlbaranes.Conexion(), BaseDatos.Ventas).GGPEDCAB_INSERTA(v_lista);

			// The header comes back with type PV and number 42, neither of which the caller
			// supplied.
			Assert.Equal(new object[] { "PK", "01", "V", "PV", 42 }, new object[] { v_pedido.EMPGRUPO_COD, v_pedido.EMP_COD, v_pedido.TIP_VC, v_pedido.GGPEDTIP_COD, v_pedido.N_PEDIDO });
			// The caller's list gets the two parameters the routine fills.
			Assert.Equal(7, v_lista.Count);
			// Reads the table directly to prove the row was stored with the caller's reference and
			// client, not only returned in the header.
			Assert.Single(DatosAlbaranes.Filas("SELECT 1 FROM GGPEDCAB WHERE N_PEDIDO = 42 AND SU_REF_PED = 'PED-F1' AND GGCLIPR_COD = 500"));
		}

		/// <summary>
		/// P_N_PEDIDO passed as an in-out parameter with 30 still creates order 30. However, the
		/// returned header then has a null number and a null type, and the test pins both sides of
		/// that split.
		/// </summary>
		[Fact]
		public void GGPEDCAB_INSERTA_ConNumeroDelLlamante_CreaElPedidoPeroDevuelveCabeceraVacia() {
			var v_lista = new List<IParam> { ParamCar.In("P_EMPGRUPO_COD", "PK"), ParamCar.In("P_EMP_COD", "01"), ParamCar.In("P_TIP_VC", "V"),
				ParamNum.InOut("P_N_PEDIDO", 30) };

			GGPEDCAB v_pedido = new GGPEDCABRepository(DatosAlbaranes.Conexion(), BaseDatos.Ventas).GGPEDCAB_INSERTA(v_lista);

			Assert.Null(v_pedido.N_PEDIDO);
			Assert.Null(v_pedido.GGPEDTIP_COD);
			// The stored row has type PV even though the returned header left GGPEDTIP_COD null.
			Assert.Single(DatosAlbaranes.Filas("SELECT 1 FROM GGPEDCAB WHERE N_PEDIDO = 30 AND GGPEDTIP_COD = 'PV'"));
		}
	}

	/// <summary>Tracking links of a delivery note, built from the Settings templates.</summary>
	public class SituacionPedidoTests {
		/// <summary>
		/// Every call uses note type AV, a fixed date and code 600. Only the note number and the
		/// language change between tests.
		/// </summary>
		private static DatosSituacionPedido Situacion(int p_numero, string p_idioma) {
			return new SituacionPedidoRepository(DatosAlbaranes.Conexion(), BaseDatos.Ventas)
				.getDatosSituacionPedido("AV", p_numero, new DateTime(2026, 3, 5), 600, p_idioma);
		}

		[Fact]
		public void getDatosSituacionPedido_UPS_EnlaceYFechaExworkConSuFirma() {
			// Note 219 is the UPS case: the link is the Settings template followed by expedition
			// 3132, and the exwork date and its signature link are filled alongside.
			DatosSituacionPedido v_datos = Situacion(219, "CAS");

			Assert.Equal("http://b2b.tracking.example/WS_UPSTrack/Home/Detalle/3132", v_datos.url);
			Assert.Equal(3132L, v_datos.numExpedicion);
			Assert.Equal("10/03/2026", v_datos.valorFechaExwork);
			Assert.Equal("/firmas/219.pdf", v_datos.enlaceFechaExwork);
		}

		// One row per carrier branch; "{yy}" is the current two-digit year Schenker uses.
		[Theory]
		[InlineData(201, "CAS", 12345L, "http://eview.dachser.com/trackingdirecto/detalle?CLI=DACHSER_CLIENT&amp;TIPO=N&amp;VALOR=4059000012345&amp;IDI=ES")]
		[InlineData(202, "CAS", 1234567890L, "https://www.dhl.com/en/express/tracking.html?AWB=1234567890&brand=DHL")]
		[InlineData(203, "CAS", 777L, "https://www.dhl.com/en/express/tracking.html?AWB=777&brand=DHL")]
		[InlineData(204, "CAS", 8888L, "https://activetracing.dhl.com/DatPublic/search.do?search=combined&amp;autoSearch=true&amp;l=en&amp;kr=8888")]
		[InlineData(205, "FR", 4242L, "https://www.fedex.com/apps/fedextrack/?tracknumbers=4242&amp;cntry_code=FR")]
		[InlineData(205, "FRA", 4242L, "https://www.fedex.com/apps/fedextrack/?tracknumbers=4242&amp;cntry_code=FR")]
		[InlineData(206, "CAS", 5151L, "https://france.fedex.com/tesow/webapp?trans=tesow351&amp;ref1=5151&amp;client=FEDEX_CLIENT&amp;password=FEDEX_PASSWORD&amp;datecoll=20260305")]
		[InlineData(207, "ALE", 6161L, "https://connect.gefco.net/psc-portal/anonymous.html?locale=de&amp;typeSearch=anonymousSearch#searchAnonymous;filterKey=refPrin;filterValue=6161;zipValue=20001")]
		[InlineData(208, "CAS", 12345L, "http://www.gls-group.eu/276-I-PORTAL-WEB/content/GLS/ES01/ES/5004.htm?txtAction=71010&amp;un=GLS_USER&amp;pw=GLS_PASSWORD&amp;rf=&amp;crf=0000000012345&amp;lc=ES&amp;no=GLS_CLIENT")]
		[InlineData(209, "CAS", 7001L, "http://www.seur.es/seurjtfavald.jsp?username=SEUR_USER&amp;password=SEUR_PASSWORD&amp;num_ref=7001")]
		[InlineData(210, "CAS", 7002L, "http://www.seur.es/seurjtfavald.jsp?username=SEUR270_USER&amp;password=SEUR270_PASSWORD&amp;num_ref=7002")]
		[InlineData(211, "CAS", 99887766L, "https://www.tnt.com/express/es_es/site/herramientas-envio/seguimiento.html?cons=99887766&searchType=REF&source=home_widget&destination=")]
		[InlineData(213, "IT", 4141L, "https://was.schenker.nu/ctts-a/com.dcs.servicebroker.http.HttpXSLTServlet?request.service=CTTSTYPEA_PLUGIN&amp;request.method=detail&amp;request.format=html&amp;reference_type=*FF&amp;reference_number=ESIRU{yy}4141&amp;request.user.id=SCHENKER_USER&amp;request.user.password=SCHENKER_PASSWORD&amp;country=IT&amp;language=it")]
		[InlineData(216, "CAS", 9999L, "")]
		[InlineData(218, "CAS", 9090L, "http://b2b.tracking.example/WS_UPSTrack/Home/Detalle/9090")]
		public void getDatosSituacionPedido_EnlacePorTransportista(int p_numero, string p_idioma, long p_expedicion, string p_url) {
			// Each row picks a note on a different carrier branch and gives the language because
			// some branches put it in the link. Note 205 gives cntry_code=FR for both FR and FRA,
			// and 207 with ALE gives locale=de. Note 216 expects an empty link while its number is
			// still set.
			DatosSituacionPedido v_datos = Situacion(p_numero, p_idioma);

			// The {yy} marker in the expected link is swapped for the current two-digit year
			// before comparing, so the 213 row holds in any year. Rows without the marker pass
			// through unchanged.
			Assert.Equal(p_url.Replace("{yy}", DateTime.Now.ToString("yy")), v_datos.url);
			// The number is checked separately from the link because some links embed it in a
			// longer reference. Rows 201 and 208 both expect 12345, but it appears padded inside
			// the link.
			Assert.Equal(p_expedicion, v_datos.numExpedicion);
		}

		[Fact]
		public void getDatosSituacionPedido_LaGuipuzcoana_PruebaDeEntregaSoloEnPeninsulaYSegundoEnlaceConAWB() {
			// Note 214 in CAS gets lang=en in the link and onClick ending in @es. It also gets a
			// proof-of-delivery link and a second AWB link with its own number.
			DatosSituacionPedido v_esp = Situacion(214, "CAS");
			Assert.Equal("https://clientesparcel.dhl.es/seguimientoenvios/integra/SeguimientoDocumentos.aspx?codigo=2045670&amp;anno=2026&amp;lang=en", v_esp.url);
			Assert.Equal(2045670L, v_esp.numExpedicion);
			Assert.Equal("2045670@2026@es", v_esp.onClick);
			Assert.Equal("http://www.dhl.es/webdocuments/Integra/IntegraTerrestre.aspx?origen=20&amp;destino=48&amp;expedicion=000045670&amp;idioma=1&amp;agno=2026", v_esp.enlaceFirmaDHL);
			Assert.Equal("https://www.dhl.com/en/express/tracking.html?AWB=1234567890&brand=DHL", v_esp.url2);
			Assert.Equal(1234567890L, v_esp.numExpedicion2);

			// France, no language, no air code: "sp" in the link, no proof of delivery, no second link.
			DatosSituacionPedido v_fra = Situacion(215, null);
			// With a null language the link carries lang=sp and onClick ends in @en, the reverse
			// of the pairing note 214 gets with CAS.
			Assert.Equal("https://clientesparcel.dhl.es/seguimientoenvios/integra/SeguimientoDocumentos.aspx?codigo=2045680&amp;anno=2026&amp;lang=sp", v_fra.url);
			Assert.Equal("2045680@2026@en", v_fra.onClick);
			// Missing links come back as empty strings, while the missing second number is null.
			// Callers must test each field the right way.
			Assert.Equal("", v_fra.enlaceFirmaDHL);
			Assert.Equal("", v_fra.url2);
			Assert.Null(v_fra.numExpedicion2);
		}

		[Fact]
		public void getDatosSituacionPedido_AlbaranInexistenteNulo_TransportistaNoNumericoSinEnlace() {
			// An unknown note number gives null, not an object with empty fields.
			Assert.Null(Situacion(999, "CAS"));
			// Also on a repository that found a note before.
			var v_repositorio = new SituacionPedidoRepository(DatosAlbaranes.Conexion(), BaseDatos.Ventas);
			// The same repository first finds note 219 and then must still return null for 999, so
			// nothing from an earlier lookup carries into a later result.
			Assert.NotNull(v_repositorio.getDatosSituacionPedido("AV", 219, new DateTime(2026, 3, 5), 600, "CAS"));
			Assert.Null(v_repositorio.getDatosSituacionPedido("AV", 999, new DateTime(2026, 3, 5), 600, "CAS"));

			// Note 217 is the non-numeric carrier case: no link is built, and both the expedition
			// number and the exwork date stay null.
			DatosSituacionPedido v_datos = Situacion(217, "CAS");
			Assert.Equal("", v_datos.url);
			Assert.Null(v_datos.numExpedicion);
			Assert.Null(v_datos.valorFechaExwork);
		}
	}

	/// <summary>Delivery-note headers, listed with filters and paging, and one by one.</summary>
	public class GGALBCABTests {
		/// <summary>
		/// Each call builds a new repository, so albaranesTotales and verAlbaranes run on separate
		/// repository objects.
		/// </summary>
		private static GGALBCABRepository Repositorio() { return new GGALBCABRepository(DatosAlbaranes.Conexion(), BaseDatos.Ventas); }

		[Fact]
		public void verAlbaranes_DelCliente_PorFechaDescendenteConSeguimiento() {
			// Filters only by client 500, with no dates, no state and no paging.
			var v_filtro = new FiltroViewModel<Albaran> { codCliente = 500 };

			// The arguments are the filter, the language, the flag that allows modification and
			// the parameter naming the series allowed for creation. With the flag false, no row is
			// modifiable.
			List<Albaran> v_lista = Repositorio().verAlbaranes(v_filtro, "CAS", false, "B2B_SERIE_ALB_CREAR");

			// The order is by date descending, per the method name. Note 301 sits fifth, hence
			// index 4 below.
			Assert.Equal(new int?[] { 304, 306, 303, 302, 301, 305 }, v_lista.Select(a => a.cabeceraAlbaran.N_ALBARAN));
			Albaran v_301 = v_lista[4];
			Assert.Equal("FERRETERIA ARANA", v_301.cliente.NOMBRE);
			Assert.Equal("ALBARAN VENTA", v_301.cabeceraAlbaran.GGALBTIP_DESCRIP);
			Assert.Equal("UPS", v_301.cabeceraAlbaran.GGMENVIO.DESCRIP);
			// I_ALBEXT is the note amount. Each row also carries its tracking data in DATOS, built
			// in the same form as the UPS case in SituacionPedidoTests.
			Assert.Equal(150.5m, v_301.cabeceraAlbaran.I_ALBEXT);
			Assert.Equal("http://b2b.tracking.example/WS_UPSTrack/Home/Detalle/3001", v_301.cabeceraAlbaran.DATOS.url);
			Assert.All(v_lista, a => Assert.False(a.esModificable));
			// The total counts all six matching notes and ignores paging.
			Assert.Equal(6L, Repositorio().albaranesTotales(v_filtro));
		}

		[Fact]
		public void verAlbaranes_FiltrosPaginaYTraducciones() {
			// Dates are passed as year-month-day text and the state as N. Pages 2 to 4 are
			// positions in the filtered order, inclusive at both ends, so three rows come back.
			var v_filtro = new FiltroViewModel<Albaran> { codCliente = 500, fechaDesde = "2026-02-01", fechaHasta = "2026-02-28", selectedEstado = "N",
				paginaInicio = 2, paginaFinal = 4 };

			List<Albaran> v_lista = Repositorio().verAlbaranes(v_filtro, "ING", false, "B2B_SERIE_ALB_CREAR");

			// 302 is historic, 305 is out of the dates; page 2..4 of 304, 306, 303, 301.
			Assert.Equal(new int?[] { 306, 303, 301 }, v_lista.Select(a => a.cabeceraAlbaran.N_ALBARAN));
			// An untranslated type keeps its stored description on every row; a translated one takes the translation.
			Assert.Equal(new[] { "ALBARAN DEVOLUCION", "ALBARAN DEVOLUCION", "DELIVERY NOTE" }, v_lista.Select(a => a.cabeceraAlbaran.GGALBTIP_DESCRIP));
			// For ING the carrier name takes its translation as well, here on note 301.
			Assert.Equal("UPS (EN)", v_lista[2].cabeceraAlbaran.GGMENVIO.DESCRIP);
			// The total is four, the whole filtered set, not the three rows on the page.
			Assert.Equal(4L, Repositorio().albaranesTotales(v_filtro));
		}

		[Fact]
		public void verAlbaranes_ModificableSoloDistribuidorSerieNoHistoricoSinFactura() {
			// The flag true only permits modification. A row is modifiable only when its type is
			// in the parameter's series and it is neither historic nor invoiced, which only 301
			// and 305 satisfy.
			List<Albaran> v_lista = Repositorio().verAlbaranes(new FiltroViewModel<Albaran> { codCliente = 500 }, "CAS", true, "B2B_SERIE_ALB_CREAR");

			// 304 invoiced, 306/303 type AD not in "AV,AX", 302 historic.
			Assert.Equal(new[] { "304:False", "306:False", "303:False", "302:False", "301:True", "305:True" },
				v_lista.Select(a => a.cabeceraAlbaran.N_ALBARAN + ":" + a.esModificable));
		}

		[Fact]
		public void verAlbaran_CabeceraClienteTransportistaTraducidoYModificable_InexistenteVacio() {
			// Unlike verAlbaranes, which gives DELIVERY NOTE for this note in ING, verAlbaran
			// keeps the stored type description. Only the carrier name is translated.
			Albaran v_albaran = Repositorio().verAlbaran("AV", 301, "ING", true, "B2B_SERIE_ALB_CREAR");

			Assert.Equal("ALBARAN VENTA", v_albaran.cabeceraAlbaran.GGALBTIP_DESCRIP);
			Assert.Equal("REF-A", v_albaran.cabeceraAlbaran.SU_REF_ALB);
			Assert.Equal("€", v_albaran.cabeceraAlbaran.MONEDAS_SIM);
			Assert.Equal("UPS (EN)", v_albaran.cabeceraAlbaran.GGMENVIO.DESCRIP);
			Assert.Equal(500, v_albaran.cliente.COD);
			Assert.Equal("FERRETERIA ARANA", v_albaran.cliente.NOMBRE);
			Assert.True(v_albaran.esModificable);
			// No translation for "CAS": the stored carrier name.
			Assert.Equal("UPS", Repositorio().verAlbaran("AV", 301, "CAS", false, "B2B_SERIE_ALB_CREAR").cabeceraAlbaran.GGMENVIO.DESCRIP);

			// A missing note yields an Albaran with a null header rather than null.
			// getDatosSituacionPedido, by contrast, returns null for a missing note.
			Albaran v_ninguno = Repositorio().verAlbaran("AV", 999, "CAS", false, "B2B_SERIE_ALB_CREAR");
			Assert.NotNull(v_ninguno);
			Assert.Null(v_ninguno.cabeceraAlbaran);
		}
	}

	/// <summary>Reads of a delivery note: lines with weights, total, discounts, taxes, observations, types and documents.</summary>
	public class AlbaranDetalleTests {
		private static IDbConnection Conexion() { return DatosAlbaranes.Conexion(); }

		[Fact]
		public void getLineasAlbaran_PesoComoTexto() {
			// Reads the lines of note AV 301 for client 500 from a given date. PESO comes back as
			// text, not as a number.
			List<GGALBLIN> v_lineas = new GGALBLINRepository(Conexion(), BaseDatos.Ventas).getLineasAlbaran("AV", 301, 500, new DateTime(2026, 2, 1));

			// N_LIN is a string, so line numbers are compared as text.
			Assert.Equal(new[] { "1", "2", "3" }, v_lineas.Select(l => l.N_LIN));
			// Weight as stored, a leading comma gets a 0, no weight is "0,00".
			Assert.Equal(new[] { "2,50", "0,75", "0,00" }, v_lineas.Select(l => l.PESO));
			Assert.Equal("", v_lineas[1].SREFER);
			Assert.Equal(10L, v_lineas[1].DTO);
			Assert.Equal(0.05m, v_lineas[1].PRECIO_UNIT);
			Assert.Equal(9m, v_lineas[1].I_NETOEMP);
		}

		[Fact]
		public void insertarLineaAlbaran_DevuelveElNumeroDeLinea_RepetidoCero() {
			var v_repositorio = new GGALBLINRepository(Conexion(), BaseDatos.Ventas);
			var v_linea = new GGALBLIN { EMPGRUPO_COD = "PK", EMP_COD = "01", TIP_VC = "V", GGALBTIP_COD = "AV", N_ALBARAN = 302, GAART_COD = "ART-3",
				C_UNI1 = 4, PR_PRECIO = 0.2m, HIST_SN = "N", almacen = new GAALMNOM { COD = "A1" } };

			// Inserting into note AV 302 with no N_LIN returns the new line number 1. The stored
			// net is 4 units at 0.2, which is 0.8, read back from the table.
			Assert.Equal(1, v_repositorio.insertarLineaAlbaran(v_linea));
			Assert.Equal(0.8m, Convert.ToDecimal(DatosAlbaranes.Filas("SELECT I_NETOEMP FROM GGALBLIN WHERE GGALBTIP_COD = 'AV' AND N_ALBARAN = 302 AND N_LIN = 1")[0][0]));

			v_linea.N_LIN = "1";
			Assert.Equal(0, v_repositorio.insertarLineaAlbaran(v_linea));
		}

		[Fact]
		public void getTotalAlbaran_SumaDeLineas() {
			// Only the header keys are filled in; the total is read from the stored lines.
			var v_albaran = new Albaran { cabeceraAlbaran = new GGALBCAB { EMPGRUPO_COD = "PK", EMP_COD = "01", TIP_VC = "V", GGALBTIP_COD = "AV", N_ALBARAN = 301 } };

			// 29 is note 301's lines summed, and the discount test below uses the same 29 as its
			// base.
			Assert.Equal(29m, new AlbaranRepository(Conexion(), BaseDatos.Ventas).getTotalAlbaran(v_albaran));
		}

		[Fact]
		public void getDescuentos_TraducidosAlIdioma() {
			GGALBDTOC v_dto = new GGALBDTOCRepository(Conexion(), BaseDatos.Ventas).getDescuentos("AV", 301, "ING").Single();

			// A base of 29 at 5 % gives the 1.45 discount. The type description takes its ING
			// translation, and N_SEC numbers the discount row.
			Assert.Equal(new object[] { "DC", "TRADE DISCOUNT", 5m, 29m, 1.45m, 1 }, new object[] { v_dto.GGDTOTIP_COD, v_dto.GGDTOTIP_DESCRIP, v_dto.PJI_VALOR, v_dto.I_BASEXT, v_dto.I_DTOREXT, v_dto.N_SEC });
		}

		[Fact]
		public void getImpuestos_TraducidosOConSuDescripcion() {
			List<GGALBIMPU> v_impuestos = new GGALBIMPURepository(Conexion(), BaseDatos.Ventas).getImpuestos("AV", 301, "ING");

			// IVA21 takes its ING translation, while RE52 keeps its stored description. Amounts
			// are printed with the invariant culture, so the decimal point does not depend on the
			// machine.
			Assert.Equal(new[] { "IVA21:VAT 21%:5.79", "RE52:RECARGO EQUIVALENCIA:1.43" },
				v_impuestos.Select(i => i.CFIVATIMPU_COD + ":" + i.CFIVATIMPU_DESCRIP + ":" + i.I_IMPUEMP.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)));
			Assert.Equal(21m, v_impuestos[0].PJ_IMPU);
			// The base 27.55 is the 29 of lines less the 1.45 discount. 21 % of it is 5.7855,
			// which matches the stored amount to two decimals, 5.79.
			Assert.Equal(27.55m, v_impuestos[0].I_BASEMP);
		}

		[Fact]
		public void getObservaciones_TiposDelParametro_ElClienteNoVeLasInternas() {
			// The third argument is who is viewing: "AD" sees both the external and the internal
			// observation, while "cl" sees only OBSE. The fourth names the parameter that lists
			// the types to show.
			var v_repositorio = new GGALBOBSRepository(Conexion(), BaseDatos.Ventas);

			Assert.Equal(new[] { "OBSE:ENTREGAR POR LA MANANA", "OBSI:CLIENTE MOROSO" },
				v_repositorio.getObservaciones("AV", 301, "AD", "B2B_OBS_ALB_VISUALIZAR").Select(o => o.GGOBSTIP_COD + ":" + o.OBSER));
			Assert.Equal(new[] { "OBSE" }, v_repositorio.getObservaciones("AV", 301, "cl", "B2B_OBS_ALB_VISUALIZAR").Select(o => o.GGOBSTIP_COD));
		}

		[Fact]
		public void getTipoAlbaranes_TodosLosDelGrupoTraducidos() {
			// Returns every note type of the group in code order. Only AV has an ING translation;
			// the others keep their stored names.
			List<GGALBTIP> v_tipos = new GGALBTIPRepository(Conexion(), BaseDatos.Ventas).getTipoAlbaranes("ING");

			Assert.Equal(new[] { "AD:ALBARAN DEVOLUCION", "AG:ALBARAN AGRUPADO", "AV:DELIVERY NOTE", "AX:ALBARAN EXPORTACION", "CC:ALBARAN COMPRA" },
				v_tipos.Select(t => t.COD + ":" + t.DESCRIP));
		}

		[Fact]
		public void getCreacionTipoAlbaranes_SoloLosDelParametro_SinParametroListaVacia() {
			var v_repositorio = new GGALBTIPRepository(Conexion(), BaseDatos.Ventas);

			// Only the types listed in B2B_SERIE_ALB_CREAR are returned: AV and AX, the same
			// series that decides modifiability in GGALBCABTests. An unknown parameter gives an
			// empty list, not null.
			Assert.Equal(new[] { "AV:DELIVERY NOTE", "AX:ALBARAN EXPORTACION" },
				v_repositorio.getCreacionTipoAlbaranes("B2B_SERIE_ALB_CREAR", "ING").Select(t => t.COD + ":" + t.DESCRIP));
			Assert.Empty(v_repositorio.getCreacionTipoAlbaranes("B2B_NO_EXISTE", "ING"));
		}

		[Fact]
		public void getDocumentosAlbaranes_LosDelAlbaran() {
			// The first document is then checked field by field: path, e-mail flag, observation,
			// description and graphic type.
			List<GGALBCGRAF> v_docs = new GGALBCGRAFRepository(Conexion(), BaseDatos.Ventas).getDocumentosAlbaranes("AV", 301);

			Assert.Equal(new[] { "CMR", "FOTO" }, v_docs.Select(d => d.COD_DESCR));
			Assert.Equal(new[] { "/docs/301-cmr.pdf", "S", "COPIA", "CMR FIRMADO", "PDF" },
				new[] { v_docs[0].PATH_FIC, v_docs[0].EMAIL_SN, v_docs[0].OBSER, v_docs[0].DESCRIP, v_docs[0].SPGRAFTIP_COD });
		}

		[Fact]
		public void borrarDocumentoAsociado_LoQuitaDelAlbaran() {
			var v_repositorio = new GGALBCGRAFRepository(Conexion(), BaseDatos.Ventas);

			// Deletion returns 0m on success, whereas the error test gets 1m. Afterwards the note
			// lists no documents.
			Assert.Equal(0m, v_repositorio.borrarDocumentoAsociado("AV", 302, "CMR"));
			Assert.Empty(v_repositorio.getDocumentosAlbaranes("AV", 302));
		}
	}

	/// <summary>Creating and modifying a delivery note in one transaction.</summary>
	public class CrearAlbaranTests {
		private static AlbaranRepository Repositorio() { return new AlbaranRepository(DatosAlbaranes.Conexion(), BaseDatos.Ventas); }

		/// <summary>
		/// Builds a line in warehouse A1 with default location U0. p_lotes sets LOTES_SN, which
		/// decides whether creation assigns lots. Type and number default to a new AV note; the
		/// modification test passes AX and 401.
		/// </summary>
		private static GGALBLIN Linea(string p_articulo, string p_lotes, decimal p_cantidad, decimal? p_precio, string p_tipo = "AV", int? p_numero = null) {
			return new GGALBLIN { EMPGRUPO_COD = "PK", EMP_COD = "01", TIP_VC = "V", GGALBTIP_COD = p_tipo, N_ALBARAN = p_numero, GAART_COD = p_articulo,
				C_UNI1 = p_cantidad, PR_PRECIO = p_precio, HIST_SN = "N", almacen = new GAALMNOM { COD = "A1", GAUBIC_DEF = "U0" },
				articulo = new GAART { COD = p_articulo, LOTES_SN = p_lotes } };
		}

		/// <summary>
		/// Builds a header with fixed company keys, type AV, reference B2B, euros at parity 1,
		/// delivery address D3, shipping method 313 and agent 12. Discounts and observations start
		/// as empty lists for each test to fill.
		/// </summary>
		private static Albaran Albaran(int p_cliente, params GGALBLIN[] p_lineas) {
			return new Albaran {
				cabeceraAlbaran = new GGALBCAB { EMPGRUPO_COD = "PK", EMP_COD = "01", TIP_VC = "V", GGALBTIP_COD = "AV", ATTE = "SR. ARANA", SU_REF_ALB = "B2B",
					HIST_SN = "N", MONEDAS_COD = "EUR", PARIFIJA_SN = "N", I_PARIDAD = 1, PORTPAG_SN = "S",
					RSOCDIR_ENV = new RSOCDIR { COD = "D3" }, GGMENVIO = new GGMENVIO { COD = "313" } },
				cliente = new GGCLIPR { COD = p_cliente }, agente = new GVAGENTE { COD = 12 },
				lineasAlbaran = p_lineas.ToList(), descuentos = new List<GGALBDTOC>(), observaciones = new List<GGALBOBS>()
			};
		}

		/// <summary>
		/// Only the amount is set. The creation test shows the row is stored as DC, with a
		/// percentage derived from the lines total.
		/// </summary>
		private static GGALBDTOC Descuento(decimal p_importe) {
			return new GGALBDTOC { EMPGRUPO_COD = "PK", EMP_COD = "01", TIP_VC = "V", GGALBTIP_COD = "AV", GGDTOTIP_COD = "B2B_DTO_ALB", I_DTOREXT = p_importe };
		}

		// Lots taken by each line of a note: "line:lot:quantity:movement".
		private static List<string> Lotes(int? p_numero) {
			// Concatenating in SQL turns each lot row into one string. COALESCE turns a missing
			// movement into empty text, and rows are ordered by line and then lot so comparisons
			// are stable.
			return DatosAlbaranes.Filas("SELECT N_LIN || ':' || LOTE || ':' || C_UNI1 || ':' || COALESCE(GAMOVILOT_N_MOV, '') FROM GGALBLINLO WHERE GGALBTIP_COD = 'AV' AND N_ALBARAN = :p0 ORDER BY N_LIN, LOTE", p_numero)
				.Select(f => (string)f[0]).ToList();
		}

		private static long Movimiento(int? p_numero, int p_linea) {
			// Finds the stock movement of one line by note number, line number and a document text
			// starting with AV-. Convert.ToInt64 accepts whichever numeric type the provider
			// returns.
			return Convert.ToInt64(DatosAlbaranes.Filas("SELECT N_MOV FROM GAMOVI WHERE N_ALBARAN = :p0 AND N_LIN = :p1 AND DOCUM LIKE 'AV-%'", p_numero, p_linea)[0][0]);
		}

		[Fact]
		public void crearAlbaran_CabeceraLineasDescuentosYObservaciones() {
			// One line that is not by lot: 3 units at 100, so the lines total 300. It has two
			// discounts, of 7 and 3, and one observation.
			Albaran v_albaran = Albaran(700, Linea("ART-N", "N", 3, 100));
			v_albaran.descuentos.Add(Descuento(7));
			v_albaran.descuentos.Add(Descuento(3));
			v_albaran.observaciones.Add(new GGALBOBS { GGOBSTIP_COD = "OBSE", OBSER = "PORTES PAGADOS" });

			// The last two arguments are the default lot and the default location. The result is
			// the new note number, or null when the header gets none, as tested further down.
			int? v_numero = Repositorio().crearAlbaran(v_albaran, "LOTDEF", "U0");

			Assert.NotNull(v_numero);
			Albaran v_leido = new GGALBCABRepository(DatosAlbaranes.Conexion(), BaseDatos.Ventas).verAlbaran("AV", v_numero, "CAS", false, "B2B_SERIE_ALB_CREAR");
			Assert.Equal(700, v_leido.cliente.COD);
			Assert.Equal("B2B", v_leido.cabeceraAlbaran.SU_REF_ALB);
			GGALBLIN v_linea = new GGALBLINRepository(DatosAlbaranes.Conexion(), BaseDatos.Ventas).getLineasAlbaran("AV", v_numero, 700, null).Single();
			// The net is 3 × 100 = 300.
			Assert.Equal(new object[] { "ART-N", 3m, 300m }, new object[] { v_linea.GAART_COD, v_linea.C_UNI1, v_linea.I_NETOEMP });
			// 7 * 100 / 300 = 2.33333.. kept to 4 decimals, the first discount's percentage on every discount row.
			List<GGALBDTOC> v_dtos = new GGALBDTOCRepository(DatosAlbaranes.Conexion(), BaseDatos.Ventas).getDescuentos("AV", v_numero, "CAS");
			// Both rows keep base 300 and their own amounts, 7 and 3; only the percentage is
			// shared.
			Assert.Equal(new[] { "DC:2.3333:300:7", "DC:2.3333:300:3" }, v_dtos.Select(d => string.Join(":", d.GGDTOTIP_COD,
				d.PJI_VALOR.Value.ToString(System.Globalization.CultureInfo.InvariantCulture), d.I_BASEXT, d.I_DTOREXT)));
			// The note's amount is the lines total less that percentage.
			Assert.Equal(293m, v_leido.cabeceraAlbaran.I_ALBEXT);
			// Read back with viewer AD, which sees every type, so the check does not depend on the
			// observation's visibility.
			Assert.Equal(new[] { "OBSE:PORTES PAGADOS" }, new GGALBOBSRepository(DatosAlbaranes.Conexion(), BaseDatos.Ventas)
				.getObservaciones("AV", v_numero, "AD", "B2B_OBS_ALB_VISUALIZAR").Select(o => o.GGOBSTIP_COD + ":" + o.OBSER));
		}

		[Fact]
		public void crearAlbaran_Lotes_SeRepartenYElUltimoSeLlevaElResto() {
			// Two by-lot lines of ART-L, for 10 and 20 units.
			int? v_numero = Repositorio().crearAlbaran(Albaran(700, Linea("ART-L", "S", 10, 5), Linea("ART-L", "S", 20, 5)), "LOTDEF", "U0");

			// Lots of ART-L by date: L1 4, L2 0 (skipped), L3 3, L4 5 (last); L0 is historic.
			long v_mov1 = Movimiento(v_numero, 1), v_mov2 = Movimiento(v_numero, 2);
			Assert.Equal(new[] { "1:L1:4:" + v_mov1, "1:L3:3:" + v_mov1, "1:L4:3:" + v_mov1, "2:L1:4:" + v_mov2, "2:L3:3:" + v_mov2, "2:L4:13:" + v_mov2 },
				Lotes(v_numero));
		}

		[Fact]
		public void crearAlbaran_CantidadNegativa_LoteYUbicacionPorDefecto() {
			// Two returns, with negative quantities on by-lot articles.
			int? v_numero = Repositorio().crearAlbaran(Albaran(700, Linea("ART-D", "S", -2, 5), Linea("ART-P", "S", -1, 5)), "LOTDEF", "U0");

			// A negative line does not walk the lots: its whole quantity goes to the default lot
			// LOTDEF.
			Assert.Equal(new[] { "1:LOTDEF:-2:" + Movimiento(v_numero, 1), "2:LOTDEF:-1:" + Movimiento(v_numero, 2) }, Lotes(v_numero));
			// Only ART-D, with no default lot, gets a lot movement; ART-P's default lot holds 6.
			Assert.Equal("ART-D:LOTDEF:U0:-2", (string)DatosAlbaranes.Filas("SELECT GAART_COD || ':' || LOTE || ':' || GAUBIC_COD || ':' || C_UNID1 FROM GAMOVILOT WHERE N_MOV = :p0", Movimiento(v_numero, 1)).Single()[0]);
			Assert.Empty(DatosAlbaranes.Filas("SELECT 1 FROM GAMOVILOT WHERE N_MOV = :p0", Movimiento(v_numero, 2)));
		}

		[Fact]
		public void crearAlbaran_FallaSoloConLosDosMensajes_SinNumeroNulo_SinExistenciasExcepcion() {
			// Error message alone (no price): the note is made.
			int? v_numero = Repositorio().crearAlbaran(Albaran(700, Linea("ART-N", "N", 1, null)), "LOTDEF", "U0");
			Assert.NotNull(v_numero);
			// The line without a price is still written, and only once.
			Assert.Single(new GGALBLINRepository(DatosAlbaranes.Conexion(), BaseDatos.Ventas).getLineasAlbaran("AV", v_numero, 700, null));

			// Both messages (unknown article): the step fails and the whole note is rolled back.
			Exception v_error = Assert.Throws<Exception>(() => Repositorio().crearAlbaran(Albaran(701, Linea("ART-Z", "N", 1, 1)), "LOTDEF", "U0"));
			// The message is the database text followed by the step name CREAR_GGALBLIN.
			Assert.Equal("Articulo inexistente: ART-Z CREAR_GGALBLIN", v_error.Message);

			// An article by lot with no lots.
			v_error = Assert.Throws<Exception>(() => Repositorio().crearAlbaran(Albaran(701, Linea("ART-X", "S", 1, 1)), "LOTDEF", "U0"));
			// The stock shortage message comes out unchanged.
			Assert.Equal("#ERROR. No hay existencias para el artículo ART-X", v_error.Message);
			// No note of client 701 remains, so the header written before each failing line was
			// rolled back.
			Assert.Empty(DatosAlbaranes.Filas("SELECT 1 FROM GGALBCAB WHERE GGCLIPR_COD = 701"));

			// The header gives no number (unknown client, error message only): null and nothing written.
			Assert.Null(Repositorio().crearAlbaran(Albaran(999, Linea("ART-N", "N", 1, 1)), "LOTDEF", "U0"));
			Assert.Empty(DatosAlbaranes.Filas("SELECT 1 FROM GGALBCAB WHERE GGCLIPR_COD = 999"));
		}

		[Fact]
		public void ModificarAlbaran_BorraAnadeYActualiza() {
			// ART-N is not by lot (and has no lots): as in creation, it gets no lot record.
			var v_albaran = Albaran(700, Linea("ART-L", "S", 2, 5, "AX", 401), Linea("ART-N", "N", 1, 0, "AX", 401));
			// The header must name the existing note AX 401 so the modification targets it. The
			// lines built above carry the same type and number.
			v_albaran.cabeceraAlbaran.GGALBTIP_COD = "AX";
			v_albaran.cabeceraAlbaran.N_ALBARAN = 401;
			// The new reference and the new delivery address are checked below, the address
			// through the raw column RSOCDIRENV_COD.
			v_albaran.cabeceraAlbaran.SU_REF_ALB = "DESPUES";
			v_albaran.cabeceraAlbaran.RSOCDIR_ENV.COD = "D2";
			// This is a new discount of 5 for the same note.
			var v_dto = Descuento(5);
			v_dto.GGALBTIP_COD = "AX";
			v_dto.N_ALBARAN = 401;
			v_albaran.descuentos.Add(v_dto);
			v_albaran.observaciones.Add(new GGALBOBS { GGOBSTIP_COD = "OBSE", OBSER = "TEXTO NUEVO" });
			var v_borrar = new List<GGALBLIN> { new GGALBLIN { GGALBTIP_COD = "AX", N_ALBARAN = 401, N_LIN = "1" } };
			// The existing DC discount at sequence 1 is listed for removal, and only the new
			// discount remains afterwards.
			var v_dtosBorrar = new List<GGALBDTOC> { new GGALBDTOC { EMPGRUPO_COD = "PK", EMP_COD = "01", TIP_VC = "V", GGALBTIP_COD = "AX", N_ALBARAN = 401, N_SEC = 1, GGDTOTIP_COD = "DC" } };

			// Deletions, additions and header changes go in one call, which returns true when it
			// succeeds.
			Assert.True(Repositorio().ModificarAlbaran(v_albaran, v_borrar, v_dtosBorrar, "LOTDEF", "U0"));

			Assert.Equal(new[] { "2:ART-1", "3:ART-L", "4:ART-N" }, new GGALBLINRepository(DatosAlbaranes.Conexion(), BaseDatos.Ventas)
				.getLineasAlbaran("AX", 401, 700, null).Select(l => l.N_LIN + ":" + l.GAART_COD));
			Assert.Equal("3:L1:2", (string)DatosAlbaranes.Filas("SELECT N_LIN || ':' || LOTE || ':' || C_UNI1 FROM GGALBLINLO WHERE GGALBTIP_COD = 'AX' AND N_ALBARAN = 401").Single()[0]);
			// Lines total 10 + 10: the new discount of 5 is 25 %.
			GGALBDTOC v_nuevo = new GGALBDTOCRepository(DatosAlbaranes.Conexion(), BaseDatos.Ventas).getDescuentos("AX", 401, "CAS").Single();
			Assert.Equal(new object[] { 25m, 20m, 5m }, new object[] { v_nuevo.PJI_VALOR, v_nuevo.I_BASEXT, v_nuevo.I_DTOREXT });
			// An empty series parameter is enough to read the header back.
			Assert.Equal("DESPUES", new GGALBCABRepository(DatosAlbaranes.Conexion(), BaseDatos.Ventas).verAlbaran("AX", 401, "CAS", false, "").cabeceraAlbaran.SU_REF_ALB);
			Assert.Equal("D2", (string)DatosAlbaranes.Filas("SELECT RSOCDIRENV_COD FROM GGALBCAB WHERE GGALBTIP_COD = 'AX' AND N_ALBARAN = 401").Single()[0]);
			Assert.Equal("OBSE:TEXTO NUEVO", new GGALBOBSRepository(DatosAlbaranes.Conexion(), BaseDatos.Ventas)
				.getObservaciones("AX", 401, "AD", "B2B_OBS_ALB_VISUALIZAR").Select(o => o.GGOBSTIP_COD + ":" + o.OBSER).Single());
		}
	}

	/// <summary>Each job's documented error path, on a database whose procedures are not there (ORA-06550).</summary>
	public class AlbaranesErroresTests {
		[Fact]
		public void SinProcedimientos_NuloCeroUnoOExcepcionSegunElTrabajo() {
			// Only lisparam.sql is loaded, so every procedure these repositories call is
			// undeclared and each call fails inside the database.
			IDbConnection v_c = BaseDatos.Conexion("lisparam.sql");
			DatosAplicacion v_d = BaseDatos.Ventas;
			var v_filtro = new FiltroViewModel<Albaran> { codCliente = 500 };
			var v_cab = new GGALBCAB { EMPGRUPO_COD = "PK", EMP_COD = "01", TIP_VC = "V", GGALBTIP_COD = "AV", N_ALBARAN = 301,
				RSOCDIR_ENV = new RSOCDIR(), GGMENVIO = new GGMENVIO() };
			var v_albaran = new Albaran { cabeceraAlbaran = v_cab, cliente = new GGCLIPR { COD = 500 }, agente = new GVAGENTE(),
				lineasAlbaran = new List<GGALBLIN>(), descuentos = new List<GGALBDTOC>(), observaciones = new List<GGALBOBS>() };

			// Null.
			Assert.Null(new GGPEDCABRepository(v_c, v_d).GGPEDCAB_INSERTA(new List<IParam>()));
			Assert.Null(new SituacionPedidoRepository(v_c, v_d).getDatosSituacionPedido("AV", 301, null, 500, "CAS"));
			Assert.Null(new GGALBCABRepository(v_c, v_d).verAlbaranes(v_filtro, "CAS", false, ""));
			Assert.Null(new GGALBCABRepository(v_c, v_d).verAlbaran("AV", 301, "CAS", false, ""));
			Assert.Null(new GGALBLINRepository(v_c, v_d).getLineasAlbaran("AV", 301, 500, null));
			Assert.Null(new AlbaranRepository(v_c, v_d).getTotalAlbaran(v_albaran));
			Assert.Null(new GGALBDTOCRepository(v_c, v_d).getDescuentos("AV", 301, "CAS"));
			Assert.Null(new GGALBIMPURepository(v_c, v_d).getImpuestos("AV", 301, "CAS"));
			Assert.Null(new GGALBOBSRepository(v_c, v_d).getObservaciones("AV", 301, "AD", "B2B_OBS_ALB_VISUALIZAR"));
			Assert.Null(new GGALBTIPRepository(v_c, v_d).getTipoAlbaranes("CAS"));
			Assert.Null(new GGALBCGRAFRepository(v_c, v_d).getDocumentosAlbaranes("AV", 301));
			// An empty list when the parameter cannot be read.
			Assert.Empty(new GGALBTIPRepository(v_c, v_d).getCreacionTipoAlbaranes("B2B_SERIE_ALB_CREAR", "CAS"));
			// Zero and one.
			Assert.Equal(0L, new GGALBCABRepository(v_c, v_d).albaranesTotales(v_filtro));
			// insertarLineaAlbaran gives 0, the same as for a repeated line.
			// borrarDocumentoAsociado gives 1m, the opposite of its 0m on success.
			Assert.Equal(0, new GGALBLINRepository(v_c, v_d).insertarLineaAlbaran(new GGALBLIN { almacen = new GAALMNOM() }));
			Assert.Equal(1m, new GGALBCGRAFRepository(v_c, v_d).borrarDocumentoAsociado("AV", 302, "CMR"));
			// The routine's message as a plain exception.
			Assert.Contains("PLS-00201", Assert.Throws<Exception>(() => new AlbaranRepository(v_c, v_d).crearAlbaran(v_albaran, "LOTDEF", "U0")).Message);
			// Both write jobs throw a plain Exception carrying the PLS-00201 text, whereas the
			// reads above return null, 0 or an empty list.
			Assert.Contains("PLS-00201", Assert.Throws<Exception>(() => new AlbaranRepository(v_c, v_d).ModificarAlbaran(v_albaran, new List<GGALBLIN>(), new List<GGALBDTOC>(), "LOTDEF", "U0")).Message);
		}
	}
}
