/*
 * Exercises the stock, warehouse, lot and movement repositories over connections from
 * BaseDatos.Conexion, with and without stock.sql. List and count methods take the same filter
 * object: the lists honour the page bounds and the counts ignore them. Without stock.sql the calls
 * hit their error paths, and each method reports failure its own way: an empty list, a null count,
 * a null object, an object with null fields, zero or false. These asserts pin each of those shapes
 * down for callers.
 */
using System;
using System.Data;
using System.Linq;
using Dalrazo.B2B.ViewModels;
using Xunit;

namespace Dalrazo.b2b.models.Tests {
	/// <summary>Stock and replenishment lists with their counts, on Datos/stock.sql.</summary>
	public class StockListasTests {
		/// <summary>
		/// Every call opens a new connection and repository, so a test that asks for a list and
		/// then its count uses two separate connections.
		/// </summary>
		private static GAALMRepository Almacen() { return new GAALMRepository(BaseDatos.Conexion("lisparam.sql", "stock.sql"), BaseDatos.Ventas); }
		/// <summary>
		/// The base filter: warehouse A1, live rows only (histSN N), and tariffs T1 and T2, whose
		/// prices come back in ListaTarifas in that order. Every expected code begins with ST-.
		/// Each test takes a fresh copy and changes one field.
		/// </summary>
		private static AFVMStock Filtro() { return new AFVMStock { codigoAlmacen = "A1", codArticulo = "ST-", histSN = "N", tarifas = "T1,T2" }; }

		[Fact]
		public void ListaStock_ArticuloConSusCifrasYTarifas() {
			Articulo v_cable = Almacen().getListaStock(Filtro()).Articulos.First();

			Assert.Equal("ST-CABLE", v_cable.DatosArticulo.COD);
			Assert.Equal("CABLE 2,5 MM", v_cable.DatosArticulo.DESCRIP);
			Assert.Equal("C", v_cable.TipoArticulo);
			Assert.Equal(2, v_cable.NumDecimales);
			// Totals over every warehouse, rounded to the unit's 2 decimals (half away from zero).
			Assert.Equal(150.66m, v_cable.DatosAlmacen.C_EXIST1);
			Assert.Equal(10.13m, v_cable.DatosAlmacen.C_TOTPED1);
			Assert.Equal(5.5m, v_cable.DatosAlmacen.C_TOTRES1);
			// The four totals are consistent: 150.66 − 10.13 − 5.5 = 135.03.
			Assert.Equal(135.03m, v_cable.DatosAlmacen.C_DISPO1);
			// The filter's warehouse.
			Assert.Equal("A1", v_cable.DatosAlmacenAgente.GAALMNOM_COD);
			// The same article in A1 alone holds 120.46 of the 150.66 total.
			Assert.Equal(120.46m, v_cable.DatosAlmacenAgente.C_EXIST1);
			Assert.Equal(50m, v_cable.DatosAlmacenAgente.C_STOCKMIN);
			Assert.True(v_cable.TieneDocumentos);
			Assert.True(v_cable.TienePlanos);
			Assert.False(v_cable.TieneEstructura);
			// Compare ST-PINT below, which has no figures in A1 and is false here.
			Assert.True(v_cable.EsDeMiAlmacen);
			Assert.True(v_cable.Accesible);
			Assert.Equal(0.02m, v_cable.Peso);
			Assert.Equal(new[] { "ELEC", "CAB", null, null, "Z5" }, new[] { v_cable.Clasi1, v_cable.Clasi2, v_cable.Clasi3, v_cable.Clasi4, v_cable.Clasi5 });
			// The string form of a decimal keeps its scale, so "1.4" means the price comes back
			// with one decimal place; a value carrying 1.40 would make this comparison fail.
			Assert.Equal(new[] { "T1 1.25 EUR €", "T2 1.4 USD $" },
				v_cable.ListaTarifas.Select(t => t.GATARIFTIP_COD + " " + t.VALOR + " " + t.MONEDA + " " + t.SIMBOLO));
		}

