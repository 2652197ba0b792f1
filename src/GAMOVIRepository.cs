/*
 * Reads warehouse movements through three package calls, each made with the group code from the
 * shared application data. getGAMOVI fetches a single movement identified by article, warehouse,
 * numeroAlbaran and numeroLinea through output parameters. getMovimientosAlmacen lists the
 * movements matching a filter for one page. getTotalMovimientosAlmacen counts the movements for
 * the same filter without the page bounds, which gives the total that goes alongside a page.
 * Database errors are logged inside each method and not rethrown; the method returns null, a null
 * count, or whatever rows were read before the failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using CTI.Utilities.Log;

using Dalrazo.B2B.ViewModels;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// The connection and application data are the only state, and each method makes its own call
    /// through UtilidadesBd.Ejecutar, so the methods can be called in any order.
    /// </summary>
    public class GAMOVIRepository : IGAMOVIRepository
    {
        private IDbConnection gConexion = null;

        private DatosAplicacion gDatos = null;

        /// <summary>
        /// Both arguments are stored as given. Every query reads GRUPO from v_datos, and the two
        /// list methods also read EMPRESA and TIPO_VC.
        /// </summary>
        public GAMOVIRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        /// <summary>
        /// Función para obtener un movimiento de almacén.
        /// </summary>
        /// <param name="codArticulo">Codigo de articulo</param>
        /// <returns>Gamovi</returns>
        public GAMOVI getGAMOVI(string codArticulo, string codAlmacen, int? numeroAlbaran, string numeroLinea )
        {
            // The outputs of DAME_GAMOVI are gathered in these locals and copied into the result
            // only after the call returns and reports a movement number.
            GAMOVI gamovi = null;
            int? nMov = null;
            string gamovTipCod = "";
            string moviEsrp = "";
            DateTime? fMov = null;
            string docum = "";
            decimal? cUnid1 = null;
            decimal? cUnid2 = null;
            decimal? prMed = null;
            decimal? prMov = null;
            decimal? cExist1 = null;
            decimal? cExist2 = null;
            decimal? prMovemp = null;
            string monedasCod = "";

            try
            {
                // The object is created before the call. When no movement is found, the caller
                // therefore gets an empty GAMOVI with N_MOV null, while a failed call gives null,
                // so callers can tell the two cases apart.
                gamovi = new GAMOVI();

                UtilidadesBd.Ejecutar(gConexion, p_tran => Cs_b2b_alb_pkg.DAME_GAMOVI(
                    p_tran
                    , gDatos.GRUPO
                    , codArticulo
                    , codAlmacen
                    , numeroAlbaran
                    , numeroLinea
                    , out nMov
                    , out gamovTipCod
                    , out moviEsrp
                    , out fMov
                    , out docum
                    , out cUnid1
                    , out cUnid2
                    , out prMed
                    , out prMov
                    , out cExist1
                    , out cExist2
                    , out prMovemp
                    , out monedasCod));

                // N_MOV marks a found movement: if it comes back null, none of the other outputs
                // is copied, even if they were set.
                if (nMov != null)
                {
                    gamovi.N_MOV = nMov;
                    gamovi.GAMOVTIP_COD = gamovTipCod;
                    gamovi.MOVI_ESRP =moviEsrp;
                    gamovi.F_MOV = fMov;
                    gamovi.DOCUM = docum;
                    gamovi.C_UNID1 =cUnid1;
                    gamovi.C_UNID2 = cUnid2;
                    gamovi.PR_MED = prMed;
                    gamovi.PR_MOV = prMov;
                    gamovi.C_EXIST1 = cExist1;
                    gamovi.C_EXIST2 = cExist2;
                    gamovi.PR_MOVEMP = prMovemp;
                    gamovi.MONEDAS_COD = monedasCod;

                }                

            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GAMOVIRepository.getGAMOVI] codAlmacen = {codAlmacen} numeroAlbaran = {numeroAlbaran} {numeroLinea} numeroLinea", new object[] { codAlmacen, numeroAlbaran, numeroLinea});
                // Returning null here, rather than the empty object, marks a database error as
                // distinct from a movement that was not found.
                gamovi = null;
            }

            return gamovi;
        }

        /// <summary>
        /// Obtiene el total de movimientos de almacén.
        /// </summary>
        /// <param name="filtroViewModel">FiltroViewModels.</param>
        /// <returns>Total de movimientos.</returns>
        public long? getTotalMovimientosAlmacen(AFVMMovimientoAlmacen filtroViewModel)
        {
            // This stays null if the count fails, and the method then returns null instead of
            // zero.
            decimal? totalMovimientos = null;
            try
            {
                // The parameters are the same as in getMovimientosAlmacen except for the page
                // bounds, so the count covers every page of that filter.
                totalMovimientos = UtilidadesBd.Ejecutar(gConexion, p_tran =>
                        ListaParametros.Ejecutar(p_tran, (p, id_lisparam) =>
                        Cs_b2b_gaalm_pkg.CUENTA_LISTA_MOV_ALMACEN(p_tran, id_lisparam),
                        new IParam[] {
                                    new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                                    new ParamCar("P_EMP_COD", gDatos.EMPRESA),
                                    new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                                    new ParamCar("P_GAALMNOM_COD", filtroViewModel.codigoAlmacen),
                                    new ParamCar("P_GAART_COD", filtroViewModel.codArticulo),
                                    new ParamCar("P_F_MOV_DESDE", filtroViewModel.fechaDesde),
                                    new ParamCar("P_F_MOV_HASTA", filtroViewModel.fechaHasta),
                                    new ParamCar("P_PROCESO", filtroViewModel.proceso)
                        }));                
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GAMOVIRepository.getTotalMovimientosAlmacen] filtroViewModel = {@filtroViewModel}", new object[] { filtroViewModel });
            }
            long? total;
            // The decimal count is converted through its text form: a count of 42 becomes "42" and
            // then the long 42.
            total = totalMovimientos.HasValue ? long.Parse(totalMovimientos.ToString()) : (long?)null;
            return total;
        }

        /// <summary>
        /// Obtiene los movimientos de almacén.
        /// </summary>
        /// <param name="filtroViewModel">FiltroViewModels.</param>
        /// <returns>Almacen.</returns>
        public Almacen getMovimientosAlmacen(AFVMMovimientoAlmacen filtroViewModel)
        {
            Almacen almacen = new Almacen();
            List<GAMOVI> movimientos = new List<GAMOVI>();
            List<Cs_b2b_gaalm_pkg.ILISTA_MOV_ALMACEN> listaMovimientos = new List<Cs_b2b_gaalm_pkg.ILISTA_MOV_ALMACEN>();
            try
            {
                // Page bounds are passed as numeric parameters and are sent as null when the
                // filter leaves them empty; how they are applied is up to LISTA_MOV_ALMACEN.
                listaMovimientos = UtilidadesBd.Ejecutar(gConexion, p_tran =>
                        ListaParametros.Ejecutar(p_tran, (p, id_lisparam) =>
                            Cs_b2b_gaalm_pkg.LISTA_MOV_ALMACEN(p_tran, id_lisparam).ToList(),
                            new IParam[] {
                                new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                                new ParamCar("P_EMP_COD", gDatos.EMPRESA),
                                new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                                new ParamCar("P_GAALMNOM_COD", filtroViewModel.codigoAlmacen),
                                new ParamCar("P_GAART_COD", filtroViewModel.codArticulo),
                                new ParamCar("P_F_MOV_DESDE", filtroViewModel.fechaDesde),
                                new ParamCar("P_F_MOV_HASTA", filtroViewModel.fechaHasta),
                                new ParamNum("P_PAGINA_INICIO", filtroViewModel.paginaInicio!=null?(decimal?)filtroViewModel.paginaInicio:null),
                                new ParamNum("P_PAGINA_FINAL", filtroViewModel.paginaFinal!=null?(decimal?)filtroViewModel.paginaFinal:null),
                                new ParamCar("P_PROCESO", filtroViewModel.proceso)
                            })            
                        );

                // A null or empty result leaves movimientos empty; otherwise every row returned by
                // the query becomes one GAMOVI.
                if(listaMovimientos != null)
                {
                    if (listaMovimientos.Count() > 0)
                    {
                        foreach (var item in listaMovimientos)
                        {
                            // Only NOMBRE is filled, taken from ORI_DES; the other GGCLIPR members
                            // stay at their defaults.
                            GGCLIPR ggcli = new GGCLIPR
                            {
                                NOMBRE = item.ORI_DES
                            };

                            // The movement type is carried both as GAMOVTIP_COD and as this nested
                            // object, which also holds its description.
                            GAMOVTIP gm = new GAMOVTIP
                            {
                                COD = item.GAMOVTIP_COD,
                                DESCRIP = item.GAMOVTIP_DESCRIP
                            };


                            // Members not set here, such as N_MOV, C_UNID2 and PR_MOVEMP, stay
                            // unset for list rows, unlike the object filled by getGAMOVI.
                            GAMOVI gamovi = new GAMOVI
                            {
                                F_MOV = item.F_MOV,
                                GAMOVTIP_COD = item.GAMOVTIP_COD,
                                tipoMovimiento = gm,
                                MOVI_ESRP = item.MOVI_ESRP,
                                C_UNID1 = item.C_UNID1,
                                GGCLIPR_ORDES = ggcli,
                                PR_MOV = item.PR_MOV,
                                PR_MED = item.PR_MED,
                                C_EXIST1 = item.C_EXIST1,
                                DOCUM = item.DOCUM,
                                OBSER = item.OBSER,
                                GGALBTIP_COD = item.GGALBTIP_COD,
                                N_ALBARAN = item.N_ALBARAN,
                                N_LIN = item.N_LIN,
                                MONEDAS_SIM = item.MONEDAS_SIM,
                                GAUNITIP_UNI1 = item.GAUNITIP_UNI1
                            };

                            movimientos.Add(gamovi);
                        }
                    }
                }
             
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown; rows converted before the failure remain
                // in movimientos and are returned.
                Log.Error(ex, "[GAMOVIRepository.getMovimientosAlmacen] filtroViewModel = {@filtroViewModel}", new object[] { filtroViewModel });
            }

            // Movimientos is always set to a list, never null, so callers can iterate it directly.
            almacen.Movimientos = movimientos;
            
            return almacen;
        }
    }
}
