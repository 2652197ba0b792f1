/*
 * Reads invoice data for a B2B portal through database package calls, and every query is scoped by
 * the group, company and ledger type held in the DatosAplicacion given to the constructor. The
 * count, sum and list methods take the same filter object, and each first turns a named parameter
 * into a quoted, comma-separated series string through GetParametro. The list and single-invoice
 * readers map database rows into Factura, FACTURAS, FACTUTIPO, TEFECT, FPAGO and GGCLIPR objects.
 * They translate invoice-type and effect descriptions whenever the language is not CAS. Database
 * failures are logged and turned into a default return value (zero, null, an empty string or a
 * partial list) rather than thrown.
 */
namespace Dalrazo.b2b.models
{
    using CTI.Utilities.Log;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Dalrazo.B2B.ViewModels;
    
    public class FACTURASRepository : IFACTURASRepository
    {       
        /// <summary>
        /// Connection handed to UtilidadesBd.Ejecutar on every query; this class never opens or
        /// closes it itself.
        /// </summary>
        private IDbConnection gConexion = null;
        /// <summary>
        /// Session data whose GRUPO, EMPRESA and TIPO_VC values scope every invoice query; TIPO_VC
        /// is also a key in the invoice-type translation lookup.
        /// </summary>
        private DatosAplicacion gDatos = null;

        /// <summary>
        /// datos conexión bbdd y usuario
        /// </summary>
        /// <param name="v_conexion"></param>
        /// <param name="v_datos"></param>
        public FACTURASRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            this.gConexion = v_conexion;
            gDatos = v_datos;
        }

        /// <summary>
        /// Funcion que calcula el total de las facturas
        /// </summary>
        /// <param name="filtroViewModel"></param>
        /// <param name="parametro"></param>
        /// <returns></returns>
        public Nullable<long> facturasTotales(VFVMFacturas filtroViewModel, string parametro)
        {
            Nullable<DateTime> fecha;
            // Starts at zero so that a failed query still returns 0 rather than null, even though
            // the return type is nullable.
            long total = 0;
            // fecha stays null and is the value sent for a missing date bound; it gives the
            // conditional expressions below a Nullable<DateTime> branch so they compile with
            // DateTime.Parse on the other side.
            fecha = null;
            string serieFacturasEx = "";

            try
            {
                // Converts the named parameter into the quoted series string sent as a filter
                // argument; if that fails it yields an empty string and the count still runs.
                serieFacturasEx = GetParametro(parametro);

                // The package result is turned into text and parsed as a long, so a result that is
                // not a whole number throws and is caught below, leaving total at 0. Date strings
                // go through DateTime.Parse with the current culture, and an empty or null string
                // sends null instead. soloImpagadas sends S only when it equals true, and N
                // otherwise.
                total = long.Parse(UtilidadesBd.Ejecutar(this.gConexion, (p_tran) =>
                Cs_b2b_fac_pkg.CONTAR_FACTURAS(p_tran, this.gDatos.GRUPO, this.gDatos.EMPRESA, this.gDatos.TIPO_VC, filtroViewModel.selectedTipoDocumento, filtroViewModel.numeroDocumento, filtroViewModel.codCliente,
                (string.IsNullOrEmpty(filtroViewModel.fechaDesde)) ? fecha : DateTime.Parse(filtroViewModel.fechaDesde),
                (string.IsNullOrEmpty(filtroViewModel.fechaHasta)) ? fecha : DateTime.Parse(filtroViewModel.fechaHasta),
                filtroViewModel.selectedEstado,
                filtroViewModel.codAgente,
                filtroViewModel.referencia, serieFacturasEx, filtroViewModel.selectedTipoDocumentoOrigen, filtroViewModel.numeroDocumentoOrigen, (filtroViewModel.soloImpagadas == true ? "S" : "N")
                )).ToString());
            }
            catch (Exception e)
            {
                // Logs the whole filter object as structured data; the method then returns 0.
                Log.Error(e, "[FACTURASRepository.facturasTotales] filtroViewModel = {@filtroViewModel}", filtroViewModel);

            }

            return total;
        }