		[Fact]
		public void ListaStock_ReglasPorFila() {
			var v_articulos = Almacen().getListaStock(Filtro()).Articulos;
			// The asserted order is alphabetical by code, and the index lookups below depend on
			// it.
			Assert.Equal(new[] { "ST-CABLE", "ST-CAJA", "ST-PINT", "ST-TORN" }, v_articulos.Select(a => a.DatosArticulo.COD));

			// A unit that is not in the unit table: the row's figures unrounded, the warehouse's ones with 2.
			Articulo v_caja = v_articulos[1];
			Assert.Null(v_caja.NumDecimales);
			Assert.Equal(7.456m, v_caja.DatosAlmacen.C_EXIST1);
			Assert.Equal(7.46m, v_caja.DatosAlmacenAgente.C_EXIST1);
			Assert.True(v_caja.TieneEstructura);
			Assert.False(v_caja.TieneDocumentos);
			Assert.Empty(v_caja.ListaTarifas);

			// Not in the filter's warehouse: no figures there; withdrawn: not accessible.
			Articulo v_pintura = v_articulos[2];
			Assert.False(v_pintura.EsDeMiAlmacen);
			Assert.False(v_pintura.Accesible);
			// DatosAlmacenAgente is still an object carrying the article code; only its figures
			// are null, so code reading them needs no null check on the object itself.
			Assert.Equal("ST-PINT", v_pintura.DatosAlmacenAgente.GAART_COD);
			Assert.Null(v_pintura.DatosAlmacenAgente.C_EXIST1);
			Assert.Equal(20.123m, v_pintura.DatosAlmacen.C_EXIST1);

			// Whole units; a tariff without a price is left out.
			Articulo v_tornillo = v_articulos[3];
			// 1480.5 rounded to whole units, away from zero, gives 1481, as the single-warehouse
			// test further down also shows.
			Assert.Equal(1481m, v_tornillo.DatosAlmacen.C_DISPO1);
			Assert.Equal(new[] { "T1" }, v_tornillo.ListaTarifas.Select(t => t.GATARIFTIP_COD));
		}

		[Fact]
		public void ListaStock_PaginaYFiltrosConSuCuenta() {
			AFVMStock v_pagina = Filtro();
			// Page bounds are 1-based and inclusive: 2 to 3 returns the second and third rows of
			// the four-row order.
			v_pagina.paginaInicio = 2;
			v_pagina.paginaFinal = 3;
			Assert.Equal(new[] { "ST-CAJA", "ST-PINT" }, Almacen().getListaStock(v_pagina).Articulos.Select(a => a.DatosArticulo.COD));
			// The count ignores the page bounds and stays at the full 4.
			Assert.Equal(4L, Almacen().getTotalListaStock(v_pagina));

			AFVMStock v_historicos = Filtro();
			v_historicos.histSN = "S";
			// With historic rows included there is one more article than the four live ones.
			Assert.Equal(5L, Almacen().getTotalListaStock(v_historicos));

			AFVMStock v_conEstructura = Filtro();
			v_conEstructura.soloConEstructuras = true;
			// ST-CAJA is the only article with TieneEstructura true in the earlier tests, which
			// matches this single row.
			Assert.Equal(new[] { "ST-CAJA" }, Almacen().getListaStock(v_conEstructura).Articulos.Select(a => a.DatosArticulo.COD));
			Assert.Equal(1L, Almacen().getTotalListaStock(v_conEstructura));

			AFVMStock v_conDocumento = Filtro();
			v_conDocumento.soloConDocumento = true;
			// Two of the four: ST-CABLE has documents and ST-CAJA does not.
			Assert.Equal(2L, Almacen().getTotalListaStock(v_conDocumento));
		}

