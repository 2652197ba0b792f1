/*
 * Reads a group's warehouse stock through the Cs_b2b_gaalm_pkg calls, shapes the rows into Almacen
 * and Articulo objects, and saves an item's minimum and replenishment stock levels. Each read
 * turns the filter view model's fields into named parameters and runs them through
 * UtilidadesBd.Ejecutar on the connection stored by the constructor. Group, company and TIPO_VC
 * values come from the stored DatosAplicacion, not from the filter. Both list methods call
 * ObtenerDatosAlmacenArticulo once per returned row, so each listed item adds one more call on the
 * same connection. Every read logs and swallows errors, returning null, a partial list or a blank
 * GAALM, while the save logs and rethrows.
 */
using Dalrazo.B2B.ViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Holds no state beyond the connection and application data, and builds its helper
    /// repositories inside the list methods, handing each of them the same two objects.
    /// </summary>
    public class GAALMRepository : IGAALMRepository
    {
        /// <summary>
        /// Every query and update in this class runs on this connection; the unit and price
        /// repositories created in the list methods receive it too.
        /// </summary>
        private IDbConnection gConexion = null;
        /// <summary>
        /// Supplies GRUPO to every call, TIPO_VC to all four filtered reads, and EMPRESA only to
        /// the two replenishment reads.
        /// </summary>
        private DatosAplicacion gDatos = null;

        /// <summary>
        /// Stores both arguments as given with no null check, so a missing connection or data
        /// object only shows up when a method first uses it.
        /// </summary>
        public GAALMRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            this.gConexion = v_conexion;
            this.gDatos = v_datos;
        }

        /// <summary>
        /// Obtiene el total del listado del stock
        /// </summary>
        /// <param name="filtroViewModel">viewModel con los filtros</param>
        public virtual long? getTotalListaStock(AFVMStock filtroViewModel)
        {
            // Stays null if the call throws, so a failed count comes back as null rather than as
            // zero.
            decimal? v_num = null;
            try
            {
                // ListaParametros.Ejecutar takes the named parameters and hands the lambda an
                // id_lisparam, which is passed to CUENTA_LISTA_STOCK in place of the values. This
                // filter list must match getListaStock's, less P_ORDER_BY, so the total counts the
                // same rows the pages show. A null page bound is sent as a null decimal; a bound
                // of 3 is cast to int and sent as 3m. The two booleans become "S" or "N".
                v_num = UtilidadesBd.Ejecutar(
                    gConexion,
                    new UtilidadesBd.Consulta<decimal?>(
                        p_tran => ListaParametros.Ejecutar(
                               p_tran,
                               (p, id_lisparam) => Cs_b2b_gaalm_pkg.CUENTA_LISTA_STOCK(p_tran, id_lisparam),
                               new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                               new ParamCar("P_GAALMNOM_COD", filtroViewModel.codigoAlmacen),
                               new ParamCar("P_PROCESO", filtroViewModel.proceso),
                               new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                               new ParamCar("P_IDIOMAS_COD", filtroViewModel.codigoIdioma),
                               new ParamCar("P_COD", filtroViewModel.codArticulo),
                               new ParamCar("P_DESCRIP", filtroViewModel.descripArticulo),
                               new ParamCar("P_SDESCRIP", filtroViewModel.suDescripcion),
                               new ParamCar("P_HIST_SN", filtroViewModel.histSN),
                               new ParamNum("P_PAGINA_INICIO", filtroViewModel.paginaInicio == null ? (decimal?)null : (decimal)(int)filtroViewModel.paginaInicio),
                               new ParamNum("P_PAGINA_FINAL", filtroViewModel.paginaFinal == null ? (decimal?)null : (decimal)(int)filtroViewModel.paginaFinal),
                               new ParamCar("P_SOLO_CON_DOC_SN", filtroViewModel.soloConDocumento ? "S" : "N"),
                               new ParamCar("P_SOLO_CON_ESTRU_SN", filtroViewModel.soloConEstructuras ? "S" : "N")
                            )
                        )
                    );
            }
            catch (Exception eEX)
            {
                // Logs the whole filter object and carries on, leaving v_num null.
                CTI.Utilities.Log.Log.Error(eEX, "[GAALMRepository.getTotalListaStock] filtroViewModel = {@filtroViewModel}", filtroViewModel);
            }
            // Converts through the decimal's text: a count of 42 becomes "42" and then 42L; a null
            // count stays null.
            long? v_total = v_num.HasValue ? long.Parse(v_num.ToString()) : (long?)null;
            return v_total;
        }

        /// <summary>
        /// Obtiene el listado del stock
        /// </summary>
        /// <param name="filtroViewModel">viewModel con los filtros</param>
        public virtual Almacen getListaStock(AFVMStock filtroViewModel)
        {
            // Created before the try so an Almacen is always returned; its Articulos holds
            // whatever items were finished before any failure, for example the first four if the
            // fifth row throws.
            Almacen v_almacen = new Almacen();
            List<Articulo> v_listado = new List<Articulo>();
            List<Cs_b2b_gaalm_pkg.ILISTA_STOCK> v_data = new List<Cs_b2b_gaalm_pkg.ILISTA_STOCK>();
            try
            {
                // Takes the same filters as getTotalListaStock plus P_ORDER_BY; ToList reads every
                // row inside the lambda, before Ejecutar returns.
                v_data = UtilidadesBd.Ejecutar(
                    gConexion,
                    new UtilidadesBd.Consulta<List<Cs_b2b_gaalm_pkg.ILISTA_STOCK>>(
                        p_tran => ListaParametros.Ejecutar(
                               p_tran,
                               (p, id_lisparam) => Cs_b2b_gaalm_pkg.LISTA_STOCK(p_tran, id_lisparam).ToList(),
                               new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                               new ParamCar("P_GAALMNOM_COD", filtroViewModel.codigoAlmacen),
                               new ParamCar("P_PROCESO", filtroViewModel.proceso),
                               new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                               new ParamCar("P_IDIOMAS_COD", filtroViewModel.codigoIdioma),
                               new ParamCar("P_COD", filtroViewModel.codArticulo),
                               new ParamCar("P_DESCRIP", filtroViewModel.descripArticulo),
                               new ParamCar("P_SDESCRIP", filtroViewModel.suDescripcion),
                               new ParamCar("P_HIST_SN", filtroViewModel.histSN),
                               new ParamNum("P_PAGINA_INICIO", filtroViewModel.paginaInicio == null ? (decimal?)null : (decimal)(int)filtroViewModel.paginaInicio),
                               new ParamNum("P_PAGINA_FINAL", filtroViewModel.paginaFinal == null ? (decimal?)null : (decimal)(int)filtroViewModel.paginaFinal),
                               new ParamCar("P_SOLO_CON_DOC_SN", filtroViewModel.soloConDocumento ? "S" : "N"),
                               new ParamCar("P_SOLO_CON_ESTRU_SN", filtroViewModel.soloConEstructuras ? "S" : "N"),
                               new ParamCar("P_ORDER_BY", filtroViewModel.orderBy)
                            )
                        )
                    );

                // A null result and an empty result both skip the loop and give an Almacen with no
                // items, so the unit and price repositories are only built when there are rows.
                if (v_data != null)
                {
                    if (v_data.Count > 0)
                    {
                        // Both helpers share this repository's connection and application data.
                        IPreciosRepository IPrecios = new PreciosRepository(gConexion, gDatos);
                        IGAUNITIPRepository IGAUNITIP = new GAUNITIPRepository(gConexion, gDatos);
                        // Loaded once for the whole page and then searched per row, instead of one
                        // unit lookup per item.
                        List<GAUNITIP> _LstUnidades = IGAUNITIP.getUnidades();

                        // Each row becomes one Articulo, added in the order the rows were
                        // returned.
                        foreach (Cs_b2b_gaalm_pkg.ILISTA_STOCK v_iArticulo in v_data)
                        {
                            Articulo v_articulo = new Articulo();
                            // Only code, description and base unit are copied; this same GAART is
                            // the item passed to getPreciosTarifa below.
                            GAART v_gaart = new GAART { COD = v_iArticulo.COD, DESCRIP = v_iArticulo.DESCRIP, GAUNITIP_UNI1 = v_iArticulo.GAUNITIP_UNI1 };
                            v_articulo.DatosArticulo = v_gaart;
                            v_articulo.TipoArticulo= v_iArticulo.TIPO_ART;
                            // When no unit matches the item's GAUNITIP_UNI1, the decimals are null.
                            // A null DECIMALES is passed on as null to FormatearNumero and
                            // to ObtenerDatosAlmacenArticulo, which then falls back to 2 decimals.
                            int? v_decimales = _LstUnidades.Where(p_cod => p_cod.COD == v_iArticulo.GAUNITIP_UNI1).FirstOrDefault()?.DECIMALES;
                            v_articulo.NumDecimales = v_decimales;

                            // Each of the four row quantities is formatted only when present; a
                            // null quantity stays null in DatosAlmacen.
                            decimal? v_c_exist1 = null;
                            if (v_iArticulo.C_EXIST1 != null)
                            {
                                v_c_exist1 = Utilidades.FormatearNumero(v_iArticulo.C_EXIST1, v_decimales);
                            }
                            decimal? v_c_totped1 = null;
                            if (v_iArticulo.C_TOTPED1 != null)
                            {
                                v_c_totped1 = Utilidades.FormatearNumero(v_iArticulo.C_TOTPED1, v_decimales);
                            }
                            decimal? v_c_totres1 = null;
                            if (v_iArticulo.C_TOTRES1 != null)
                            {
                                v_c_totres1 = Utilidades.FormatearNumero(v_iArticulo.C_TOTRES1, v_decimales);
                            }
                            decimal? v_c_dispo1 = null;
                            if (v_iArticulo.C_DISPO1 != null)
                            {
                                v_c_dispo1 = Utilidades.FormatearNumero(v_iArticulo.C_DISPO1, v_decimales);
                            }

                            // These quantities come from the list row itself, while
                            // DatosAlmacenAgente below is fetched separately with the full set of
                            // stock fields.
                            GAALM v_gaalm = new GAALM
                            {
                                C_EXIST1 = Utilidades.FormatearNumero(v_c_exist1, v_decimales),
                                C_TOTPED1 = Utilidades.FormatearNumero(v_c_totped1, v_decimales),
                                C_TOTRES1 = Utilidades.FormatearNumero(v_c_totres1, v_decimales),
                                C_DISPO1 = Utilidades.FormatearNumero(v_c_dispo1, v_decimales)
                            };
                            v_articulo.DatosAlmacen = v_gaalm;

                            // One extra call per row, using the filter's warehouse code rather
                            // than a code from the row; if that lookup fails, the item keeps an
                            // empty GAALM instead of being dropped.
                            v_articulo.DatosAlmacenAgente = ObtenerDatosAlmacenArticulo(filtroViewModel.codigoAlmacen, v_iArticulo.COD, v_decimales);

                            // Flags arrive as text; anything other than exactly "S", including
                            // null, "N" or lowercase "s", becomes false.
                            v_articulo.TieneDocumentos = v_iArticulo.TIENE_DOCS == "S";
                            v_articulo.TienePlanos = v_iArticulo.TIENE_PLANOS == "S";
                            v_articulo.TieneEstructura = v_iArticulo.TIENE_ESTRU == "S";
                            v_articulo.EsDeMiAlmacen = v_iArticulo.ES_DE_MI_ALMACEN_SN == "S";
                            // Prices are looked up per item for the tariffs listed in the filter,
                            // one more repository call for each row.
                            List<GATARIFA> v_preciosTarifa = IPrecios.getPreciosTarifa(v_gaart, filtroViewModel.tarifas);
                            v_articulo.ListaTarifas = v_preciosTarifa;
                            v_articulo.Accesible = v_iArticulo.ACCESIBLE == "S";
                            v_articulo.Peso = v_iArticulo.PESO;
                            v_articulo.Clasi1 = v_iArticulo.GACLASIF_01;
                            v_articulo.Clasi2 = v_iArticulo.GACLASIF_02;
                            v_articulo.Clasi3 = v_iArticulo.GACLASIF_03;
                            v_articulo.Clasi4 = v_iArticulo.GACLASIF_04;
                            v_articulo.Clasi5 = v_iArticulo.GACLASIF_05;

                            // The item is added only after all its fields are set, so a failure
                            // part way through a row leaves that row out while earlier rows are
                            // kept.
                            v_listado.Add(v_articulo);
                        }
                    }
                }
            }
            catch (Exception eEX)
            {
                // Logs and swallows the error; the method still returns the items built so far.
                CTI.Utilities.Log.Log.Error(eEX, "[GAALMRepository.getListaStock] filtroViewModel = {@filtroViewModel}", filtroViewModel);
            }
            v_almacen.Articulos = v_listado;
            return v_almacen;
        }

        /// <summary>
        /// Obtiene el total del listado de reaprovisiona
        /// </summary>
        /// <param name="filtroViewModel">viewModel con los filtros</param>
        public virtual long? getTotalListaReaprovisiona(AFVMRoturaStock filtroViewModel)
        {
            // Stays null if the call throws, so a failed count is returned as null, not zero.
            decimal? v_num = null;
            try
            {
                // Replenishment filters: both booleans become "S" or "N", the company code comes
                // from gDatos, and a null selected customer is sent as null, while a code of 1050
                // is cast to int and sent as 1050m. This list must match getListaReaprovisiona's,
                // which adds P_ORDER_BY and the two page bounds, so the total describes the same
                // rows.
                v_num = UtilidadesBd.Ejecutar(
                    gConexion,
                    new UtilidadesBd.Consulta<decimal?>(
                        p_tran => ListaParametros.Ejecutar(
                               p_tran,
                               (p, id_lisparam) => Cs_b2b_gaalm_pkg.CUENTA_LISTA_REAPROVISIONA(p_tran, id_lisparam),
                               new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                               new ParamCar("P_PROCESO", filtroViewModel.proceso),
                               new ParamCar("P_GAALMNOM_COD", filtroViewModel.codigoAlmacen),
                               new ParamCar("P_SOLO_MI_ALMACEN_SN", filtroViewModel.soloMiAlmacen ? "S" : "N"),
                               new ParamCar("P_SOLO_STOCK_MIN_SN", filtroViewModel.soloStockMinimo ? "S" : "N"),
                               new ParamCar("P_EMP_COD", gDatos.EMPRESA),
                               new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                               new ParamNum("P_GGCLIPR_COD", filtroViewModel.codClienteSeleccionado == null ? (decimal?)null : (decimal)(int)filtroViewModel.codClienteSeleccionado),
                               new ParamCar("P_IDIOMAS_COD", filtroViewModel.codigoIdioma),
                               new ParamCar("P_COD", filtroViewModel.codArticulo),
                               new ParamCar("P_DESCRIP", filtroViewModel.descripArticulo),
                               new ParamCar("P_SREFER", filtroViewModel.suReferencia),
                               new ParamCar("P_SDESCRIP", filtroViewModel.suDescripcion),
                               new ParamCar("P_HIST_SN", filtroViewModel.histSN))
                        )
                    );
            }
            catch (Exception eEX)
            {
                // Logs the filter and carries on, so the method returns null.
                CTI.Utilities.Log.Log.Error(eEX, "[GAALMRepository.getTotalListaReaprovisiona] filtroViewModel = {@filtroViewModel}", filtroViewModel);
            }
            long? v_total = v_num.HasValue ? long.Parse(v_num.ToString()) : (long?)null;
            return v_total;
        }

        /// <summary>
        /// Obtiene el listado del reaprovisionar
        /// </summary>
        /// <param name="filtroViewModel">viewModel con los filtros</param>
        public virtual Almacen getListaReaprovisiona(AFVMRoturaStock filtroViewModel)
        {
            // Same contract as getListaStock: an Almacen is always returned, holding the items
            // finished before any failure.
            Almacen v_almacen = new Almacen();
            List<Articulo> v_listado = new List<Articulo>();
            List<Cs_b2b_gaalm_pkg.ILISTA_REAPROVISIONA> v_data = new List<Cs_b2b_gaalm_pkg.ILISTA_REAPROVISIONA>();
            try
            {
                // Takes the count's filters plus the sort order and page bounds; null bounds go as
                // null decimals.
                v_data = UtilidadesBd.Ejecutar(
                    gConexion,
                    new UtilidadesBd.Consulta<List<Cs_b2b_gaalm_pkg.ILISTA_REAPROVISIONA>>(
                        p_tran => ListaParametros.Ejecutar(
                               p_tran,
                               (p, id_lisparam) => Cs_b2b_gaalm_pkg.LISTA_REAPROVISIONA(p_tran, id_lisparam).ToList(),
                               new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                               new ParamCar("P_PROCESO", filtroViewModel.proceso),
                               new ParamCar("P_GAALMNOM_COD", filtroViewModel.codigoAlmacen),
                               new ParamCar("P_SOLO_MI_ALMACEN_SN", filtroViewModel.soloMiAlmacen ? "S" : "N"),
                               new ParamCar("P_SOLO_STOCK_MIN_SN", filtroViewModel.soloStockMinimo ? "S" : "N"),
                               new ParamCar("P_EMP_COD", gDatos.EMPRESA),
                               new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                               new ParamNum("P_GGCLIPR_COD", filtroViewModel.codClienteSeleccionado == null ? (decimal?)null : (decimal)(int)filtroViewModel.codClienteSeleccionado),
                               new ParamCar("P_IDIOMAS_COD", filtroViewModel.codigoIdioma),
                               new ParamCar("P_COD", filtroViewModel.codArticulo),
                               new ParamCar("P_DESCRIP", filtroViewModel.descripArticulo),
                               new ParamCar("P_SREFER", filtroViewModel.suReferencia),
                               new ParamCar("P_SDESCRIP", filtroViewModel.suDescripcion),
                               new ParamCar("P_HIST_SN", filtroViewModel.histSN),
                               new ParamCar("P_ORDER_BY", filtroViewModel.orderBy),
                               new ParamNum("P_PAGINA_INICIO", filtroViewModel.paginaInicio == null ? (decimal?)null : (decimal)(int)filtroViewModel.paginaInicio),
                               new ParamNum("P_PAGINA_FINAL", filtroViewModel.paginaFinal == null ? (decimal?)null : (decimal)(int)filtroViewModel.paginaFinal)
                            )
                        )
                    );

                // A null or empty result skips the loop, so no unit lookup is made and the list
                // stays empty.
                if (v_data != null)
                {
                    if (v_data.Count > 0)
                    {
                        // No price repository is built here; price and average discount come
                        // straight from the row as GATARIFA_PRECIO and DTO_MEDIO.
                        IGAUNITIPRepository IGAUNITIP = new GAUNITIPRepository(gConexion, gDatos);
                        List<GAUNITIP> _LstUnidades = IGAUNITIP.getUnidades();

                        foreach (Cs_b2b_gaalm_pkg.ILISTA_REAPROVISIONA reapr in v_data)
                        {
                            Articulo v_articulo = new Articulo();
                            GAART v_gaart = new GAART { COD = reapr.COD, DESCRIP = reapr.DESCRIP, GAUNITIP_UNI1 = reapr.GAUNITIP_UNI1 };
                            v_articulo.DatosArticulo = v_gaart;
                            // The row's SREF is wrapped in a GGPRERES only to fill SuREF; no other
                            // field of it is set.
                            GGPRERES v_ggpreres = new GGPRERES { SREFER = reapr.SREF };
                            v_articulo.SuREF = v_ggpreres;
                            // When no unit matches the item's GAUNITIP_UNI1, the decimals are null.
                            int? v_decimales = _LstUnidades.Where(p_cod => p_cod.COD == reapr.GAUNITIP_UNI1).FirstOrDefault()?.DECIMALES;
                            v_articulo.NumDecimales = v_decimales;

                            // As in the stock list, each quantity is formatted only when the row
                            // has a value; null stays null.
                            decimal? v_c_exist1 = null;
                            if (reapr.C_EXIST1 != null)
                            {
                                v_c_exist1 = Utilidades.FormatearNumero(reapr.C_EXIST1, v_decimales);
                            }
                            decimal? v_c_totped1 = null;
                            if (reapr.C_TOTPED1 != null)
                            {
                                v_c_totped1 = Utilidades.FormatearNumero(reapr.C_TOTPED1, v_decimales);
                            }
                            decimal? v_c_totres1 = null;
                            if (reapr.C_TOTRES1 != null)
                            {
                                v_c_totres1 = Utilidades.FormatearNumero(reapr.C_TOTRES1, v_decimales);
                            }
                            decimal? v_c_dispo1 = null;
                            if (reapr.C_DISPO1 != null)
                            {
                                v_c_dispo1 = Utilidades.FormatearNumero(reapr.C_DISPO1, v_decimales);
                            }

                            GAALM v_gaalm = new GAALM
                            {
                                C_EXIST1 = Utilidades.FormatearNumero(v_c_exist1, v_decimales),
                                C_TOTPED1 = Utilidades.FormatearNumero(v_c_totped1, v_decimales),
                                C_TOTRES1 = Utilidades.FormatearNumero(v_c_totres1, v_decimales),
                                C_DISPO1 = Utilidades.FormatearNumero(v_c_dispo1, v_decimales)
                            };
                            v_articulo.DatosAlmacen = v_gaalm;

                            // One extra call per row with the filter's warehouse code; a failed
                            // lookup leaves an empty GAALM on the item rather than dropping it.
                            v_articulo.DatosAlmacenAgente = ObtenerDatosAlmacenArticulo(filtroViewModel.codigoAlmacen, reapr.COD, v_decimales);

                            // Only these two flags are read here, so TieneDocumentos, TienePlanos,
                            // TieneEstructura and ListaTarifas keep their default values on
                            // replenishment items.
                            v_articulo.EsDeMiAlmacen = reapr.ES_DE_MI_ALMACEN_SN == "S";
                            v_articulo.Accesible = reapr.ACCESIBLE == "S";
                            v_articulo.Peso = reapr.PESO;
                            v_articulo.Clasi1 = reapr.GACLASIF_01;
                            v_articulo.Clasi2 = reapr.GACLASIF_02;
                            v_articulo.Clasi3 = reapr.GACLASIF_03;
                            v_articulo.Clasi4 = reapr.GACLASIF_04;
                            v_articulo.Clasi5 = reapr.GACLASIF_05;
                            v_articulo.GatarifaPrecio = reapr.GATARIFA_PRECIO;
                            v_articulo.DtoMedio = reapr.DTO_MEDIO;
                            // Reached only when every field above was set, so a row that fails
                            // part way is not added.
                            v_listado.Add(v_articulo);
                        }
                    }
                }
            }
            catch (Exception eEX)
            {
                // Logs and swallows; the items built before the failure are still returned.
                CTI.Utilities.Log.Log.Error(eEX, "[GAALMRepository.getListaReaprovisiona] filtroViewModel = {@filtroViewModel}", filtroViewModel);
            }
            v_almacen.Articulos = v_listado;
            return v_almacen;
        }

        /// <summary>
        /// Guarda el valor del control de reaprovisionamiento y el mínimo
        /// </summary>
        public virtual void ActualizarDatosReaprovision(string p_gaalmnom_cod, string p_gaart_cod, decimal? p_stock_minimo, decimal? p_stock_reaprovisiona)
        {
            // Values are passed by position with the group from gDatos first; a null minimum or
            // replenishment value is handed on as null.
            try
            {
                UtilidadesBd.Ejecutar(
                    gConexion,
                    new UtilidadesBd.Accion(
                        p_tran => Cs_b2b_gaalm_pkg.DATOS_REAPROVISION_ACTUALIZAR(
                            p_tran,
                            gDatos.GRUPO,
                            p_gaalmnom_cod,
                            p_gaart_cod,
                            p_stock_minimo,
                            p_stock_reaprovisiona
                            )
                        )
                    );
            }
            catch (Exception eEX)
            {
                CTI.Utilities.Log.Log.Error(eEX, "[GAALMRepository.ActualizarDatosReaprovision] p_gaalmnom_cod = {p_gaalmnom_cod} p_gaart_cod = {p_gaart_cod} p_stock_minimo = {p_stock_minimo} p_stock_reaprovisiona = {p_stock_reaprovisiona}", p_gaalmnom_cod, p_gaart_cod, p_stock_minimo, p_stock_reaprovisiona);
                // Rethrows after logging, unlike the read methods, so a failed save reaches the
                // caller instead of looking as if it succeeded.
                throw;
            }
        }

        /// <summary>
        /// Obtiene los datos de almacen del artículo
        /// </summary>
        public virtual GAALM ObtenerDatosAlmacenArticulo(string p_gaalmnom_cod, string p_gaart_cod, int? p_n_decim)
        {
            // Returned even when the lookup throws, so callers get a GAALM with unset fields
            // rather than null.
            GAALM v_gaalm = new GAALM { };
            try
            {
                // Locals are needed because C# cannot pass properties of v_gaalm as out arguments;
                // OBTENER_DATOS_ALMACEN fills these and they are copied across below.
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

                // Argument order here is article code before warehouse code, the reverse of this
                // method's own parameter order.
                UtilidadesBd.Ejecutar(
                    gConexion,
                    new UtilidadesBd.Accion(
                        p_tran => Cs_b2b_gaalm_pkg.OBTENER_DATOS_ALMACEN(
                            p_tran,
                            gDatos.GRUPO,
                            p_gaart_cod,
                            p_gaalmnom_cod,
                            out v_c_exist1,
                            out v_c_exist2,
                            out v_c_stockmin,
                            out v_c_stockmax,
                            out v_c_stockreapr,
                            out v_c_totped1,
                            out v_c_totped2,
                            out v_c_totres1,
                            out v_c_totres2,
                            out v_c_dispo1,
                            out v_c_areapr1
                            )
                        )
                    );

                // Only null is replaced, so a unit with 0 decimals keeps 0; the chosen precision
                // then applies to all eleven quantities alike.
                if (p_n_decim == null) p_n_decim = 2;

                // The key fields come from the inputs and gDatos, not from the call, and are set
                // only after the call succeeded; on failure they stay unset.
                v_gaalm.EMPGRUPO_COD = gDatos.GRUPO;
                v_gaalm.GAART_COD = p_gaart_cod;
                v_gaalm.GAALMNOM_COD = p_gaalmnom_cod;
                v_gaalm.C_EXIST1 = Utilidades.FormatearNumero(v_c_exist1, p_n_decim);
                v_gaalm.C_EXIST2 = Utilidades.FormatearNumero(v_c_exist2, p_n_decim);
                v_gaalm.C_STOCKMIN = Utilidades.FormatearNumero(v_c_stockmin, p_n_decim);
                v_gaalm.C_STOCKMAX = Utilidades.FormatearNumero(v_c_stockmax, p_n_decim);
                v_gaalm.C_STOCKREAPR = Utilidades.FormatearNumero(v_c_stockreapr, p_n_decim);
                v_gaalm.C_TOTPED1 = Utilidades.FormatearNumero(v_c_totped1, p_n_decim);
                v_gaalm.C_TOTPED2 = Utilidades.FormatearNumero(v_c_totped2, p_n_decim);
                v_gaalm.C_TOTRES1 = Utilidades.FormatearNumero(v_c_totres1, p_n_decim);
                v_gaalm.C_TOTRES2 = Utilidades.FormatearNumero(v_c_totres2, p_n_decim);
                v_gaalm.C_DISPO1 = Utilidades.FormatearNumero(v_c_dispo1, p_n_decim);
                v_gaalm.C_AREAPR1 = Utilidades.FormatearNumero(v_c_areapr1, p_n_decim);

            }
            catch (Exception eEX)
            {
                // Logs the two codes and swallows the error, so the blank GAALM created at the top
                // is returned.
                CTI.Utilities.Log.Log.Error(eEX, "[GAALMRepository.ObtenerDatosAlmacen] p_gaalmnom_cod = {p_gaalmnom_cod} p_gaart_cod = {p_gaart_cod}", p_gaalmnom_cod, p_gaart_cod);
            }
            return v_gaalm;
        }
    }
}