        /// <summary>
        /// Funcion que llama a la funcion para obtener todas las facturas
        /// </summary>
        /// <param name="filtroViewModel"></param>
        /// <returns></returns>
        public List<Factura> verFacturas(VFVMFacturas filtroViewModel, string idioma, string parametro)
        {
            // Returns whatever ObtenerFacturas yields: null if the query failed, or an empty list
            // when nothing matched.
            List<Factura> lifacturas = null;
            lifacturas = ObtenerFacturas(filtroViewModel, idioma, parametro);
            return lifacturas;
        }

        /// <summary>
        /// Funcion que obtiene el importe total de las facturas
        /// </summary>
        /// <param name="filtroViewModel"></param>
        /// <returns></returns>
        public FACTURATOTAL importeTotalFacturas(VFVMFacturas filtroViewModel, string parametro)
        {
            // Remains null unless SUMAR_TOTAL returns a value, and a null total is what makes the
            // method return null.
            Nullable<decimal> total = null;
            string simbolo = "";
            string monedasCod = "";
            string serieFacturasEx = "";
            Nullable<DateTime> fecha;

            fecha = null;
            // Stays null unless a currency code and a sum are both found, so callers get null both
            // when there is no data and when a call fails.
            FACTURATOTAL factTotal = null;

            try
            {
                // Same series conversion as in facturasTotales, so the sum is filtered like the
                // count and the list.
                serieFacturasEx = GetParametro(parametro);

                //OBTENEMOS lA MONEDA POR DEFECTO DEL CLIENTE
                monedasCod = UtilidadesBd.Ejecutar(this.gConexion, (p_tran) =>
                Ggemp_pkg.DAME_MONEDA(p_tran, this.gDatos.GRUPO, this.gDatos.EMPRESA));

                // Without a currency code for the group and company, neither the sum nor the
                // symbol is queried and null is returned.
                if (!string.IsNullOrEmpty(monedasCod))
                {
                    //OBTENEMOS EL SUMATORIO
                    total = UtilidadesBd.Ejecutar(this.gConexion, (p_tran) =>
                    Cs_b2b_fac_pkg.SUMAR_TOTAL(p_tran, this.gDatos.GRUPO, this.gDatos.EMPRESA, this.gDatos.TIPO_VC, filtroViewModel.selectedTipoDocumento, filtroViewModel.numeroDocumento
                    , filtroViewModel.codCliente,
                    (string.IsNullOrEmpty(filtroViewModel.fechaDesde)) ? fecha : DateTime.Parse(filtroViewModel.fechaDesde),
                    (string.IsNullOrEmpty(filtroViewModel.fechaHasta)) ? fecha : DateTime.Parse(filtroViewModel.fechaHasta),
                     filtroViewModel.selectedEstado,
                    filtroViewModel.codAgente,
                    filtroViewModel.referencia, serieFacturasEx, filtroViewModel.selectedTipoDocumentoOrigen, filtroViewModel.numeroDocumentoOrigen, (filtroViewModel.soloImpagadas == true ? "S" : "N")));

                    //OBTENEMOS LA MONEDA
                    simbolo = UtilidadesBd.Ejecutar(this.gConexion, (p_tran) =>
                    Monedas_pkg.DAME_SIMBOLO(p_tran, monedasCod));

                    // The symbol is fetched even when the sum is null, but only a non-null sum
                    // produces a result object.
                    if (total.HasValue)
                    {
                        factTotal = new FACTURATOTAL();
                        // TOTAL comes from the sum, and MONEDAS_SIM comes from the currency code
                        // returned for the group and company, not from the currencies of the
                        // individual invoices.
                        factTotal.TOTAL = Decimal.Parse(total.ToString());
                        factTotal.MONEDAS_SIM = simbolo;
                    }
                }
            }
            catch (Exception e)
            {
                // On failure the method returns null, the same as when no total was found.
                Log.Error(e, "[FACTURASRepository.importeTotalFacturas] filtroViewModel = {@filtroViewModel}", filtroViewModel);

            }
            return factTotal;
        }

