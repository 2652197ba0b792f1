using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Reads customer graphics using the group and market type taken from DatosAplicacion.
    /// </summary>
    public class GGCLIPRGRARepository : IGGCLIPRGRARepository
    {
        // Conexion Para acceder a la BBDD.
        private IDbConnection gConexion = null;
        private DatosAplicacion gDatos = null;

        public GGCLIPRGRARepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            this.gConexion = v_conexion;
            this.gDatos = v_datos;
        }

        /**
            get Graficos Cliente
            Datos de los gráficos asociados a un cliente en concreto

            @param ggcliprCod Código del cliente
            @param codDescr Descripción del producto

            @return Lista de Gráficos generales
        */
        public List<Cs_b2b_ggcliprgra_pkg.ILISTADO> getGraficosCliente(int? ggcliprCod, string codDescr)
        {
            List<Cs_b2b_ggcliprgra_pkg.ILISTADO> lGraficos = new List<Cs_b2b_ggcliprgra_pkg.ILISTADO>();

            try
            {
                // Each Ejecutar call runs in its own transaction, so rows added between the two
                // calls could leave the count out of step with the list.
                var cuentaGraficos = UtilidadesBd.Ejecutar(this.gConexion, (p_tran) => // Numero de Registros
                {
                    return Cs_b2b_ggcliprgra_pkg.LISTADO_NUM_FILAS(p_tran, this.gDatos.GRUPO, this.gDatos.TIPO_VC, ggcliprCod, codDescr, "", "", "");
                });

                lGraficos = UtilidadesBd.Ejecutar(this.gConexion, (p_tran) => // Cursor con Lista de Gráficos Generales
                {
                    // Passed as a fixed value of 1 on every call.
                    int gerrno = 1;

                    return Cs_b2b_ggcliprgra_pkg.LISTADO(p_tran, this.gDatos.GRUPO, this.gDatos.TIPO_VC, ggcliprCod, codDescr, "", "", "", gerrno, cuentaGraficos).ToList();
                });

            }
            catch (Exception e)
            {
                CTI.Utilities.Log.Log.Error(e, "[GGCLIPRGRARepository.getGraficosCliente] ggcliprCod = {ggcliprCod} codDescr = {codDescr}", ggcliprCod, codDescr);

                lGraficos = null;
            }

            return lGraficos;
        }
    }
}
