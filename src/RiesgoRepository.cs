/*
 * Reads a customer's credit-risk figures, the risk-exceeded flag and the list of risk documents
 * from database packages. It uses the group, company and VC type held in gDatos. None of the
 * methods lets an exception out of its try block: each one logs the error and returns a fallback.
 * getRiesgo and getListFacturas return null, and estaEnRiesgo returns false. getRiesgo gathers its
 * figures through ListaParametros output parameters and then calls RIESGO_SUPERADO_SN in the same
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Dalrazo.B2B.ViewModels;
using System.Web.Mvc;
using CTI.Utilities.Log;

namespace Dalrazo.b2b.models
{
    public class RiesgoRepository : IRiesgoRepository
    {
        /// <summary>
        /// The caller owns this connection; it is used for every query and is never disposed here.
        /// </summary>
        private IDbConnection gConexion = null;
        /// <summary>
        /// GRUPO, EMPRESA and TIPO_VC are read from this on every call. The catch blocks also read
        /// it, so a null value here would throw again from inside the catch.
        /// </summary>
        private DatosAplicacion gDatos = null;

        public RiesgoRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        /// <summary>
        /// Builds one Riesgo in a single transaction. It reads the figures through output
        /// parameters, then asks whether the risk limit is exceeded. Any failure makes the method
        /// return null instead of a partly filled object.
        /// </summary>
        public Riesgo getRiesgo(int? pGgcliprCod, int? pCentralCod, string pRsocialCod)
        {
            Riesgo dRiesgo = null;
            try
            {
                dRiesgo = new Riesgo();

                // The output parameters are created outside the delegate so their Valor can still
                // be read after ListaParametros.Ejecutar returns. Each name must match what the
                // package expects.
                ParamNum P_PDTE_SERVIR_EN_RIESGO = new ParamNum("P_PDTE_SERVIR_EN_RIESGO");
                ParamNum P_SERVIDO_SIN_FACTURAR = new ParamNum("P_SERVIDO_SIN_FACTURAR");
                ParamNum P_PDTE_COBRO = new ParamNum("P_PDTE_COBRO");
                ParamNum P_FACTURADO_SIN_REMESAR = new ParamNum("P_FACTURADO_SIN_REMESAR");
                ParamNum P_REMESADO_SIN_VENCER = new ParamNum("P_REMESADO_SIN_VENCER");
                ParamNum P_RESTO_PDTE_SERVIR = new ParamNum("P_RESTO_PDTE_SERVIR");
                ParamNum P_RIESGO_DISPUESTO = new ParamNum("P_RIESGO_DISPUESTO");
                ParamNum P_RIESGO_CONCEDIDO = new ParamNum("P_RIESGO_CONCEDIDO");
                ParamNum P_RIESGO_ASEGURADO = new ParamNum("P_RIESGO_ASEGURADO");
                ParamNum P_RIESGO_ACEPTADO = new ParamNum("P_RIESGO_ACEPTADO");
                ParamNum P_DEVOLUCIONES = new ParamNum("P_DEVOLUCIONES");
                ParamNum P_RETRASOS = new ParamNum("P_RETRASOS");
                ParamNum P_VENTAS_MES = new ParamNum("P_VENTAS_MES");
                ParamNum P_VENTAS_AÑO = new ParamNum("P_VENTAS_AÑO");
                ParamNum P_ABONOS_AÑO = new ParamNum("P_ABONOS_AÑO");

                UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction p_tran)
                {
                    // Reads the company-level parameter that is passed to the package below as
                    // GS1860_TIPO_CONTROL_RIESGO.
                    string v_control_riesgo = Param_pkg.DAME_PARAM_EMP(p_tran, gDatos.GRUPO, gDatos.EMPRESA, "GS1860_TIPO_CONTROL_RIESGO");
                    if (string.IsNullOrEmpty(v_control_riesgo))
                    {
                        v_control_riesgo = "C"; // Si no tiene parámetro se asigna el control a cliente.
                    }

                    // Inputs and outputs travel as one parameter list. The callback receives an
                    // id_lisparam and runs DAME_CAMPOS_SITUACION_RIESGO with it. If that id were
                    // null, .Value would throw InvalidOperationException and the method would
                    // return null.
                    ListaParametros.Ejecutar(p_tran,
                        delegate (IDbTransaction p, decimal? id_lisparam)
                        {
                            Riesgo_pkg.DAME_CAMPOS_SITUACION_RIESGO(p_tran, id_lisparam.Value);                          
                        },
                        new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                        new ParamCar("P_EMP_COD", gDatos.EMPRESA),
                        new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                        new ParamNum("P_GGCLIPR_COD", pGgcliprCod == null ? (decimal?)null : (decimal?)Convert.ToInt32(pGgcliprCod)),
                        new ParamNum("P_CENTRAL_COD", pCentralCod == null ? (decimal?)null : (decimal?)Convert.ToInt32(pCentralCod)),
                        new ParamCar("P_RSOCIAL_COD", pRsocialCod),
                        new ParamCar("GS1860_TIPO_CONTROL_RIESGO", v_control_riesgo),
                        new ParamCar("P_CALC_RIESGO_DISPUESTO", "S"),
                        new ParamCar("P_CALC_RIESGO_CONCEDIDO", "S"),
                        P_PDTE_SERVIR_EN_RIESGO,
                        P_SERVIDO_SIN_FACTURAR,
                        P_PDTE_COBRO,
                        P_FACTURADO_SIN_REMESAR,
                        P_REMESADO_SIN_VENCER,
                        P_RESTO_PDTE_SERVIR,
                        P_RIESGO_DISPUESTO,
                        P_RIESGO_CONCEDIDO,
                        P_RIESGO_ASEGURADO,
                        P_RIESGO_ACEPTADO,
                        P_DEVOLUCIONES,
                        P_RETRASOS,
                        P_VENTAS_MES,
                        P_VENTAS_AÑO,
                        P_ABONOS_AÑO);

                    // These copies must come after ListaParametros.Ejecutar, because the output
                    // parameters hold values only once it has run. Each one maps one-to-one, for
                    // example P_VENTAS_AÑO to VentasAnio.
                    dRiesgo.PendienteServirEnRiesgo = P_PDTE_SERVIR_EN_RIESGO.Valor;
                    dRiesgo.ServidoSinFacturar = P_SERVIDO_SIN_FACTURAR.Valor;
                    dRiesgo.PendienteCobro = P_PDTE_COBRO.Valor;
                    dRiesgo.FacturadoSinRemesar = P_FACTURADO_SIN_REMESAR.Valor;
                    dRiesgo.RemesadoSinVencer = P_REMESADO_SIN_VENCER.Valor;
                    dRiesgo.RestoPendienteServir = P_RESTO_PDTE_SERVIR.Valor;
                    dRiesgo.RiesgoDispuesto = P_RIESGO_DISPUESTO.Valor;
                    dRiesgo.RiesgoConcedido = P_RIESGO_CONCEDIDO.Valor;
                    dRiesgo.RiesgoAsegurado = P_RIESGO_ASEGURADO.Valor;
                    dRiesgo.RiesgoAceptado = P_RIESGO_ACEPTADO.Valor;
                    dRiesgo.Devoluciones = P_DEVOLUCIONES.Valor;
                    dRiesgo.Retrasos = P_RETRASOS.Valor;
                    dRiesgo.VentasMes = P_VENTAS_MES.Valor;
                    dRiesgo.VentasAnio = P_VENTAS_AÑO.Valor;
                    dRiesgo.AbonosAnio = P_ABONOS_AÑO.Valor;

                    // This call runs in the same transaction as the figures above; note that it
                    // takes the rsocial code before the customer code.
                    string valor = Riesgo_pkg.RIESGO_SUPERADO_SN(p_tran,
                                                                 gDatos.GRUPO,
                                                                 gDatos.EMPRESA,
                                                                 gDatos.TIPO_VC,
                                                                 pRsocialCod,
                                                                 pGgcliprCod);
                    // Only the exact string "S" counts as at risk; "N", null, or any other text
                    // gives false.
                    dRiesgo.EstaEnRiesgo =  valor == "S" ? true : false;

                });

            }
            catch (Exception excepcion)
            {
                Log.Error(excepcion, "[RiesgoRepository.getRiesgo] pEmpgrupoCod = {pEmpgrupoCod} pEmpCod = {pEmpCod} pTipVC = {pTipVC} pGgcliprCod = {pGgcliprCod} pCentralCod = {pCentralCod} pRsocialCod = {pRsocialCod}", gDatos.GRUPO, gDatos.EMPRESA, gDatos.TIPO_VC, pGgcliprCod, pCentralCod, pRsocialCod);
                // Any exception, even one raised after some fields were filled, discards the
                // object and the method returns null.
                dRiesgo = null;
            }
            return dRiesgo;
        }


        /// <summary>
        /// Fetches only the exceeded flag, without the figures. It uses the same "S" comparison as
        /// getRiesgo, and a failure is reported as false.
        /// </summary>
        public bool estaEnRiesgo(int? pGgcliprCod, string pRsocialCod)
        {
            bool estaEnRiesgo = false;
            try
            {
                string valor = UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction p_tran)
                {
                    return Riesgo_pkg.RIESGO_SUPERADO_SN(p_tran,
                                                                 gDatos.GRUPO,
                                                                 gDatos.EMPRESA,
                                                                 gDatos.TIPO_VC,
                                                                 pRsocialCod,
                                                                 pGgcliprCod);
                });
                estaEnRiesgo = valor == "S" ? true : false;
            }
            catch (Exception excepcion)
            {
                Log.Error(excepcion, "[RiesgoRepository.estaEnRiesgo] pEmpgrupoCod = {pEmpgrupoCod} pEmpCod = {pEmpCod} pTipVC = {pTipVC} pGgcliprCod = {pGgcliprCod} pRsocialCod = {pRsocialCod}", gDatos.GRUPO, gDatos.EMPRESA, gDatos.TIPO_VC, pGgcliprCod, pRsocialCod);
                estaEnRiesgo = false;
            }
            return estaEnRiesgo;
        }


        /// <summary>
        /// Turns each row from OBTENER_RIESGOS into a Factura that carries a FACTURAS header and a
        /// GGCLIPR holding only the customer code.
        /// </summary>
        public List<Factura> getListFacturas(string tipoFactura, int? pGgcliprCod, string pRsocialCod)
        {
            List<Factura> lRiesto = null;
            List<Cs_b2b_riesgo_pkg.IOBTENER_RIESGOS> rRiesgo = null;
            try
            {
                rRiesgo = UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction p_transaccion)
                {
                    // ToList runs inside the delegate so every row is read while the transaction
                    // is active.
                    return Cs_b2b_riesgo_pkg.OBTENER_RIESGOS(p_transaccion, tipoFactura, gDatos.GRUPO, gDatos.EMPRESA, gDatos.TIPO_VC, pGgcliprCod, pRsocialCod).ToList();

                });
                // A null result makes the method return null, while an empty result gives an empty
                // list.
                if (rRiesgo != null)
                {
                    lRiesto = new List<Factura>();
                    foreach (Cs_b2b_riesgo_pkg.IOBTENER_RIESGOS registro in rRiesgo)
                    {
                        Factura c = new Factura();
                        FACTURAS f = new FACTURAS();
                        GGCLIPR cl = new GGCLIPR();
                        // The invoice type gets only its code; its description is left blank.
                        FACTUTIPO fac = new FACTUTIPO() { COD = registro.P_GGXXXTIP_COD, DESCRIP = "" };
                        TEFECT efe = new TEFECT() {  COD = registro.P_DOCUM, DESCRIP = registro.P_TIPO_DOCUM };
                        f.tipoFactura = fac;
                        // P_FECHA_1 fills the invoice date and P_FECHA_2 the due date. P_IMPORTE
                        // goes to I_MONEXT with an empty currency code, and P_ESTADO goes to
                        // OBSER.
                        f.N_FACTURA = registro.P_N_DOCUM;
                        f.F_FACTURA = registro.P_FECHA_1;
                        cl.COD = registro.P_GGCLIPR_COD;
                        f.F_VCTO = registro.P_FECHA_2;
                        f.tipoEfecto = efe;
                        f.I_MONEXT = registro.P_IMPORTE;
                        f.MONEDAS_COD = "";
                        f.OBSER = registro.P_ESTADO;
                        c.cabeceraFactura = f;
                        c.cliente = cl;
                        lRiesto.Add(c);
                    }
                }
            }
            catch (Exception excepcion)
            {
                Log.Error(excepcion, "[RiesgoRepository.getListFacturas] tipoFactura = {tipoFactura} pGgcliprCod = {pGgcliprCod} pRsocialCod = {pRsocialCod}", tipoFactura, pGgcliprCod, pRsocialCod);
                // On failure this returns null, so callers must tell null (error or no result)
                // apart from an empty list.
                lRiesto = null;
            }
            return lRiesto;
        }
    }
}