        /// <summary>
        /// Metodo que obtiene la informacion de una factura en concreto
        /// </summary>
        /// <param name="tipoFactura"></param>
        /// <param name="numeroFactura"></param>
        /// <param name="idioma"></param>
        /// <returns></returns>
        public Factura verFactura(String tipoFactura, Nullable<int> numeroFactura, string idioma)
        {
            // Created up front so that a lookup with no rows returns an empty Factura rather than
            // null; only an exception makes the result null.
            Factura facturaViewModel = new Factura();
            List<Cs_b2b_fac_pkg.IDAME_FACTURA> lifacturas = null;

            try
            {
                // DAME_FACTURA receives its arguments as a named parameter list built by
                // ListaParametros.Ejecutar and keyed by the database parameter names. The invoice
                // number is passed as it is, null included.
                lifacturas = UtilidadesBd.Ejecutar(this.gConexion, (p_tran) =>
                      ListaParametros.Ejecutar<List<Cs_b2b_fac_pkg.IDAME_FACTURA>>(p_tran, (p, id_lisparam) =>
                      Cs_b2b_fac_pkg.DAME_FACTURA(p_tran, id_lisparam).ToList(),
                      new ParamCar("P_EMP_EMPGRUPO_COD", this.gDatos.GRUPO),
                      new ParamCar("P_EMP_COD", this.gDatos.EMPRESA),
                      new ParamCar("P_CFIVALIBRO_COD", this.gDatos.TIPO_VC),
                      new ParamCar("P_FACTUTIPO_COD", tipoFactura),
                      new ParamNum("P_N_FACTURA", ((numeroFactura != null) ? numeroFactura : null)))); 

                // Only the first row is mapped, and any further rows returned for the same type
                // and number are ignored.
                if (lifacturas.Count > 0)
                {
                    // A list whose first entry is null also leaves the empty Factura in place.
                    if (lifacturas.FirstOrDefault() != null)
                    {
                        GGCLIPR cliente = new GGCLIPR();
                        FACTURAS facturas = new FACTURAS();
                        FACTUTIPO tipoFactur = new FACTUTIPO();
                        TEFECT tipoEfecto = new TEFECT();

                        facturas.EMP_EMPGRUPO_COD = lifacturas.FirstOrDefault().EMP_EMPGRUPO_COD;
                        facturas.EMP_COD = lifacturas.FirstOrDefault().EMP_COD;
                        facturas.CFIVALIBRO_COD = lifacturas.FirstOrDefault().CFIVALIBRO_COD;
                        facturas.TIP_VC = lifacturas.FirstOrDefault().TIP_VC;
                        facturas.N_FACTURA = lifacturas.FirstOrDefault().N_FACTURA;

                        tipoFactur.COD = lifacturas.FirstOrDefault().FACTUTIPO_COD;
                        tipoFactur.DESCRIP = lifacturas.FirstOrDefault().FACTUTIPO_NOMBRE;

                        // For any language other than CAS, the invoice-type description is
                        // replaced by its translation. An empty translation, including the one a
                        // failed lookup returns, keeps the name read from the database.
                        if (!idioma.Equals("CAS"))
                        {
                            string traduccion = TraduccirTipoFactura(lifacturas.FirstOrDefault().FACTUTIPO_COD, idioma);
                            tipoFactur.DESCRIP = (!traduccion.Equals("")) ? traduccion : lifacturas.FirstOrDefault().FACTUTIPO_NOMBRE;
                        }

                        facturas.tipoFactura = tipoFactur;

                        facturas.F_FACTURA = lifacturas.FirstOrDefault().F_FACTURA;
                        facturas.CFIVACLASE_COD = lifacturas.FirstOrDefault().CFIVACLASE_COD;
                        facturas.MONEDAS_COD = lifacturas.FirstOrDefault().MONEDAS_COD;
                        facturas.MONEDAS_SIM = lifacturas.FirstOrDefault().MONEDAS_SIM;
                        facturas.I_MONEXT = lifacturas.FirstOrDefault().I_MONEXT;
                        facturas.I_PDTMONEXT = lifacturas.FirstOrDefault().I_PDTMONEXT;
                        facturas.HISTOR_SN = lifacturas.FirstOrDefault().HISTOR_SN;
                        facturas.RSOCIAL_COD = lifacturas.FirstOrDefault().RSOCIAL_COD;
                        facturas.RSOCCONDI_COD = lifacturas.FirstOrDefault().RSOCCONDI_COD;
                        facturas.F_VCTO = lifacturas.FirstOrDefault().F_VCTO;
                        facturas.RSOCDOMIC_COD = lifacturas.FirstOrDefault().RSOCDOMIC_COD;


                        tipoEfecto.COD = lifacturas.FirstOrDefault().EFECTO_COD;
                        tipoEfecto.DESCRIP = lifacturas.FirstOrDefault().EFECTO_NOMBRE;

                        // Same rule for the effect description; no cache is kept here because only
                        // one row is mapped.
                        if (!idioma.Equals("CAS"))
                        {
                            string traduccion = TraduccirTipoEfecto(lifacturas.FirstOrDefault().EFECTO_COD, idioma);
                            tipoEfecto.DESCRIP = (!traduccion.Equals("")) ? traduccion : lifacturas.FirstOrDefault().EFECTO_NOMBRE;
                        }

                        facturas.tipoEfecto = tipoEfecto;

                        // Only the payment method code is filled; FPAGO gets no description here.
                        FPAGO fpago = new FPAGO();
                        fpago.COD = lifacturas.FirstOrDefault().FPAGO_COD;

                        facturas.FPAGO = fpago;

                        cliente.COD = lifacturas.FirstOrDefault().GGCLIPR_COD;
                        cliente.NOMBRE = lifacturas.FirstOrDefault().GGCLIPR_NOM;


                        facturas.OBSER = lifacturas.FirstOrDefault().OBSER;

                        // Header and client are stored side by side on the Factura; the client
                        // object is not attached to the header.
                        facturaViewModel.cabeceraFactura = facturas;
                        facturaViewModel.cliente = cliente;

                    }
                }
            }
            catch (Exception e)
            {
                Log.Error(e, "[FACTURASRepository.verFactura] tipoFactura = {tipoFactura} numeroFactura = {numeroFactura} idioma = {idioma}", tipoFactura, numeroFactura, idioma);

                // On failure the caller receives null, which differs from the empty Factura
                // returned when no invoice matched.
                facturaViewModel = null;
            }

            return facturaViewModel;
        }

