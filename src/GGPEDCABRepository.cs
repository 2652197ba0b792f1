/*
 * Inserts an order header through a stored routine that takes its inputs from a caller-built
 * parameter list. After the call, the order type and number are read from two parameter objects,
 * and the returned GGPEDCAB is filled with the group, company and type from DatosAplicacion.
 */
using CTI.Utilities.Log;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;

namespace Dalrazo.b2b.models
{
    public class GGPEDCABRepository : IGGPEDCABRepository
    {
        IDbConnection gConexion = null;
        DatosAplicacion gDatos = null;

        public GGPEDCABRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            this.gConexion = v_conexion;
            this.gDatos = v_datos;
        }

        public GGPEDCAB GGPEDCAB_INSERTA(List<IParam> p_lista_param)
        {
            GGPEDCAB v_pedido = new GGPEDCAB();

            try
            {
                ParamCar p_tip_ped = new ParamCar("P_GGPEDTIP_COD", null);
                ParamNum p_n_pedido = new ParamNum("P_N_PEDIDO", null);

                // The type and number parameters are added only when the caller has not supplied
                // ones with those names, and they go into the caller's own list. If the caller did
                // supply either one, the local object is never passed to the routine, yet the
                // values below are still read from the local object.
                if (p_lista_param.Where(p => p.Nombre == "P_GGPEDTIP_COD").Count() == 0)
                {
                    p_lista_param.Add(p_tip_ped);
                }

                if (p_lista_param.Where(p => p.Nombre == "P_N_PEDIDO").Count() == 0)
                {
                    p_lista_param.Add(p_n_pedido);
                }

                // The list goes as an array to ListaParametros.Ejecutar. Its callback receives the
                // id of the stored list and calls the insert routine with it. id_lisparam.Value
                // throws if no id is given, and the rows returned are discarded.
                UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction p_tran)
                {
                    return ListaParametros.Ejecutar(p_tran, delegate (IDbTransaction p, decimal? id_lisparam)
                    {
                        return Global.GGPEDCAB_INSERTA(p_tran, id_lisparam.Value).ToList();
                    }, p_lista_param.ToArray());
                });

                // A null order number leaves the default empty GGPEDCAB. Otherwise the number's
                // text must parse as an int.
                if (p_n_pedido.Valor != null)
                {
                    v_pedido = new GGPEDCAB()
                    {
                        EMPGRUPO_COD = this.gDatos.GRUPO,
                        EMP_COD = this.gDatos.EMPRESA,
                        TIP_VC = this.gDatos.TIPO_VC,
                        GGPEDTIP_COD = p_tip_ped.Valor,
                        N_PEDIDO = int.Parse(p_n_pedido.Valor.ToString())
                    };
                }
            }
            catch (Exception ex)
            {
                // Any error, including a number that is not an int, yields null. Callers can
                // therefore get a filled order, an empty order or null.
                v_pedido = null;
                Log.Error(ex, "[GGPEDCABRepository.GGPEDCAB_INSERTA] p_lista_param = {@p_lista_param}", p_lista_param);
            }

            return v_pedido;
        }
    }
}
