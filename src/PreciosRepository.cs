/*
 * Assembles price, discount, stock and tariff data for the articles shown to a customer.
 * getListaTarifa is the main path. It runs LISTA_STOCK with filters taken from AFVMStock, then
 * builds an Articulo from each row, adding warehouse figures from ObtenerDatosAlmacenArticulo, the
 * customer price from getPrecios and per-tariff prices from getPreciosTarifa. getTotalListaTarifa
 * counts with the same filters so callers can page. All methods share the connection and the GRUPO
 * and TIPO_VC from the DatosAplicacion given at construction. Most failures are logged and turned
 * into empty, null or partly filled results rather than thrown.
 */
using CTI.Utilities.Log;
using Dalrazo.B2B.ViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static Dalrazo.b2b.models.Cs_b2b_gaalm_pkg;

namespace Dalrazo.b2b.models
{
    public class PreciosRepository : IPreciosRepository
    {
        /// <summary>
        /// Shared by every query in this class and by the repositories it creates. It is passed on,
        /// never opened or closed here.
        /// </summary>
        private IDbConnection gConexion = null;

        /// <summary>
        /// Supplies GRUPO to every package call and TIPO_VC to the stock list and count.
        /// </summary>
        private DatosAplicacion gDatos = null;

        public PreciosRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        /// <summary>
        /// Returns the customer price and B2B discount for one article at a given quantity. Both
        /// values come from GAARTRepository, and a null price or percentage becomes 0. On an
        /// exception the codes and quantity are still filled, but Precio and Descuento are null and
        /// EsPrecioEspecial is false. Callers can therefore tell a failure (null) from a missing
        /// value (0).
        /// </summary>
        public Precios getPrecios(GGCLIPR ggclipr, GAART gaart, decimal? cantidad = null)
        {
            Precios precio = new Precios();

            // getListaTarifa passes null here, so every listed article is priced for a quantity of
            // 1.
            if (cantidad == null)
                cantidad = 1;

            decimal? v_precio = null;
            decimal? v_porc = null;

            try
            {
                var v_gaartrepository = new GAARTRepository(gConexion, gDatos);

                bool v_esPrecioEspecial = false;
                // The out flag tells whether the price is special. It is kept even when a null
                // price is then replaced by 0.
                v_precio = v_gaartrepository.damePrecio(ggclipr, gaart, cantidad, out v_esPrecioEspecial);
                v_porc = v_gaartrepository.damePorcentajeB2B(ggclipr, gaart, cantidad);

                if (v_precio == null)
                    v_precio = 0;

                if (v_porc == null)
                    v_porc = 0;

                precio.GgcliprCod = ggclipr.COD;
                precio.GaartCod = gaart.COD;
                precio.Cantidad = cantidad;
                precio.Precio = v_precio;
                precio.EsPrecioEspecial = v_esPrecioEspecial;
                precio.Descuento = v_porc;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[PreciosRepository.getPrecios] gaartCod = {gaartCod} ggcliprCod = {ggcliprCod} cantidad = {cantidad}", gaart.COD, ggclipr.COD, cantidad);
                precio.GgcliprCod = ggclipr.COD;
                precio.GaartCod = gaart.COD;
                precio.Cantidad = cantidad;
                precio.Precio = null;
                precio.EsPrecioEspecial = false;
                precio.Descuento = null;
            }
            return precio;
        }