        /// <summary>
        /// funcion que obtiene la lista de facturas
        /// </summary>
        /// <param name="filtroViewModel"></param>
        /// <returns></returns>
        private List<Factura> ObtenerFacturas(VFVMFacturas filtroViewModel, string idioma, string parametro)
        {

            Nullable<DateTime> fecha;
            string serieFacturasEx = "";
            // Stays null if the query throws, so callers see null for a failed query and an empty
            // list when nothing matched; an exception while mapping returns the rows mapped so
            // far.
            List<Factura> liFactura = null;
            List<Cs_b2b_fac_pkg.ILISTA_FACTURAS> lifacturas = null;

            fecha = null;
            // Per-call caches of displayed descriptions, keyed by code plus '#' plus language, so
            // each distinct code is translated once per list rather than once per row.
            Hashtable htFacturas = null;
            Hashtable htEfecto = null;

            try
            {
                serieFacturasEx = GetParametro(parametro);
                // Paging and sorting are handed to the database through P_PAGINA_INICIO,
                // P_PAGINA_FINAL and P_ORDERBY, so the rows come back already limited to one page
                // and ordered. Dates, series and the unpaid flag use the same conversions as
                // facturasTotales and importeTotalFacturas.
                lifacturas = UtilidadesBd.Ejecutar(this.gConexion, (p_tran) =>
                         ListaParametros.Ejecutar<List<Cs_b2b_fac_pkg.ILISTA_FACTURAS>>(p_tran, (p, idList) =>
                         Cs_b2b_fac_pkg.LISTA_FACTURAS(p_tran, idList).ToList(),
                         new ParamCar("P_EMP_EMPGRUPO_COD", this.gDatos.GRUPO),
                         new ParamCar("P_EMP_COD", this.gDatos.EMPRESA),
                         new ParamCar("P_TIP_VC", this.gDatos.TIPO_VC),
                         new ParamCar("P_FACTUTIPO_COD", filtroViewModel.selectedTipoDocumento),
                         new ParamNum("P_N_FACTURA", filtroViewModel.numeroDocumento),
                         new ParamNum("P_GGCLIPR_COD", filtroViewModel.codCliente),
                         new ParamFec("P_F_FACTURA_DESDE", (string.IsNullOrEmpty(filtroViewModel.fechaDesde)) ? fecha : DateTime.Parse(filtroViewModel.fechaDesde)),
                         new ParamFec("P_F_FACTURA_HASTA", (string.IsNullOrEmpty(filtroViewModel.fechaHasta)) ? fecha : DateTime.Parse(filtroViewModel.fechaHasta)),
                         new ParamCar("P_HISTOR_SN", filtroViewModel.selectedEstado),
                         new ParamNum("P_GVAGENTE_COD", filtroViewModel.codAgente),
                         new ParamNum("P_PAGINA_INICIO", filtroViewModel.paginaInicio),
                         new ParamNum("P_PAGINA_FINAL", filtroViewModel.paginaFinal),
                         new ParamCar("P_S_FACTURA", filtroViewModel.referencia),
                         new ParamCar("P_FACTUTIPOCOD_EX", serieFacturasEx),
                         new ParamCar("P_GGPEDTIP_COD", filtroViewModel.selectedTipoDocumentoOrigen),
                         new ParamNum("P_N_PEDIDO", filtroViewModel.numeroDocumentoOrigen),
                         new ParamCar("P_GGPEDTIP_COD", filtroViewModel.selectedTipoDocumentoOrigen),
                         new ParamCar("P_VENCIDA", filtroViewModel.soloImpagadas == true ? "S" : "N"),
                         new ParamCar("P_ORDERBY", filtroViewModel.orderBy)
                         ));


                // The result list and both caches are created only after the query has succeeded.
                liFactura = new List<Factura>();
                htFacturas = new Hashtable();
                htEfecto = new Hashtable();

                // Each row becomes a new Factura with its own header, type, effect, payment and
                // client objects; none of them are shared between rows.
                foreach (Cs_b2b_fac_pkg.ILISTA_FACTURAS it in lifacturas)
                {
                    Factura facturaViewModel = new Factura();

                    GGCLIPR cliente = new GGCLIPR();
                    FACTURAS facturas = new FACTURAS();
                    FACTUTIPO tipoFactur = new FACTUTIPO();
                    TEFECT tipoEfecto = new TEFECT();

                    facturas.EMP_EMPGRUPO_COD = it.EMP_EMPGRUPO_COD;
                    facturas.EMP_COD = it.EMP_COD;
                    facturas.CFIVALIBRO_COD = it.CFIVALIBRO_COD;
                    facturas.TIP_VC = it.TIP_VC;
                    facturas.N_FACTURA = it.N_FACTURA;

                    tipoFactur.COD = it.FACTUTIPO_COD;
                    tipoFactur.DESCRIP = it.FACTUTIPO_NOMBRE;

                    if (!idioma.Equals("CAS"))
                    {
                        // The first time a type code appears, its translation is fetched and the
                        // description shown (the row's name when there is none) is stored. Later
                        // rows with the same code read the stored value.
                        if (!htFacturas.Contains(it.FACTUTIPO_COD + "#" + idioma))
                        {
                            string traduccion = TraduccirTipoFactura(it.FACTUTIPO_COD, idioma);
                            tipoFactur.DESCRIP = (!traduccion.Equals("")) ? traduccion : it.FACTUTIPO_NOMBRE;
                            htFacturas.Add(it.FACTUTIPO_COD + "#" + idioma, tipoFactur.DESCRIP);
                        }
                        else
                        {
                            tipoFactur.DESCRIP = htFacturas[it.FACTUTIPO_COD + "#" + idioma].ToString();
                        }

                    }

                    facturas.tipoFactura = tipoFactur;

                    facturas.F_FACTURA = it.F_FACTURA;
                    facturas.CFIVACLASE_COD = it.CFIVACLASE_COD;
                    facturas.MONEDAS_COD = it.MONEDAS_COD;
                    facturas.MONEDAS_SIM = it.MONEDAS_SIM;
                    facturas.I_MONEXT = it.I_MONEXT;
                    facturas.I_PDTMONEXT = it.I_PDTMONEXT;
                    facturas.S_FACTURA = it.S_FACTURA;
                    facturas.HISTOR_SN = it.HISTOR_SN;
                    facturas.RSOCIAL_COD = it.RSOCIAL_COD;
                    facturas.RSOCCONDI_COD = it.RSOCCONDI_COD;
                    facturas.F_VCTO = it.F_VCTO;
                    facturas.RSOCDOMIC_COD = it.RSOCDOMIC_COD;

                    tipoEfecto.COD = it.EFECTO_COD;
                    tipoEfecto.DESCRIP = it.EFECTO_NOMBRE;

                    if (!idioma.Equals("CAS"))
                    {
                        // Effect descriptions use their own cache with the same code#language key.
                        // Keeping it apart from htFacturas means an effect code equal to an
                        // invoice-type code cannot pick up the wrong description.
                        if (!htEfecto.Contains(it.EFECTO_COD + "#" + idioma))
                        {
                            string traduccion = TraduccirTipoEfecto(it.EFECTO_COD, idioma);
                            tipoEfecto.DESCRIP = (!traduccion.Equals("")) ? traduccion : it.EFECTO_NOMBRE;
                            htEfecto.Add(it.EFECTO_COD + "#" + idioma, tipoEfecto.DESCRIP);
                        }
                        else
                        {
                            tipoEfecto.DESCRIP = htEfecto[it.EFECTO_COD + "#" + idioma].ToString();
                        }
                    }
                    
                    facturas.tipoEfecto = tipoEfecto;

                    FPAGO fpago = new FPAGO();
                    fpago.COD = it.FPAGO_COD;

                    facturas.FPAGO = fpago;

                    cliente.COD = it.GGCLIPR_COD;
                    cliente.NOMBRE = it.GGCLIPR_NOM;

                    facturas.OBSER = it.OBSER;

                    facturaViewModel.cabeceraFactura = facturas;

                    facturaViewModel.cliente = cliente;


                    // Defaults to false, so rows without a due date are never flagged.
                    facturaViewModel.impagada = false;
                    // A row counts as unpaid when its due date is earlier than the current local
                    // time and HISTOR_SN is N in either case. For example, F_VCTO yesterday with
                    // HISTOR_SN 'n' gives true, while the same date with 'S' gives false.
                    if (it.F_VCTO != null)
                    {
                        //tenemos que comprobar que no este pagada y que la fecha de vencimeinto sea anterior a 
                        //la fecha de hoy
                        if (DateTime.Compare(it.F_VCTO.Value, DateTime.Now) < 0
                            && it.HISTOR_SN.ToUpper().Equals("N"))
                            facturaViewModel.impagada = true;
                    }


                    liFactura.Add(facturaViewModel);
                }


            }
            catch (Exception e)
            {
                // The list built so far is still returned, or null if the query itself failed.
                Log.Error(e, "[FACTURASRepository.ObtenerFacturas] filtroViewModel = {@filtroViewModel}", filtroViewModel);

            }

            return liFactura;
        }


