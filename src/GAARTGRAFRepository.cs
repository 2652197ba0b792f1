/*
 * Lists the documents attached to one article. A package call runs inside a database transaction,
 * and each returned row is copied into a GAARTGRAF that also carries the application's group code
 * and the requested article code. The connection and DatosAplicacion are supplied once at
 * construction and shared by every call.
 */
using CTI.Utilities.Log;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;

namespace Dalrazo.b2b.models
{
    public class GAARTGRAFRepository : IGAARTGRAFRepository
    {
        IDbConnection gConexion = null;
        DatosAplicacion gDatos = null;

        public GAARTGRAFRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            this.gConexion = v_conexion;
            this.gDatos = v_datos;
        }

        /// <summary>
        /// Never throws. If the query fails it returns an empty list. If copying fails it returns
        /// the rows copied so far, with the error logged together with the article code.
        /// </summary>
        public List<GAARTGRAF> getDocumentosArticulo(string p_gaart_cod)
        {
            List<GAARTGRAF> resultado = new List<GAARTGRAF>();
            List<Cs_b2b_gaalm_pkg.ILISTA_DOCUMENTOS> v_documentos_gaart = new List<Cs_b2b_gaalm_pkg.ILISTA_DOCUMENTOS>();

            try
            {
                v_documentos_gaart = new List<Cs_b2b_gaalm_pkg.ILISTA_DOCUMENTOS>();

                v_documentos_gaart = UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction p_tran)
                {
                    // ToList reads every row inside the callback, so the rows are enumerated while
                    // the transaction is open and not later.
                    return Cs_b2b_gaalm_pkg.LISTA_DOCUMENTOS(p_tran, gDatos.GRUPO, p_gaart_cod).ToList();
                });

                if (v_documentos_gaart != null)
                {
                    // Rows are copied in the order the package returns them; group and article
                    // codes come from this call's inputs, not from the row.
                    foreach (Cs_b2b_gaalm_pkg.ILISTA_DOCUMENTOS row in v_documentos_gaart)
                    {
                        GAARTGRAF fila = new GAARTGRAF()
                        {
                            EMPGRUPO_COD = gDatos.GRUPO,
                            GAART_COD = p_gaart_cod,
                            COD_DESCR = row.COD_DESCR,
                            DESCRIP = row.DESCRIP,
                            OBSER = row.OBSER,
                            SPGRAFTIP_COD = row.SPGRAFTIP_COD,
                            GRAFICO = row.GRAFICO
                        };

                        resultado.Add(fila);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GAARTGRAFRepository.getDocumentosArticulo] p_gaart_cod = {p_gaart_cod}", p_gaart_cod);
            }

            return resultado;
        }
    }
}
