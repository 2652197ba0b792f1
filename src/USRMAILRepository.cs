/*
 * Reads the follow-up messages kept for delivery notes and invoices, and manages agenda events
 * whose changes are also mailed out as iCalendar invitations or cancellations. Every database call
 * runs through UtilidadesBd.Ejecutar on the connection held in gConexion. Listings and counts are
 * scoped by the group, company and type code in gDatos. Message reads copy package rows onto
 * USRMAIL and fetch each message's documents through a second repository that shares the same
 * connection. Agenda writes first call the package, then build a MailMessage, fill its sender with
 * PonerRemitente and pass it to a calendar mail builder. That builder keys the event by type code,
 * report number and sequence, so a later cancel reaches the same calendar entry.
 */
using CTI.Utilities.Log;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using System.Data;
using static Dalrazo.b2b.models.UtilidadesBd;
using static Dalrazo.b2b.models.ListaParametros;

using iLISTA_USRMAIL = Dalrazo.b2b.models.Cs_b2b_alb_pkg.ILISTA_USRMAIL;
using iLISTA_USRMAIL_FAC = Dalrazo.b2b.models.Cs_b2b_fac_pkg.ILISTA_USRMAIL;
using System.Net.Mime;
using System.Net.Mail;
using System.Web;
using System.Diagnostics;
using System.Text;
using System.Globalization;
using Dalrazo.B2B.ViewModels;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Holds no state per call beyond the connection and settings captured at construction. The
    /// follow-up read methods swallow errors and return null or zero. The agenda writes raise the
    /// package's error text as exceptions, and the type listings let errors propagate.
    /// </summary>
    public class USRMAILRepository : IUSRMAILRepository
    {
        /// <summary>
        /// Created in the constructor on the same connection and settings. In this class it is used
        /// only to attach the document list to each message that is read.
        /// </summary>
        private IUSRMAILDOCRepository _USRMAILDOCRepository;
        /// <summary>
        /// The connection passed to every UtilidadesBd.Ejecutar call in this class; nothing here
        /// opens or disposes it.
        /// </summary>
        IDbConnection gConexion = null;
        /// <summary>
        /// Supplies GRUPO, EMPRESA and TIPO_VC to the follow-up listings and counts. The agenda
        /// methods take group and company from their arguments or from the model instead.
        /// </summary>
        DatosAplicacion gDatos = null;

        /// <summary>
        /// Both arguments are stored as given, with no null check. The document repository is built
        /// here, so it shares this instance's connection and settings.
        /// </summary>
        public USRMAILRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
            this._USRMAILDOCRepository = new USRMAILDOCRepository(v_conexion, gDatos);
        }

        /// <summary>
        /// Returns one page of follow-up messages for a delivery note, each with its documents
        /// attached. It returns null if the package call or any step for a row throws. The filters
        /// and page bounds go to ListaParametros.Ejecutar, which calls back with an id; its Value
        /// is what LISTA_USRMAIL receives along with the transaction. ToList runs inside that
        /// callback, so the rows are read before the outer Ejecutar returns.
        /// </summary>
        public List<USRMAIL> getMensajesSeguimiento(string tipoAlbaran, int? numeroAlbaran, string tipoDocumento, int? paginaInicial, int paginaFinal)
        {
            List<USRMAIL> lstUsrmail = null;
            List<iLISTA_USRMAIL> tmp = null;
            try
            {
                // The list is created before the call, so a query with no rows yields an empty
                // list rather than null; null is kept for failures.
                lstUsrmail = new List<USRMAIL>();
                tmp = UtilidadesBd.Ejecutar(gConexion, (p_tran) => {
                    return ListaParametros.Ejecutar<List<iLISTA_USRMAIL>>(
                        p_tran,
                        (p, id_lisparam) => Cs_b2b_alb_pkg.LISTA_USRMAIL(p_tran, id_lisparam.Value).ToList(),
                        new IParam[] {
                            new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                            new ParamCar("P_EMP_COD", gDatos.EMPRESA),
                            new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                            new ParamCar("P_GGALBTIP_COD", tipoAlbaran),
                            new ParamNum("P_N_ALBARAN", numeroAlbaran),
                            new ParamCar("P_USTREFER_COD", tipoDocumento),
                            new ParamNum("P_PAGINA_INICIO", paginaInicial),
                            new ParamNum("P_PAGINA_FINAL", paginaFinal) });
                  });
                // Copies each row field by field. getMensajesSeguimientoFac repeats the same
                // mapping for invoice rows, so a new column must be added to both loops.
                foreach(iLISTA_USRMAIL i in tmp)
                {
                    USRMAIL usrmail = new USRMAIL();
                    usrmail.USRTMENSA_COD = i.USRTMENSA_COD;
                    usrmail.N_INFORME = i.N_INFORME;
                    usrmail.N_SEQ = i.N_SEQ;
                    usrmail.F_CREACION = i.F_CREACION;
                    usrmail.RESPTA_SN = i.RESPTA_SN;
                    usrmail.HIST_SN = i.HIST_SN;
                    usrmail.DESCRIP = i.DESCRIP;
                    // DESCRIP keeps the full stored text. DESCRIP_GRID holds the tag-stripped
                    // preview of at most 60 characters built by EscaparHTML.
                    usrmail.DESCRIP_GRID = EscaparHTML(i.DESCRIP);
                    usrmail.F_VISUALIZ = i.F_VISUALIZ;
                    usrmail.F_LECTURA = i.F_LECTURA;
                    usrmail.F_RESPTA = i.F_RESPTA;
                    usrmail.F_PREVCOM = i.F_PREVCOM;
                    usrmail.T_PREV = i.T_PREV;
                    usrmail.USTREFER_COD = i.USTREFER_COD;
                    usrmail.USREFER_COD = i.USREFER_COD;
                    usrmail.RSOCIAL_COD = i.RSOCIAL_COD;
                    usrmail.RTA_USRTMENSA_COD = i.RTA_USRTMENSA_COD;
                    usrmail.RTA_N_INFORME = i.RTA_N_INFORME;
                    usrmail.RTA_N_SEQ = i.RTA_N_SEQ;
                    usrmail.AGR_USRTMENSA_COD = i.AGR_USRTMENSA_COD;
                    usrmail.AGR_N_INFORME = i.AGR_N_INFORME;
                    usrmail.AGR_N_SEQ = i.AGR_N_SEQ;
                    usrmail.F_CIERRE = i.F_CIERRE;
                    usrmail.HISTORI_SN = i.HISTORI_SN;
                    usrmail.REFER = i.REFER;
                    usrmail.DESCRIP_REFER = i.DESCRIP_REFER;
                    usrmail.DESCRIPTOR = i.DESCRIPTOR;
                    usrmail.TIP_ACCION = i.TIP_ACCION;
                    usrmail.TIP_VCAP = i.TIP_VCAP;
                    usrmail.GGESTADO_COD = i.GGESTADO_COD;
                    usrmail.F_PREV_VIS = i.F_PREV_VIS;
                    usrmail.RESALTADO_SN = i.RESALTADO_SN;
                    usrmail.GGCLIPR_COD = i.GGCLIPR_COD;
                    usrmail.USRNOM_DSV = i.USRNOM_DSV;
                    usrmail.GGESTCAMPA_COD = i.GGESTCAMPA_COD;
                    usrmail.PRIVADO_SN = i.PRIVADO_SN;
                    usrmail.RESALTADO_COLOR = i.RESALTADO_COLOR;
                    usrmail.GAART_COD = i.GAART_COD;
                    usrmail.GGFUNC_TIP_VCAP = i.GGFUNC_TIP_VCAP;
                    usrmail.GGFUNC_COD = i.GGFUNC_COD;
                    usrmail.ORI_USRTMENSA_COD = i.ORI_USRTMENSA_COD;
                    usrmail.ORI_N_INFORME = i.ORI_N_INFORME;
                    usrmail.ORI_N_SEQ = i.ORI_N_SEQ;
                    usrmail.RESALTADO_COLOR_RGBHEX = i.RESALTADO_COLOR_RGBHEX;
                    // Makes one extra getDocumentos call per row, keyed by the message code,
                    // report number and sequence. An exception there lands in the catch below and
                    // discards the whole page, not just that row.
                    usrmail.USRMAILDOC = _USRMAILDOCRepository.getDocumentos(i.USRTMENSA_COD, i.N_INFORME, i.N_SEQ);
                    lstUsrmail.Add(usrmail);
                }
            }
            catch(Exception e)
            {
                // Logs the delivery-note type and number as structured properties. The caller gets
                // null and has to tell it apart from an empty page.
                Log.Error(e, "[USRMAILRepository.getMensajesSeguimiento] tipoAlbaran = {tipoAlbaran} numeroAlbaran = {numeroAlbaran}", tipoAlbaran, numeroAlbaran);
                lstUsrmail = null;
            }
            return lstUsrmail;
        }

        /// <summary>
        /// Invoice counterpart of getMensajesSeguimiento. The invoice type and number replace the
        /// delivery-note ones, and rows come from the invoice package. The results are the same: an
        /// empty list when no rows match, null on any failure.
        /// </summary>
        public List<USRMAIL> getMensajesSeguimientoFac(string tipoFactura, int? numeroFactura, string tipoDocumento, int? paginaInicial, int paginaFinal)
        {
            List<USRMAIL> lstUsrmail = null;
            List<iLISTA_USRMAIL_FAC> tmp = null;
            try
            {
                lstUsrmail = new List<USRMAIL>();
                tmp = UtilidadesBd.Ejecutar(gConexion, (p_tran) => {
                    return ListaParametros.Ejecutar<List<iLISTA_USRMAIL_FAC>>(
                        p_tran,
                        (p, id_lisparam) => Cs_b2b_fac_pkg.LISTA_USRMAIL(p_tran, id_lisparam.Value).ToList(),
                        new IParam[] {
                            new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                            new ParamCar("P_EMP_COD", gDatos.EMPRESA),
                            new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                            new ParamCar("P_FACTUTIPO_COD", tipoFactura),
                            new ParamNum("P_N_FACTURA", numeroFactura),
                            new ParamCar("P_USTREFER_COD", tipoDocumento),
                            new ParamNum("P_PAGINA_INICIO", paginaInicial),
                            new ParamNum("P_PAGINA_FINAL", paginaFinal) });
                });
                // Same field mapping as the delivery-note loop, including the HTML preview and the
                // document lookup for each row.
                foreach (iLISTA_USRMAIL_FAC i in tmp)
                {
                    USRMAIL usrmail = new USRMAIL();
                    usrmail.USRTMENSA_COD = i.USRTMENSA_COD;
                    usrmail.N_INFORME = i.N_INFORME;
                    usrmail.N_SEQ = i.N_SEQ;
                    usrmail.F_CREACION = i.F_CREACION;
                    usrmail.RESPTA_SN = i.RESPTA_SN;
                    usrmail.HIST_SN = i.HIST_SN;
                    usrmail.DESCRIP = i.DESCRIP;
                    usrmail.DESCRIP_GRID = EscaparHTML(i.DESCRIP);
                    usrmail.F_VISUALIZ = i.F_VISUALIZ;
                    usrmail.F_LECTURA = i.F_LECTURA;
                    usrmail.F_RESPTA = i.F_RESPTA;
                    usrmail.F_PREVCOM = i.F_PREVCOM;
                    usrmail.T_PREV = i.T_PREV;
                    usrmail.USTREFER_COD = i.USTREFER_COD;
                    usrmail.USREFER_COD = i.USREFER_COD;
                    usrmail.RSOCIAL_COD = i.RSOCIAL_COD;
                    usrmail.RTA_USRTMENSA_COD = i.RTA_USRTMENSA_COD;
                    usrmail.RTA_N_INFORME = i.RTA_N_INFORME;
                    usrmail.RTA_N_SEQ = i.RTA_N_SEQ;
                    usrmail.AGR_USRTMENSA_COD = i.AGR_USRTMENSA_COD;
                    usrmail.AGR_N_INFORME = i.AGR_N_INFORME;
                    usrmail.AGR_N_SEQ = i.AGR_N_SEQ;
                    usrmail.F_CIERRE = i.F_CIERRE;
                    usrmail.HISTORI_SN = i.HISTORI_SN;
                    usrmail.REFER = i.REFER;
                    usrmail.DESCRIP_REFER = i.DESCRIP_REFER;
                    usrmail.DESCRIPTOR = i.DESCRIPTOR;
                    usrmail.TIP_ACCION = i.TIP_ACCION;
                    usrmail.TIP_VCAP = i.TIP_VCAP;
                    usrmail.GGESTADO_COD = i.GGESTADO_COD;
                    usrmail.F_PREV_VIS = i.F_PREV_VIS;
                    usrmail.RESALTADO_SN = i.RESALTADO_SN;
                    usrmail.GGCLIPR_COD = i.GGCLIPR_COD;
                    usrmail.USRNOM_DSV = i.USRNOM_DSV;
                    usrmail.GGESTCAMPA_COD = i.GGESTCAMPA_COD;
                    usrmail.PRIVADO_SN = i.PRIVADO_SN;
                    usrmail.RESALTADO_COLOR = i.RESALTADO_COLOR;
                    usrmail.GAART_COD = i.GAART_COD;
                    usrmail.GGFUNC_TIP_VCAP = i.GGFUNC_TIP_VCAP;
                    usrmail.GGFUNC_COD = i.GGFUNC_COD;
                    usrmail.ORI_USRTMENSA_COD = i.ORI_USRTMENSA_COD;
                    usrmail.ORI_N_INFORME = i.ORI_N_INFORME;
                    usrmail.ORI_N_SEQ = i.ORI_N_SEQ;
                    usrmail.RESALTADO_COLOR_RGBHEX = i.RESALTADO_COLOR_RGBHEX;
                    usrmail.USRMAILDOC = _USRMAILDOCRepository.getDocumentos(i.USRTMENSA_COD, i.N_INFORME, i.N_SEQ);
                    lstUsrmail.Add(usrmail);
                }
            }
            catch (Exception e)
            {
                Log.Error(e, "[USRMAILRepository.getMensajesSeguimientoFac] tipoFactura = {tipoFactura} numeroFactura = {numeroFactura}", tipoFactura, numeroFactura);
                lstUsrmail = null;
            }
            return lstUsrmail;
        }

        /// <summary>
        /// Counts the follow-up messages for a delivery note, using the same filters as
        /// getMensajesSeguimiento without the page bounds, so the result can size the paging. A
        /// failure is logged and returns 0, which makes an error look like an empty list. A null
        /// from the package is passed through as null.
        /// </summary>
        public decimal? mensajesSeguimientosTotales(string tipoAlbaran, int? numeroAlbaran, string tipoDocumento)
        {
            decimal? total;
            try
            {
                total = UtilidadesBd.Ejecutar(gConexion, (p_tran) =>
                {
                    return Cs_b2b_alb_pkg.CONTAR_USRMAIL(
                        p_tran,
                        gDatos.GRUPO,
                        gDatos.EMPRESA,
                        gDatos.TIPO_VC, 
                        tipoAlbaran, 
                        numeroAlbaran, 
                        tipoDocumento);
                });
            }
            catch (Exception e)
            {
                Log.Error(e, "[USRMAILRepository.mensajesSeguimientosTotales] tipoAlbaran = {tipoAlbaran} numeroAlbaran = {numeroAlbaran} tipoDocumento = {tipoDocumento}", tipoAlbaran, numeroAlbaran, tipoDocumento);
                // 0 rather than null, so a caller sizing pages sees no pages instead of an error.
                total = 0;
            }
            return total;
        }

        /// <summary>
        /// Invoice counterpart of mensajesSeguimientosTotales, read through the invoice package,
        /// with the same result of 0 on failure.
        /// </summary>
        public decimal? mensajesSeguimientosTotalesFac(string tipoFactura, int? numeroFactura, string tipoDocumento)
        {
            decimal? total;
            try
            {
                total = UtilidadesBd.Ejecutar(gConexion, (p_tran) =>
                {
                    return Cs_b2b_fac_pkg.CONTAR_USRMAIL(
                        p_tran,
                        gDatos.GRUPO,
                        gDatos.EMPRESA,
                        gDatos.TIPO_VC,
                        tipoFactura,
                        numeroFactura,
                        tipoDocumento);
                });
            }
            catch (Exception e)
            {
                Log.Error(e, "[USRMAILRepository.mensajesSeguimientosTotalesFac] tipoFactura = {tipoFactura} numeroFactura = {numeroFactura} tipoDocumento = {tipoDocumento}", tipoFactura, numeroFactura, tipoDocumento);
                total = 0;
            }
            return total;
        }

        /// <summary>
        /// Reads one delivery-note message by its code, report number and sequence, through a
        /// single package call with one out parameter per column. Returns null both when no row is
        /// found and when the call fails, so the result alone cannot tell the two apart.
        /// </summary>
        public USRMAIL getDetalleSeguimiento(string codMensaje, int? nInforme, int? nSeq)
        {
            USRMAIL usrmail = null;

            // All outputs start as null because they are read after the lambda. The compiler
            // cannot see that the out assignments inside the callback have run, so these locals
            // must be definitely assigned beforehand.
            DateTime? fCreacion = null;
            string resptaSN = null;
            string histSN = null;
            string descrip = null;
            DateTime? fVisualiz = null;
            DateTime? fLectura = null;
            DateTime? fRespta = null;
            DateTime? fPrevcom = null;
            Decimal? tPrev = null;
            string ustreferCod = null;
            string usreferCod = null;
            string rsocialCod = null;
            string rtaUsrtmensaCod = null;
            int? rtaNInforme = null;
            int? rtaNSeq = null;
            string agrUsrtmensaCod = null;
            int? agrNInforme = null;
            int? agrNSeq = null;
            DateTime? fCierre = null;
            string historiSN = null;
            string refer = null;
            string descripRefer = null;
            string descriptor = null;
            string tipAccion = null;
            string tipVcap = null;
            string ggestadoCod = null;
            DateTime? fPrevVis = null;
            string resaltadoSN = null;
            int? ggcliprCod = null;
            string usrnomDSV = null;
            string ggestcampaCod = null;
            string privadoSN = null;
            string resaltadoColor = null;
            string gaartCod = null;
            string ggfuncTipVCap = null;
            string ggfuncCod = null;
            string oriUsrtmensaCod = null;
            int? oriNInforme = null;
            int? oriNSeq = null;
            string resaltadoColorRgbhex = null;

            try
            {
                // The lambda captures these locals, so the values DAME_USRMAIL writes to them can
                // be read here once Ejecutar returns.
                UtilidadesBd.Ejecutar(gConexion, (p_tran) => {
                    Cs_b2b_alb_pkg.DAME_USRMAIL(p_tran,
                        codMensaje,
                        nInforme,
                        nSeq,
                        out fCreacion,
                        out resptaSN,
                        out histSN,
                        out descrip,
                        out fVisualiz,
                        out fLectura,
                        out fRespta,
                        out fPrevcom,
                        out tPrev,
                        out ustreferCod,
                        out usreferCod,
                        out rsocialCod,
                        out rtaUsrtmensaCod,
                        out rtaNInforme,
                        out rtaNSeq,
                        out agrUsrtmensaCod,
                        out agrNInforme,
                        out agrNSeq,
                        out fCierre,
                        out historiSN,
                        out refer,
                        out descripRefer,
                        out descriptor,
                        out tipAccion,
                        out tipVcap,
                        out ggestadoCod,
                        out fPrevVis,
                        out resaltadoSN,
                        out ggcliprCod,
                        out usrnomDSV,
                        out ggestcampaCod,
                        out privadoSN,
                        out resaltadoColor,
                        out gaartCod,
                        out ggfuncTipVCap,
                        out ggfuncCod,
                        out oriUsrtmensaCod,
                        out oriNInforme,
                        out oriNSeq,
                        out resaltadoColorRgbhex);
                });
                // A missing creation date is taken to mean no such message. No object is built and
                // null is returned, even if other outputs were filled.
                if (fCreacion != null)
                {
                    usrmail = new USRMAIL();
                    // The key fields come from the arguments, because the procedure returns only
                    // the other columns.
                    usrmail.USRTMENSA_COD = codMensaje;
                    usrmail.N_INFORME = nInforme;
                    usrmail.N_SEQ = nSeq;
                    usrmail.F_CREACION = fCreacion;
                    usrmail.RESPTA_SN = resptaSN;
                    usrmail.HIST_SN = histSN;
                    // Unlike in the listings, DESCRIP_GRID is not set here.
                    usrmail.DESCRIP = descrip;
                    usrmail.F_VISUALIZ = fVisualiz;
                    usrmail.F_LECTURA = fLectura;
                    usrmail.F_RESPTA = fRespta;
                    usrmail.F_PREVCOM = fPrevcom;
                    usrmail.T_PREV = tPrev;
                    usrmail.USTREFER_COD = ustreferCod;
                    usrmail.USREFER_COD = usreferCod;
                    usrmail.RSOCIAL_COD = rsocialCod;
                    usrmail.RTA_USRTMENSA_COD = rtaUsrtmensaCod;
                    usrmail.RTA_N_INFORME = rtaNInforme;
                    usrmail.RTA_N_SEQ = rtaNSeq;
                    usrmail.AGR_USRTMENSA_COD = agrUsrtmensaCod;
                    usrmail.AGR_N_INFORME = agrNInforme;
                    usrmail.AGR_N_SEQ = agrNSeq;
                    usrmail.F_CIERRE = fCierre;
                    usrmail.HISTORI_SN = historiSN;
                    usrmail.REFER = refer;
                    usrmail.DESCRIP_REFER = descripRefer;
                    usrmail.DESCRIPTOR = descriptor;
                    usrmail.TIP_ACCION = tipAccion;
                    usrmail.TIP_VCAP = tipVcap;
                    usrmail.GGESTADO_COD = ggestadoCod;
                    usrmail.F_PREV_VIS = fPrevVis;
                    usrmail.RESALTADO_SN = resaltadoSN;
                    usrmail.GGCLIPR_COD = ggcliprCod;
                    usrmail.USRNOM_DSV = usrnomDSV;
                    usrmail.GGESTCAMPA_COD = ggestcampaCod;
                    usrmail.PRIVADO_SN = privadoSN;
                    usrmail.RESALTADO_COLOR = resaltadoColor;
                    usrmail.GAART_COD = gaartCod;
                    usrmail.GGFUNC_TIP_VCAP = ggfuncTipVCap;
                    usrmail.GGFUNC_COD = ggfuncCod;
                    usrmail.ORI_USRTMENSA_COD = oriUsrtmensaCod;
                    usrmail.ORI_N_INFORME = oriNInforme;
                    usrmail.ORI_N_SEQ = oriNSeq;
                    usrmail.RESALTADO_COLOR_RGBHEX = resaltadoColorRgbhex;
                    // Documents are fetched only for a message that was found. An exception there
                    // is caught below and also yields null.
                    usrmail.USRMAILDOC = _USRMAILDOCRepository.getDocumentos(codMensaje, nInforme, nSeq);
                }
            }
            catch (Exception e)
            {
                Log.Error(e, "[USRMAILRepository.getDetalleSeguimiento] codMensaje = {codMensaje} nInforme = {nInforme} nSeq = {nSeq}", codMensaje, nInforme, nSeq);
                usrmail = null;
            }
            return usrmail;
        }

        /// <summary>
        /// Invoice counterpart of getDetalleSeguimiento, reading through the invoice package. It
        /// follows the same rules: null when the creation date is missing, and null on failure.
        /// </summary>
        public USRMAIL getDetalleSeguimientoFac(string codMensaje, int? nInforme, int? nSeq)
        {
            USRMAIL usrmail = null;

            DateTime? fCreacion = null;
            string resptaSN = null;
            string histSN = null;
            string descrip = null;
            DateTime? fVisualiz = null;
            DateTime? fLectura = null;
            DateTime? fRespta = null;
            DateTime? fPrevcom = null;
            Decimal? tPrev = null;
            string ustreferCod = null;
            string usreferCod = null;
            string rsocialCod = null;
            string rtaUsrtmensaCod = null;
            int? rtaNInforme = null;
            int? rtaNSeq = null;
            string agrUsrtmensaCod = null;
            int? agrNInforme = null;
            int? agrNSeq = null;
            DateTime? fCierre = null;
            string historiSN = null;
            string refer = null;
            string descripRefer = null;
            string descriptor = null;
            string tipAccion = null;
            string tipVcap = null;
            string ggestadoCod = null;
            DateTime? fPrevVis = null;
            string resaltadoSN = null;
            int? ggcliprCod = null;
            string usrnomDSV = null;
            string ggestcampaCod = null;
            string privadoSN = null;
            string resaltadoColor = null;
            string gaartCod = null;
            string ggfuncTipVCap = null;
            string ggfuncCod = null;
            string oriUsrtmensaCod = null;
            int? oriNInforme = null;
            int? oriNSeq = null;
            string resaltadoColorRgbhex = null;

            try
            {
                UtilidadesBd.Ejecutar(gConexion, (p_tran) => {
                    Cs_b2b_fac_pkg.DAME_USRMAIL(p_tran,
                        codMensaje,
                        nInforme,
                        nSeq,
                        out fCreacion,
                        out resptaSN,
                        out histSN,
                        out descrip,
                        out fVisualiz,
                        out fLectura,
                        out fRespta,
                        out fPrevcom,
                        out tPrev,
                        out ustreferCod,
                        out usreferCod,
                        out rsocialCod,
                        out rtaUsrtmensaCod,
                        out rtaNInforme,
                        out rtaNSeq,
                        out agrUsrtmensaCod,
                        out agrNInforme,
                        out agrNSeq,
                        out fCierre,
                        out historiSN,
                        out refer,
                        out descripRefer,
                        out descriptor,
                        out tipAccion,
                        out tipVcap,
                        out ggestadoCod,
                        out fPrevVis,
                        out resaltadoSN,
                        out ggcliprCod,
                        out usrnomDSV,
                        out ggestcampaCod,
                        out privadoSN,
                        out resaltadoColor,
                        out gaartCod,
                        out ggfuncTipVCap,
                        out ggfuncCod,
                        out oriUsrtmensaCod,
                        out oriNInforme,
                        out oriNSeq,
                        out resaltadoColorRgbhex);
                });
                // As in the delivery-note reader, a null creation date is the only signal that no
                // message was found.
                if (fCreacion != null)
                {
                    usrmail = new USRMAIL();
                    usrmail.USRTMENSA_COD = codMensaje;
                    usrmail.N_INFORME = nInforme;
                    usrmail.N_SEQ = nSeq;
                    usrmail.F_CREACION = fCreacion;
                    usrmail.RESPTA_SN = resptaSN;
                    usrmail.HIST_SN = histSN;
                    usrmail.DESCRIP = descrip;
                    usrmail.F_VISUALIZ = fVisualiz;
                    usrmail.F_LECTURA = fLectura;
                    usrmail.F_RESPTA = fRespta;
                    usrmail.F_PREVCOM = fPrevcom;
                    usrmail.T_PREV = tPrev;
                    usrmail.USTREFER_COD = ustreferCod;
                    usrmail.USREFER_COD = usreferCod;
                    usrmail.RSOCIAL_COD = rsocialCod;
                    usrmail.RTA_USRTMENSA_COD = rtaUsrtmensaCod;
                    usrmail.RTA_N_INFORME = rtaNInforme;
                    usrmail.RTA_N_SEQ = rtaNSeq;
                    usrmail.AGR_USRTMENSA_COD = agrUsrtmensaCod;
                    usrmail.AGR_N_INFORME = agrNInforme;
                    usrmail.AGR_N_SEQ = agrNSeq;
                    usrmail.F_CIERRE = fCierre;
                    usrmail.HISTORI_SN = historiSN;
                    usrmail.REFER = refer;
                    usrmail.DESCRIP_REFER = descripRefer;
                    usrmail.DESCRIPTOR = descriptor;
                    usrmail.TIP_ACCION = tipAccion;
                    usrmail.TIP_VCAP = tipVcap;
                    usrmail.GGESTADO_COD = ggestadoCod;
                    usrmail.F_PREV_VIS = fPrevVis;
                    usrmail.RESALTADO_SN = resaltadoSN;
                    usrmail.GGCLIPR_COD = ggcliprCod;
                    usrmail.USRNOM_DSV = usrnomDSV;
                    usrmail.GGESTCAMPA_COD = ggestcampaCod;
                    usrmail.PRIVADO_SN = privadoSN;
                    usrmail.RESALTADO_COLOR = resaltadoColor;
                    usrmail.GAART_COD = gaartCod;
                    usrmail.GGFUNC_TIP_VCAP = ggfuncTipVCap;
                    usrmail.GGFUNC_COD = ggfuncCod;
                    usrmail.ORI_USRTMENSA_COD = oriUsrtmensaCod;
                    usrmail.ORI_N_INFORME = oriNInforme;
                    usrmail.ORI_N_SEQ = oriNSeq;
                    usrmail.RESALTADO_COLOR_RGBHEX = resaltadoColorRgbhex;
                    usrmail.USRMAILDOC = _USRMAILDOCRepository.getDocumentos(codMensaje, nInforme, nSeq);
                }
            }
            catch (Exception e)
            {
                Log.Error(e, "[USRMAILRepository.getDetalleSeguimientoFac] codMensaje = {codMensaje} nInforme = {nInforme} nSeq = {nSeq}", codMensaje, nInforme, nSeq);
                usrmail = null;
            }
            return usrmail;
        }

        /// <summary>
        /// Builds the grid preview by stripping tags and capping the text at 60 characters plus an
        /// ellipsis. For example, "&lt;p&gt;Llamar al cliente&lt;/p&gt;" becomes "Llamar al
        /// cliente". A 75-character plain text becomes its first 60 characters followed by "...",
        /// 63 in all. A null input makes Replace throw, and the catch turns that into a null
        /// result.
        /// </summary>
        private string EscaparHTML(string texto)
        {
            string textoEscapado = "";
            // The pattern is non-greedy, so each tag is removed on its own: in "<b>a</b> y
            // <i>b</i>" the four tags go and "a y b" stays. Without the Singleline option '.' does
            // not cross a newline, so a tag split across lines is left in the text. A lone '<'
            // with no closing '>' also stays.
            string patron = @"<.*?>";
            try
            {
                Regex rgx = new Regex(patron);
                textoEscapado = rgx.Replace(texto, "");
                // Truncation runs after stripping, so the 60 characters count only text that
                // remains once tags are gone.
                if (textoEscapado.Length > 60)
                    textoEscapado = textoEscapado.Substring(0, 60) + "...";
            }
            catch(Exception e)
            {
                Log.Error(e, "[USRMAILRepository.escaparHTML] texto = {texto}", texto);
                // On failure the original text is returned unchanged; for a null input that is
                // null.
                textoEscapado = texto;
            }
            return textoEscapado;
        }

        /// <summary>
        /// Maps the package's message types to TipoEventoAgenda code and description pairs. There
        /// is no try/catch, so a database error reaches the caller, unlike in the follow-up reads.
        /// </summary>
        public List<TipoEventoAgenda> DameTipoEventos(string p_empgrupo_cod, string p_emp_cod)
        {
            var lst = UtilidadesBd.Ejecutar(gConexion, (t) =>
            {
                var lista =
                Cs_b2b_usrmail_pkg.DAME_TIPOS_USRTMENSA(t, p_empgrupo_cod, p_emp_cod).Select(x => new TipoEventoAgenda()
                {
                    Codigo = x.COD,
                    Descripcion = x.DESCRIP
                }).ToList();

                return lista;
            });
            return lst;
        }
        /// <summary>
        /// Same shape as DameTipoEventos, but maps the rows of DAME_TIPOS_REALIZADO to Key and
        /// Value pairs taken from COD and VALOR. Errors propagate.
        /// </summary>
        public List<ClasiEventoAgenda> DameTipoRealizados(string p_empgrupo_cod, string p_emp_cod)
        {
            var lst = UtilidadesBd.Ejecutar(gConexion, (t) =>
            {
                    var lista =
                    Cs_b2b_usrmail_pkg.DAME_TIPOS_REALIZADO(t, p_empgrupo_cod, p_emp_cod).Select(x => new ClasiEventoAgenda()
                    {
                        Key = x.COD,
                        Value = x.VALOR
                    }).ToList();

                    return lista;
            });
            return lst;
        }
        /// <summary>
        /// Maps the rows of DAME_TIPOS_RESULTADO the same way as DameTipoRealizados. EditarEvento
        /// turns a "-" value for this field into an empty string before saving.
        /// </summary>
        public List<ClasiEventoAgenda> DameTipoResultados(string p_empgrupo_cod, string p_emp_cod)
        {
            var lst = UtilidadesBd.Ejecutar(gConexion, (t) =>
            {
                var lista =
                Cs_b2b_usrmail_pkg.DAME_TIPOS_RESULTADO(t, p_empgrupo_cod, p_emp_cod).Select(x => new ClasiEventoAgenda()
                {
                    Key = x.COD,
                    Value = x.VALOR
                }).ToList();

                return lista;
            });
            return lst;
        }
        /// <summary>
        /// Sends a calendar request whose start and end are inserted exactly as given. The caller
        /// must pass them already formatted as iCalendar date-times: eight date digits, T, six time
        /// digits and Z for UTC. The UID is a fresh GUID, so this invite cannot later be matched by
        /// a cancel that uses the type-report-sequence key. Needs message.From and at least one
        /// address in message.To.
        /// </summary>
        public void EnviarAgendaOutlook(MailMessage message, string startDate, string endDate)
        {
            // Marks the mail as a calendar message for Outlook-style clients, alongside the
            // text/calendar view added below.
            message.Headers.Add("Content-class", "urn:content-classes:calendarmessage");
            StringBuilder str = new StringBuilder();
            str.AppendLine("BEGIN:VCALENDAR");
            str.AppendLine("PRODID:-//ABC Company//Outlook MIMEDIR//EN");
            str.AppendLine("VERSION:2.0");
            // REQUEST here must agree with the method=REQUEST content-type parameter added below;
            // together they let clients offer accept and decline.
            str.AppendLine("METHOD:REQUEST");
            str.AppendLine("BEGIN:VEVENT");
            str.AppendLine(string.Format("DTSTART:{0}", startDate));
            str.AppendLine(string.Format("DTSTAMP:{0:yyyyMMddTHHmmssZ}", DateTime.UtcNow.AddHours(2)));
            str.AppendLine(string.Format("DTEND:{0}", endDate));
            str.AppendLine(string.Format("LOCATION: {0}", "Location"));
            str.AppendLine(string.Format("UID:{0}", Guid.NewGuid()));
            // The body is written as it stands into DESCRIPTION and into X-ALT-DESC, the HTML
            // description that Outlook reads.
            str.AppendLine(string.Format("DESCRIPTION:{0}", message.Body));
            str.AppendLine(string.Format("X-ALT-DESC;FMTTYPE=text/html:{0}", message.Body));
            str.AppendLine(string.Format("SUMMARY:{0}", message.Subject));
            str.AppendLine(string.Format("ORGANIZER:MAILTO:{0}", message.From.Address));

            // Only To[0] is named as attendee. An empty To collection throws
            // ArgumentOutOfRangeException here, before anything is sent.
            str.AppendLine(string.Format("ATTENDEE;CN=\"{0}\";RSVP=TRUE:mailto:{1}", message.To[0].DisplayName, message.To[0].Address));

            str.AppendLine("BEGIN:VALARM");
            // The alarm fires 15 minutes before DTSTART.
            str.AppendLine("TRIGGER:-PT15M");
            str.AppendLine("ACTION:Accept");
            str.AppendLine("DESCRIPTION:Reminder");
            str.AppendLine("END:VALARM");
            str.AppendLine("END:VEVENT");
            str.AppendLine("END:VCALENDAR");

            ContentType contype = new ContentType("text/calendar");
            contype.Parameters.Add("method", "REQUEST");
            contype.Parameters.Add("name", "Meeting.ics");
            // The HTML view is the URL-decoded body, so a percent-encoded body such as "%3Cp%3E"
            // shows as markup. The calendar text above keeps the body as it came.
            AlternateView avHtml = AlternateView.CreateAlternateViewFromString(HttpUtility.UrlDecode(message.Body), new ContentType("text/html"));
            message.AlternateViews.Add(avHtml);

            // Added after the HTML view. In multipart/alternative the last part a client
            // understands is preferred, so calendar-aware clients show the invite and the rest
            // fall back to the HTML.
            AlternateView avCal = AlternateView.CreateAlternateViewFromString(str.ToString(), contype);
            message.AlternateViews.Add(avCal);
            message.IsBodyHtml = true;

            // SmtpClient with no arguments takes its host, port and credentials from the
            // mailSettings configuration, the same section PonerRemitente reads the sender from.
            // Send is synchronous, and its exceptions reach the caller.
            SmtpClient client = new SmtpClient();
            client.Send(message);
        }

        /// <summary>
        /// Builds the same request from DateTime values and adds an HTML header with client and
        /// meeting type. If either date is null, nothing is built and no mail is sent, with no
        /// error. The UID is a new GUID, as in the string overload.
        /// </summary>
        public void EnviarAgendaOutlook(MailMessage message, DateTime? startDate, DateTime? endDate, int? codigoCliente, string cliente, string tipo)
        {
            if(startDate.HasValue && endDate.HasValue)
            {
                message.Headers.Add("Content-class", "urn:content-classes:calendarmessage");
                StringBuilder str = new StringBuilder();
                str.AppendLine("BEGIN:VCALENDAR");
                str.AppendLine("PRODID:-//ABC Company//Outlook MIMEDIR//EN");
                str.AppendLine("VERSION:2.0");
                str.AppendLine("METHOD:REQUEST");
                str.AppendLine("BEGIN:VEVENT");
                // ConvertTimeToUtc treats a DateTime of Unspecified kind as local server time. For
                // example, 10:00 on a server at UTC+1 becomes 09:00 and is written with time part
                // T090000Z. The T and Z in the format string are output as literal text.
                str.AppendLine(string.Format("DTSTART:{0:yyyyMMddTHHmmssZ}", TimeZoneInfo.ConvertTimeToUtc(startDate.Value)));
                str.AppendLine(string.Format("DTSTAMP:{0:yyyyMMddTHHmmssZ}", DateTime.UtcNow.AddHours(2)));
                str.AppendLine(string.Format("DTEND:{0:yyyyMMddTHHmmssZ}", TimeZoneInfo.ConvertTimeToUtc(endDate.Value)));
                str.AppendLine(string.Format("LOCATION: {0}", "Location"));

                // Built before the subject is replaced below, so the Asunto paragraph shows the
                // caller's original subject. The URL-decoded body follows the three header
                // paragraphs.
                string cadenaHTML = string.Format("<p>Cliente: {0} - {1}</p><p>Tipo de reunión: {2}</p><p>Asunto: {3}</p>{4}",
                    codigoCliente,
                    cliente,
                    tipo,
                    message.Subject,
                    HttpUtility.UrlDecode(message.Body));

                str.AppendLine(string.Format("UID:{0}", Guid.NewGuid()));
                str.AppendLine(string.Format("DESCRIPTION:{0}", message.Body));
                str.AppendLine(string.Format("X-ALT-DESC;FMTTYPE=text/html:{0}", message.Body));

                // SUMMARY is the client code and name: code 1234 with name Ferreteria gives
                // "Cliente: 1234 - Ferreteria". A null code leaves its slot empty, giving
                // "Cliente:  - Ferreteria".
                str.AppendLine(string.Format("SUMMARY:{0}", string.Format("Cliente: {0} - {1}", codigoCliente, cliente)));
                str.AppendLine(string.Format("ORGANIZER:MAILTO:{0}", message.From.Address));

                str.AppendLine(string.Format("ATTENDEE;CN=\"{0}\";RSVP=TRUE:mailto:{1}", message.To[0].DisplayName, message.To[0].Address));

                str.AppendLine("BEGIN:VALARM");
                str.AppendLine("TRIGGER:-PT15M");
                str.AppendLine("ACTION:Accept");
                str.AppendLine("DESCRIPTION:Reminder");
                str.AppendLine("END:VALARM");
                str.AppendLine("END:VEVENT");
                str.AppendLine("END:VCALENDAR");

                // The mail subject becomes the same text as SUMMARY, after cadenaHTML has already
                // captured the old one.
                message.Subject = string.Format("Cliente: {0} - {1}", codigoCliente, cliente);

                ContentType contype = new ContentType("text/calendar");
                contype.Parameters.Add("method", "REQUEST");
                contype.Parameters.Add("name", "Meeting.ics");
                // charset=UTF-8 is declared so that accented text such as "reunión" in the header
                // paragraphs is encoded correctly.
                AlternateView avHtml = AlternateView.CreateAlternateViewFromString(cadenaHTML, new ContentType("text/html; charset=UTF-8;"));
                message.AlternateViews.Add(avHtml);

                AlternateView avCal = AlternateView.CreateAlternateViewFromString(str.ToString(), contype);
                message.AlternateViews.Add(avCal);
                message.IsBodyHtml = true;

                SmtpClient client = new SmtpClient();
                Trace.WriteLine("Enviando email...");
                client.Send(message);
                Trace.WriteLine("Email enviado.");
            }
        }

        /// <summary>
        /// Variant used by the agenda writes. It has the same content as the public DateTime
        /// overload, but writes SEQUENCE:0 and builds the UID from the message type code, report
        /// number and sequence. Because that UID can be rebuilt from the record,
        /// EliminarAgendaOutlook can cancel this exact calendar entry. A later send for the same
        /// record carries the same UID, which lets clients match it to the existing entry.
        /// </summary>
        private void EnviarAgendaOutlook(MailMessage message, DateTime? startDate, DateTime? endDate, int? codigoCliente, string cliente, string tipo, String usrtmnsa_cod, int? n_informe, int? n_sec)
        {
            Trace.WriteLine("GalnevikRespositorio::EnviarOutlook-2. Inicio de la funcion...");
            if (startDate.HasValue && endDate.HasValue)
            {
                message.Headers.Add("Content-class", "urn:content-classes:calendarmessage");
                StringBuilder str = new StringBuilder();
                str.AppendLine("BEGIN:VCALENDAR");
                str.AppendLine("PRODID:-//ABC Company//Outlook MIMEDIR//EN");
                str.AppendLine("VERSION:2.0");
                str.AppendLine("METHOD:REQUEST");
                str.AppendLine("BEGIN:VEVENT");

                // Always 0, so every send for the same UID carries the same sequence number.
                str.AppendLine("SEQUENCE:0");
                str.AppendLine(string.Format("DTSTART:{0:yyyyMMddTHHmmssZ}", TimeZoneInfo.ConvertTimeToUtc(startDate.Value)));
                str.AppendLine(string.Format("DTSTAMP:{0:yyyyMMddTHHmmssZ}", DateTime.UtcNow.AddHours(2)));
                str.AppendLine(string.Format("DTEND:{0:yyyyMMddTHHmmssZ}", TimeZoneInfo.ConvertTimeToUtc(endDate.Value)));
                str.AppendLine(string.Format("LOCATION: {0}", "Location"));


                string cadenaHTML = string.Format("<p>Cliente: {0} - {1}</p><p>Tipo de reunión: {2}</p><p>Asunto: {3}</p>{4}",
                     codigoCliente,
                     cliente,
                     tipo,
                     message.Subject,
                     HttpUtility.UrlDecode(message.Body));

                // Joins type code, report number and sequence with hyphens: code "T", report 12
                // and sequence 3 give "T-12-3". A null number formats as empty, giving "T--3".
                // EliminarAgendaOutlook builds the identical string, so the two must change
                // together.
                string identificador = string.Format("{0}-{1}-{2}", usrtmnsa_cod, n_informe, n_sec);

                str.AppendLine(string.Format("UID:{0}", identificador));
                str.AppendLine(string.Format("DESCRIPTION:{0}", message.Body));
                str.AppendLine(string.Format("X-ALT-DESC;FMTTYPE=text/html:{0}", message.Body));

                str.AppendLine(string.Format("SUMMARY:{0}", string.Format("Cliente: {0} - {1}", codigoCliente, cliente)));
                str.AppendLine(string.Format("ORGANIZER:MAILTO:{0}", message.From.Address));

                str.AppendLine(string.Format("ATTENDEE;CN=\"{0}\";RSVP=TRUE:mailto:{1}", message.To[0].DisplayName, message.To[0].Address));

                str.AppendLine("BEGIN:VALARM");
                str.AppendLine("TRIGGER:-PT15M");
                str.AppendLine("ACTION:Accept");
                str.AppendLine("DESCRIPTION:Reminder");
                str.AppendLine("END:VALARM");
                str.AppendLine("END:VEVENT");
                str.AppendLine("END:VCALENDAR");

                message.Subject = string.Format("Cliente: {0} - {1}", codigoCliente, cliente);

                ContentType contype = new ContentType("text/calendar");
                contype.Parameters.Add("method", "REQUEST");
                contype.Parameters.Add("name", "Meeting.ics");
                AlternateView avHtml = AlternateView.CreateAlternateViewFromString(cadenaHTML, new ContentType("text/html; charset=UTF-8;"));
                message.AlternateViews.Add(avHtml);

                AlternateView avCal = AlternateView.CreateAlternateViewFromString(str.ToString(), contype);
                message.AlternateViews.Add(avCal);
                message.IsBodyHtml = true;

                SmtpClient client = new SmtpClient();
                Trace.WriteLine("Enviando email...");
                client.Send(message);
                Trace.WriteLine("Email enviado.");
            }
        }

        // The sender of the mail settings, as .NET's MailMessage() sets it (Mono's leaves it unset).
        private static void PonerRemitente(MailMessage p_correo)
        {
            // Reads the sender configured in the smtp section. A null From there makes the
            // MailAddress constructor throw. A sender that is already set is left untouched.
            if (p_correo.From == null)
                p_correo.From = new MailAddress(((System.Net.Configuration.SmtpSection)System.Configuration.ConfigurationManager.GetSection("system.net/mailSettings/smtp")).From);
        }

        /// <summary>
        /// Builds and sends a cancellation for the event keyed by type code, report number and
        /// sequence. It writes METHOD:CANCEL, STATUS:CANCELLED and a method=CANCEL content type,
        /// and uses the same UID scheme as the private invitation builder. Callers pass the
        /// original date, time and duration, the ones the invitation went out with. As with the
        /// other builders, a null date means no mail is sent.
        /// </summary>
        private void EliminarAgendaOutlook(MailMessage message, DateTime? startDate, DateTime? endDate, int? codigoCliente, string cliente, string tipo, String usrtmnsa_cod, int? n_informe, int? n_sec)
        {
            Trace.WriteLine("GalnevikRespositorio::EnviarOutlook-2. Inicio de la funcion...");
            if (startDate.HasValue && endDate.HasValue)
            {
                message.Headers.Add("Content-class", "urn:content-classes:calendarmessage");
                StringBuilder str = new StringBuilder();
                str.AppendLine("BEGIN:VCALENDAR");
                str.AppendLine("PRODID:-//ABC Company//Outlook MIMEDIR//EN");
                str.AppendLine("VERSION:2.0");
                // CANCEL here must match the content-type method below, just as REQUEST does in
                // the invitation builders.
                str.AppendLine("METHOD:CANCEL");
                str.AppendLine("BEGIN:VEVENT");

                // Same key format as the invitation builder. If the two differ, the cancel matches
                // nothing and the original entry stays in the recipient's calendar.
                string identificador = string.Format("{0}-{1}-{2}", usrtmnsa_cod, n_informe, n_sec);

                str.AppendLine(string.Format("UID:{0}", identificador));

                str.AppendLine(string.Format("DTSTART:{0:yyyyMMddTHHmmssZ}", TimeZoneInfo.ConvertTimeToUtc(startDate.Value)));
                str.AppendLine(string.Format("DTEND:{0:yyyyMMddTHHmmssZ}", TimeZoneInfo.ConvertTimeToUtc(endDate.Value)));
                str.AppendLine(string.Format("DTSTAMP:{0:yyyyMMddTHHmmssZ}", DateTime.UtcNow.AddHours(2)));
                str.AppendLine(string.Format("LOCATION: {0}", "Location"));




                string cadenaHTML = string.Format("<p>Cliente: {0} - {1}</p><p>Tipo de reunión: {2}</p><p>Asunto: {3}</p>{4}",
                     codigoCliente,
                     cliente,
                     tipo,
                     message.Subject,
                     HttpUtility.UrlDecode(message.Body));

                
                str.AppendLine(string.Format("DESCRIPTION:{0}", message.Body));
                str.AppendLine(string.Format("X-ALT-DESC;FMTTYPE=text/html:{0}", message.Body));

                str.AppendLine(string.Format("SUMMARY:{0}", string.Format("Cliente: {0} - {1}", codigoCliente, cliente)));
                str.AppendLine(string.Format("ORGANIZER:MAILTO:{0}", message.From.Address));
                // Marks the event itself as cancelled, on top of the CANCEL method. No alarm block
                // is sent with a cancellation.
                str.AppendLine("STATUS:CANCELLED");

                str.AppendLine(string.Format("ATTENDEE;CN=\"{0}\";RSVP=TRUE:mailto:{1}", message.To[0].DisplayName, message.To[0].Address));

                str.AppendLine("END:VEVENT");
                str.AppendLine("END:VCALENDAR");

                message.Subject = string.Format("Cliente: {0} - {1}", codigoCliente, cliente);

                ContentType contype = new ContentType("text/calendar");
                contype.Parameters.Add("method", "CANCEL");
                contype.Parameters.Add("name", "Meeting.ics");
                AlternateView avHtml = AlternateView.CreateAlternateViewFromString(cadenaHTML, new ContentType("text/html; charset=UTF-8;"));
                message.AlternateViews.Add(avHtml);

                AlternateView avCal = AlternateView.CreateAlternateViewFromString(str.ToString(), contype);
                message.AlternateViews.Add(avCal);
                message.IsBodyHtml = true;

                SmtpClient client = new SmtpClient();
                Trace.WriteLine("Enviando email...");
                client.Send(message);
                Trace.WriteLine("Email enviado.");
            }
        }

        /// <summary>
        /// Creates an agenda event through the package, then mails an invitation for it. Returns
        /// the report number the package assigned, not the sequence. A package error message is
        /// raised as an exception before any mail is built. A mail failure is only traced, so the
        /// event is kept and its number is still returned.
        /// </summary>
        public Int32? CrearEventoAgenda(EventoAgenda modelo)
        {
            // Date and time are joined with a space and parsed with the current culture. A Fecha
            // in yyyy-MM-dd form and an Hora in HH:mm:ss form, as DameListadoEventos produces
            // them, give a string Convert.ToDateTime accepts. A malformed value throws
            // FormatException before the database is touched.
            DateTime? fecha = Convert.ToDateTime(modelo.Fecha + " " + modelo.Hora);
            DateTime? fechaProxima = null;
            // The next-visit date stays null when its date string is empty; its time is read only
            // when the date is present.
            if (!string.IsNullOrEmpty(modelo.FechaProximaVisita))
                fechaProxima = Convert.ToDateTime(modelo.FechaProximaVisita + " " + modelo.HoraProximaVisita);

            string msgInfo = string.Empty;
            string msgError = string.Empty;
            int? n_informe = null;
            int? n_seq = null;

            UtilidadesBd.Ejecutar(gConexion, (t) => {
                // Durations are parsed with en-GB, so "." is the decimal separator: "1.5" gives
                // 1.5 whatever the server culture. "1,5" would give 15, because en-GB reads the
                // comma as a group separator. A null duration converts to 0, while an empty string
                // throws.
                Cs_b2b_usrmail_pkg.CREAR_EVENTO_AGENDA(
                    t,
                    modelo.Grupo,
                    modelo.Empresa,
                    modelo.Venta,
                    modelo.Tipo,
                    modelo.UsuarioOrigen,
                    modelo.UsuarioDestino,
                    fecha,
                    Convert.ToDecimal(modelo.Duracion, CultureInfo.CreateSpecificCulture("en-GB")),
                    modelo.TipoProximo,
                    fechaProxima,
                    Convert.ToDecimal(modelo.DuracionProximaVisita, CultureInfo.CreateSpecificCulture("en-GB")),
                    modelo.Cliente,
                    modelo.Asunto,
                    modelo.AsuntoProxima,
                    modelo.Descripcion,
                    modelo.DescripcionHTML,
                    modelo.TipoReferencia,
                    modelo.CodigoReferencia,
                    out n_informe,
                    out n_seq,
                    out msgInfo,
                    out msgError
                    );
            });
            // Checked after Ejecutar returns, so the exception carries the package's own message
            // text. msgInfo is not inspected.
            if (!string.IsNullOrEmpty(msgError))
            {
                throw new Exception(msgError);
            }
            else {
                try
                {
                    // The end is start plus Duracion hours: 10:00 with "1.5" ends at 11:30. The
                    // private builder converts both to UTC.
                    DateTime start = Convert.ToDateTime(modelo.Fecha + " " + modelo.Hora);
                    DateTime end = start.AddHours(Convert.ToDouble(modelo.Duracion, CultureInfo.CreateSpecificCulture("en-GB")));
                    string startTime = start.ToString("yyyyMMddTHHmmssZ");
                    string endTime = end.ToString("yyyyMMddTHHmmssZ");

                    // The new message gets its sender from PonerRemitente. Its one recipient is
                    // the model's Email with UsuarioDestino as display name, and the builder lists
                    // that address as attendee.
                    MailMessage correo = new MailMessage();
                    PonerRemitente(correo);
                    correo.To.Add(new MailAddress(modelo.Email, modelo.UsuarioDestino));
                    correo.Body = modelo.Descripcion;
                    correo.Subject = modelo.Asunto;

                    // Uses the private builder, so the UID comes from the new event's type code
                    // and the report number and sequence the package returned. Later edits and
                    // deletions cancel or re-send against that same key.
                    EnviarAgendaOutlook(correo, start, end, modelo.Cliente, modelo.NombreCliente, modelo.NombreTipo, modelo.Tipo, n_informe, n_seq);
                }
                catch (Exception e)
                {
                    // Mail errors end here and are only written to the trace; these include a
                    // malformed Email address and a bad date string.
                    Trace.WriteLine("ERROR!!! " + e.Message);
                }

            }

            return n_informe;
        }

        /// <summary>
        /// Saves changes to an agenda event and mails an update when its schedule or client
        /// changed. A type change is handled as delete plus create under the new type, followed by
        /// an edit of the new record; otherwise the existing record is edited in place. Package
        /// error text from the edit is raised only after the mail step, so a mail may already have
        /// gone out when the exception is thrown.
        /// </summary>
        public void EditarEvento(EventoAgenda modelo)
        {
            DateTime? fecha = Convert.ToDateTime(modelo.Fecha + " " + modelo.Hora);
            DateTime? fechaProxima = null;
            // As in CrearEventoAgenda, the next visit is only parsed when its date is present.
            if (!string.IsNullOrEmpty(modelo.FechaProximaVisita))
                fechaProxima = Convert.ToDateTime(modelo.FechaProximaVisita + " " + modelo.HoraProximaVisita);
            string msgInfo = string.Empty;
            string msgError = string.Empty;
            int? n_mensaje = null;
            int? n_seq = null;

            // Tipo is the stored type and TipoNuevo the chosen one. Delete and recreate is used
            // because ELIMINAR_EVENTO_AGENDA identifies the record by type, report number and
            // sequence. A new type therefore ends with new numbers in n_mensaje and n_seq.
            if (modelo.Tipo != modelo.TipoNuevo)
            {
                // Delete and create share one Ejecutar call, so both run on the same transaction
                // object t. The create is given null reference fields, so any reference stored on
                // the old record is not carried over.
                UtilidadesBd.Ejecutar(gConexion, (t) => {
                    Cs_b2b_usrmail_pkg.ELIMINAR_EVENTO_AGENDA(
                        t,
                        modelo.Tipo,
                        modelo.N_Informe,
                        modelo.N_Seq,
                        out msgInfo
                        );
                    Cs_b2b_usrmail_pkg.CREAR_EVENTO_AGENDA(
                        t,
                        modelo.Grupo,
                        modelo.Empresa,
                        modelo.Venta,
                        modelo.TipoNuevo,
                        modelo.UsuarioOrigen,
                        modelo.UsuarioDestino,
                        fecha,
                        Convert.ToDecimal(modelo.Duracion, CultureInfo.CreateSpecificCulture("en-GB")),
                        modelo.TipoProximo,
                        fechaProxima,
                        Convert.ToDecimal(modelo.DuracionProximaVisita, CultureInfo.CreateSpecificCulture("en-GB")),
                        modelo.Cliente,
                        modelo.Asunto,
                        modelo.AsuntoProxima,
                        modelo.Descripcion,
                        modelo.DescripcionHTML,
                        null,
                        null,
                        out n_mensaje,
                        out n_seq,
                        out msgInfo
                        );
                });
                // A second Ejecutar edits the record just created, using the numbers the create
                // returned. This stores the fields the create does not take, such as Realizado and
                // Resultado.
                UtilidadesBd.Ejecutar(gConexion, (t) => {
                    Cs_b2b_usrmail_pkg.EDITAR_EVENTO_AGENDA(
                    t,
                    modelo.Grupo,
                    modelo.Empresa,
                    modelo.Venta,
                    n_mensaje,
                    n_seq,
                    fecha,
                    Convert.ToDecimal(modelo.Duracion, CultureInfo.CreateSpecificCulture("en-GB")),
                    modelo.TipoProximo,
                    fechaProxima,
                    Convert.ToDecimal(modelo.DuracionProximaVisita, CultureInfo.CreateSpecificCulture("en-GB")),
                    modelo.Cliente,
                    modelo.TipoNuevo,
                    modelo.Asunto,
                    modelo.AsuntoProxima,
                    modelo.Descripcion,
                    modelo.DescripcionHTML,
                    null,
                    null,
                    modelo.Realizado == "-" ? string.Empty : modelo.Realizado,
                    modelo.Resultado == "-" ? string.Empty : modelo.Resultado,
                    out msgInfo,
                    out msgError);
                    });
            }
            else {
                UtilidadesBd.Ejecutar(gConexion, (t) => {
                    // Edits the existing record with its current type and numbers. A "-" in
                    // Realizado or Resultado is stored as an empty string; any other value, such
                    // as "S", is sent as it is.
                    Cs_b2b_usrmail_pkg.EDITAR_EVENTO_AGENDA(
                    t,
                    modelo.Grupo,
                    modelo.Empresa,
                    modelo.Venta,
                    modelo.N_Informe,
                    modelo.N_Seq,
                    fecha,
                    Convert.ToDecimal(modelo.Duracion, CultureInfo.CreateSpecificCulture("en-GB")),
                    modelo.TipoProximo,
                    fechaProxima,
                    Convert.ToDecimal(modelo.DuracionProximaVisita, CultureInfo.CreateSpecificCulture("en-GB")),
                    modelo.Cliente,
                    modelo.Tipo,
                    modelo.Asunto,
                    modelo.AsuntoProxima,
                    modelo.Descripcion,
                    modelo.DescripcionHTML,
                    null,
                    null,
                    modelo.Realizado == "-" ? string.Empty : modelo.Realizado,
                    modelo.Resultado == "-" ? string.Empty : modelo.Resultado,
                    out msgInfo,
                    out msgError);
                });
            }

            // Mail goes out only when date, time, duration or client differ from the values the
            // record was loaded with. These are plain string and int? comparisons, so "1.5"
            // against "1.50" counts as a change. A change of type, subject or description alone
            // sends nothing.
            if (modelo.Hora != modelo.HoraOrigen || modelo.Fecha != modelo.FechaOrigen || modelo.Duracion != modelo.DuracionOrigen || modelo.Cliente != modelo.ClienteOrigen)
            {
                try
                {
                    // The new schedule feeds the invitation; the original schedule below feeds the
                    // cancellation. Both parse durations with en-GB, as in CrearEventoAgenda.
                    DateTime start = Convert.ToDateTime(modelo.Fecha + " " + modelo.Hora);
                    DateTime end = start.AddHours(Convert.ToDouble(modelo.Duracion, CultureInfo.CreateSpecificCulture("en-GB")));
                    string startTime = start.ToString("yyyyMMddTHHmmssZ");
                    string endTime = end.ToString("yyyyMMddTHHmmssZ");

                    // The original schedule is parsed even when the type is unchanged. An empty
                    // FechaOrigen and HoraOrigen make Convert.ToDateTime throw on the single
                    // space, and the catch below then skips the mail.
                    DateTime startOrigen = Convert.ToDateTime(modelo.FechaOrigen + " " + modelo.HoraOrigen);
                    DateTime endOrigen = startOrigen.AddHours(Convert.ToDouble(modelo.DuracionOrigen, CultureInfo.CreateSpecificCulture("en-GB")));
                    string startOrigenTime = startOrigen.ToString("yyyyMMddTHHmmssZ");
                    string endOrigenTime = endOrigen.ToString("yyyyMMddTHHmmssZ");


                    MailMessage correo = new MailMessage();
                    PonerRemitente(correo);
                    correo.To.Add(new MailAddress(modelo.Email, modelo.UsuarioDestino));
                    correo.Body = modelo.Descripcion;
                    correo.Subject = modelo.Asunto;

                    // On a type change, the old key is cancelled and an invitation goes out under
                    // the new key, in a message of its own (the cancellation's header, subject and
                    // alternate views stay on the first one).
                    if (modelo.Tipo != modelo.TipoNuevo)
                    {
                        // Cancels the entry under the old key with its original times.
                        EliminarAgendaOutlook(correo, startOrigen, endOrigen, modelo.Cliente, modelo.NombreCliente, modelo.NombreTipo, modelo.Tipo, modelo.N_Informe, modelo.N_Seq);
                        MailMessage invitacion = new MailMessage { From = correo.From, Body = modelo.Descripcion, Subject = modelo.Asunto };
                        invitacion.To.Add(new MailAddress(modelo.Email, modelo.UsuarioDestino));
                        // The new key comes from n_mensaje and n_seq, which the create call above
                        // returned.
                        EnviarAgendaOutlook(invitacion, start, end, modelo.Cliente, modelo.NombreCliente, modelo.NombreTipo, modelo.TipoNuevo, n_mensaje, n_seq);

                    }
                    else
                    {
                        // Same key as the original invitation, so clients that match by UID can
                        // treat this as an update of that entry.
                        EnviarAgendaOutlook(correo, start, end, modelo.Cliente, modelo.NombreCliente, modelo.NombreTipo, modelo.Tipo, modelo.N_Informe, modelo.N_Seq);
                    }


                }
                catch (Exception e)
                {
                    // Failures here are only traced and do not stop the error check below.
                    Trace.WriteLine("ERROR!!! " + e.Message);
                }
            }
            
                

            // msgError is written only by the EDITAR_EVENTO_AGENDA calls. The create and delete in
            // the type-change branch report through msgInfo alone.
            if (!string.IsNullOrEmpty(msgError))
            {
                throw new Exception(msgError);
            }
        }

        /// <summary>
        /// Deletes an agenda event, then mails a cancellation against its original schedule and
        /// key. Unlike create and edit, nothing here catches mail errors. A date that fails to
        /// parse, or a send that fails, reaches the caller after the delete call has run.
        /// </summary>
        public void EliminarEvento(EventoAgenda modelo)
        {
            UtilidadesBd.Ejecutar(gConexion, (t) => {
                string msgInfo = string.Empty;
                string msgError = string.Empty;
                Cs_b2b_usrmail_pkg.ELIMINAR_EVENTO_AGENDA(
                    t,
                    modelo.Tipo,
                    modelo.N_Informe,
                    modelo.N_Seq,
                    out msgInfo,
                    out msgError
                    );

                // Thrown from inside the callback, before any mail is built.
                if (!string.IsNullOrEmpty(msgError))
                {
                    throw new Exception(msgError);
                }
            });

            DateTime start = Convert.ToDateTime(modelo.Fecha + " " + modelo.Hora);
            DateTime end = start.AddHours(Convert.ToDouble(modelo.Duracion, CultureInfo.CreateSpecificCulture("en-GB")));
            string startTime = start.ToString("yyyyMMddTHHmmssZ");
            string endTime = end.ToString("yyyyMMddTHHmmssZ");

            // The cancellation uses FechaOrigen, HoraOrigen and DuracionOrigen, the values the
            // existing invitation was sent with, so its times match that entry.
            DateTime startOrigen = Convert.ToDateTime(modelo.FechaOrigen + " " + modelo.HoraOrigen);
            DateTime endOrigen = startOrigen.AddHours(Convert.ToDouble(modelo.DuracionOrigen, CultureInfo.CreateSpecificCulture("en-GB")));
            string startOrigenTime = start.ToString("yyyyMMddTHHmmssZ");
            string endOrigenTime = end.ToString("yyyyMMddTHHmmssZ");

            MailMessage correo = new MailMessage();
            PonerRemitente(correo);
            correo.To.Add(new MailAddress(modelo.Email, modelo.UsuarioDestino));
            correo.Body = modelo.Descripcion;
            correo.Subject = modelo.Asunto;


            // Same type, report and sequence key as the invitation sent by create or edit, so the
            // cancel reaches that calendar entry.
            EliminarAgendaOutlook(correo, startOrigen, endOrigen, modelo.Cliente, modelo.NombreCliente, modelo.NombreTipo, modelo.Tipo, modelo.N_Informe, modelo.N_Seq);
                
 
        }

        /// <summary>
        /// Lists a user's agenda events between two dates and turns each row into the string-based
        /// EventoAgenda form that create and edit take back. There is no try/catch, so errors
        /// propagate.
        /// </summary>
        public List<EventoAgenda> DameListadoEventos(
            string p_empgrupo_cod
            , string p_emp_cod
            , string p_tip_vc
            , string usuario
            , DateTime? p_fecha_desde
            , DateTime? p_fecha_hasta
            )
        {
            var lst = UtilidadesBd.Ejecutar(gConexion, (t) => {

                // SelectMany over a one-element list yields exactly one EventoAgenda per row, in
                // the order the package returns them. A row with no planned date gets null Fecha
                // and Hora.
                var lista = 
                    Cs_b2b_usrmail_pkg.DAME_LISTA_EVENTOS(
                        t,
                        p_empgrupo_cod, 
                        p_emp_cod, 
                        "V", 
                        usuario, 
                        p_fecha_desde, 
                        p_fecha_hasta
                    )
                    .SelectMany((x, i) =>
                        new List<EventoAgenda>()
                        {
                            new EventoAgenda()
                            {
                                // Fecha uses yyyy-MM-dd and Hora uses HH:mm:ss. Duracion uses the
                                // en-GB culture that create and edit parse it with, for example
                                // "1.5".
                                N_Informe = x.N_INFORME,
                                N_Seq = x.N_SEQ,
                                Tipo = x.USRTMENSA_COD,
                                NombreTipo = x.USRTMENSA_DESCRIP,
                                Fecha = x.F_PREVCOM.HasValue ? x.F_PREVCOM.Value.ToString("yyyy-MM-dd") : null,
                                Hora = x.F_PREVCOM.HasValue ? x.F_PREVCOM.Value.ToString("HH:mm:ss") : null,
                                Duracion = x.T_PREV.HasValue ? x.T_PREV.Value.ToString(CultureInfo.CreateSpecificCulture("en-GB")) : null,
                                Asunto = x.DESCRIPTOR,
                                Descripcion = x.DESCRIP,
                                Cliente = x.GGCLIPR_COD,
                                NombreCliente = x.GGCLIPR_NOMBRE,
                                ColorFondo = x.BACKGROUND_COLOR,
                                ColorBorde = x.BORDER_COLOR,
                                Historico = x.HIST_SN,
                                Realizado = x.REALIZADO,
                                Resultado = x.RESULTADO,
                                UsuarioOrigen = x.USRNOM_ORI,
                                UsuarioDestino = x.USRNOM_DES
                            }
                        }
                    ).ToList();

                return lista;

            });

            return lst;
        }
    }
}