		[Fact]
		public void ListaReaprovisiona_MiAlmacenConReferenciaDelCliente() {
			// Warehouse A2, restricted to articles with figures there, and client 7301, whose own
			// references fill SuREF.
			var v_filtro = new AFVMRoturaStock { codigoAlmacen = "A2", codArticulo = "ST-", histSN = "N", codClienteSeleccionado = 7301, soloMiAlmacen = true };

			var v_articulos = Almacen().getListaReaprovisiona(v_filtro).Articulos;

			Assert.Equal(new[] { "ST-CABLE", "ST-PINT" }, v_articulos.Select(a => a.DatosArticulo.COD));
			Assert.Equal(2L, Almacen().getTotalListaReaprovisiona(v_filtro));
			Articulo v_cable = v_articulos[0];
			Assert.Equal("FL-CAB25", v_cable.SuREF.SREFER);
			Assert.Equal(1.25m, v_cable.GatarifaPrecio);
			// DatosAlmacen stays the all-warehouse total, the same 150.66 as in the stock list,
			// while DatosAlmacenAgente holds A2's own 30.2.
			Assert.Equal(150.66m, v_cable.DatosAlmacen.C_EXIST1);
			Assert.Equal(30.2m, v_cable.DatosAlmacenAgente.C_EXIST1);
			Assert.True(v_cable.DatosAlmacenAgente.EN_ROTURA);
			Assert.True(v_cable.EsDeMiAlmacen);
			// With no reference for this client, SuREF is still an object whose SREFER is null.
			Assert.Null(v_articulos[1].SuREF.SREFER);
			Assert.False(v_articulos[1].DatosAlmacenAgente.EN_ROTURA);
		}

		[Fact]
		public void ListaReaprovisiona_SoloBajoMinimoYTodos() {
			var v_minimo = new AFVMRoturaStock { codigoAlmacen = "A2", codArticulo = "ST-", histSN = "N", soloMiAlmacen = true, soloStockMinimo = true };
			// soloStockMinimo narrows the A2 list to ST-CABLE, the one row with EN_ROTURA true in
			// the previous test.
			Assert.Equal(new[] { "ST-CABLE" }, Almacen().getListaReaprovisiona(v_minimo).Articulos.Select(a => a.DatosArticulo.COD));
			Assert.Equal(1L, Almacen().getTotalListaReaprovisiona(v_minimo));

			var v_todos = new AFVMRoturaStock { codigoAlmacen = "A2", codArticulo = "ST-", histSN = "N" };
			// Without soloMiAlmacen or a client, all four live ST- articles are counted.
			Assert.Equal(4L, Almacen().getTotalListaReaprovisiona(v_todos));
			// ST-CAJA's unit is not in the unit table: it is listed, with no decimals.
			Assert.Null(Almacen().getListaReaprovisiona(v_todos).Articulos.Single(a => a.DatosArticulo.COD == "ST-CAJA").NumDecimales);
		}

		[Fact]
		public void Listas_ErrorListaVaciaYCuentaNula() {
			// Only lisparam.sql here, so each call below takes its error path.
			var v_almacen = new GAALMRepository(BaseDatos.Conexion("lisparam.sql"), BaseDatos.Ventas);

			Assert.Empty(v_almacen.getListaStock(Filtro()).Articulos);
			// A failed count is null rather than 0, so a caller can tell it apart from an empty
			// result. The failed list is still an object, with an empty Articulos.
			Assert.Null(v_almacen.getTotalListaStock(Filtro()));
			var v_filtro = new AFVMRoturaStock { codigoAlmacen = "A2" };
			Assert.Empty(v_almacen.getListaReaprovisiona(v_filtro).Articulos);
			Assert.Null(v_almacen.getTotalListaReaprovisiona(v_filtro));
		}
	}

	/// <summary>An article's figures in one warehouse and its minimum/reorder quantities saved.</summary>
	public class StockAlmacenArticuloTests {
		private static GAALMRepository Almacen() { return new GAALMRepository(BaseDatos.Conexion("lisparam.sql", "stock.sql"), BaseDatos.Ventas); }
		/// <summary>
		/// Without stock.sql, for the error paths.
		/// </summary>
		private static GAALMRepository SinProcedimientos() { return new GAALMRepository(BaseDatos.Conexion("lisparam.sql"), BaseDatos.Ventas); }