        /// <summary>
        /// Looks up the translation of FACTUTIPO.DESCRIP, using the ledger type as the first key
        /// and the invoice-type code as the second. A null answer or a failure becomes an empty
        /// string, which callers read as no translation.
        /// </summary>
        private string TraduccirTipoFactura(string codFactura, string idioma)
        {
            string valor = "";
            try
            {
                valor = UtilidadesBd.Ejecutar(this.gConexion, (p_tran) =>
                Sptraddatos_pkg.DAME_TRADUC_CAMPO_B2B(p_tran, "FACTUTIPO", "DESCRIP",
                idioma, "N", gDatos.TIPO_VC, codFactura, null, null, null, null, null, null, null, null, null)) ?? "";
            }
            catch (Exception e)
            {
                Log.Error(e, "[FACTURASRepository.TraduccirTipoFactura] codFactura = {codFactura} idioma = {idioma}", codFactura, idioma);
                valor = "";
            }
            return valor;
        }


        /// <summary>
        /// Same lookup for TEFECT.DESCRIP, keyed by the effect code alone; null or failure again
        /// yields an empty string.
        /// </summary>
        private string TraduccirTipoEfecto(string codEfecto, string idioma)
        {
            string valor = "";
            try
            {
                valor = UtilidadesBd.Ejecutar(this.gConexion, (p_tran) =>
                Sptraddatos_pkg.DAME_TRADUC_CAMPO_B2B(p_tran, "TEFECT", "DESCRIP",
                idioma, "N", codEfecto, null, null, null, null, null, null, null, null, null, null)) ?? "";
            }
            catch (Exception e)
            {
                Log.Error(e, "[FACTURASRepository.TraduccirTipoEfecto] codEfecto = {codEfecto} idioma = {idioma}", codEfecto, idioma);
                valor = "";
            }
            return valor;
        }

