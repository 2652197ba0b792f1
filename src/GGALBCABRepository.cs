/*
 * Reads albaran header records from the database, scoped by the group, company and TIPO_VC held in
 * DatosAplicacion, in three ways: a filtered, paged list; a count for the same filter; or a single
 * header by type and number. Each cursor row is copied into a GGALBCAB header and a GGCLIPR client
 * inside an Albaran. Type and shipping agency descriptions can be replaced by per-language
 * translations, which the list path caches per call. Every Albaran then gets esModificable from a
 * comma-separated series parameter. Failures are logged and turned into null for the lookups and 0
 * for the count, so callers never see an exception from the query methods.
 */
using BCb2b;
using CTI.Utilities.Log;
using Dalrazo.B2B.ViewModels;
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Collections.Generic;

namespace Dalrazo.b2b.models
{
    public class GGALBCABRepository : IGGALBCABRepository
    {
        /// <summary>
        /// Shared by every query in this class; each call hands it to UtilidadesBd.Ejecutar, which
        /// supplies the p_tran used by the package calls.
        /// </summary>
        private IDbConnection gConexion = null;
        /// <summary>
        /// Supplies GRUPO, EMPRESA and TIPO_VC, which scope every header query; translations and
        /// parameters use only part of it.
        /// </summary>
        private DatosAplicacion gDatos = null;

        /// <summary>
        /// Nothing is checked here. A null gDatos only fails once a query lambda reads it, and that
        /// failure lands in the calling method's catch.
        /// </summary>
        public GGALBCABRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        /// <summary>
        /// A null result means the query or the mapping of some row failed. An empty list means no
        /// row matched.
        /// </summary>
        public List<Albaran> verAlbaranes(FiltroViewModel<Albaran> filtroViewModel, string idioma, bool esDistribuidor, string parametroSerieAlbCrear)
        {
            List<Albaran> listAlbaranes = null;
            listAlbaranes = obtenerAlbaranes(filtroViewModel, idioma, esDistribuidor, parametroSerieAlbCrear);
            return listAlbaranes;
        }

        /// <summary>
        /// Uses the same filter fields as the list query except the paging bounds, so it gives the
        /// total for the pager. It returns 0 both when nothing matches and when anything fails, and
        /// never null despite the nullable type.
        /// </summary>
        public long? albaranesTotales(FiltroViewModel<Albaran> filtroViewModel)
        {
            // Typed as DateTime? so both branches of each date conditional share one type, letting
            // an empty date string pass null to the package.
            DateTime? nulo = null;
            long total = 0;
            try
            {
                // The package result goes through ToString and long.Parse. A null result,
                // non-numeric text or an unparseable date string (DateTime.Parse uses the current
                // culture) throws, and the catch leaves total at 0.
                total = long.Parse(UtilidadesBd.Ejecutar(gConexion, p_tran => Cs_b2b_alb_pkg.CUENTA_GGALBCAB(
                    p_tran,
                    gDatos.GRUPO,
                    gDatos.EMPRESA,
                    gDatos.TIPO_VC,
                    filtroViewModel.selectedTipoDocumento,
                    filtroViewModel.numeroDocumento,
                    filtroViewModel.codCliente,
                    (string.IsNullOrEmpty(filtroViewModel.fechaDesde)) ? nulo : DateTime.Parse(filtroViewModel.fechaDesde),
                    (string.IsNullOrEmpty(filtroViewModel.fechaHasta)) ? nulo : DateTime.Parse(filtroViewModel.fechaHasta),
                    filtroViewModel.selectedEstado,
                    filtroViewModel.referencia,
                    filtroViewModel.codAgente,
                    filtroViewModel.selectedTipoDocumentoOrigen,
                    filtroViewModel.numeroDocumentoOrigen
                    )).ToString());
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GGALBCABRepository.albaranesTotales] filtroViewModel = {@filtroViewModel}", filtroViewModel);
            }
            return total;
        }