		[Fact]
		public void DatosAlmacenArticulo_RedondeadosAUnDecimal() {
			// The last argument is the number of decimal places, 1 here.
			GAALM v_gaalm = Almacen().ObtenerDatosAlmacenArticulo("A1", "ST-CABLE", 1);

			Assert.Equal("PK", v_gaalm.EMPGRUPO_COD);
			Assert.Equal("ST-CABLE", v_gaalm.GAART_COD);
			Assert.Equal("A1", v_gaalm.GAALMNOM_COD);
			// Each figure is rounded on its own, so the rounded values need not add up. 120.5 −
			// 10.1 − 5.5 is 104.9, yet C_DISPO1 is 104.8. The two-decimal figures from the stock
			// list give 120.46 − 10.13 − 5.5 = 104.83, which rounds to 104.8. Null figures stay
			// null rather than becoming 0.
			Assert.Equal(new decimal?[] { 120.5m, 6.0m, 50m, 300m, 100m, 10.1m, null, 5.5m, null, 104.8m, 0m },
				new[] { v_gaalm.C_EXIST1, v_gaalm.C_EXIST2, v_gaalm.C_STOCKMIN, v_gaalm.C_STOCKMAX, v_gaalm.C_STOCKREAPR, v_gaalm.C_TOTPED1,
					v_gaalm.C_TOTPED2, v_gaalm.C_TOTRES1, v_gaalm.C_TOTRES2, v_gaalm.C_DISPO1, v_gaalm.C_AREAPR1 });
			Assert.False(v_gaalm.EN_ROTURA);
		}

		[Fact]
		public void DatosAlmacenArticulo_RedondeoPorDefectoYMitadHaciaFuera() {
			// No decimals given: 2; halves go away from zero (10.125 -> 10.13, 1480.5 -> 1481).
			Assert.Equal(10.13m, Almacen().ObtenerDatosAlmacenArticulo("A1", "ST-CABLE", null).C_TOTPED1);
			GAALM v_tornillo = Almacen().ObtenerDatosAlmacenArticulo("A1", "ST-TORN", 0);
			Assert.Equal(1481m, v_tornillo.C_DISPO1);
			Assert.True(v_tornillo.EN_ROTURA);
		}

		[Fact]
		public void DatosAlmacenArticulo_SinFilaYError() {
			// No row for this warehouse and article: the object still names the article, but its
			// figures are null.
			GAALM v_sinFila = Almacen().ObtenerDatosAlmacenArticulo("A2", "ST-TORN", 0);
			Assert.Equal("ST-TORN", v_sinFila.GAART_COD);
			Assert.Null(v_sinFila.C_EXIST1);

			// On failure even GAART_COD is null, which is how a caller tells a failure from a
			// missing row.
			GAALM v_error = SinProcedimientos().ObtenerDatosAlmacenArticulo("A1", "ST-CABLE", 1);
			Assert.Null(v_error.GAART_COD);
			Assert.Null(v_error.C_EXIST1);
		}

		[Fact]
		public void ActualizarDatosReaprovision_GuardaMinimoYReaprovision() {
			// The read below uses a new repository and connection, so it only passes if this write
			// is visible beyond the connection that made it.
			Almacen().ActualizarDatosReaprovision("A2", "RP-01", 3.5m, 7m);

			GAALM v_gaalm = Almacen().ObtenerDatosAlmacenArticulo("A2", "RP-01", 2);
			Assert.Equal(3.5m, v_gaalm.C_STOCKMIN);
			Assert.Equal(7m, v_gaalm.C_STOCKREAPR);
			// 9 is neither argument nor 3.5 + 7, so the maximum does not come from the two values
			// just written.
			Assert.Equal(9m, v_gaalm.C_STOCKMAX);

			// A failure is logged and reaches the caller.
			Assert.ThrowsAny<Exception>(() => SinProcedimientos().ActualizarDatosReaprovision("A2", "RP-01", 1m, 1m));
		}
	}