        /// <summary>
        /// Counts the rows for the same filters that getListaTarifa sends, paging bounds included,
        /// but without P_ORDER_BY. Returns null when the count call fails or yields null.
        /// </summary>
        public virtual long? getTotalListaTarifa(AFVMStock filtroViewModel)
        {
            decimal? valor = null;

            try
            {
                valor = UtilidadesBd.Ejecutar(gConexion,
                                            (IDbTransaction p_tran) =>
                                            {
                                                // ListaParametros.Ejecutar receives the named
                                                // filters and calls back with an id_lisparam.
                                                // CUENTA_LISTA_STOCK gets only that id, not the
                                                // filters themselves, and the cast to decimal throws
                                                // if the id is null.
                                                IDbTransaction p_tran1 = p_tran;
                                                // The two boolean filters are sent as "S" or "N",
                                                // the same flag convention the list rows use for
                                                // TIENE_DOCS and the other flag columns.
                                                return ListaParametros.Ejecutar(p_tran1,
                                                        (IDbTransaction p, decimal? id_lisparam) =>
                                                        CUENTA_LISTA_STOCK(p_tran, (decimal)id_lisparam),
                                                        new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                                                        new ParamCar("P_GAALMNOM_COD", filtroViewModel.codigoAlmacen),
                                                        new ParamCar("P_PROCESO", filtroViewModel.proceso),
                                                        new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                                                        new ParamNum("P_GGCLIPR_COD", filtroViewModel.codClienteSeleccionado),
                                                        new ParamCar("P_IDIOMAS_COD", filtroViewModel.codigoIdioma),
                                                        new ParamCar("P_COD", filtroViewModel.codArticulo),
                                                        new ParamCar("P_DESCRIP", filtroViewModel.descripArticulo),
                                                        new ParamCar("P_SREFER", filtroViewModel.suReferencia),
                                                        new ParamCar("P_SDESCRIP", filtroViewModel.suDescripcion),
                                                        new ParamCar("P_HIST_SN", filtroViewModel.histSN),
                                                        new ParamCar("P_SOLO_CON_DOC_SN", filtroViewModel.soloConDocumento ? "S" : "N"),
                                                        new ParamCar("P_SOLO_CON_ESTRU_SN", filtroViewModel.soloConEstructuras ? "S" : "N"),
                                                        new ParamNum("P_PAGINA_INICIO", filtroViewModel.paginaInicio),
                                                        new ParamNum("P_PAGINA_FINAL", filtroViewModel.paginaFinal));
                                            });
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[PreciosRepository.getTotalListaTarifa] filtroViewModel = {@filtroViewModel}", filtroViewModel);
            }

            if (valor == null)
                return null;

            // The decimal count is turned into a long through its string form, so 125 becomes
            // 125L.
            return long.Parse(valor.ToString());
        }

