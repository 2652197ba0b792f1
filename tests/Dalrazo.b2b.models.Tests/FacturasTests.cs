/*
 * Runs the invoice repositories and the 347 report against the data built from lisparam.sql plus
 * facturas.sql, and asserts exact rows, translations, page contents, counts and amount totals.
 * Each test opens a connection through DatosFacturas.Conexion and builds the repository with
 * BaseDatos.Ventas; a DatosAplicacion for company 02 is the only contrast. The document tests
 * write through AddDocumentoFactura or borrarDocumentoAsociado and then read the result back with
 * getDocumentosFacturas or DocumentosFacturaTotales. A connection built from lisparam.sql alone
 * has no invoice procedures, so it shows how each method fails: most return null, 0 or 1, while
 * the 347 report throws.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using Dalrazo.B2B.ViewModels;
using Xunit;

namespace Dalrazo.b2b.models.Tests {
	/// <summary>Invoices and the 347 report on Datos/facturas.sql (joined after lisparam.sql).</summary>
	static class DatosFacturas {
		/// <summary>
		/// Both scripts are loaded, so the parameters that later lookups read (series to exclude,
		/// document types) are present next to the invoice data.
		/// </summary>
		public static IDbConnection Conexion() { return BaseDatos.Conexion("lisparam.sql", "facturas.sql"); }
	}

	/// <summary>A client's invoices, one page, their count and their amount total.</summary>
	public class FacturasListaTests {
		/// <summary>
		/// A new repository on a new connection for every call, so no call in a test reuses another
		/// call's state.
		/// </summary>
		private static FACTURASRepository Repositorio() { return new FACTURASRepository(DatosFacturas.Conexion(), BaseDatos.Ventas); }

		[Fact]
		public void verFacturas_PaginaSinSeriesExcluidas_TraducidaYConImpagadas() {
			// Page bounds 1 to 3 return three rows, so both bounds count as row positions and both
			// are included.
			var v_filtro = new VFVMFacturas { codCliente = 8101, paginaInicio = 1, paginaFinal = 3 };

			// "ING" picks the translation language, and the last argument names the parameter that
			// lists the series to leave out.
			var v_facturas = Repositorio().verFacturas(v_filtro, "ING", "B2B_SERIE_FAC_EX");

			// Newest first; the FR invoice of June is left out by the series parameter "FR,,FX ".
			Assert.Equal(new int?[] { 1006, 1003, 1002 }, v_facturas.Select(f => f.cabeceraFactura.N_FACTURA));
			// Every row here is of type FV, and that type has an English name.
			Assert.All(v_facturas, f => Assert.Equal("SALES INVOICE", f.cabeceraFactura.tipoFactura.DESCRIP));
			// TRF has no English name: its own, also on the second row that reads it from the call's cache.
			Assert.Equal(new[] { "RECEIPT", "TRANSFERENCIA", "TRANSFERENCIA" }, v_facturas.Select(f => f.cabeceraFactura.tipoEfecto.DESCRIP));
			// Unpaid: due date passed and not settled; 1006 has no due date, 1003 is due in 2099.
			Assert.Equal(new[] { false, false, true }, v_facturas.Select(f => f.impagada));
			// Row 2 is invoice 1002. Its pending amount equals its full amount (605 and 605),
			// which fits it being the one row flagged unpaid.
			FACTURAS v_cab = v_facturas[2].cabeceraFactura;
			Assert.Equal(new object[] { "PK", "01", "V", "FV", new DateTime(2026, 2, 20), "€", 605m, 605m, "REF-FEB", "T30", "N", new DateTime(2026, 3, 20), "ENTREGA PARCIAL" },
				new object[] { v_cab.EMP_EMPGRUPO_COD, v_cab.EMP_COD, v_cab.CFIVALIBRO_COD, v_cab.tipoFactura.COD, v_cab.F_FACTURA, v_cab.MONEDAS_SIM, v_cab.I_MONEXT,
					v_cab.I_PDTMONEXT, v_cab.S_FACTURA, v_cab.FPAGO.COD, v_cab.HISTOR_SN, v_cab.F_VCTO, v_cab.OBSER });
			// The client comes back joined to each row, with its name, and not just its code.
			Assert.Equal(8101, v_facturas[2].cliente.COD);
			Assert.Equal("TALLERES NORTE SL", v_facturas[2].cliente.NOMBRE);
		}

		[Fact]
		public void facturasTotales_e_importeTotalFacturas_SeriesExcluidasImpagadasYFechas() {
			var v_todas = new VFVMFacturas { codCliente = 8101 };
			var v_impagadas = new VFVMFacturas { codCliente = 8101, soloImpagadas = true };
			// fechaDesde is passed as a year-month-day string, not as a DateTime.
			var v_desdeMayo = new VFVMFacturas { codCliente = 8101, fechaDesde = "2026-05-01" };

			// Without FR: 901, 1001, 1002, 1003, 1006; with it (no such parameter) also 1004 (-121).
			Assert.Equal(5L, Repositorio().facturasTotales(v_todas, "B2B_SERIE_FAC_EX"));
			// A parameter name that does not exist excludes no series, so the FR invoice is
			// counted as well: 5 + 1 = 6.
			Assert.Equal(6L, Repositorio().facturasTotales(v_todas, "B2B_NO_EXISTE"));
			FACTURATOTAL v_total = Repositorio().importeTotalFacturas(v_todas, "B2B_SERIE_FAC_EX");
			Assert.Equal(2591m, v_total.TOTAL);
			Assert.Equal("€", v_total.MONEDAS_SIM);
			// Adding the FR credit of -121 to the 2591 total gives 2470.
			Assert.Equal(2470m, Repositorio().importeTotalFacturas(v_todas, "B2B_NO_EXISTE").TOTAL);

			// Only the unpaid ones past their due date: 1002 (and 1004 when FR is not excluded).
			Assert.Equal(1L, Repositorio().facturasTotales(v_impagadas, "B2B_SERIE_FAC_EX"));
			Assert.Equal(605m, Repositorio().importeTotalFacturas(v_impagadas, "B2B_SERIE_FAC_EX").TOTAL);
			// With FR excluded only 1002 remains unpaid (605). Including the FR credit gives 605 −
			// 121 = 484.
			Assert.Equal(484m, Repositorio().importeTotalFacturas(v_impagadas, "B2B_NO_EXISTE").TOTAL);

			// Only two invoices fall on or after the start date; together they come to 726.
			Assert.Equal(2L, Repositorio().facturasTotales(v_desdeMayo, "B2B_SERIE_FAC_EX"));
			Assert.Equal(726m, Repositorio().importeTotalFacturas(v_desdeMayo, "B2B_SERIE_FAC_EX").TOTAL);
		}

		[Fact]
		public void importeTotalFacturas_EmpresaSinMoneda_Nulo() {
			// Company 02 of the same group, with everything else left unchanged.
			var v_otra = new DatosAplicacion { GRUPO = "PK", EMPRESA = "02", TIPO_VC = "V" };

			// Here an empty filter makes the total come back null, not a FACTURATOTAL with 0; the
			// 347 report, by contrast, gives 0 with an empty symbol.
			Assert.Null(new FACTURASRepository(DatosFacturas.Conexion(), v_otra).importeTotalFacturas(new VFVMFacturas(), "B2B_SERIE_FAC_EX"));
		}
	}

	/// <summary>One invoice's header, lines, discounts and taxes.</summary>
	public class FacturaDetalleTests {
		[Fact]
		public void verFactura_CabeceraTraducidaYCliente() {
			var v_repositorio = new FACTURASRepository(DatosFacturas.Conexion(), BaseDatos.Ventas);

			// The invoice is looked up by type and number only; the client comes from the invoice
			// row.
			Factura v_factura = v_repositorio.verFactura("FV", 1002, "ING");

			FACTURAS v_cab = v_factura.cabeceraFactura;
			Assert.Equal(new object[] { 1002, "FV", "SALES INVOICE", "TRF", "TRANSFERENCIA", new DateTime(2026, 2, 20), 605m, "€", "T30", "FA-NOR" },
				new object[] { v_cab.N_FACTURA, v_cab.tipoFactura.COD, v_cab.tipoFactura.DESCRIP, v_cab.tipoEfecto.COD, v_cab.tipoEfecto.DESCRIP, v_cab.F_FACTURA,
					v_cab.I_MONEXT, v_cab.MONEDAS_SIM, v_cab.FPAGO.COD, v_cab.RSOCIAL_COD });
			Assert.Equal("TALLERES NORTE SL", v_factura.cliente.NOMBRE);
		}

		[Fact]
		public void verFactura_EnCastellanoLosNombresDeLaFila_EInexistenteVacia() {
			var v_repositorio = new FACTURASRepository(DatosFacturas.Conexion(), BaseDatos.Ventas);

			// With "CAS" the descriptions are the row's own Spanish names, not translations.
			FACTURAS v_cab = v_repositorio.verFactura("FV", 1001, "CAS").cabeceraFactura;
			Assert.Equal("FACTURA VENTA", v_cab.tipoFactura.DESCRIP);
			Assert.Equal("RECIBO", v_cab.tipoEfecto.DESCRIP);

			// An invoice that does not exist gives a Factura with null parts. A failing procedure
			// gives null for the whole Factura (see FacturasErroresTests), so callers must check
			// both levels.
			Factura v_ninguna = v_repositorio.verFactura("FV", 9999, "ING");
			Assert.NotNull(v_ninguna);
			Assert.Null(v_ninguna.cabeceraFactura);
			Assert.Null(v_ninguna.cliente);
		}

		[Fact]
		public void getLineasFactura_LineasDelLibroIndicado() {
			// The first argument is the book ("V"), and it is checked against the line's book
			// together with the invoice type and number.
			var v_lineas = new FACTURASLINEASRepository(DatosFacturas.Conexion(), BaseDatos.Ventas).getLineasFactura("V", "FV", 1002);

			// N_LIN comes back as a string, not a number.
			Assert.Equal(new[] { "1", "2" }, v_lineas.Select(l => l.N_LIN));
			FACTURASLINEAS v_l = v_lineas[0];
			Assert.Equal(new object[] { "AV", 502, 3101, "FILTRO ACEITE", 10m, 30m, 300m, "ART-F1", new DateTime(2026, 2, 20), "T30", "EUR", "OBRA 12" },
				new object[] { v_l.CODCAB, v_l.NPED, v_l.N_ALBARAN, v_l.DESCRIP, v_l.C_UNI1, v_l.PR_PRECIO, v_l.I_NETOEXT, v_l.GAART_COD, v_l.F_FACTURA, v_l.FPAGO_COD,
					v_l.FAC_MONEDAS_COD, v_l.SREFER });
			// A line without a reference keeps SREFER null, not an empty string.
			Assert.Null(v_lineas[1].SREFER);
		}

		[Fact]
		public void getDescuentos_TraducidosAlIdioma() {
			// Single asserts that invoice 1002 has exactly one discount. Its amount follows from
			// the base: 500 × 2 % = 10.
			FACTUDTOC v_d = new FACTUDTOCRepository(DatosFacturas.Conexion(), BaseDatos.Ventas).getDescuentos("FV", 1002, "ING").Single();

			Assert.Equal(new object[] { "PK", "01", "V", "FV", 1002, "PP", "PROMPT PAYMENT", 500m, 2m, 10m },
				new object[] { v_d.EMPGRUPO_COD, v_d.EMP_COD, v_d.CFIVALIBRO_COD, v_d.FACTUTIPO_COD, v_d.N_FACTURA, v_d.GGDTOTIP_COD, v_d.GGDTOTIP_DESCRIP, v_d.I_BASEXT, v_d.PJI_VALOR, v_d.I_DTOREXT });
		}

		[Fact]
		public void getImpuestos_TraducidosOConSuDescripcion() {
			// Taxes come back in their stored order, with IVA21 before IVA10.
			var v_impuestos = new CFIVALINRepository(DatosFacturas.Conexion(), BaseDatos.Ventas).getImpuestos("FV", 1002, "ING");

			Assert.Equal(new[] { "IVA21", "IVA10" }, v_impuestos.Select(i => i.CFIVATIMPU_COD));
			// IVA10 has no English name, so it keeps its own description, the same fallback as TRF
			// in the invoice list.
			Assert.Equal(new[] { "STANDARD VAT", "IVA REDUCIDO" }, v_impuestos.Select(i => i.CFIVATIMPU_DESCRIP));
			// Worked check on the first tax: base 300 × 21 % = 63.
			Assert.Equal(new decimal?[] { 300m, 21m, 63m }, new[] { v_impuestos[0].I_BASMONEMP, v_impuestos[0].PJ_IVA, v_impuestos[0].I_IVAMONEMP });
		}
	}

	/// <summary>An invoice's documents (types allowed by a parameter, paged), attaching one in two steps, deleting one.</summary>
	public class FacturaDocumentosTests {
		/// <summary>
		/// Each call opens a new connection, so a document added in one call is checked from a
		/// separate one.
		/// </summary>
		private static FACTUGRAFRepository Repositorio() { return new FACTUGRAFRepository(DatosFacturas.Conexion(), BaseDatos.Ventas); }
		/// <summary>
		/// Page bounds and type are optional; left null, the search is neither paged nor filtered
		/// by type.
		/// </summary>
		private static BusquedaFACTUGRAF Busqueda(int p_factura, int? p_inicio = null, int? p_final = null, string p_tipo = null) {
			return new BusquedaFACTUGRAF { FACTUTIPO_COD = "FV", N_FACTURA = p_factura, paginaInicio = p_inicio, paginaFinal = p_final, SPGRAFTIP_COD = p_tipo };
		}

		[Fact]
		public void getDocumentosFacturas_PrimeraPaginaDeLosTiposPermitidos_YSuTotal() {
			var v_documentos = Repositorio().getDocumentosFacturas(Busqueda(1002, 1, 2), "B2B_TIPOS_DOC_FAC");

			// Types PDF and ALB: DOC1, DOC2 and DOC4 (DOC3 is INT); the page holds the first two.
			Assert.Equal(new[] { "DOC1", "DOC2" }, v_documentos.Select(d => d.COD_DESCR));
			FACTUGRAF v_d = v_documentos[1];
			Assert.Equal(new object[] { "FV", 1002, @"D:\DOCS\ALBARANES\AV_3101.pdf", "ESCANEADO", "ALBARAN", "ALB" },
				new object[] { v_d.FACTUTIPO_COD, v_d.N_FACTURA, v_d.PATH_FIC, v_d.OBSER, v_d.DESCRIP, v_d.SPGRAFTIP_COD });
			// The count ignores the page bounds: 3 allowed documents, even though the page holds
			// only 2.
			Assert.Equal(3L, Repositorio().DocumentosFacturaTotales(Busqueda(1002, 1, 2), "B2B_TIPOS_DOC_FAC"));
		}

		[Fact]
		public void TiposDeDocumento_ListaDelParametroTipoYPagina() {
			// The parameter comes back as a quoted, comma-separated list of codes, and as null
			// when the parameter does not exist.
			Assert.Equal("'PDF','ALB'", Repositorio().getParametroTipoDocumentos("B2B_TIPOS_DOC_FAC"));
			Assert.Null(Repositorio().getParametroTipoDocumentos("B2B_NO_EXISTE"));

			// No parameter: no type filter.
			Assert.Equal(4L, Repositorio().DocumentosFacturaTotales(Busqueda(1002), "B2B_NO_EXISTE"));
			// One type among the allowed ones.
			Assert.Equal(1L, Repositorio().DocumentosFacturaTotales(Busqueda(1002, p_tipo: "ALB"), "B2B_TIPOS_DOC_FAC"));
			// Bounds 3 to 4 over three allowed documents leave only the third one.
			Assert.Equal(new[] { "DOC4" }, Repositorio().getDocumentosFacturas(Busqueda(1002, 3, 4), "B2B_TIPOS_DOC_FAC").Select(d => d.COD_DESCR));
		}

		[Fact]
		public void AddDocumentoFactura_DestinoYAdjunto() {
			var v_grafico = new FACTUGRAF { FACTUTIPO_COD = "FV", N_FACTURA = 1003, SPGRAFTIP_COD = "PDF", PATH_FIC = @"C:\Users\ana\Desktop\pedido 77.pdf",
				DESCRIP = "PEDIDO FIRMADO", OBSER = "RECIBIDO POR CORREO" };

			// The first argument is passed through as "FAC" in every call here; the result gives
			// the target folder and the new file name.
			Grafico v_resultado = Repositorio().AddDocumentoFactura("FAC", v_grafico);

			// The folder of PDF invoices, given without its last backslash, comes back with it.
			Assert.Equal(@"D:\DOCS\FACTURAS\", v_resultado.rutaFichero);
			// The new name joins the invoice type, the number and the source file's name without
			// its folder, separated by underscores; spaces are kept.
			Assert.Equal("FV_1003_pedido 77.pdf", v_resultado.nombreFichero);
			// A parameter that does not exist removes the type filter, so the new document is
			// found whatever its type; its path is the target folder plus the new name.
			FACTUGRAF v_adjunto = Repositorio().getDocumentosFacturas(Busqueda(1003), "B2B_NO_EXISTE").Single(d => d.PATH_FIC == @"D:\DOCS\FACTURAS\FV_1003_pedido 77.pdf");
			Assert.Equal(new[] { "PEDIDO FIRMADO", "RECIBIDO POR CORREO", "PDF" }, new[] { v_adjunto.DESCRIP, v_adjunto.OBSER, v_adjunto.SPGRAFTIP_COD });
		}

		[Fact]
		public void AddDocumentoFactura_CarpetaConBarra_YMensajesDeCadaPaso() {
			// The count is read with no type filter, so it counts every document of invoice 1006.
			Func<long?> v_documentos = () => Repositorio().DocumentosFacturaTotales(Busqueda(1006), "B2B_NO_EXISTE");
			// Builds the document to attach, with only the type and source path varying between
			// attempts.
			Func<string, string, FACTUGRAF> v_grafico = (p_tipo, p_fichero) => new FACTUGRAF { FACTUTIPO_COD = "FV", N_FACTURA = 1006, SPGRAFTIP_COD = p_tipo, PATH_FIC = p_fichero, DESCRIP = "ALBARAN" };

			// A folder that already ends with a backslash keeps one.
			Grafico v_alb = Repositorio().AddDocumentoFactura("FAC", v_grafico("ALB", @"E:\escaner\alb.pdf"));
			Assert.Equal(@"D:\DOCS\ALBARANES\", v_alb.rutaFichero);
			Assert.Equal("FV_1006_alb.pdf", v_alb.nombreFichero);
			// The count is taken after the successful attach, so the two refused attempts are
			// checked against a count that already includes it.
			long? v_antes = v_documentos();

			// Step one refuses (no folder for the type): nothing is attached.
			Assert.Null(Repositorio().AddDocumentoFactura("FAC", v_grafico("XXX", @"E:\escaner\otro.pdf")));
			// Step two refuses (the same file again).
			Assert.Null(Repositorio().AddDocumentoFactura("FAC", v_grafico("ALB", @"E:\escaner\alb.pdf")));
			Assert.Equal(v_antes, v_documentos());
		}

		[Fact]
		public void borrarDocumentoAsociado_LoQuitaDeLaFactura() {
			// A successful delete returns 0; the same call against missing procedures returns 1
			// (FacturasErroresTests).
			Assert.Equal(0m, Repositorio().borrarDocumentoAsociado("FV", 1001, "DOC1"));
			Assert.Empty(Repositorio().getDocumentosFacturas(Busqueda(1001), "B2B_NO_EXISTE"));
		}
	}

	/// <summary>The 347 report of a razón social (period option → dates, read as day/month by a Spanish caller).</summary>
	public class Informe347Tests {
		/// <summary>
		/// Sets es-ES only for the call and restores the caller's culture in finally, so a failing
		/// assertion cannot leave other tests on this thread in Spanish.
		/// </summary>
		private static T EnEspanol<T>(Func<T> p_funcion) {
			CultureInfo v_cultura = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
			try { return p_funcion(); } finally { Thread.CurrentThread.CurrentCulture = v_cultura; }
		}
		/// <summary>
		/// Defaults to the facturas data and to the FA-NOR razón social; every report asks for book
		/// "V", 2026 and English names.
		/// </summary>
		private static Informe347 Detalle(string p_opcion, IDbConnection p_conexion = null, string p_rsocial = "FA-NOR") {
			var v_filtro = new VFVMInforme347 { razonSocialCliente = p_rsocial, cfivalibro_cod = "V", anio = 2026, opc_trim_anual = p_opcion, codigoIdioma = "ING" };
			return EnEspanol(() => new Informe347Repository(p_conexion ?? DatosFacturas.Conexion(), BaseDatos.Ventas).DetalleFacturas(v_filtro));
		}

		[Fact]
		public void DetalleFacturas_PrimerTrimestre() {
			Informe347 v_informe = Detalle("PT");

			Assert.Equal(new int?[] { 1001, 1002 }, v_informe.ListadoFacturas.Select(f => f.N_FACTURA));
			Factura347 v_f = v_informe.ListadoFacturas[0];
			Assert.Equal(new object[] { "V", "FV", "SALES INVOICE", 8101, "TALLERES NORTE SL", new DateTime(2026, 1, 15), "T30", "30-DAY TRANSFER", 1210m, "€" },
				new object[] { v_f.CFIVALIBRO_COD, v_f.FACTUTIPO_COD, v_f.FACTUTIPO_DESC, v_f.GGCLIPR_COD, v_f.GGCLIPR_NOM, v_f.F_FACTURA, v_f.FPAGO_COD, v_f.FPAGO_DESC, v_f.IMPORTE, v_f.MONEDAS_SIM });
			// The quarter's total is the sum of its rows: 1210 + 605 = 1815.
			Assert.Equal(1815m, v_informe.TotalFacturas.TOTAL);
			Assert.Equal("€", v_informe.TotalFacturas.MONEDAS_SIM);

			// A payment method with no description at all (the lookup gives null) shows its code.
			Assert.Equal(new[] { "30-DAY TRANSFER", "XXZ" }, Detalle("PT", null, "FA-SUR").ListadoFacturas.Select(f => f.FPAGO_DESC));
		}

		[Fact]
		public void DetalleFacturas_PeriodosTraduccionesYSimboloDelTotal() {
			// Second quarter: the FR type has no English name and falls back to its code.
			Informe347 v_st = Detalle("ST");
			// The 347 report keeps the FR invoice 1004, because it does not read the series
			// exclusion parameter.
			Assert.Equal(new int?[] { 1003, 1004 }, v_st.ListadoFacturas.Select(f => f.N_FACTURA));
			Assert.Equal(new[] { "SALES INVOICE", "FR" }, v_st.ListadoFacturas.Select(f => f.FACTUTIPO_DESC));
			Assert.Equal(new[] { "CONTADO", "30-DAY TRANSFER" }, v_st.ListadoFacturas.Select(f => f.FPAGO_DESC));
			// 1004 counts as a credit of -121, so the quarter sums to 121.
			Assert.Equal(121m, v_st.TotalFacturas.TOTAL);

			// Third quarter: nothing, total 0 without a symbol.
			Informe347 v_tt = Detalle("TT");
			Assert.Empty(v_tt.ListadoFacturas);
			Assert.Equal(0m, v_tt.TotalFacturas.TOTAL);
			Assert.Equal("", v_tt.TotalFacturas.MONEDAS_SIM);

			// Fourth quarter, 31 December included: the total takes the first row's symbol (the client in dollars).
			Informe347 v_ct = Detalle("CT");
			// The quarter holds rows from two clients, each with its own name and currency symbol.
			Assert.Equal(new int?[] { 1007, 1006 }, v_ct.ListadoFacturas.Select(f => f.N_FACTURA));
			Assert.Equal(new[] { "TALLERES NORTE EXPORT", "TALLERES NORTE SL" }, v_ct.ListadoFacturas.Select(f => f.GGCLIPR_NOM));
			Assert.Equal(new[] { "$", "€" }, v_ct.ListadoFacturas.Select(f => f.MONEDAS_SIM));
			// The amounts are added regardless of their currency; 584 includes both the dollar row
			// and the euro row.
			Assert.Equal(584m, v_ct.TotalFacturas.TOTAL);
			Assert.Equal("$", v_ct.TotalFacturas.MONEDAS_SIM);

			// The whole year.
			Assert.Equal(2520m, Detalle("AN").TotalFacturas.TOTAL);
		}

		[Fact]
		public void DetalleFacturas_SinRazonSocialNoConsulta_YErrorComoExcepcion() {
			// Has only the parameters, so any call to a report procedure fails.
			IDbConnection v_sinProcedimientos = BaseDatos.Conexion("lisparam.sql");

			// A null razón social returns an empty report with total 0 and no error on this
			// connection, which shows that no procedure is called.
			Informe347 v_vacio = Detalle("PT", v_sinProcedimientos, null);
			Assert.Empty(v_vacio.ListadoFacturas);
			Assert.Equal(0m, v_vacio.TotalFacturas.TOTAL);

			// Assert.Throws requires the exact type Exception, not a subclass; the database
			// message is carried in it.
			Exception v_error = Assert.Throws<Exception>(() => Detalle("PT", v_sinProcedimientos));
			Assert.Contains("PLS-00201", v_error.Message);
		}

		[Fact]
		public void TotalFacturas_DelAnioCompleto() {
			// TotalFacturas receives only the year and the razón social; no language is set.
			Func<int, decimal?> v_total = p_anio => EnEspanol(() => new Informe347Repository(DatosFacturas.Conexion(), BaseDatos.Ventas).TotalFacturas(
				new VFVMInforme347 { razonSocialCliente = "FA-NOR", cfivalibro_cod = "V", anio = p_anio, opc_trim_anual = "PT" }));

			// The quarter option is ignored.
			Assert.Equal(2520m, v_total(2026));
			// Another year gives its own total, which shows that the year filter applies.
			Assert.Equal(50m, v_total(2025));
		}

		[Fact]
		public void TotalFacturas_SinFiltroCero_YErrorComoExcepcion() {
			var v_repositorio = new Informe347Repository(BaseDatos.Conexion("lisparam.sql"), BaseDatos.Ventas);

			// A null filter returns 0 without a query, even with the procedures missing.
			Assert.Equal(0m, v_repositorio.TotalFacturas(null));
			Assert.Contains("PLS-00201", Assert.Throws<Exception>(() => v_repositorio.TotalFacturas(new VFVMInforme347 { razonSocialCliente = "FA-NOR" })).Message);
		}
	}

	/// <summary>Each invoice job's documented result when its procedures fail (none is declared).</summary>
	public class FacturasErroresTests {
		[Fact]
		public void SinProcedimientos_NuloCeroOUno() {
			// One connection without invoice procedures is shared by every call below.
			IDbConnection v_c = BaseDatos.Conexion("lisparam.sql");
			DatosAplicacion v_d = BaseDatos.Ventas;
			var v_filtro = new VFVMFacturas { codCliente = 8101 };
			var v_busqueda = new BusquedaFACTUGRAF { FACTUTIPO_COD = "FV", N_FACTURA = 1002 };

			Assert.Null(new FACTURASRepository(v_c, v_d).verFacturas(v_filtro, "ING", "B2B_SERIE_FAC_EX"));
			Assert.Equal(0L, new FACTURASRepository(v_c, v_d).facturasTotales(v_filtro, "B2B_SERIE_FAC_EX"));
			Assert.Null(new FACTURASRepository(v_c, v_d).importeTotalFacturas(v_filtro, "B2B_SERIE_FAC_EX"));
			Assert.Null(new FACTURASRepository(v_c, v_d).verFactura("FV", 1002, "ING"));
			Assert.Null(new FACTURASLINEASRepository(v_c, v_d).getLineasFactura("V", "FV", 1002));
			Assert.Null(new FACTUDTOCRepository(v_c, v_d).getDescuentos("FV", 1002, "ING"));
			Assert.Null(new CFIVALINRepository(v_c, v_d).getImpuestos("FV", 1002, "ING"));
			Assert.Null(new FACTUGRAFRepository(v_c, v_d).getDocumentosFacturas(v_busqueda, "B2B_TIPOS_DOC_FAC"));
			Assert.Equal(0L, new FACTUGRAFRepository(v_c, v_d).DocumentosFacturaTotales(v_busqueda, "B2B_TIPOS_DOC_FAC"));
			Assert.Null(new FACTUGRAFRepository(v_c, v_d).AddDocumentoFactura("FAC", new FACTUGRAF { FACTUTIPO_COD = "FV", N_FACTURA = 1002, SPGRAFTIP_COD = "PDF", PATH_FIC = @"C:\a.pdf" }));
			// The delete reports failure as 1 rather than null, unlike the other methods here.
			Assert.Equal(1m, new FACTUGRAFRepository(v_c, v_d).borrarDocumentoAsociado("FV", 1002, "DOC1"));
		}
	}
}