	/// <summary>Warehouses of a client, lots and their quantities and the can-it-be-served check.</summary>
	public class StockLotesTests {
		private static IDbConnection Conexion() { return BaseDatos.Conexion("lisparam.sql", "stock.sql"); }
		private static GALOTESRepository Lotes() { return new GALOTESRepository(Conexion(), BaseDatos.Ventas); }
		private static GALOTESRepository SinProcedimientos() { return new GALOTESRepository(BaseDatos.Conexion("lisparam.sql"), BaseDatos.Ventas); }

		[Fact]
		public void ListaAlmacenes_GeneralesYLosDelCliente() {
			// For client 7301 in Ventas, the list holds A1 and A2 followed by the client's own
			// AC7.
			var v_almacenes = new GAALMNOMRepository(Conexion(), BaseDatos.Ventas).getListaAlmacenes(7301);

			Assert.Equal(new[] { "A1", "A2", "AC7" }, v_almacenes.Select(a => a.COD));
			GAALMNOM v_central = v_almacenes[0];
			Assert.Equal("ALMACEN CENTRAL", v_central.DESCRIP);
			Assert.Equal(new DateTime(2026, 11, 30), v_central.F_ULTCONTROL);
			Assert.Equal("S", v_central.LOTES_SN);
			// AC7 carries the client code and names A1 in GAALMNOM_REAPR.
			Assert.Equal(7301, v_almacenes[2].GGCLIPR_CLI);
			Assert.Equal("A1", v_almacenes[2].GAALMNOM_REAPR);
			Assert.Equal("S", v_almacenes[2].EXISTNEG_SN);
		}

		[Fact]
		public void ListaAlmacenes_SinClienteComprasYError() {
			// A null client gives only A1 and A2. Compras gives its own list, AP, for the same
			// client. On failure the result is null, not an empty list.
			Assert.Equal(new[] { "A1", "A2" }, new GAALMNOMRepository(Conexion(), BaseDatos.Ventas).getListaAlmacenes(null).Select(a => a.COD));
			Assert.Equal(new[] { "AP" }, new GAALMNOMRepository(Conexion(), BaseDatos.Compras).getListaAlmacenes(7301).Select(a => a.COD));
			Assert.Null(new GAALMNOMRepository(BaseDatos.Conexion("lisparam.sql"), BaseDatos.Ventas).getListaAlmacenes(7301));
		}

		[Fact]
		public void ListaGalotes_LotesVigentes() {
			// With N, historic lots are left out; with S the list below gains L2025-09, ahead of
			// the other two.
			var v_lotes = Lotes().getListaGalotes("LT-12", "A1", "N");

			Assert.Equal(new[] { "L2026-01", "L2026-02" }, v_lotes.Select(l => l.LOTE));
			GALOTES v_lote = v_lotes[0];
			Assert.Equal("PK", v_lote.EMPGRUPO_COD);
			Assert.Equal("LT-12", v_lote.GAART_COD);
			Assert.Equal("A1", v_lote.GAALMNOM_COD);
			Assert.Equal("U1", v_lote.GAUBIC_COD);
			Assert.Equal(7m, v_lote.C_UNID1);
			Assert.Equal(new DateTime(2026, 1, 10), v_lote.F_DISPON);
			Assert.Equal(new DateTime(2027, 1, 10), v_lote.F_CADUCIDAD);
			Assert.Equal(2.5m, v_lote.PR_PRECIO);
			Assert.Equal("N", v_lote.HIST_SN);
			Assert.Equal("V", v_lote.GGESTADO_TIP_VCAP);
		}

		[Fact]
		public void ListaGalotes_HistoricosYError() {
			Assert.Equal(new[] { "L2025-09", "L2026-01", "L2026-02" }, Lotes().getListaGalotes("LT-12", "A1", "S").Select(l => l.LOTE));
			Assert.Null(SinProcedimientos().getListaGalotes("LT-12", "A1", "N"));
		}