        /// <summary>
        /// Returns one page of articles matching the filter, each carrying stock, agent warehouse
        /// data, customer price and tariff prices. If LISTA_STOCK returns nothing, the article list
        /// is empty. If an exception is thrown mid-loop, the list keeps only the articles built
        /// before the failure.
        /// </summary>
        public virtual Almacen getListaTarifa(AFVMStock filtroViewModel)
        {
            Almacen almacen = new Almacen();
            List<Articulo> articulos = new List<Articulo>();
            List<ILISTA_STOCK> stock = new List<ILISTA_STOCK>();

            try
            {
                // P_PAGINA_INICIO and P_PAGINA_FINAL bound the page. The count in
                // getTotalListaTarifa receives the same filters apart from P_ORDER_BY, so a filter
                // added here must also be added there, or the total and the page will disagree.
                stock = UtilidadesBd.Ejecutar(gConexion,
                                            (IDbTransaction p_tran) =>
                                            {
                                                IDbTransaction p_tran1 = p_tran;
                                                return ListaParametros.Ejecutar(p_tran1,
                                                        (IDbTransaction p, decimal? id_lisparam) =>
                                                        LISTA_STOCK(p_tran, (decimal)id_lisparam).ToList(),
                                                        new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                                                        new ParamCar("P_GAALMNOM_COD", filtroViewModel.codigoAlmacen),
                                                        new ParamCar("P_PROCESO", filtroViewModel.proceso),
                                                        new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                                                        new ParamNum("P_GGCLIPR_COD", filtroViewModel.codClienteSeleccionado),
                                                        new ParamCar("P_IDIOMAS_COD", filtroViewModel.codigoIdioma),
                                                        new ParamCar("P_COD", filtroViewModel.codArticulo),
                                                        new ParamCar("P_DESCRIP", filtroViewModel.descripArticulo),
                                                        new ParamCar("P_SREFER", filtroViewModel.suReferencia),
                                                        new ParamCar("P_SDESCRIP", filtroViewModel.suDescripcion),
                                                        new ParamCar("P_HIST_SN", filtroViewModel.histSN),
                                                        new ParamNum("P_PAGINA_INICIO", filtroViewModel.paginaInicio),
                                                        new ParamNum("P_PAGINA_FINAL", filtroViewModel.paginaFinal),
                                                        new ParamCar("P_SOLO_CON_DOC_SN", filtroViewModel.soloConDocumento ? "S" : "N"),
                                                        new ParamCar("P_SOLO_CON_ESTRU_SN", filtroViewModel.soloConEstructuras ? "S" : "N"),
                                                        new ParamCar("P_ORDER_BY", filtroViewModel.orderBy));
                                            });
                // The customer and the unit table are read once, and only when there are rows.
                // Both are then reused for every article in the loop.
                if (stock != null)
                {
                    if(stock.Count > 0)
                    {
                        IGGCLIPRRepository gGCLIPRRepository = new GGCLIPRRepository(gConexion, gDatos);
                        IGAUNITIPRepository gAUNITIPRepository = new GAUNITIPRepository(gConexion, gDatos);
                        // This customer provides the currency code and symbol copied onto every
                        // article, and it is the customer passed to getPrecios.
                        GGCLIPR ggclipr = gGCLIPRRepository.getClienteCompleto(filtroViewModel.codClienteSeleccionado);
                        List<GAUNITIP> unidades = gAUNITIPRepository.getUnidades();

                        foreach (var item in stock)
                        {
                            var articulo = new Articulo();

                            // Only the code, description and first unit are set on this GAART.
                            // getPrecios and getPreciosTarifa receive this partial object.
                            GAART DatosArticulo = new GAART
                            {
                                COD = item.COD,
                                DESCRIP = item.DESCRIP,
                                GAUNITIP_UNI1 = item.GAUNITIP_UNI1
                            };
                            articulo.DatosArticulo = DatosArticulo;

                            articulo.TipoArticulo = item.TIPO_ART;

                            GGPRERES SuRef = new GGPRERES
                            {
                                SREFER = item.SREF
                            };
                            articulo.SuREF = SuRef;

                            // When the article's unit is not in the unit table, the decimals are null.
                            int? v_n_decim = unidades.Where(p_cod => p_cod.COD == item.GAUNITIP_UNI1).FirstOrDefault()?.DECIMALES;

                            articulo.NumDecimales = v_n_decim;

                            // Null stock figures stay null, and non-null ones are formatted with
                            // the unit's decimals. Unlike ObtenerDatosAlmacenArticulo, this loop
                            // gives no default of 2, so null decimals reach FormatearNumero as
                            // they are.
                            decimal? v_c_exist1 = null;
                            if (item.C_EXIST1 != null)
                            {
                                v_c_exist1 = Utilidades.FormatearNumero(item.C_EXIST1, v_n_decim);
                            }

                            decimal? v_c_totped1 = null;
                            if (item.C_TOTPED1 != null)
                            {
                                v_c_totped1 = Utilidades.FormatearNumero(item.C_TOTPED1, v_n_decim);
                            }

                            decimal? v_c_totres1 = null;
                            if (item.C_TOTRES1 != null)
                            {
                                v_c_totres1 = Utilidades.FormatearNumero(item.C_TOTRES1, v_n_decim);
                            }

                            decimal? v_c_dispo1 = null;
                            if (item.C_DISPO1 != null)
                            {
                                v_c_dispo1 = Utilidades.FormatearNumero(item.C_DISPO1, v_n_decim);
                            }

                            // DatosAlmacen holds the figures from the list row itself.
                            // DatosAlmacenAgente below holds the fuller set read separately for
                            // the filter's warehouse.
                            GAALM DatosAlmacen = new GAALM
                            {
                                C_EXIST1 = Utilidades.FormatearNumero(v_c_exist1, v_n_decim),
                                C_TOTPED1 = Utilidades.FormatearNumero(v_c_totped1, v_n_decim),
                                C_TOTRES1 = Utilidades.FormatearNumero(v_c_totres1, v_n_decim),
                                C_DISPO1 = Utilidades.FormatearNumero(v_c_dispo1, v_n_decim)
                            };
                            articulo.DatosAlmacen = DatosAlmacen;

                            // Makes one OBTENER_DATOS_ALMACEN call per article, for the filter's
                            // codigoAlmacen. A failure there is logged inside and yields an empty
                            // GAALM, so the article is still added.
                            var v_almacenArticulo = ObtenerDatosAlmacenArticulo(filtroViewModel.codigoAlmacen, item.COD, v_n_decim);
                            articulo.DatosAlmacenAgente = v_almacenArticulo;

                            // Any value other than "S", null included, maps to false.
                            articulo.TieneDocumentos = item.TIENE_DOCS == "S";
                            articulo.TienePlanos = item.TIENE_PLANOS == "S";
                            articulo.TieneEstructura = item.TIENE_ESTRU == "S";

                            var gaart = DatosArticulo;

                            decimal? cantidad = null;
                            // A failure inside getPrecios is caught there, so the article still
                            // gets a Precios object and TienePrecEsp reads false.
                            var precio = getPrecios(ggclipr, gaart, cantidad);
                            articulo.Precios = precio;
                            articulo.GatarifaPrecio = item.GATARIFA_PRECIO;
                            articulo.DtoMedio = item.DTO_MEDIO;
                            articulo.MonedasCod = ggclipr.MONEDAS_COD;
                            articulo.MonedasSim = ggclipr.MONEDAS_SIM;
                            articulo.TienePrecEsp = precio.EsPrecioEspecial;
                            articulo.EsDeMiAlmacen = item.ES_DE_MI_ALMACEN_SN == "S";
                            articulo.Accesible = item.ACCESIBLE == "S";
                            articulo.Peso = item.PESO;
                            articulo.Clasi1 = item.GACLASIF_01;
                            articulo.Clasi2 = item.GACLASIF_02;
                            articulo.Clasi3 = item.GACLASIF_03;
                            articulo.Clasi4 = item.GACLASIF_04;
                            articulo.Clasi5 = item.GACLASIF_05;
                            // filtroViewModel.tarifas holds comma-separated tariff codes. If that
                            // lookup fails, ListaTarifas is null rather than an empty list.
                            List<GATARIFA> v_listaTarifas = getPreciosTarifa(gaart, filtroViewModel.tarifas);
                            articulo.ListaTarifas = v_listaTarifas;

                            articulos.Add(articulo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[PreciosRepository.getListaTarifa] filtroViewModel = {@filtroViewModel}", filtroViewModel);
            }
            almacen.Articulos = articulos;
            return almacen;
        }

        /// <summary>
        /// Reads the full stock figures for one article in one warehouse from
        /// OBTENER_DATOS_ALMACEN's out parameters. Each figure is formatted with p_n_decim, or with
        /// 2 when it is null. If the call throws, the returned GAALM has no fields set, not even
        /// the codes, because every assignment comes after the call.
        /// </summary>
        public virtual GAALM ObtenerDatosAlmacenArticulo(string p_gaalmnom_cod, string p_gaart_cod, int? p_n_decim)
        {
            GAALM v_almacen = new GAALM();

            try
            {
                decimal? v_c_exist1 = null;
                decimal? v_c_exist2 = null;
                decimal? v_c_stockmin = null;
                decimal? v_c_stockmax = null;
                decimal? v_c_stockreapr = null;
                decimal? v_c_totped1 = null;
                decimal? v_c_totped2 = null;
                decimal? v_c_totres1 = null;
                decimal? v_c_totres2 = null;
                decimal? v_c_dispo1 = null;
                decimal? v_c_areapr1 = null;

                // The out variables are filled inside the callback and read only after it returns.
                UtilidadesBd.Ejecutar(gConexion,
                        (IDbTransaction p_tran) =>
                        OBTENER_DATOS_ALMACEN(p_tran, gDatos.GRUPO, p_gaart_cod,
                        p_gaalmnom_cod, out v_c_exist1, out v_c_exist2,
                        out v_c_stockmin, out v_c_stockmax, out v_c_stockreapr,
                        out v_c_totped1, out v_c_totped2, out v_c_totres1,
                        out v_c_totres2, out v_c_dispo1, out v_c_areapr1));

                // The default is applied after the query, so it affects formatting only.
                if (p_n_decim == null)
                    p_n_decim = 2;

                v_almacen.EMPGRUPO_COD = gDatos.GRUPO;
                v_almacen.GAART_COD = p_gaart_cod;
                v_almacen.GAALMNOM_COD = p_gaalmnom_cod;
                v_almacen.C_EXIST1 = Utilidades.FormatearNumero(v_c_exist1, p_n_decim);
                v_almacen.C_EXIST2 = Utilidades.FormatearNumero(v_c_exist2, p_n_decim);
                v_almacen.C_STOCKMIN = Utilidades.FormatearNumero(v_c_stockmin, p_n_decim);
                v_almacen.C_STOCKMAX = Utilidades.FormatearNumero(v_c_stockmax, p_n_decim);
                v_almacen.C_STOCKREAPR = Utilidades.FormatearNumero(v_c_stockreapr, p_n_decim);
                v_almacen.C_TOTPED1 = Utilidades.FormatearNumero(v_c_totped1, p_n_decim);
                v_almacen.C_TOTPED2 = Utilidades.FormatearNumero(v_c_totped2, p_n_decim);
                v_almacen.C_TOTRES1 = Utilidades.FormatearNumero(v_c_totres1, p_n_decim);
                v_almacen.C_TOTRES2 = Utilidades.FormatearNumero(v_c_totres2, p_n_decim);
                v_almacen.C_DISPO1 = Utilidades.FormatearNumero(v_c_dispo1, p_n_decim);
                v_almacen.C_AREAPR1 = Utilidades.FormatearNumero(v_c_areapr1, p_n_decim);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GAALMRepository.ObtenerDatosAlmacen] p_gaalmnom_cod = {p_gaalmnom_cod} p_gaart_cod = {p_gaart_cod}", p_gaalmnom_cod, p_gaart_cod);
            }
            GAALM gAALM = v_almacen;
            return gAALM;
        }

        /// <summary>
        /// Looks up the article's price in each tariff code of p_tarifas. Split does not trim, so
        /// "T1, T2" asks for " T2" with a leading space. Codes without a price are left out: for
        /// "T1,T2" where only T1 has a price, the result holds one GATARIFA. An empty tariff list
        /// or article code returns an empty list, while an exception returns null and drops the
        /// entries already gathered.
        /// </summary>
        public virtual List<GATARIFA> getPreciosTarifa(GAART gaart, string p_tarifas)
        {
            List<GATARIFA> v_listaPrecios = new List<GATARIFA>();

            try
            {
                if (!string.IsNullOrEmpty(p_tarifas) && !string.IsNullOrEmpty(gaart.COD))
                {
                    string[] v_listaTarifa = p_tarifas.Split(',');
                    for (int i = 0; i < v_listaTarifa.Length; i++)
                    {
                        string v_tarifa = v_listaTarifa[i];
                        decimal? v_precio = null;
                        string v_moneda = null;
                        string v_simbolo = null;
                        UtilidadesBd.Ejecutar(gConexion,
                            (IDbTransaction p_tran) =>
                            {
                                // A separate Ejecutar call per code reads the price, the tariff's
                                // own currency and that currency's symbol together.
                                v_precio = DAME_GATARIFA_PRECIO(p_tran, gDatos.GRUPO, gaart.COD, v_tarifa);
                                v_moneda = Gatarifa_pkg.DAME_MONEDA_TARIFA(p_tran, gDatos.GRUPO, v_tarifa, null, null);
                                v_simbolo = Monedas_pkg.DAME_SIMBOLO(p_tran, v_moneda);
                            });
                        if (v_precio != null)
                        {
                            var gatarifa = new GATARIFA
                            {
                                EMPGRUPO_COD = gDatos.GRUPO,
                                GAART_COD = gaart.COD,
                                GATARIFTIP_COD = v_tarifa,
                                VALOR = v_precio,
                                MONEDA = v_moneda,
                                SIMBOLO = v_simbolo
                            };
                            v_listaPrecios.Add(gatarifa);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                v_listaPrecios = null;
                Log.Error(ex, "[PreciosRepository.getPreciosTarifa] gaart = {@gaart} tarifas = {tarifas}", gaart, p_tarifas);
            }

            return v_listaPrecios;
        }
    }
}
