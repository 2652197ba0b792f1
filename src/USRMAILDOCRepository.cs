/*
 * Reads the document rows tied to one message key and returns them as USRMAILDOC objects. The
 * query runs through UtilidadesBd.Ejecutar on the stored connection. ListaParametros.Ejecutar
 * takes the three key values and supplies the id that Cs_b2b_alb_pkg.LISTA_USRMAILDOC is called
 * with. Each row is copied into a new USRMAILDOC, and any exception is logged and returns null.
 */
using System;
using System.Data;
using System.Linq;
using CTI.Utilities;
using CTI.Utilities.Log;
using System.Collections.Generic;

namespace Dalrazo.b2b.models
{
    public class USRMAILDOCRepository : IUSRMAILDOCRepository
    {
        /// <summary>
        /// Used for every query as given to the constructor, and this class neither opens nor
        /// disposes it.
        /// </summary>
        IDbConnection gConexion = null;
        DatosAplicacion gDatos = null;

        #region Constructor

        public USRMAILDOCRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            this.gConexion = v_conexion;
            this.gDatos = v_datos;               
        }

        #endregion

        #region BBDD
        public List<USRMAILDOC> getDocumentos(string codigoMensaje, int? numeroInforme, int? numeroSequencia)
        {
            // Stays null when an exception is thrown, so a caller gets null on failure and a list
            // on success.
            List<USRMAILDOC> ret = null;

            try
            {
                ret = UtilidadesBd.Ejecutar(gConexion
                        , delegate (IDbTransaction p_tran)
                        {
                            return ListaParametros.Ejecutar                                                        
                                (p_tran
                                , delegate (IDbTransaction p, decimal? id_lisparam)
                                {
                                    // If id_lisparam is null, reading Value throws
                                    // InvalidOperationException, and the catch below turns that
                                    // into a null result.
                                    return Cs_b2b_alb_pkg.LISTA_USRMAILDOC
                                    (p_tran
                                    , id_lisparam.Value
                                    ).ToList();
                                }

                                , new IParam[]
                                { 
                                    new ParamCar("P_USRTMENSA_COD", codigoMensaje)
                                    , new ParamNum("P_N_INFORME", numeroInforme)
                                    , new ParamNum("P_N_SEQ", numeroSequencia)
                                }
                                ).ConvertAll(new Converter<Cs_b2b_alb_pkg.ILISTA_USRMAILDOC, USRMAILDOC>(
                                    (Cs_b2b_alb_pkg.ILISTA_USRMAILDOC ed) =>
                                    {
                                        // Copies the five fields one to one, so a new field must
                                        // be added to both ILISTA_USRMAILDOC and USRMAILDOC.
                                        return new Dalrazo.b2b.models.USRMAILDOC
                                        {
                                            COD_DESCR = ed.COD_DESCR,
                                            PATH_FIC = ed.PATH_FIC,
                                            OBSER = ed.OBSER,
                                            DESCRIP = ed.DESCRIP,
                                            SPGRAFTIP_COD = ed.SPGRAFTIP_COD
                                        };
                                    }));
                        }
                      );                
            }
            catch (Exception ex)
            {
                // The three trailing arguments fill the template placeholders in order, so their
                // order must match.
                Log.Error(ex, "[USRMAILDOCRepository.getDocumentos] codigoMensaje = {codigoMensaje} numeroInforme = {numeroInforme} numeroSequencia = {numeroSequencia}", 
                    codigoMensaje, numeroInforme, numeroSequencia);
                ret = null;
            }
            return ret;
        }

        #endregion
    }
}