		[Fact]
		public void Cantidad_DeUnLoteEnUnaUbicacion() {
			// A location's quantity can be negative and comes back unchanged. An unknown location
			// and a failure both give null, so null alone does not tell them apart.
			Assert.Equal(-2.5m, Lotes().getCantidad("LT-NEG", "A1", "LN", "U3"));
			Assert.Null(Lotes().getCantidad("LT-NEG", "A1", "LN", "U9"));
			Assert.Null(SinProcedimientos().getCantidad("LT-NEG", "A1", "LN", "U3"));
		}

		[Fact]
		public void NumeroArticulosEnAlmacen_TotalOCeroSiFalla() {
			// 8 is the warehouse total that caps LT-12's 12 lot units in the admitirLinea test
			// below. On failure this returns 0, not null.
			Assert.Equal(8m, Lotes().numeroArticulosEnAlmacen("LT-12", "A1"));
			Assert.Equal(0m, SinProcedimientos().numeroArticulosEnAlmacen("LT-12", "A1"));
		}

		[Fact]
		public void AdmitirLinea_LotesTopadosPorElAlmacen() {
			// Lots hold 12 but the warehouse 8: 8 can be served, 9 cannot.
			var v_articulo = new GAART { COD = "LT-12", HIST_SN = "N" };
			Assert.True(Lotes().admitirLinea(v_articulo, "A1", 8m));
			Assert.False(Lotes().admitirLinea(v_articulo, "A1", 9m));
		}

		[Fact]
		public void AdmitirLinea_Reglas() {
			// Lots below the warehouse total: the lots decide.
			var v_cinco = new GAART { COD = "LT-5", HIST_SN = "N" };
			// LT-5's lots hold 5, so 5 passes and 6 is refused.
			Assert.True(Lotes().admitirLinea(v_cinco, "A1", 5m));
			Assert.False(Lotes().admitirLinea(v_cinco, "A1", 6m));
			// A negative warehouse total counts as 0.
			var v_negativo = new GAART { COD = "LT-NEG", HIST_SN = "N" };
			// With the total floored at 0, a request of 0 is the most that passes and 0.5 is
			// refused.
			Assert.True(Lotes().admitirLinea(v_negativo, "A1", 0m));
			Assert.False(Lotes().admitirLinea(v_negativo, "A1", 0.5m));
			// No quantity asked: admitted.
			Assert.True(Lotes().admitirLinea(v_cinco, "A1", null));
			// No article, or a failure: refused.
			Assert.False(Lotes().admitirLinea(null, "A1", 1m));
			Assert.False(SinProcedimientos().admitirLinea(v_cinco, "A1", 1m));
		}
	}

	/// <summary>Stock movements: the one a delivery-note line made and the filtered, paged list with its count.</summary>
	public class StockMovimientosTests {
		private static GAMOVIRepository Movimientos() { return new GAMOVIRepository(BaseDatos.Conexion("lisparam.sql", "stock.sql"), BaseDatos.Ventas); }
		private static GAMOVIRepository SinProcedimientos() { return new GAMOVIRepository(BaseDatos.Conexion("lisparam.sql"), BaseDatos.Ventas); }
		/// <summary>
		/// The date bounds are strings in day/month/year form.
		/// </summary>
		private static AFVMMovimientoAlmacen Octubre() {
			return new AFVMMovimientoAlmacen { codigoAlmacen = "A1", codArticulo = "ST-CABLE", fechaDesde = "01/10/2026", fechaHasta = "31/10/2026" };
		}

		[Fact]
		public void GAMOVI_MovimientoDeUnaLineaDeAlbaran() {
			// Looked up by article, warehouse, delivery-note number and line; the line is passed
			// as a string.
			GAMOVI v_mov = Movimientos().getGAMOVI("ST-CABLE", "A1", 5501, "2");

			Assert.Equal(9002, v_mov.N_MOV);
			Assert.Equal("SV", v_mov.GAMOVTIP_COD);
			Assert.Equal("S", v_mov.MOVI_ESRP);
			Assert.True(v_mov.ES_MOV_SALIDA);
			Assert.Equal(new DateTime(2026, 10, 15), v_mov.F_MOV);
			Assert.Equal("AV-5501", v_mov.DOCUM);
			// C_UNID1 is 60, not −60, even though ES_MOV_SALIDA is true.
			Assert.Equal(60m, v_mov.C_UNID1);
			Assert.Null(v_mov.C_UNID2);
			Assert.Equal(1.1m, v_mov.PR_MED);
			Assert.Equal(1.25m, v_mov.PR_MOV);
			Assert.Equal(140m, v_mov.C_EXIST1);
			Assert.Equal(1.25m, v_mov.PR_MOVEMP);
			Assert.Equal("EUR", v_mov.MONEDAS_COD);
		}

