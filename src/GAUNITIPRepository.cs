/*
 * Loads the unit codes with their number of decimals. A package call runs inside a transaction on
 * the injected connection, and each row is copied into a GAUNITIP.
 */
using CTI.Utilities.Log;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;

namespace Dalrazo.b2b.models
{
    public class GAUNITIPRepository : IGAUNITIPRepository
    {
        IDbConnection gConexion = null;
        DatosAplicacion gDatos = null;
        
        public GAUNITIPRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            this.gConexion = v_conexion;
            this.gDatos = v_datos;
        }

        public List<GAUNITIP> getUnidades()
        {
            List<Cs_b2b_gaalm_pkg.ILISTA_UNIDADES_DECIM> v_unidades_gaart = new List<Cs_b2b_gaalm_pkg.ILISTA_UNIDADES_DECIM>();
            List <GAUNITIP> resultado = new List<GAUNITIP>();

            try
            {
                v_unidades_gaart = UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction p_tran)
                {
                    // ToList reads all rows inside the transaction callback, before Ejecutar
                    // returns.
                    return Cs_b2b_gaalm_pkg.LISTA_UNIDADES_DECIM(p_tran).ToList();
                });

                // A null reply from the call leaves the result as an empty list.
                if (v_unidades_gaart != null)
                {
                    foreach (Cs_b2b_gaalm_pkg.ILISTA_UNIDADES_DECIM row in v_unidades_gaart)
                    {
                        GAUNITIP fila = new GAUNITIP()
                        {
                            COD = row.COD,
                            DECIMALES = row.DECIMALES
                        };

                        resultado.Add(fila);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GAUNITIPRepository.getUnidades]");
                // Failure gives null rather than an empty list, so callers must check for null to
                // tell an error apart from a table with no units.
                resultado = null;
            }

            return resultado;
        }
    }
}