        /// <summary>
        /// Returns a blank Albaran with no header when no row matches, and null when the query
        /// throws, so callers can tell "not found" from "failed".
        /// </summary>
        public Albaran verAlbaran(string tipoAlbaran, int? numeroAlbaran, string idioma, bool esDistribuidor, string parametroSerieAlbCrear)
        {
            Albaran albaran = new Albaran();
            List<Cs_b2b_alb_pkg.IDAME_GGALBCAB> result = null;
            GGALBCAB cabeceraAlbaran;
            GGCLIPR cliente;
            string agenciaTransporte;
            GGMENVIO agenciaTransporteObj;
            try
            {
                // The filter values travel as named parameters through ListaParametros.Ejecutar,
                // whose callback receives the id that DAME_GGALBCAB is called with.
                result = UtilidadesBd.Ejecutar(gConexion, p_tran => ListaParametros.Ejecutar(
                    p_tran,
                    (p, id_lisparam) => Cs_b2b_alb_pkg.DAME_GGALBCAB(p_tran, id_lisparam.Value).ToList(),
                    new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                    new ParamCar("P_EMP_COD", gDatos.EMPRESA),
                    new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                    new ParamCar("P_GGALBTIP_COD", tipoAlbaran),
                    new ParamNum("P_N_ALBARAN", numeroAlbaran)
                    ));
                // Only the first row is mapped; any further rows are ignored.
                if (result.Count() > 0)
                {
                    if (result.FirstOrDefault() != null)
                    {
                        cabeceraAlbaran = new GGALBCAB();
                        cabeceraAlbaran.EMPGRUPO_COD = result.FirstOrDefault().EMPGRUPO_COD;
                        cabeceraAlbaran.EMP_COD = result.FirstOrDefault().EMP_COD;
                        cabeceraAlbaran.TIP_VC = result.FirstOrDefault().TIP_VC;
                        cabeceraAlbaran.GGALBTIP_COD = result.FirstOrDefault().GGALBTIP_COD;
                        cabeceraAlbaran.GGALBTIP_DESCRIP = result.FirstOrDefault().GGALBTIP_DESCRIP;
                        cabeceraAlbaran.F_ALBARAN = result.FirstOrDefault().F_ALBARAN;
                        cabeceraAlbaran.GGCLIPR_COD = result.FirstOrDefault().GGCLIPR_COD;
                        cabeceraAlbaran.MONEDAS_COD = result.FirstOrDefault().MONEDAS_COD;
                        cabeceraAlbaran.MONEDAS_SIM = result.FirstOrDefault().MONEDAS_SIM;
                        cabeceraAlbaran.N_ALBARAN = result.FirstOrDefault().N_ALBARAN;
                        cabeceraAlbaran.SU_REF_ALB = result.FirstOrDefault().SU_REF_ALB;
                        cabeceraAlbaran.I_ALBEXT = result.FirstOrDefault().I_ALBEXT;
                        cabeceraAlbaran.N_FACTURA = result.FirstOrDefault().N_FACTURA;
                        cabeceraAlbaran.HIST_SN = result.FirstOrDefault().HIST_SN;
                        cabeceraAlbaran.I_PARIDAD = result.FirstOrDefault().I_PARIDAD;
                        cabeceraAlbaran.PARIFIJA_SN = result.FirstOrDefault().PARIFIJA_SN;
                        cabeceraAlbaran.N_EXPED = result.FirstOrDefault().N_EXPED;
                        cabeceraAlbaran.ATTE = result.FirstOrDefault().ATTE;
                        cabeceraAlbaran.PORTPAG_SN = result.FirstOrDefault().PORTPAG_SN;
                        cabeceraAlbaran.RSOCIAL_CONDI = result.FirstOrDefault().RSOCIAL_CONDI;
                        cabeceraAlbaran.RSOCDOMIC_COD = result.FirstOrDefault().RSOCDOMIC_COD;
                        cabeceraAlbaran.RSOCCONDI_COD = result.FirstOrDefault().RSOCCONDI_COD;
                        // Unlike the list path, the agency translation runs here for every
                        // language, including "CAS". An empty translation falls back to the
                        // database description.
                        if (result.FirstOrDefault().GGMENVIO_COD != null)
                        {
                            agenciaTransporte = traduccirAgenciaTransporte(result.FirstOrDefault().GGMENVIO_COD, idioma);
                            agenciaTransporteObj = new GGMENVIO();
                            agenciaTransporteObj.COD = result.FirstOrDefault().GGMENVIO_COD;
                            agenciaTransporteObj.DESCRIP = !agenciaTransporte.Equals("") ? agenciaTransporte : result.FirstOrDefault().GGMENVIO_DESCRIP;
                            cabeceraAlbaran.GGMENVIO = agenciaTransporteObj;
                        }
                        // The type description stays as the database returned it; only the list
                        // path translates it.
                        albaran.cabeceraAlbaran = cabeceraAlbaran;
                        cliente = new GGCLIPR();
                        cliente.COD = result.FirstOrDefault().GGCLIPR_COD;
                        cliente.NOMBRE = result.FirstOrDefault().GGCLIPR_NOMBRE;
                        albaran.cliente = cliente;
                        albaran.esModificable = EsModificable(cabeceraAlbaran, esDistribuidor, parametroSerieAlbCrear);
                    }
                }
            }
            catch (Exception ex)
            {
                // Replaces any partly filled Albaran so a failure is never returned as a valid
                // record.
                albaran = null;
                Log.Error(ex, "[GGALBCABRepository.verAlbaran] tipoAlbaran = {tipoAlbaran} numeroAlbaran = {numeroAlbaran} idioma = {idioma}", tipoAlbaran, numeroAlbaran, idioma);
            }
            return albaran;
        }

