/*
 * Exercises the article, price, rate list, special scale, document, structure, unit and promotion
 * repositories against a database built from lisparam.sql and articulos.sql, with client 4301 as
 * the buyer. The Articulos helper loads the client and the articles through the repositories
 * themselves, so the price tests also depend on getClienteCompleto and getArticulo. Most classes
 * also run their calls on a database with lisparam.sql alone and pin the fallback each method
 * gives there. Depending on the method, that fallback is null, zero, an empty string, an empty
 * list, an object with empty parts, or a propagated exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dalrazo.B2B.ViewModels;
using Xunit;

namespace Dalrazo.b2b.models.Tests {
	/// <summary>Articles, prices and promotions on Datos/articulos.sql.</summary>
	static class Articulos {
		/// <summary>
		/// lisparam.sql is loaded before articulos.sql.
		/// </summary>
		public static IDbConnection Conexion() { return BaseDatos.Conexion("lisparam.sql", "articulos.sql"); }
		// A database where none of these jobs' procedures is declared: every call takes its error path.
		public static IDbConnection SinProcedimientos() { return BaseDatos.Conexion("lisparam.sql"); }
		/// <summary>
		/// Loads the full record of client 4301, the buyer in every price test.
		/// </summary>
		public static GGCLIPR Cliente(IDbConnection p_conexion) { return new GGCLIPRRepository(p_conexion, BaseDatos.Ventas).getClienteCompleto(4301); }
		/// <summary>
		/// Goes through the one-argument getArticulo, so an unknown code yields null here.
		/// </summary>
		public static GAART Articulo(IDbConnection p_conexion, string p_cod) { return new GAARTRepository(p_conexion, BaseDatos.Ventas).getArticulo(p_cod); }
	}

	public class GAARTRepositoryTests {
		[Fact]
		public void getArticulo_LeeElArticuloDelGrupo() {
			GAART v_art = Articulos.Articulo(Articulos.Conexion(), "TORN-01");
			Assert.Equal("TORN-01", v_art.COD);
			Assert.Equal("Tornillo M6", v_art.DESCRIP);
			Assert.Equal(new DateTime(2022, 6, 1), v_art.F_VIGENCIA);
			Assert.Null(v_art.F_BAJA);
			Assert.Equal("S", v_art.LOTES_SN);
			Assert.Equal("UD", v_art.GAUNITIP_UNI1);
			Assert.Equal("CJ", v_art.GAUNITIP_EXPED);
			// An unknown code gives null.
			Assert.Null(Articulos.Articulo(Articulos.Conexion(), "NO-EXISTE"));
		}

		[Fact]
		public void getArticuloEnIdioma_ObjetoDeNegocio() {
			var v_repo = new GAARTRepository(Articulos.Conexion(), BaseDatos.Ventas);
			// The overload with a language returns the business object, with VAT type, default
			// client and default warehouse. Its description follows the language, as the ENG call
			// below shows.
			GAART v_art = v_repo.getArticulo("ART-D1", "CAS");
			Assert.Equal("ART-D1", v_art.COD);
			Assert.Equal("Llave inglesa 10 mm", v_art.DESCRIP);
			Assert.Equal("G21", v_art.CFIVATIP_COD);
			Assert.Equal(new DateTime(2023, 5, 10), v_art.F_VIGENCIA);
			Assert.Null(v_art.F_BAJA);
			Assert.Equal(4301, v_art.GGCLIPR_DEF);
			Assert.Equal("CEN", v_art.GAALMNOM_DEF);
			Assert.Equal("10 mm spanner", v_repo.getArticulo("ART-D1", "ENG").DESCRIP);
			// An empty code gives an object whose COD is null rather than null itself, unlike the
			// one-argument overload.
			Assert.Null(v_repo.getArticulo("", "CAS").COD);
		}

		[Fact]
		public void getDescripArtCliente_DescripcionDelCliente() {
			var v_repo = new GAARTRepository(Articulos.Conexion(), BaseDatos.Ventas);
			// Returns the client's own description of the article, not the article's.
			Assert.Equal("Pintura plástica mate", v_repo.getDescripArtCliente(4301, "PINT-03"));
		}

		[Fact]
		public void damePrecio_EspecialOTarifa() {
			IDbConnection v_con = Articulos.Conexion();
			var v_repo = new GAARTRepository(v_con, BaseDatos.Ventas);
			GGCLIPR v_cliente = Articulos.Cliente(v_con);
			bool v_esp;
			// TORN-01 has a special price for 4301, so the result is 0.38 with the out flag true.
			// CABLE-02 falls back to the rate price 1.25 with the flag false.
			Assert.Equal(0.38m, v_repo.damePrecio(v_cliente, Articulos.Articulo(v_con, "TORN-01"), 1, out v_esp));
			Assert.True(v_esp);
			Assert.Equal(1.25m, v_repo.damePrecio(v_cliente, Articulos.Articulo(v_con, "CABLE-02"), 1, out v_esp));
			Assert.False(v_esp);
			// No price at all: 0, not null.
			Assert.Equal(0m, v_repo.damePrecio(v_cliente, Articulos.Articulo(v_con, "TABLA-11"), 1, out v_esp));
			Assert.False(v_esp);
		}

		[Fact]
		public void damePrecioEspecial_EscalaDeLaCantidad() {
			IDbConnection v_con = Articulos.Conexion();
			var v_repo = new GAARTRepository(v_con, BaseDatos.Ventas);
			GGCLIPR v_cliente = Articulos.Cliente(v_con);
			GAART v_art = Articulos.Articulo(v_con, "TORN-01");
			// At 150 units TORN-01's special scale gives 0.3333, below the 0.38 for one unit.
			// CABLE-02 has no special price, so the result is 0.
			Assert.Equal(0.3333m, v_repo.damePrecioEspecial(v_cliente, v_art, 150));
			Assert.Equal(0m, v_repo.damePrecioEspecial(v_cliente, Articulos.Articulo(v_con, "CABLE-02"), 150));
		}

		[Fact]
		public void damePorcentajeDescuento_DelCliente() {
			IDbConnection v_con = Articulos.Conexion();
			var v_repo = new GAARTRepository(v_con, BaseDatos.Ventas);
			// The last argument is the unit price. CABLE-02 gets a 10 % discount for one unit.
			Assert.Equal(10m, v_repo.damePorcentajeDescuento(Articulos.Cliente(v_con), Articulos.Articulo(v_con, "CABLE-02"), 1, 1.25m));
			// From 50 units CABLE-02's discount is 15.
			Assert.Equal(15m, v_repo.damePorcentajeDescuento(Articulos.Cliente(v_con), Articulos.Articulo(v_con, "CABLE-02"), 50, 1.25m));
		}

		[Fact]
		public void damePorcentajeB2B_DelCliente() {
			IDbConnection v_con = Articulos.Conexion();
			var v_repo = new GAARTRepository(v_con, BaseDatos.Ventas);
			// The B2B percentage is 5 for TORN-01 at one unit and 15 for CABLE-02 at 50 units, the
			// same 15 its discount reaches at that quantity.
			Assert.Equal(5m, v_repo.damePorcentajeB2B(Articulos.Cliente(v_con), Articulos.Articulo(v_con, "TORN-01"), 1));
			Assert.Equal(15m, v_repo.damePorcentajeB2B(Articulos.Cliente(v_con), Articulos.Articulo(v_con, "CABLE-02"), 50));
		}

		[Fact]
		public void D1aD6_ErrorDeLaBase_ValoresPorDefecto() {
			var v_repo = new GAARTRepository(Articulos.SinProcedimientos(), BaseDatos.Ventas);
			// The client and article are built by hand because loading them through the
			// repositories would fail on this database too.
			var v_cliente = new GGCLIPR { COD = 4301, GATARIFTIP_DEF = "T1", MONEDAS_COD = "EUR" };
			var v_art = new GAART { COD = "TORN-01", GAUNITIP_PR = "UD", GAUNITIP_UNI1 = "UD" };
			bool v_esp;
			// Every method here absorbs the database error: null article, empty description,
			// zeros, and a false special-price flag.
			Assert.Null(v_repo.getArticulo("TORN-01"));
			Assert.Equal("", v_repo.getDescripArtCliente(4301, "PINT-03"));
			Assert.Equal(0m, v_repo.damePrecio(v_cliente, v_art, 1, out v_esp));
			Assert.False(v_esp);
			Assert.Equal(0m, v_repo.damePrecioEspecial(v_cliente, v_art, 1));
			Assert.Equal(0m, v_repo.damePorcentajeDescuento(v_cliente, v_art, 1, 1));
			Assert.Equal(0m, v_repo.damePorcentajeB2B(v_cliente, v_art, 1));
		}
	}

	public class PreciosRepositoryTests {
		/// <summary>
		/// Builds a STOCK filter for client 4301 in CAS, excluding historic rows, over rates T1 and
		/// T2. The start and end positions are inclusive, so 1 to 2 yields two articles.
		/// </summary>
		private static AFVMStock Filtro(string p_almacen, int p_inicio, int p_final) {
			return new AFVMStock { codigoAlmacen = p_almacen, proceso = "STOCK", codClienteSeleccionado = 4301, codigoIdioma = "CAS",
				histSN = "N", paginaInicio = p_inicio, paginaFinal = p_final, tarifas = "T1,T2" };
		}

		[Fact]
		public void getPrecios_PrecioYDescuento() {
			IDbConnection v_con = Articulos.Conexion();
			// For 3 units of CABLE-02, 1.25 less 10 % is 1.125 a unit, and 3 × 1.125 gives
			// PrecioFinal 3.375.
			Precios v_p = new PreciosRepository(v_con, BaseDatos.Ventas).getPrecios(Articulos.Cliente(v_con), Articulos.Articulo(v_con, "CABLE-02"), 3);
			Assert.Equal(4301, v_p.GgcliprCod);
			Assert.Equal("CABLE-02", v_p.GaartCod);
			Assert.Equal(3m, v_p.Cantidad);
			Assert.Equal(1.25m, v_p.Precio);
			Assert.False(v_p.EsPrecioEspecial);
			Assert.Equal(10m, v_p.Descuento);
			Assert.Equal(3.375m, v_p.PrecioFinal);
		}

		[Fact]
		public void getPrecios_CantidadNulaPrecioEspecialYSinPrecio() {
			IDbConnection v_con = Articulos.Conexion();
			var v_repo = new PreciosRepository(v_con, BaseDatos.Ventas);
			GGCLIPR v_cliente = Articulos.Cliente(v_con);
			// Without a quantity, 1 is used. The special price 0.38 less 5 % gives 0.361.
			Precios v_p = v_repo.getPrecios(v_cliente, Articulos.Articulo(v_con, "TORN-01"));
			Assert.Equal(1m, v_p.Cantidad);
			Assert.Equal(0.38m, v_p.Precio);
			Assert.True(v_p.EsPrecioEspecial);
			Assert.Equal(5m, v_p.Descuento);
			Assert.Equal(0.361m, v_p.PrecioFinal);
			// TABLA-11 has no price, so price, discount and final all come back as 0 even for 2
			// units.
			v_p = v_repo.getPrecios(v_cliente, Articulos.Articulo(v_con, "TABLA-11"), 2);
			Assert.Equal(0m, v_p.Precio);
			Assert.Equal(0m, v_p.Descuento);
			Assert.Equal(0m, v_p.PrecioFinal);
		}

		[Fact]
		public void getListaTarifa_PaginaEnriquecidaYTotal() {
			var v_repo = new PreciosRepository(Articulos.Conexion(), BaseDatos.Ventas);
			// The first page of the rate list in warehouse CEN. Each article is enriched with
			// stock, agent stock, prices, rates, currency and document flags.
			List<Articulo> v_lista = v_repo.getListaTarifa(Filtro("CEN", 1, 2)).Articulos;
			Assert.Equal(new[] { "CABLE-02", "MESA-10" }, v_lista.Select(a => a.DatosArticulo.COD));
			Articulo v_cable = v_lista[0];
			Assert.Equal("Cable de cobre 2,5 mm", v_cable.DatosArticulo.DESCRIP);
			Assert.Equal("FN-C25", v_cable.SuREF.SREFER);
			// NumDecimales comes from the article's unit: 2 for the cable and 0 for the table. An
			// article whose unit is not in the table gets null, as the next test shows.
			Assert.Equal(2, v_cable.NumDecimales);
			Assert.Equal(120.46m, v_cable.DatosAlmacen.C_EXIST1);
			Assert.Equal(20.00m, v_cable.DatosAlmacen.C_TOTPED1);
			Assert.Equal(114.96m, v_cable.DatosAlmacen.C_DISPO1);
			Assert.Equal("CEN", v_cable.DatosAlmacenAgente.GAALMNOM_COD);
			Assert.Equal(50.00m, v_cable.DatosAlmacenAgente.C_STOCKREAPR);
			Assert.Equal(1.25m, v_cable.Precios.Precio);
			Assert.Equal(10m, v_cable.Precios.Descuento);
			Assert.False(v_cable.TienePrecEsp);
			Assert.Equal(1.25m, v_cable.GatarifaPrecio);
			Assert.Equal(12.5m, v_cable.DtoMedio);
			Assert.Equal("EUR", v_cable.MonedasCod);
			Assert.Equal("€", v_cable.MonedasSim);
			Assert.False(v_cable.TieneDocumentos);
			Assert.True(v_cable.Accesible);
			// ListaTarifas has one entry per filter rate that has a price, each with its own
			// currency and symbol. Values are printed with two decimals in the invariant culture.
			Assert.Equal(new[] { "T1 1.25 EUR €", "T2 1.40 USD $" },
				v_cable.ListaTarifas.Select(t => t.GATARIFTIP_COD + " " + t.VALOR.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " " + t.MONEDA + " " + t.SIMBOLO));
			Articulo v_mesa = v_lista[1];
			// MESA-10 has documents, plans and a structure, and only one of the two rates prices
			// it.
			Assert.True(v_mesa.TieneDocumentos);
			Assert.True(v_mesa.TienePlanos);
			Assert.True(v_mesa.TieneEstructura);
			Assert.Equal(0, v_mesa.NumDecimales);
			Assert.Single(v_mesa.ListaTarifas);
			// The total counts all four CEN articles, not just the page.
			Assert.Equal(4L, v_repo.getTotalListaTarifa(Filtro("CEN", 1, 2)));

			// The second page; TORN-01 has a special price for the client.
			v_lista = v_repo.getListaTarifa(Filtro("CEN", 3, 4)).Articulos;
			Assert.Equal(new[] { "TABLA-11", "TORN-01" }, v_lista.Select(a => a.DatosArticulo.COD));
			// The special-price flag and the special price 0.38 also show up per article in the
			// list.
			Assert.True(v_lista[1].TienePrecEsp);
			Assert.Equal(0.38m, v_lista[1].Precios.Precio);
		}

		[Fact]
		public void getListaTarifa_UnidadDesconocidaSinDecimales() {
			// AUX holds PINT-03, RARO-99 (unit ZZ, not in the unit table) and TORN-01: RARO-99 has no decimals.
			List<Articulo> v_lista = new PreciosRepository(Articulos.Conexion(), BaseDatos.Ventas).getListaTarifa(Filtro("AUX", 1, 10)).Articulos;
			Assert.Equal(new[] { "PINT-03", "RARO-99", "TORN-01" }, v_lista.Select(a => a.DatosArticulo.COD));
			// PINT-03 keeps three decimals of stock, 35.123.
			Assert.Equal(35.123m, v_lista[0].DatosAlmacen.C_EXIST1);
			// With no unit row, NumDecimales stays null while the stock, 4, is still read.
			Assert.Null(v_lista[1].NumDecimales);
			Assert.Equal(4m, v_lista[1].DatosAlmacen.C_EXIST1);
		}

		[Fact]
		public void ErrorDeLaBase_ListaVaciaYTotalNulo() {
			var v_repo = new PreciosRepository(Articulos.SinProcedimientos(), BaseDatos.Ventas);
			// On error the list is empty rather than null, while the total is null.
			Assert.Empty(v_repo.getListaTarifa(Filtro("CEN", 1, 2)).Articulos);
			Assert.Null(v_repo.getTotalListaTarifa(Filtro("CEN", 1, 2)));
		}

		[Fact]
		public void getPreciosTarifa_SoloLasTarifasConPrecio() {
			IDbConnection v_con = Articulos.Conexion();
			// T3 is asked for but has no price for CABLE-02, so only T1 and T2 come back, in that
			// order, each with its currency.
			List<GATARIFA> v_lista = new PreciosRepository(v_con, BaseDatos.Ventas).getPreciosTarifa(Articulos.Articulo(v_con, "CABLE-02"), "T1,T2,T3");
			Assert.Equal(new[] { "T1", "T2" }, v_lista.Select(t => t.GATARIFTIP_COD));
			Assert.Equal(1.25m, v_lista[0].VALOR);
			Assert.Equal("EUR", v_lista[0].MONEDA);
			Assert.Equal("€", v_lista[0].SIMBOLO);
			Assert.Equal(1.40m, v_lista[1].VALOR);
			Assert.Equal("$", v_lista[1].SIMBOLO);
			Assert.All(v_lista, t => Assert.Equal("CABLE-02", t.GAART_COD));
		}

		[Fact]
		public void getPreciosTarifa_VaciaSinDatosYNulaConError() {
			var v_art = new GAART { COD = "CABLE-02" };
			// An empty rate list or an article without a code gives an empty list. Only the
			// database error gives null.
			Assert.Empty(new PreciosRepository(Articulos.Conexion(), BaseDatos.Ventas).getPreciosTarifa(v_art, ""));
			Assert.Empty(new PreciosRepository(Articulos.Conexion(), BaseDatos.Ventas).getPreciosTarifa(new GAART(), "T1"));
			Assert.Null(new PreciosRepository(Articulos.SinProcedimientos(), BaseDatos.Ventas).getPreciosTarifa(v_art, "T1"));
		}
	}

	public class GGPRESCALRepositoryTests {
		[Fact]
		public void getListaPreciosEsp_EscalasRedondeadas() {
			// Returns one Articulo carrying the client's price scales for PINT-03, each with
			// currency, symbol and validity dates.
			Articulo v_art = new GGPRESCALRepository(Articulos.Conexion(), BaseDatos.Ventas).getListaPreciosEsp(4301, "PINT-03").Articulos.Single();
			Assert.Equal("PINT-03", v_art.DatosArticulo.COD);
			Assert.Equal("KG", v_art.DatosArticulo.GAUNITIP_UNI1);
			Assert.Equal("Pintura plástica mate", v_art.DatosArticulo.DESCRIP);
			Assert.Equal(2, v_art.ListaPrecios.Count);
			GGPRESCAL v_esc = v_art.ListaPrecios[0];
			// DESDE keeps three decimals, matching KG's 3 in the unit test, while PRECIO has two.
			Assert.Equal(2.501m, v_esc.DESDE);
			Assert.Equal(10.01m, v_esc.PRECIO);
			Assert.Equal("EUR", v_esc.MONEDAS_COD);
			Assert.Equal("€", v_esc.MONEDAS_SIM);
			Assert.Equal(new DateTime(2025, 1, 1), v_esc.F_DESDE);
			Assert.Equal(4301, v_esc.GGCLIPR_COD);
			Assert.Equal("V", v_esc.TIP_VC);
			Assert.Equal(10m, v_art.ListaPrecios[1].DESDE);
			Assert.Equal("$", v_art.ListaPrecios[1].MONEDAS_SIM);
			Assert.Equal(new DateTime(2030, 12, 31), v_art.ListaPrecios[1].F_HASTA);
		}

		[Fact]
		public void getListaPreciosEsp_UnidadDesconocida() {
			Articulo v_art = new GGPRESCALRepository(Articulos.Conexion(), BaseDatos.Ventas).getListaPreciosEsp(4301, "RARO-99").Articulos.Single();
			Assert.Equal("ZZ", v_art.DatosArticulo.GAUNITIP_UNI1);
			// RARO-99's unit ZZ has no entry in the unit table, and its single scale starts at 1.
			Assert.Equal(1m, Assert.Single(v_art.ListaPrecios).DESDE);
		}
	}

	public class GAARTGRAFRepositoryTests {
		[Fact]
		public void getDocumentosArticulo_DelGrupo() {
			List<GAARTGRAF> v_docs = new GAARTGRAFRepository(Articulos.Conexion(), BaseDatos.Ventas).getDocumentosArticulo("MESA-10");
			// Documents are ordered by description code, and every one carries the group PK and
			// the article asked for.
			Assert.Equal(new[] { "FICHA", "PLANO1" }, v_docs.Select(d => d.COD_DESCR));
			Assert.Equal("mesa-10.pdf", v_docs[1].GRAFICO);
			Assert.Equal("Cotas en mm", v_docs[1].OBSER);
			Assert.Equal("Plano de la mesa", v_docs[1].DESCRIP);
			Assert.Equal("PLANO", v_docs[1].SPGRAFTIP_COD);
			Assert.All(v_docs, d => { Assert.Equal("PK", d.EMPGRUPO_COD); Assert.Equal("MESA-10", d.GAART_COD); });
			// On the database error the list is empty, not null.
			Assert.Empty(new GAARTGRAFRepository(Articulos.SinProcedimientos(), BaseDatos.Ventas).getDocumentosArticulo("MESA-10"));
		}
	}

	public class GAESTRURepositoryTests {
		private static FiltroViewModel Filtro(string p_articulo) {
			// Builds a structure filter, process ESTRU in CAS, for one parent article.
			return new FiltroViewModel { empGrupoCod = "PK", tipVC = "V", codArticulo = p_articulo, codigoIdioma = "CAS", proceso = "ESTRU" };
		}

		[Fact]
		public void getEstructura_RedondeaALosDecimalesDeLaUnidad() {
			// Components come in position order, each with its stock and its quantity per parent
			// at its unit's decimals, such as the paint's 0.251.
			Articulo v_art = new GAESTRURepository(Articulos.Conexion(), BaseDatos.Ventas).getEstructura(Filtro("MESA-10")).Articulos.Single();
			Assert.Equal("MESA-10", v_art.DatosArticulo.COD);
			Assert.Equal("PK", v_art.DatosArticulo.EMPGRUPO_COD);
			Assert.Equal(new[] { "TORN-01", "TABLA-11", "PINT-03" }, v_art.Estructura.Select(e => e.GAART_COD));
			Assert.Equal(1751m, v_art.Estructura[0].C_EXIST1);
			Assert.Equal(8m, v_art.Estructura[0].C_COMP1);
			Assert.Equal(8m, v_art.Estructura[1].C_EXIST1);
			GAESTRU v_pintura = v_art.Estructura[2];
			Assert.Equal(35.123m, v_pintura.C_EXIST1);
			Assert.Equal(0.251m, v_pintura.C_COMP1);
			Assert.Equal("MESA-10", v_pintura.GAART_PADRE);
			Assert.Equal("Pintura blanca", v_pintura.DESCRIP);
			Assert.Equal(30, v_pintura.N_POSIC);
			// ORDEN is the position 30 written as four digits, and NIVEL 1 marks a direct
			// component.
			Assert.Equal("0030", v_pintura.ORDEN);
			Assert.Equal(1, v_pintura.NIVEL);
		}

		[Fact]
		public void getEstructura_UnidadDesconocidaYError() {
			// KIT-20's second component is in unit ZZ, which is not in the unit table.
			Articulo v_art = new GAESTRURepository(Articulos.Conexion(), BaseDatos.Ventas).getEstructura(Filtro("KIT-20")).Articulos.Single();
			Assert.Equal("KIT-20", v_art.DatosArticulo.COD);
			Assert.Equal(new[] { "TORN-01", "RARO-99" }, v_art.Estructura.Select(e => e.GAART_COD));
			// The component in the unknown unit still gets quantity 1.
			Assert.Equal(1m, v_art.Estructura[1].C_COMP1);
			// On the database error the parent is still returned by its code, with an empty
			// structure.
			v_art = new GAESTRURepository(Articulos.SinProcedimientos(), BaseDatos.Ventas).getEstructura(Filtro("MESA-10")).Articulos.Single();
			Assert.Equal("MESA-10", v_art.DatosArticulo.COD);
			Assert.Empty(v_art.Estructura);
		}
	}

	public class GAUNITIPRepositoryTests {
		[Fact]
		public void getUnidades_ConSusDecimales() {
			List<GAUNITIP> v_unidades = new GAUNITIPRepository(Articulos.Conexion(), BaseDatos.Ventas).getUnidades();
			// Units come in code order with their decimal counts, and the database error gives
			// null.
			Assert.Equal(new[] { "KG 3", "M 2", "UD 0" }, v_unidades.Select(u => u.COD + " " + u.DECIMALES));
			Assert.Null(new GAUNITIPRepository(Articulos.SinProcedimientos(), BaseDatos.Ventas).getUnidades());
		}
	}

	public class PromocionesRepositoryTests {
		private static PromocionesRepository Repositorio() { return new PromocionesRepository(Articulos.Conexion(), BaseDatos.Ventas); }

		/// <summary>
		/// Lines with OPCION A show up in Asociadas and lines with E in Excluidas, and ToString
		/// gives TYPE=VALUE.
		/// </summary>
		private static B2B_PROMOLIN Linea(int? p_numero, int p_linea, string p_opcion, string p_tipo, string p_valor) {
			return new B2B_PROMOLIN { EMPGRUPO_COD = "PK", EMP_COD = "01", TIP_VC = "V", N_PROMOCION = p_numero, N_LINEA = p_linea,
				OPCION = p_opcion, GGCLATIP_COD = p_tipo, VALOR = p_valor };
		}

		private static Promocion Nueva(int? p_numero, string p_titulo, params B2B_PROMOLIN[] p_lineas) {
			// Builds a header with fixed start and end dates and document campania.pdf. A null
			// number lets creation choose one.
			return new Promocion {
				Cabecera = new B2B_PROMOCAB { EMPGRUPO_COD = "PK", EMP_COD = "01", TIP_VC = "V", N_PROMOCION = p_numero, TITULO = p_titulo,
					F_INICIO = new DateTime(2031, 3, 1), F_FIN = new DateTime(2031, 3, 31), DOCUMENTO = "campania.pdf" },
				Lineas = p_lineas.ToList()
			};
		}

		[Fact]
		public void DameDatosPromocion_CabeceraYLineas() {
			// Promotion 1 has two lines: one associated, one excluded.
			Promocion v_p = Repositorio().DameDatosPromocion("PK", "01", "V", 1);
			Assert.Equal(1, v_p.Cabecera.N_PROMOCION);
			Assert.Equal("Oferta zona norte", v_p.Cabecera.TITULO);
			Assert.Equal(new DateTime(2020, 1, 1), v_p.Cabecera.F_INICIO);
			Assert.Equal(new DateTime(2999, 12, 31), v_p.Cabecera.F_FIN);
			Assert.Equal("norte.pdf", v_p.Cabecera.DOCUMENTO);
			Assert.Equal(2, v_p.Lineas.Count);
			Assert.Equal("ZONA=NORTE", v_p.Asociadas.Single().ToString());
			Assert.Equal("CANAL=MAYORISTA", v_p.Excluidas.Single().ToString());
		}

		[Fact]
		public void PromocionesActivas_TodasYLasDelCliente() {
			// Promotions 1 to 4 are active, and of these only 1 and 4 apply to client 4301. The
			// client list leaves Lineas null.
			Assert.Equal(new int?[] { 1, 2, 3, 4 }, Repositorio().DamePromocionesActivas("PK", "01", "V").Select(p => p.Cabecera.N_PROMOCION));
			List<Promocion> v_cliente = Repositorio().DamePromocionesCliente("PK", "01", "V", 4301);
			Assert.Equal(new int?[] { 1, 4 }, v_cliente.Select(p => p.Cabecera.N_PROMOCION));
			Assert.Equal("Oferta zona norte", v_cliente[0].Cabecera.TITULO);
			Assert.Null(v_cliente[0].Lineas);
		}

		[Fact]
		public void DamePromociones_PorTituloYFechas() {
			// Part of the title is enough to match. A range starting after the promotion's end
			// finds nothing.
			List<Promocion> v_lista = Repositorio().DamePromociones("PK", "01", "V", "verano", new DateTime(2020, 1, 1), new DateTime(2020, 12, 31));
			Assert.Equal("Oferta de verano pasada", v_lista.Single().Cabecera.TITULO);
			Assert.Equal(new DateTime(2020, 8, 31), v_lista[0].Cabecera.F_FIN);
			Assert.Empty(Repositorio().DamePromociones("PK", "01", "V", "verano", new DateTime(2021, 1, 1), null));
		}

		[Fact]
		public void D14aD16_ErrorDeLaBase_SePropaga() {
			var v_repo = new PromocionesRepository(Articulos.SinProcedimientos(), BaseDatos.Ventas);
			// The header read throws DalrazoException with the package procedure's name in the
			// message.
			Assert.Contains("CS_B2B_PROMOCIONES_PKG.DAME_B2B_PROMOCAB", Assert.Throws<DalrazoException>(() => v_repo.DameDatosPromocion("PK", "01", "V", 1)).Message);
			// Row procedures are read after their wrapper returns: the provider's error comes out as it is.
			Assert.Contains("DAME_PROMOCIONES_ACTIVAS", Assert.ThrowsAny<Exception>(() => v_repo.DamePromocionesActivas("PK", "01", "V")).Message);
			Assert.Contains("DAME_LISTA_PROMOCIONES", Assert.ThrowsAny<Exception>(() => v_repo.DamePromociones("PK", "01", "V", "x", null, null)).Message);
		}

		[Fact]
		public void CrearPromocion_LineasBajoElNumeroNuevo() {
			// The lines are passed with number 999 but end up under the number the database gives
			// the header.
			Repositorio().CrearPromocion(Nueva(null, "Campaña creada D17", Linea(999, 1, "A", "ZONA", "NORTE"), Linea(999, 2, "E", "CANAL", "MAYORISTA")));
			Promocion v_creada = Repositorio().DamePromociones("PK", "01", "V", "Campaña creada D17", null, null).Single();
			int? v_numero = v_creada.Cabecera.N_PROMOCION;
			// The new number is above 8, past the promotions the script loads.
			Assert.True(v_numero > 8);
			Assert.Equal(new DateTime(2031, 3, 1), v_creada.Cabecera.F_INICIO);
			Promocion v_p = Repositorio().DameDatosPromocion("PK", "01", "V", v_numero);
			Assert.Equal(new[] { 1, 2 }, v_p.Lineas.Select(l => l.N_LINEA.Value));
			Assert.All(v_p.Lineas, l => Assert.Equal(v_numero, l.N_PROMOCION));
			Assert.Equal("ZONA=NORTE", v_p.Asociadas.Single().ToString());
		}

		[Fact]
		public void CrearPromocion_LineaRechazadaDeshaceLaCabecera() {
			var v_error = Assert.Throws<DalrazoException>(() => Repositorio().CrearPromocion(
				Nueva(null, "Campaña rechazada D17", Linea(null, 1, "A", "ZONA", "NORTE"), Linea(null, 2, "X", "ZONA", "SUR"))));
			// Option X is rejected, and the header written before that line is undone, so no
			// promotion with that title exists.
			Assert.Equal("Opción de línea no válida: X", v_error.Message);
			Assert.Empty(Repositorio().DamePromociones("PK", "01", "V", "Campaña rechazada D17", null, null));
		}

		[Fact]
		public void ModificarPromocion_CabeceraYLineas() {
			// Promotion 6's header and lines are replaced by the ones given.
			Repositorio().ModificarPromocion(Nueva(6, "Promoción modificada D18", Linea(6, 1, "E", "CANAL", "MAYORISTA"), Linea(6, 2, "A", "ZONA", "SUR")));
			Promocion v_p = Repositorio().DameDatosPromocion("PK", "01", "V", 6);
			Assert.Equal("Promoción modificada D18", v_p.Cabecera.TITULO);
			Assert.Equal(new DateTime(2031, 3, 31), v_p.Cabecera.F_FIN);
			Assert.Equal("campania.pdf", v_p.Cabecera.DOCUMENTO);
			Assert.Equal("ZONA=SUR", v_p.Asociadas.Single().ToString());
			Assert.Equal("CANAL=MAYORISTA", v_p.Excluidas.Single().ToString());
		}

		[Fact]
		public void ModificarPromocion_MensajesDeLaBase() {
			// The rejected line leaves promotion 8 as it was. Here the message comes as a plain
			// Exception, not the DalrazoException seen on creation.
			Exception v_error = Assert.Throws<Exception>(() => Repositorio().ModificarPromocion(Nueva(8, "Cambio rechazado D18", Linea(8, 1, "X", "ZONA", "SUR"))));
			Assert.Equal("Opción de línea no válida: X", v_error.Message);
			Promocion v_p = Repositorio().DameDatosPromocion("PK", "01", "V", 8);
			Assert.Equal("Promoción de cambio rechazado", v_p.Cabecera.TITULO);
			Assert.Equal("ZONA=CENTRO", v_p.Lineas.Single().ToString());
			// An unknown number fails with the database's message.
			Assert.Equal("La promoción no existe", Assert.Throws<Exception>(() => Repositorio().ModificarPromocion(Nueva(98, "No existe"))).Message);
		}

		[Fact]
		public void Eliminar_BorraLaPromocion() {
			// Only the keys and the number identify what to delete.
			Repositorio().Eliminar(Nueva(7, null));
			Promocion v_p = Repositorio().DameDatosPromocion("PK", "01", "V", 7);
			// A deleted promotion still reads back as an object, with an empty header and no
			// lines.
			Assert.Null(v_p.Cabecera.TITULO);
			Assert.Empty(v_p.Lineas);
			Assert.Equal("La promoción no existe", Assert.Throws<Exception>(() => Repositorio().Eliminar(Nueva(97, null))).Message);
		}
	}
}
