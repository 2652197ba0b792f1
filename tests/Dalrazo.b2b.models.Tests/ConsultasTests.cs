using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace Dalrazo.b2b.models.Tests {
	/// <summary>A client's risk (RiesgoRepository) on Datos/consultas.sql, after lisparam.sql.</summary>
	public class ConsultasRiesgoTests {
		private static IDbConnection Conexion() { return BaseDatos.Conexion("lisparam.sql", "consultas.sql"); }

		// Company 01 has no GS1860_TIPO_CONTROL_RIESGO: the control is per client ("C"), so client 101 of the same central does not count.
		[Fact]
		public void getRiesgo_SinParametro_FigurasDelCliente() {
			Riesgo v_riesgo = new RiesgoRepository(Conexion(), BaseDatos.Ventas).getRiesgo(100, 900, "RS-100");
			Assert.Equal(new decimal?[] { 101, 102, 103.5m, 104, 105, 106, 9000, 8000, 109, 110, 111, 112, 113, 114, 115 }, new[] {
				v_riesgo.PendienteServirEnRiesgo, v_riesgo.ServidoSinFacturar, v_riesgo.PendienteCobro, v_riesgo.FacturadoSinRemesar,
				v_riesgo.RemesadoSinVencer, v_riesgo.RestoPendienteServir, v_riesgo.RiesgoDispuesto, v_riesgo.RiesgoConcedido,
				v_riesgo.RiesgoAsegurado, v_riesgo.RiesgoAceptado, v_riesgo.Devoluciones, v_riesgo.Retrasos,
				v_riesgo.VentasMes, v_riesgo.VentasAnio, v_riesgo.AbonosAnio });
			Assert.True(v_riesgo.EstaEnRiesgo);
		}

		// Company 02 sets the control to "G": the figures of the whole central 900; no figure of a kind stays empty.
		[Fact]
		public void getRiesgo_ConParametro_FigurasDeLaCentral() {
			var v_datos = new DatosAplicacion { GRUPO = "PK", EMPRESA = "02", TIPO_VC = "V" };
			Riesgo v_riesgo = new RiesgoRepository(Conexion(), v_datos).getRiesgo(100, 900, "RS-100");
			Assert.Equal(30.25m, v_riesgo.PendienteCobro);
			Assert.Null(v_riesgo.RiesgoDispuesto);
			Assert.False(v_riesgo.EstaEnRiesgo);
		}

		[Fact]
		public void estaEnRiesgo_SoloSiSuperado() {
			var v_repositorio = new RiesgoRepository(Conexion(), BaseDatos.Ventas);
			Assert.True(v_repositorio.estaEnRiesgo(100, "RS-100"));
			Assert.False(v_repositorio.estaEnRiesgo(101, "RS-101"));
		}

		[Fact]
		public void getListFacturas_DocumentosDelTipo() {
			var v_facturas = new RiesgoRepository(Conexion(), BaseDatos.Ventas).getListFacturas("FAC", 100, "RS-100");
			Assert.Equal(new int?[] { 2001, 2002 }, v_facturas.Select(f => f.cabeceraFactura.N_FACTURA));
			FACTURAS v_factura = v_facturas[0].cabeceraFactura;
			Assert.Equal("FV", v_factura.tipoFactura.COD);
			Assert.Equal("", v_factura.tipoFactura.DESCRIP);
			Assert.Equal(new DateTime(2024, 2, 1), v_factura.F_FACTURA);
			Assert.Equal(new DateTime(2024, 3, 2), v_factura.F_VCTO);
			Assert.Equal("EF-2001", v_factura.tipoEfecto.COD);
			Assert.Equal("FAC", v_factura.tipoEfecto.DESCRIP);
			Assert.Equal(1210.5m, v_factura.I_MONEXT);
			Assert.Equal("", v_factura.MONEDAS_COD);
			Assert.Equal("PENDIENTE", v_factura.OBSER);
			Assert.Equal(100, v_facturas[0].cliente.COD);
		}

		// A database without the risk packages: the error is logged and becomes null or false.
		[Fact]
		public void SinProcedimientos_NullOFalse() {
			var v_repositorio = new RiesgoRepository(BaseDatos.Conexion("lisparam.sql"), BaseDatos.Ventas);
			Assert.Null(v_repositorio.getRiesgo(100, 900, "RS-100"));
			Assert.False(v_repositorio.estaEnRiesgo(100, "RS-100"));
			Assert.Null(v_repositorio.getListFacturas("FAC", 100, "RS-100"));
		}
	}

	/// <summary>The chain of documents of a document (TrazabilidadRepository) on Datos/consultas.sql.</summary>
	public class ConsultasTrazabilidadTests {
		[Fact]
		public void getTrazabilidad_DeUnPedido() {
			var v_docs = new TrazabilidadRepository(BaseDatos.Conexion("lisparam.sql", "consultas.sql")).getTrazabilidad("PK", "01", "V", "PV", 5001, "PED");
			Assert.Equal(new[] { "OV 7001 PV 5001 AV 3001 FV 2001 AS-2001", "OV 7001 PV 5001 AV 3002 FV 2002 AS-2002" },
				v_docs.Select(d => string.Join(" ", d.GGOFETIP_COD, d.N_OFE, d.GGPEDTIP_COD, d.N_PEDIDO, d.GGALBTIP_COD, d.N_ALBARAN, d.FACTUTIPO_COD, d.N_FACTURA, d.ID_ASIENTO)));
		}
	}

	/// <summary>Languages, currencies, countries, parameters, translations, payment and shipping methods.</summary>
	public class ConsultasBusquedasTests {
		private static IDbConnection Conexion() { return BaseDatos.Conexion("lisparam.sql", "consultas.sql"); }

		// B2B_IDIOMAS names the parameter (Datos/comun.sql) that lists the codes, in its order.
		[Fact]
		public void ObtenerIdiomas_LosDelParametro() {
			var v_idiomas = new IdiomaRepository().ObtenerIdiomas();
			Assert.Equal(new[] { "ESP es-ES ESPAÑOL", "ENG en-GB INGLES" }, v_idiomas.Select(i => i.Codigo + " " + i.Culture + " " + i.Descripcion));
		}

		[Fact]
		public void getSimboloMoneda_DelCodigoIso_VacioSiFalla() {
			Assert.Equal("€", new MONEDASRepository(Conexion(), BaseDatos.Ventas).getSimboloMoneda("EUR"));
			Assert.Equal("", new MONEDASRepository(BaseDatos.Conexion("lisparam.sql"), BaseDatos.Ventas).getSimboloMoneda("EUR"));
		}

		[Fact]
		public void getPais_ConSusDatos_NullSiNoExiste() {
			var v_repositorio = new PAISESRepository(Conexion(), BaseDatos.Ventas);
			PAISES v_pais = v_repositorio.getPais("011");
			Assert.Equal(new[] { "011", "ESPAÑA", "ESP", "1", "ES", "N", "ES", "PEN", "+34", "N", "S" }, new[] {
				v_pais.COD, v_pais.NOMBRE, v_pais.IDIOMAS_COD, v_pais.MONEDAS_COD, v_pais.CEE_COD, v_pais.CFIVATIP_COD,
				v_pais.ISO_COD, v_pais.CFIVAZON_COD, v_pais.PREFIJO_TEL, v_pais.RUP_UE, v_pais.SEPA });
			Assert.Null(v_repositorio.getPais("999"));
		}

		[Fact]
		public void getParam_DeLaEmpresa() {
			Assert.Equal("150", new PARAMRepository(Conexion(), BaseDatos.Ventas).getParam("B2B_PEDIDO_MINIMO"));
		}

		/// <summary>The repositories that open their own connection, in the domain they are created in.</summary>
		public class RepositoriosEnDominio : MarshalByRefObject {
			public string[] Consultar() {
				return new[] { new PARAMRepository().getParam("B2B_PEDIDO_MINIMO"), new SPTRADDATOSRepository().DAME_TRADUC("FPAGO", "DESCRIP", "ENG", "N", "30D") };
			}
		}

		// Their connection comes from ConexionBd (OLE DB, absent here): with a controlador it does not know, they have none,
		// and the lookups give "". AppSettings cannot change in this process, so that configuration is another domain's.
		[Fact]
		public void ConexionPropia_SinControlador_Vacio() {
			string v_config = Path.GetTempFileName();
			File.WriteAllText(v_config, "<configuration><appSettings><add key=\"controlador\" value=\"ODP.NET\"/></appSettings></configuration>");
			var v_dominio = AppDomain.CreateDomain("consultas", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = v_config });
			try {
				var v_repositorios = (RepositoriosEnDominio)v_dominio.CreateInstanceAndUnwrap(typeof(RepositoriosEnDominio).Assembly.FullName, typeof(RepositoriosEnDominio).FullName);
				Assert.Equal(new[] { "", "" }, v_repositorios.Consultar());
			} finally {
				AppDomain.Unload(v_dominio);
				File.Delete(v_config);
			}
		}

		// Translated when the language has it, else the plain description; a code without a description is not a payment method.
		[Fact]
		public void getFormaPago_Traducida_NullSinDescripcion() {
			var v_repositorio = new FPAGORepository(Conexion(), BaseDatos.Ventas);
			FPAGO v_alb = v_repositorio.getFormaPago("30D", "RS-100", "ENG");
			Assert.Equal("30D DIRECT DEBIT AT 30 DAYS", v_alb.COD + " " + v_alb.DESCRIP);
			FPAGO v_fac = v_repositorio.getFormaPagoFac("CON", "ENG");
			Assert.Equal("CON CONTADO", v_fac.COD + " " + v_fac.DESCRIP);
			Assert.Null(v_repositorio.getFormaPago("OTR", "RS-100", "ENG"));
			Assert.Null(v_repositorio.getFormaPagoFac("OTR", "ENG"));
		}

		[Fact]
		public void getDatosEmpresaEnvio_Traducido_NullSiNoExiste() {
			var v_repositorio = new GGMENVIORepository(Conexion(), BaseDatos.Ventas);
			GGMENVIO v_envio = v_repositorio.getDatosEmpresaEnvio("AGE", "ENG");
			Assert.Equal("AGE FORWARDING AGENT", v_envio.COD + " " + v_envio.DESCRIP);
			Assert.Null(v_repositorio.getDatosEmpresaEnvio("XXX", "ENG"));
		}
	}
}