        /// <summary>
        /// Maps every row of one page. The paging bounds and the origin order type and number are
        /// passed straight to LISTA_GGALBCAB.
        /// </summary>
        private List<Albaran> obtenerAlbaranes(FiltroViewModel<Albaran> filtroViewModel, string idioma, bool esDistribuidor, string parametroSerieAlbCrear)
        {
            DateTime? nulo = null;
            List<Albaran> albaranesList = null;
            List<Cs_b2b_alb_pkg.ILISTA_GGALBCAB> result = null;
            Hashtable hashTipoAlbaran;
            Hashtable hashAgencia;
            Albaran albaran;
            GGCLIPR cliente;
            GGALBCAB cabeceraAlbaran;
            GGMENVIO agenciaTransporteObj;
            string tipoAlbaran;
            string agenciaTransporte;
            ISituacionPedidoRepository SituacionPedidoRepository;
            try
            {
                // Date strings are parsed the same way as in the count. A bad date throws, and the
                // catch turns the whole result into null.
                result = UtilidadesBd.Ejecutar(gConexion, p_tran => ListaParametros.Ejecutar(
                    p_tran,
                    (p, idList) => Cs_b2b_alb_pkg.LISTA_GGALBCAB(p_tran, idList.Value).ToList(),
                    new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                    new ParamCar("P_EMP_COD", gDatos.EMPRESA),
                    new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                    new ParamCar("P_GGALBTIP_COD", filtroViewModel.selectedTipoDocumento),
                    new ParamNum("P_N_ALBARAN", filtroViewModel.numeroDocumento),
                    new ParamNum("P_GGCLIPR_COD", filtroViewModel.codCliente),
                    new ParamFec("P_F_ALBARAN_DESDE", string.IsNullOrEmpty(filtroViewModel.fechaDesde) ? nulo : DateTime.Parse(filtroViewModel.fechaDesde)),
                    new ParamFec("P_F_ALBARAN_HASTA", string.IsNullOrEmpty(filtroViewModel.fechaHasta) ? nulo : DateTime.Parse(filtroViewModel.fechaHasta)),
                    new ParamCar("P_HIST_SN", filtroViewModel.selectedEstado),
                    new ParamCar("P_SU_REF_ALB", filtroViewModel.referencia),
                    new ParamNum("P_GVAGENTE_COD", filtroViewModel.codAgente),
                    new ParamNum("P_PAGINA_INICIO", filtroViewModel.paginaInicio),
                    new ParamNum("P_PAGINA_FINAL", filtroViewModel.paginaFinal),
                    new ParamCar("P_GGPEDTIP_COD", filtroViewModel.selectedTipoDocumentoOrigen),
                    new ParamNum("P_N_PEDIDO", filtroViewModel.numeroDocumentoOrigen)
                    ));
                albaranesList = new List<Albaran>();
                // Both caches live for this call only and are keyed as code, "#", language. For
                // example, 50 rows that share 2 type codes cost 2 translation queries instead of
                // 50.
                hashTipoAlbaran = new Hashtable();
                hashAgencia = new Hashtable();
                foreach (Cs_b2b_alb_pkg.ILISTA_GGALBCAB elementoCursor in result)
                {
                    albaran = new Albaran();
                    cliente = new GGCLIPR();
                    cabeceraAlbaran = new GGALBCAB();
                    // Reset for each row so that a row without an agency code cannot keep the
                    // previous row's agency.
                    agenciaTransporteObj = null;
                    cabeceraAlbaran.EMPGRUPO_COD = elementoCursor.EMPGRUPO_COD;
                    cabeceraAlbaran.EMP_COD = elementoCursor.EMP_COD;
                    cabeceraAlbaran.TIP_VC = elementoCursor.TIP_VC;
                    cabeceraAlbaran.GGALBTIP_COD = elementoCursor.GGALBTIP_COD;
                    cabeceraAlbaran.GGALBTIP_DESCRIP = elementoCursor.GGALBTIP_DESCRIP;
                    // "CAS" rows keep the database description. A null idioma throws here, and the
                    // whole list becomes null.
                    if (!idioma.Equals("CAS"))
                    {
                        if (!hashTipoAlbaran.ContainsKey(elementoCursor.GGALBTIP_COD + "#" + idioma))
                        {
                            tipoAlbaran = traduccirTipoAlbaran(elementoCursor.GGALBTIP_COD, idioma);
                            cabeceraAlbaran.GGALBTIP_DESCRIP = !tipoAlbaran.Equals("") ? tipoAlbaran : elementoCursor.GGALBTIP_DESCRIP;
                            // The cached value is the final description, including the fallback. A
                            // later row with the same code gets the first row's resolved text
                            // without a query.
                            hashTipoAlbaran.Add(elementoCursor.GGALBTIP_COD + "#" + idioma, cabeceraAlbaran.GGALBTIP_DESCRIP);
                        }
                        else
                        {
                            cabeceraAlbaran.GGALBTIP_DESCRIP = hashTipoAlbaran[elementoCursor.GGALBTIP_COD + "#" + idioma].ToString();
                        }
                    }
                    cabeceraAlbaran.F_ALBARAN = elementoCursor.F_ALBARAN;
                    cabeceraAlbaran.GGCLIPR_COD = elementoCursor.GGCLIPR_COD;
                    cabeceraAlbaran.MONEDAS_COD = elementoCursor.MONEDAS_COD;
                    cabeceraAlbaran.MONEDAS_SIM = elementoCursor.MONEDAS_SIM;
                    cabeceraAlbaran.N_ALBARAN = elementoCursor.N_ALBARAN;
                    cabeceraAlbaran.SU_REF_ALB = elementoCursor.SU_REF_ALB;
                    cabeceraAlbaran.I_ALBEXT = elementoCursor.I_ALBEXT;
                    cabeceraAlbaran.N_FACTURA = elementoCursor.N_FACTURA;
                    cabeceraAlbaran.HIST_SN = elementoCursor.HIST_SN;
                    cabeceraAlbaran.I_PARIDAD = elementoCursor.I_PARIDAD;
                    cabeceraAlbaran.PARIFIJA_SN = elementoCursor.PARIFIJA_SN;
                    cabeceraAlbaran.N_EXPED = elementoCursor.N_EXPED;
                    cabeceraAlbaran.ATTE = elementoCursor.ATTE;
                    cabeceraAlbaran.PORTPAG_SN = elementoCursor.PORTPAG_SN;
                    cabeceraAlbaran.RSOCIAL_CONDI = elementoCursor.RSOCIAL_CONDI;
                    cabeceraAlbaran.RSOCDOMIC_COD = elementoCursor.RSOCDOMIC_COD;
                    cabeceraAlbaran.RSOCCONDI_COD = elementoCursor.RSOCCONDI_COD;
                    if (elementoCursor.GGMENVIO_COD != null)
                    {
                        agenciaTransporteObj = new GGMENVIO();
                        agenciaTransporteObj.COD = elementoCursor.GGMENVIO_COD;
                        agenciaTransporteObj.DESCRIP = elementoCursor.GGMENVIO_DESCRIP;
                        if (!idioma.Equals("CAS"))
                        {
                            if (!hashAgencia.ContainsKey(elementoCursor.GGMENVIO_COD + "#" + idioma))
                            {
                                agenciaTransporte = traduccirAgenciaTransporte(elementoCursor.GGMENVIO_COD, idioma);
                                agenciaTransporteObj.COD = elementoCursor.GGMENVIO_COD;
                                agenciaTransporteObj.DESCRIP = !agenciaTransporte.Equals("") ? agenciaTransporte : elementoCursor.GGMENVIO_DESCRIP;
                                // The GGMENVIO instance itself is cached, so every header in this
                                // list with the same agency code shares one object. Changing it
                                // through one header changes all of them.
                                hashAgencia.Add(elementoCursor.GGMENVIO_COD + "#" + idioma, agenciaTransporteObj);
                            }
                            else
                            {
                                agenciaTransporteObj = (GGMENVIO)hashAgencia[elementoCursor.GGMENVIO_COD + "#" + idioma];
                            }
                        }
                        cabeceraAlbaran.GGMENVIO = agenciaTransporteObj;
                    }
                    // Rows missing group, company or type code get no DATOS and skip the situation
                    // query.
                    if (!string.IsNullOrEmpty(elementoCursor.EMPGRUPO_COD) && !string.IsNullOrEmpty(elementoCursor.EMP_COD) && !string.IsNullOrEmpty(elementoCursor.GGALBTIP_COD) && !string.IsNullOrEmpty(elementoCursor.N_ALBARAN.ToString()))
                    {
                        // A new repository is built for each qualifying row on the same connection
                        // and data, so each row adds its own situation query.
                        SituacionPedidoRepository = new SituacionPedidoRepository(gConexion, gDatos);
                        cabeceraAlbaran.DATOS = SituacionPedidoRepository.getDatosSituacionPedido(cabeceraAlbaran.GGALBTIP_COD, cabeceraAlbaran.N_ALBARAN, cabeceraAlbaran.F_ALBARAN, cabeceraAlbaran.GGCLIPR_COD, idioma);
                    }
                    albaran.cabeceraAlbaran = cabeceraAlbaran;
                    cliente = new GGCLIPR();
                    cliente.COD = elementoCursor.GGCLIPR_COD;
                    cliente.NOMBRE = elementoCursor.GGCLIPR_NOMBRE;
                    albaran.cliente = cliente;
                    // For distributors this re-reads the series parameter once per row.
                    albaran.esModificable = EsModificable(cabeceraAlbaran, esDistribuidor, parametroSerieAlbCrear);
                    albaranesList.Add(albaran);
                }
            }
            catch (Exception ex)
            {
                // Any failure in any row discards the whole list, including rows already mapped.
                Log.Error(ex, "[GGALBCABRepository.obtenerAlbaranes]");

                albaranesList = null;
            }
            return albaranesList;
        }

