/*
 * Fetches the warehouse list, optionally filtered by customer, and maps each row to a GAALMNOM.
 * Inside one UtilidadesBd.Ejecutar call it passes named parameters (group, VC type and customer)
 * to ListaParametros.Ejecutar together with a list function. That function receives a decimal id
 * and calls LISTA_GAALMNOM with it, and each returned row is copied field by field. Errors are
 * logged and give null, not an empty list, so callers must handle both.
 */
using CTI.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Dalrazo.b2b.models
{
    public class GAALMNOMRepository : IGAALMNOMRepository
    {
        IDbConnection gConexion = null;
        DatosAplicacion gDatos = null;
        public GAALMNOMRepository( IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        /// <summary>
        /// Obtiene un almacen
        /// </summary>
        /// <returns></returns>
        public List<GAALMNOM> getListaAlmacenes(int? codCliente)
        {
            List<GAALMNOM> retorno = null;
            try
            {
                // The outer delegate's return value, the converted list, becomes the method's
                // result.
                retorno = UtilidadesBd.Ejecutar(gConexion,
                delegate (IDbTransaction p_tran)
                {
                    // ListaParametros.Ejecutar calls this function with a decimal id; its .Value
                    // is read directly, so the function expects that id to be set.
                    ListaParametros.FuncListaParametros<List<Cs_b2b_alb_pkg.ILISTA_GAALMNOM>> funcLista =
                    delegate (IDbTransaction p, decimal? id_lisparam)
                    {
                        return Cs_b2b_alb_pkg.LISTA_GAALMNOM(p_tran, id_lisparam.Value).ToList<Cs_b2b_alb_pkg.ILISTA_GAALMNOM>();
                    };

                    return ListaParametros.Ejecutar(p_tran,
                    funcLista,
                    new IParam[]{
                        new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                        new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                        new ParamNum("P_GGCLIPR_CLI", (codCliente==null) ? (decimal?)null : (decimal)codCliente)
                    }).ConvertAll<GAALMNOM>(delegate (Cs_b2b_alb_pkg.ILISTA_GAALMNOM galm)
                              {
                                  // Every column is copied one to one; a column added to the row
                                  // interface must also be added here to reach callers.
                                  return new GAALMNOM() { EMPGRUPO_COD = galm.EMPGRUPO_COD
                                                        , COD = galm.COD
                                                        , DESCRIP = galm.DESCRIP
                                                        , EXISDISPO_SN = galm.EXISDISPO_SN
                                                        , EMPGRUPO_OPC = galm.EMPGRUPO_OPC
                                                        , TIP_VC = galm.TIP_VC
                                                        , GGCLIPR_CLI = galm.GGCLIPR_CLI
                                                        , EMP_PROPI = galm.EMP_PROPI
                                                        , F_ULTCONTROL = galm.F_ULTCONTROL
                                                        , GAALMNOM_REAPR = galm.GAALMNOM_REAPR
                                                        , GAUBIC_DEF = galm.GAUBIC_DEF
                                                        , MRP_SN = galm.MRP_SN
                                                        , LOTES_SN = galm.LOTES_SN
                                                        , EXISTNEG_SN = galm.EXISTNEG_SN};
                              });
                });

            }
            catch (Exception err)
            {
                CTI.Utilities.Log.Log.Error(err, "[GAALMNOMRepository.getListaAlmacenes] codCliente = {codCliente}", codCliente);

                retorno = null;
            }

            return retorno;
        }


        

    }
}
