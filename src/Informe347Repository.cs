/*
 * Builds an invoice report for one customer name and period. Invoice rows come from a package
 * call; their amounts are summed, and each row is enriched with the customer name, currency
 * symbol, translated invoice-type text and payment-method text from other repositories.
 * DetalleFacturas returns the rows plus a total, while TotalFacturas only sums. Period bounds come
 * from a year plus an option, parsed from day/month/year text. Each lookup is repeated only when
 * the code differs from the previous row's code, so row order changes how many lookups run but not
 * the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using BCb2b;
using CTI.Utilities.Log;
using Dalrazo.B2B.ViewModels;

namespace Dalrazo.b2b.models
{
    public class Informe347Repository : IInforme347Repository
    {
        IDbConnection gConexion = null;
        DatosAplicacion gDatos = null;

        public Informe347Repository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            this.gConexion = v_conexion;
            this.gDatos = v_datos;
        }

        public Informe347 DetalleFacturas(VFVMInforme347 filtroViewModel)
        {
            decimal? v_total = 0;
            List<Factura347> v_lista_facturas = new List<Factura347>();

            // With no filter or no customer name, no query runs and the report has an empty list
            // and a zero total.
            if (filtroViewModel != null && filtroViewModel.razonSocialCliente != null)
            {
                DateTime? v_fecha_desde = null;
                DateTime? v_fecha_hasta = null;
                // With no year or an unknown option, both bounds stay null and are passed to the
                // query as null.
                GestionarFechas(filtroViewModel, out v_fecha_desde, out v_fecha_hasta);

                try
                {
                    List<E_b2b_pkg.IDETALLE_FACTURAS_347> lista = UtilidadesBd.Ejecutar(
                        gConexion,
                        p_transaccion => E_b2b_pkg.DETALLE_FACTURAS_347(
                            p_transaccion,
                            gDatos.GRUPO,
                            gDatos.EMPRESA,
                            filtroViewModel.razonSocialCliente,
                            filtroViewModel.cfivalibro_cod,
                            v_fecha_desde,
                            v_fecha_hasta
                            ).ToList());

                    if (lista.Count > 0)
                    {
                        // These repositories are built per call and share this repository's
                        // connection and application data.
                        IGGCLIPRRepository repoCli = new GGCLIPRRepository(gConexion, gDatos);
                        IMONEDASRepository repoMon = new MONEDASRepository(gConexion, gDatos);
                        IFPAGORepository repoFPago = new FPAGORepository(gConexion, gDatos);

                        int? v_cliente_cod = null;
                        string v_cliente_nom = "";
                        string v_tipo_cod = "";
                        string v_tipo_desc = "";
                        string v_fpago_cod = "";
                        string v_fpago_desc = "";
                        string v_monedas_sim = "";

                        foreach (E_b2b_pkg.IDETALLE_FACTURAS_347 row in lista)
                        {
                            // Nullable addition: a single row with a null IMPORTE makes the total
                            // null from then on, e.g. 100 + 50 + null gives null.
                            v_total = v_total + row.IMPORTE;

                            // v_cliente_cod starts null, so the first row with a customer code
                            // triggers a lookup. The customer's currency symbol is fetched
                            // alongside the name, so every row of that customer carries that
                            // customer's currency.
                            if (row.GGCLIPR_COD != v_cliente_cod)
                            {
                                v_cliente_cod = row.GGCLIPR_COD;
                                GGCLIPR o_cli = repoCli.getCliente(row.GGCLIPR_COD);
                                v_cliente_nom = o_cli.NOMBRE;
                                v_monedas_sim = repoMon.getSimboloMoneda(o_cli.MONEDAS_COD);
                            }

                            // v_tipo_cod starts as "", so a row whose type code is "" never
                            // triggers a translation and keeps the previous (initially empty)
                            // description.
                            if (row.FACTUTIPO_COD != v_tipo_cod)
                            {
                                v_tipo_cod = row.FACTUTIPO_COD;
                                string trad = TraducirTipoFactura(row.FACTUTIPO_COD, filtroViewModel.codigoIdioma);
                                // TraducirTipoFactura returns "" on a null reply or an error,
                                // never null, so an empty translation falls back to the raw code.
                                v_tipo_desc = !trad.Equals("") ? trad : row.FACTUTIPO_COD;
                            }

                            if (row.FPAGO_COD != v_fpago_cod)
                            {
                                v_fpago_cod = row.FPAGO_COD;
                                FPAGO fpago = repoFPago.getFormaPagoFac(row.FPAGO_COD, filtroViewModel.codigoIdioma);
                                // Same fallback for the payment method, also when the lookup finds none.
                                v_fpago_desc = fpago != null && !fpago.DESCRIP.Equals("") ? fpago.DESCRIP : row.FPAGO_COD;
                            }

                            v_lista_facturas.Add(new Factura347()
                            {
                                CFIVALIBRO_COD = row.CFIVALIBRO_COD,
                                FACTUTIPO_COD = row.FACTUTIPO_COD,
                                FACTUTIPO_DESC = v_tipo_desc,
                                N_FACTURA = row.N_FACTURA,
                                GGCLIPR_COD = row.GGCLIPR_COD,
                                GGCLIPR_NOM = v_cliente_nom,
                                F_FACTURA = row.F_FACTURA,
                                FPAGO_COD = row.FPAGO_COD,
                                FPAGO_DESC = v_fpago_desc,
                                IMPORTE = row.IMPORTE,
                                MONEDAS_SIM = v_monedas_sim
                            });
                        };
                    }
                }
                catch (Exception ex)
                {
                    v_total = null;
                    v_lista_facturas = null;
                    Log.Error(ex, "[Informe347Repository.DetalleFacturas] filtroViewModel = {@filtroViewModel}", filtroViewModel);
                    // The error is logged with the whole filter and rethrown as a new Exception
                    // holding only the message.
                    throw new Exception(ex.Message);
                }
            }

            // The total's currency symbol is taken from the first invoice only, even when later
            // rows belong to customers with another currency.
            string simMon = "";
            if (v_lista_facturas.Count > 0)
                simMon = v_lista_facturas.FirstOrDefault().MONEDAS_SIM;

            TotalFactura347 totalFacturas = new TotalFactura347()
            {
                TOTAL = v_total,
                MONEDAS_SIM = simMon
            };

            Informe347 resultado = new Informe347()
            {
                ListadoFacturas = v_lista_facturas,
                TotalFacturas = totalFacturas
            };

            return resultado;
        }

        /// <summary>
        /// Runs the same query, but its bounds span the whole year and ignore the quarter option.
        /// Unlike DetalleFacturas, it runs even when the customer name is null, and a null IMPORTE
        /// makes the total null.
        /// </summary>
        public decimal? TotalFacturas(VFVMInforme347 filtroViewModel)
        {
            decimal? v_total = 0;

            if (filtroViewModel != null)
            {
                DateTime? v_fecha_desde = null;
                DateTime? v_fecha_hasta = null;

                if (filtroViewModel.anio.HasValue == true)
                {
                    // Bounds are built as day/month/year text, so they parse as intended only
                    // under a culture with that date order.
                    v_fecha_desde = DateTime.Parse("01/01/" + filtroViewModel.anio.ToString());
                    v_fecha_hasta = DateTime.Parse("31/12/" + filtroViewModel.anio.ToString());
                }

                try
                {
                    List<E_b2b_pkg.IDETALLE_FACTURAS_347> lista = UtilidadesBd.Ejecutar(
                        gConexion,
                        p_transaccion => E_b2b_pkg.DETALLE_FACTURAS_347(
                            p_transaccion,
                            gDatos.GRUPO,
                            gDatos.EMPRESA,
                            filtroViewModel.razonSocialCliente,
                            filtroViewModel.cfivalibro_cod,
                            v_fecha_desde,
                            v_fecha_hasta
                            ).ToList());

                    if (lista.Count > 0)
                    {
                        foreach (E_b2b_pkg.IDETALLE_FACTURAS_347 row in lista)
                        {
                            v_total = v_total + row.IMPORTE;
                        };
                    }
                }
                catch (Exception ex)
                {
                    v_total = null;
                    Log.Error(ex, "[Informe347Repository.TotalFacturas] filtroViewModel = {@filtroViewModel}", filtroViewModel);
                    throw new Exception(ex.Message);
                }
            }

            return v_total;
        }

        /// <summary>
        /// Asks the translation routine for FACTUTIPO.DESCRIP in the given language, under the
        /// application's type. A null reply or any error yields "", which the caller treats as
        /// having no translation.
        /// </summary>
        private string TraducirTipoFactura(string codFactura, string idioma)
        {
            string res = "";

            try
            {
                // ?? turns a null reply into "", so callers can call Equals on the result.
                res = UtilidadesBd.Ejecutar(gConexion, p_tran => Sptraddatos_pkg.DAME_TRADUC_CAMPO_B2B(
                    p_tran, "FACTUTIPO", "DESCRIP", idioma, "N", gDatos.TIPO_VC, codFactura, null, null, null, null, null, null, null, null, null)) ?? "";
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[FACTURASRepository.TraduccirTipoFactura] codFactura = {codFactura} idioma = {idioma}", codFactura, idioma);
                res = "";
            }

            return res;
        }

        /// <summary>
        /// Maps the year and option to a period, e.g. anio 2023 with "ST" gives 01/04/2023 to
        /// 30/06/2023. Both bounds are midnight of their day, and the text is day/month/year, so
        /// the culture must use that order.
        /// </summary>
        private void GestionarFechas(VFVMInforme347 filtroViewModel, out DateTime? fechaDesde, out DateTime? fechaHasta)
        {
            DateTime? v_fecha_desde = null;
            DateTime? v_fecha_hasta = null;

            
                if (filtroViewModel.anio.HasValue == true)
                {
                    string v_anio = filtroViewModel.anio.ToString();

                    // Any other option, including null, matches no case and leaves both bounds
                    // null.
                    switch (filtroViewModel.opc_trim_anual)
                    {
                        case "PT":
                            v_fecha_desde = DateTime.Parse("01/01/" + v_anio);
                            v_fecha_hasta = DateTime.Parse("31/03/" + v_anio);
                            break;
                        case "ST":
                            v_fecha_desde = DateTime.Parse("01/04/" + v_anio);
                            v_fecha_hasta = DateTime.Parse("30/06/" + v_anio);
                            break;
                        case "TT":
                            v_fecha_desde = DateTime.Parse("01/07/" + v_anio);
                            v_fecha_hasta = DateTime.Parse("30/09/" + v_anio);
                            break;
                        case "CT":
                            v_fecha_desde = DateTime.Parse("01/10/" + v_anio);
                            v_fecha_hasta = DateTime.Parse("31/12/" + v_anio);
                            break;
                        // "AN" covers the whole year, the same span TotalFacturas uses.
                        case "AN":
                            v_fecha_desde = DateTime.Parse("01/01/" + v_anio);
                            v_fecha_hasta = DateTime.Parse("31/12/" + v_anio);
                            break;
                    
                }
            }

            fechaDesde = v_fecha_desde;
            fechaHasta = v_fecha_hasta;
        }
    }
}