        /// <summary>
        /// Looks up the GGALBTIP DESCRIP translation for the group, TIPO_VC and type code. It
        /// returns "" when the lookup yields null or throws, which callers treat as "use the
        /// database description".
        /// </summary>
        private string traduccirTipoAlbaran(string codAlbaran, string idioma)
        {
            string descripcion = "";
            try
            {
                descripcion = UtilidadesBd.Ejecutar(gConexion, p_tran => Sptraddatos_pkg.DAME_TRADUC_CAMPO_B2B(p_tran, "GGALBTIP", "DESCRIP", idioma, "N", gDatos.GRUPO, gDatos.TIPO_VC, codAlbaran, null, null, null, null, null, null, null, null)) ?? "";
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GGALBCABRepository.traduccirTipoAlbaran] codAlbaran = {codAlbaran} idioma = {idioma}", codAlbaran, idioma);

                descripcion = "";
            }
            return descripcion;
        }

        /// <summary>
        /// Same lookup for GGMENVIO, keyed only by the agency code without group or TIPO_VC. Null
        /// and errors both become "".
        /// </summary>
        private string traduccirAgenciaTransporte(string codAgencia, string idioma)
        {
            string descripcion = "";
            try
            {
                descripcion = UtilidadesBd.Ejecutar(gConexion, p_tran => Sptraddatos_pkg.DAME_TRADUC_CAMPO_B2B(p_tran, "GGMENVIO", "DESCRIP", idioma, "N", codAgencia, null, null, null, null, null, null, null, null, null, null)) ?? "";
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GGALBCABRepository.traduccirAgenciaTransporte] codAgencia = {codAgencia} idioma = {idioma}", codAgencia, idioma);

                descripcion = "";
            }
            return descripcion;
        }

        /// <summary>
        /// Non-distributors are never editable, and no parameter is read for them. A distributor's
        /// header is editable only if its type code is in the series list, HIST_SN is "N" and
        /// N_FACTURA has no value. A null HIST_SN throws, and the caller's catch handles it.
        /// </summary>
        private bool EsModificable(GGALBCAB ggalbcab, bool esDistribuidor, string parametroSerieAlbCrear)
        {
            bool esModificable = false;
            string series = "";
            if (esDistribuidor)
            {
                series = GetParametro(parametroSerieAlbCrear);
                // Wrapping in commas makes the match exact. For example, "A1,B2" becomes
                // ",A1,B2,", so type "B2" matches ",B2," while type "B" does not. An empty
                // parameter becomes ",", which matches no type.
                if (!series.StartsWith(",")) series = "," + series;
                if (!series.EndsWith(",")) series = series + ",";
                if (series.Contains("," + ggalbcab.GGALBTIP_COD + ",") && ggalbcab.HIST_SN.Equals("N") && !ggalbcab.N_FACTURA.HasValue) esModificable = true;
            }
            return esModificable;
        }

        /// <summary>
        /// Reads a named parameter through Param_pkg.DAME_PARAM. It returns "" for null, empty or
        /// failed reads, so EsModificable can call string methods without a null check.
        /// </summary>
        private string GetParametro(string parametro)
        {
            string valor = "";
            try
            {
                valor = UtilidadesBd.Ejecutar(gConexion, p_tran => Param_pkg.DAME_PARAM(p_tran, parametro));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GGALBCABRepository.getParametro] parametro = {parametro}", parametro);

                valor = "";
            }
            if (String.IsNullOrEmpty(valor)) valor = "";
            return valor;
        }
    }
}