        /// <summary>
        /// Reads the named parameter and rewrites its comma-separated value as a list of trimmed
        /// items in single quotes. For example, ' A, B ,C' becomes 'A','B','C'. A missing or empty
        /// value, or any failure, gives an empty string, so callers never receive null.
        /// </summary>
        private string GetParametro(string parametro)
        {
            string serieFacturasEx = "";
            string[] matTemp;
            char car_sep = ',';
            // Position counter: items after the first position get a comma before them.
            int vContador = 1;

            try
            {
                serieFacturasEx = UtilidadesBd.Ejecutar(this.gConexion, (p_tran) =>
                Param_pkg.DAME_PARAM(p_tran, parametro));

                if (!string.IsNullOrEmpty(serieFacturasEx))
                {
                    matTemp = serieFacturasEx.Split(car_sep);
                    // The raw value is cleared so the rebuilt list starts empty.
                    serieFacturasEx = "";
                    foreach (string i in matTemp)
                    {
                        // Items that are empty after splitting, such as the one between two
                        // adjacent commas, are not added.
                        if (!string.IsNullOrEmpty(i))
                        {
                            if (vContador > 1)
                            {
                                serieFacturasEx = serieFacturasEx + ",";
                            }

                            serieFacturasEx = serieFacturasEx + "'" + i.Trim() + "'";                         
                            
                        }
                        vContador = vContador + 1;
                    }
                }

            }
            catch (Exception e)
            {
                Log.Error(e, "[FACTURASRepository.GetParametro] parametro = {parametro}", parametro);
                serieFacturasEx = "";
            }

            // Turns a null answer from the parameter lookup into an empty string.
            if (string.IsNullOrEmpty(serieFacturasEx))
            {
                serieFacturasEx = "";
            }

            return serieFacturasEx;
        }
    }
}
