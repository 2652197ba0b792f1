/*
 * Decides whether a menu entry is shown for one access description. It runs a database package
 * call through UtilidadesBd.Ejecutar on the connection given at construction and maps the reply to
 * a boolean.
 */
using System;
using System.Data;
using System.Web;
using BCb2b;
using CTI.Utilities.Log;
using Dalrazo.B2B.ViewModels;

namespace Dalrazo.b2b.models
{
    public class AccesosMenuRepository : IAccesosMenuRepository
    {
        IDbConnection gConexion = null;

        public AccesosMenuRepository(IDbConnection v_conexion)
        {
            this.gConexion = v_conexion;
        }

        public bool VisualizaMenuSN(AccesosMenu acceso)
        {
            string resultado = "N";

            try
            {
                resultado = UtilidadesBd.Ejecutar(
                    gConexion,
                    p_transaccion => Cs_b2b_pkg.VISUALIZA_MENU_SN(
                        p_transaccion,
                        acceso.PROCESO,
                        acceso.VARIANTE,
                        acceso.ID_MENU,
                        acceso.ROL,
                        acceso.TIPO_USU,
                        acceso.COD_USU));
            }
            catch (Exception ex)
            {
                resultado = "N";
                Log.Error(ex, "[AccesosMenuRepository.VisualizaMenuSN] acceso = {@acceso}", acceso);
                // Any failure is logged with the whole access object and then rethrown as a new
                // Exception that holds only the original message text.
                throw new Exception(ex.Message);
            }
            
            // Only an exact "S" counts as visible; "s", null or any other reply gives false.
            return resultado == "S";
        }
    }
}
