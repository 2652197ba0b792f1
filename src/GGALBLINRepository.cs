/*
 * Reads and writes GGALBLIN rows through stored packages, running each database call through
 * UtilidadesBd.Ejecutar on the connection given to the constructor. getLineasAlbaran fetches the
 * lines that match the group, company and TIP_VC held in the DatosAplicacion object plus the
 * caller's type, number and customer. It copies each row into a GGALBLIN and asks getPeso for that
 * line's weight, which is a second query per line. insertarLineaAlbaran passes one line to a
 * create procedure and returns the number it reports. Each method catches its own exceptions, logs
 * them and returns a fallback value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CTI.Utilities;
using CTI.Utilities.Log;

using System.Data;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class GGALBLINRepository : IGGALBLINRepository
    {

        //conexion bd
        private IDbConnection gConexion = null;
        //datos usuario
        private DatosAplicacion gDatos = null;
        /// <summary>
        /// Both references are stored as given and are not checked for null; gConexion runs every
        /// query and gDatos supplies the GRUPO, EMPRESA and TIPO_VC filters.
        /// </summary>
        public GGALBLINRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        //---------------------------------------------------------------------
        // getLineasAlbaran
        //
        public List<GGALBLIN> getLineasAlbaran(string tipoAlbaran, int? numeroAlbaran, int? codigoCliente, DateTime? fechaAlbaran)
        {
            List<GGALBLIN> listaLineasAlbaran = null;
            List<Cs_b2b_alb_pkg.ILISTA_GGALBLIN> _listaperfil = null;
            GGALBLIN _unaLinea = null;
            try
            {
                // Created before the query, so a run with no rows returns an empty list, while any
                // exception replaces it with null; callers can tell "no lines" from "failed".
                listaLineasAlbaran = new List<GGALBLIN>();
                // fechaAlbaran is not among these parameters; it reaches the database only through
                // getPeso.
                _listaperfil = UtilidadesBd.Ejecutar(gConexion, new UtilidadesBd.Consulta<List<Cs_b2b_alb_pkg.ILISTA_GGALBLIN>>
                                  (p_tran => ListaParametros.Ejecutar(p_tran, (p, id_lisparam) =>
                                          { return Cs_b2b_alb_pkg.LISTA_GGALBLIN(p_tran, id_lisparam).ToList(); },
                                          new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                                          new ParamCar("P_EMP_COD", gDatos.EMPRESA),
                                          new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                                          new ParamCar("P_GGALBTIP_COD", tipoAlbaran),
                                          new ParamNum("P_N_ALBARAN", numeroAlbaran),
                                          new ParamNum("P_GGCLIPR_COD", codigoCliente)
                                          )
                                         ));
                // Each returned row becomes one GGALBLIN, and the list keeps the order the query
                // returns; if the query result is null the loop throws and the method returns
                // null.
                foreach (Cs_b2b_alb_pkg.ILISTA_GGALBLIN _unPerfilBD in _listaperfil)
                {
                    _unaLinea = new GGALBLIN();
                    _unaLinea.EMPGRUPO_COD = _unPerfilBD.EMPGRUPO_COD;
                    _unaLinea.EMP_COD = _unPerfilBD.EMP_COD;
                    _unaLinea.TIP_VC = _unPerfilBD.TIP_VC;
                    _unaLinea.GGALBTIP_COD = _unPerfilBD.GGALBTIP_COD;
                    _unaLinea.N_ALBARAN = _unPerfilBD.N_ALBARAN;
                    _unaLinea.N_LIN = _unPerfilBD.N_LIN;
                    _unaLinea.FECHA_PREVISTA = _unPerfilBD.FECHA_PREVISTA;
                    _unaLinea.GAART_COD = _unPerfilBD.GAART_COD;
                    // Only SREFER is turned from null into an empty string; every other field is
                    // copied as it comes, nulls included.
                    _unaLinea.SREFER = _unPerfilBD.SREFER != null ? _unPerfilBD.SREFER : "";
                    _unaLinea.DESCRIP = _unPerfilBD.DESCRIP;
                    _unaLinea.C_UNI1 = _unPerfilBD.C_UNI1;
                    _unaLinea.GAUNITIP_UNI1 = _unPerfilBD.GAUNITIP_UNI1;
                    _unaLinea.DTO = _unPerfilBD.DTO;
                    _unaLinea.PRECIO_UNIT = _unPerfilBD.PRECIO_UNIT;
                    _unaLinea.I_NETOEMP = _unPerfilBD.I_NETOEMP;
                    // Each line is looked up by the same header values plus its own N_LIN and
                    // GAART_COD, so n lines cost n+1 database calls; getPeso catches its own
                    // errors and falls back to "0,00", so a failed weight does not drop the line.
                    _unaLinea.PESO = getPeso(tipoAlbaran, numeroAlbaran, codigoCliente, fechaAlbaran, _unPerfilBD.N_LIN, _unPerfilBD.GAART_COD);
                    listaLineasAlbaran.Add(_unaLinea);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GGALBLINRepository.getLineasAlbaran] tipoAlbaran = {tipoAlbaran} numeroAlbaran = {numeroAlbaran} codigoCliente = {codigoCliente} fechaAlbaran = {fechaAlbaran}"
                                        , tipoAlbaran, numeroAlbaran, codigoCliente, fechaAlbaran);
                // Lines already mapped are discarded, so the result is all or nothing.
                listaLineasAlbaran = null;
            }
            return listaLineasAlbaran;
        }  //getLineasAlbaran


        //---------------------------------------------------------------------
        // insertarLineaAlbaran
        //
        public int? insertarLineaAlbaran(GGALBLIN lineaAlbaran)
        {
            // Starts at 0, so if the call throws before the procedure assigns its out value, 0 is
            // what the caller gets.
            int? resultado = 0;
            string mensajeInfo = "";
            string mensajeError = "";
            try
            {
                // Arguments are positional and must line up with the procedure's parameter list;
                // adding or dropping one shifts every later value into the wrong parameter. The
                // "S"/"N" flags and nulls are the same for every insert. Only group, company,
                // TIP_VC, type, number, line, article, description, almacen.COD, quantity,
                // PR_PRECIO and HIST_SN come from lineaAlbaran, so lineaAlbaran.almacen must be
                // set for its COD to be read.
                UtilidadesBd.Ejecutar(gConexion, new UtilidadesBd.Accion(p_tran => Cs_b2b_alb_pkg.CREAR_GGALBLIN(p_tran, 
                    lineaAlbaran.EMPGRUPO_COD,
                    lineaAlbaran.EMP_COD,
                    lineaAlbaran.TIP_VC,
                    lineaAlbaran.GGALBTIP_COD,
                    lineaAlbaran.N_ALBARAN,
                    lineaAlbaran.N_LIN,
                    lineaAlbaran.EMPGRUPO_COD,
                    lineaAlbaran.EMP_COD,
                    lineaAlbaran.GAART_COD,
                    "S",    //A_SN
                    lineaAlbaran.DESCRIP,
                    lineaAlbaran.almacen.COD,
                    lineaAlbaran.C_UNI1,
                    null,  //C_UNIRPT_1
                    lineaAlbaran.PR_PRECIO,
                    null,  //PRECIO_ORIG
                    null,   //GAMONEDAS_COD
                    null,   //DEVIV
                    null,   //CAMBIO_DEVIV
                    null,   //DTO
                    null,   //DTO_IMP
                    null,   //I_DCTOECO
                    null,   //PTO_IVA
                    null,   //GDOCDTI_DEF
                    null,   //CONFIG
                    null,   //DOC_ORIGEN
                    null,   //GAPEDLIN_N_PED
                    null,   //GAPEDLIN_N_LIN
                    null,
                    null,
                    null,
                    null,
                    lineaAlbaran.HIST_SN,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    "S",
                    null,
                    "S",
                    "S",
                    "S",
                    null,
                    "N",
                    null,
                    null,
                    null,
                    null,
                    out resultado,
                    out mensajeInfo,
                    out mensajeError
                    )));
            }
            catch (Exception ex)
            {
                // The exception is logged together with the line and then swallowed; the caller
                // receives whatever resultado holds at that point.
                Log.Error(ex, "[GGALBLINRepository.insertarLineaAlbaran] lineaAlbaran = {@lineaAlbaran}", lineaAlbaran);
            }
            return resultado;
        }  //insertarLineaAlbaran


        //---------------------------------------------------------------------
        // getPeso
        //
        private string getPeso(string tipoAlbaran, int? numeroAlbaran, int? codigoCliente,
                                         DateTime? fechaAlbaran, string numeroLinea, string codArticulo)
        {
            // The weight is text with a comma as decimal separator, not a number; this default is
            // returned when no row has a value or the lookup fails.
            string peso = "0,00";
            try
            {
                List<Braretec_b2b_alb_pkg.ILISTA_CLASI_ARTICULO> _listaperfil = null;
                _listaperfil = null;
                // Asks for the article's classification of type "PESO" for this exact line,
                // identified by header values, date, line number, article and customer.
                _listaperfil = UtilidadesBd.Ejecutar(gConexion, new UtilidadesBd.Consulta<List<Braretec_b2b_alb_pkg.ILISTA_CLASI_ARTICULO>>
                                     (p_tran => ListaParametros.Ejecutar(p_tran, (p, id_lisparam) =>
                                                                    { return Braretec_b2b_alb_pkg.LISTA_CLASI_ARTICULO(p_tran, id_lisparam).ToList(); },
                                                                    new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                                                                    new ParamCar("P_EMP_COD", gDatos.EMPRESA),
                                                                    new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                                                                    new ParamCar("P_GGALBTIP_COD", tipoAlbaran),
                                                                    new ParamNum("P_N_ALBARAN", numeroAlbaran),
                                                                    new ParamCar("P_N_LIN", numeroLinea),
                                                                    new ParamFec("P_F_ALBARAN", fechaAlbaran),
                                                                    new ParamCar("P_GAART", codArticulo),
                                                                    new ParamNum("P_GGCLIPR_COD", codigoCliente),
                                                                    new ParamCar("P_GACLATIP", "PESO")
                                                                    )
                                         ));

                // Only the first row is read and any further rows are ignored; a first row with a
                // null VALOR keeps the default, and a null list makes Count throw, which the catch
                // also turns into "0,00".
                if ((_listaperfil.Count() > 0) && (_listaperfil.FirstOrDefault().VALOR != null))
                {
                    peso = _listaperfil.FirstOrDefault().VALOR;
                    // A value such as ",5" gains a leading zero and becomes "0,5"; an empty VALOR
                    // makes Substring throw, and the catch then returns "0,00".
                    peso = (peso.Substring(0, 1) == ",") ? "0" + peso : peso;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GGALBLINRepository.getPeso] tipoAlbaran = {tipoAlbaran} numeroAlbaran = {numeroAlbaran} codigoCliente = {codigoCliente} fechaAlbaran = {fechaAlbaran} numeroLinea = {numeroLinea} codArticulo = {codArticulo}"
                                        , tipoAlbaran, numeroAlbaran, codigoCliente, fechaAlbaran, numeroLinea, codArticulo);
                peso = "0,00";
            }
            return peso;
        }  //getPeso

    }  //class
}