		[Fact]
		public void GAMOVI_SinMovimientoVacioYErrorNulo() {
			// A missing movement gives a non-null object with null fields, while a failure gives
			// null. ObtenerDatosAlmacenArticulo, by contrast, returns an object in both cases.
			GAMOVI v_vacio = Movimientos().getGAMOVI("ST-CABLE", "A1", 5501, "9");
			Assert.NotNull(v_vacio);
			Assert.Null(v_vacio.N_MOV);
			Assert.Null(v_vacio.DOCUM);

			Assert.Null(SinProcedimientos().getGAMOVI("ST-CABLE", "A1", 5501, "2"));
		}

		[Fact]
		public void MovimientosAlmacen_PaginaDelPeriodoYSuCuenta() {
			AFVMMovimientoAlmacen v_filtro = Octubre();
			// The first two of the three movements in the period; the count below ignores the
			// page.
			v_filtro.paginaInicio = 1;
			v_filtro.paginaFinal = 2;

			var v_movimientos = Movimientos().getMovimientosAlmacen(v_filtro).Movimientos;

			Assert.Equal(new[] { "INV-10", "AV-5501" }, v_movimientos.Select(m => m.DOCUM));
			Assert.Equal(3L, Movimientos().getTotalMovimientosAlmacen(v_filtro));
			GAMOVI v_regul = v_movimientos[0];
			Assert.Equal("RG", v_regul.tipoMovimiento.COD);
			Assert.Equal("REGULARIZACION", v_regul.tipoMovimiento.DESCRIP);
			Assert.Equal("RECUENTO", v_regul.OBSER);
			// GGCLIPR_ORDES is an object with a null NOMBRE here. The units keep their sign and
			// three decimals, −19.544, with no rounding.
			Assert.Null(v_regul.GGCLIPR_ORDES.NOMBRE);
			Assert.Equal(-19.544m, v_regul.C_UNID1);
			GAMOVI v_venta = v_movimientos[1];
			Assert.Equal(new DateTime(2026, 10, 15), v_venta.F_MOV);
			Assert.Equal("SV", v_venta.GAMOVTIP_COD);
			Assert.Equal("S", v_venta.MOVI_ESRP);
			Assert.Equal("FERRETERIA LOPEZ", v_venta.GGCLIPR_ORDES.NOMBRE);
			Assert.Equal(1.25m, v_venta.PR_MOV);
			Assert.Equal(1.1m, v_venta.PR_MED);
			Assert.Equal(140m, v_venta.C_EXIST1);
			Assert.Equal("AV", v_venta.GGALBTIP_COD);
			// These delivery-note fields match the getGAMOVI lookup above: type AV, number 5501,
			// line "2".
			Assert.Equal(5501, v_venta.N_ALBARAN);
			Assert.Equal("2", v_venta.N_LIN);
			Assert.Equal("€", v_venta.MONEDAS_SIM);
			Assert.Equal("M", v_venta.GAUNITIP_UNI1);
		}

		[Fact]
		public void MovimientosAlmacen_ErrorListaVaciaYCuentaNula() {
			// On failure the result object still exists with an empty Movimientos, while the count
			// is null.
			Assert.Empty(SinProcedimientos().getMovimientosAlmacen(Octubre()).Movimientos);
			Assert.Null(SinProcedimientos().getTotalMovimientosAlmacen(Octubre()));
		}
	}
}
