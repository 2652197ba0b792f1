/*
 * Gives access to the documents attached to an albarán. One method lists those documents and the
 * other asks the database package to remove one. Both take the group, company and TIP_VC values
 * from the shared DatosAplicacion and the albarán type and number from the caller. Both run their
 * work through UtilidadesBd.Ejecutar on the stored connection. Each catches every exception, logs
 * it with its inputs and returns a fallback value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using CTI.Utilities.Log;

namespace Dalrazo.b2b.models
{
    public class GGALBCGRAFRepository : IGGALBCGRAFRepository
    {
        /// <summary>
        /// The connection and application context are kept exactly as the constructor receives
        /// them, and neither is checked for null here.
        /// </summary>
        private IDbConnection gConexion = null;
        private DatosAplicacion gDatos = null;

        public GGALBCGRAFRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        /// <summary>
        /// Obtenemos los documentos de un albarán
        /// </summary>
        public List<GGALBCGRAF> getDocumentosAlbaranes(string tipoAlbaran, int? numeroAlbaran)
        {
            List<GGALBCGRAF> resultados = null;

            try
            {
                resultados = new List<GGALBCGRAF>();
                resultados = UtilidadesBd.Ejecutar<List<GGALBCGRAF>>(gConexion,p_tran=> {
                    // The five filter values go into ListaParametros, whose callback receives an
                    // id for them. LISTA_GGALBCGRAF is called with that id, and each returned row
                    // is copied into a new GGALBCGRAF carrying its six fields.
                    return ListaParametros.Ejecutar<List<Cs_b2b_ggalbcgraf_pkg.ILISTA_GGALBCGRAF>>(p_tran, (p, id_lisparam) => Cs_b2b_ggalbcgraf_pkg.LISTA_GGALBCGRAF(p_tran, id_lisparam.Value).ToList(),
                        new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                        new ParamCar("P_EMP_COD", gDatos.EMPRESA),
                        new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                        new ParamCar("P_GGALBTIP_COD", tipoAlbaran),
                        new ParamNum("P_N_ALBARAN", numeroAlbaran)).ConvertAll<GGALBCGRAF>(ld => new GGALBCGRAF {
                            COD_DESCR = ld.COD_DESCR,
                            PATH_FIC = ld.PATH_FIC,
                            EMAIL_SN = ld.EMAIL_SN,
                            OBSER = ld.OBSER,
                            DESCRIP = ld.DESCRIP,
                            SPGRAFTIP_COD = ld.SPGRAFTIP_COD
                        });
                });
            }
            catch(Exception ex)
            {
                Log.Error(ex, "[GGALBCGRAFRepository.getDocumentosAlbaranes] tipoAlbaran = {tipoAlbaran} numeroAlbaran {numeroAlbaran}",tipoAlbaran, numeroAlbaran);
                // A failure returns null, while a query that finds no rows gives an empty list, so
                // callers can tell an error from an albarán without documents.
                resultados = null;
            }

            return resultados;
        }

        /// <summary>
        /// Borramos un documento de un albarán propio
        /// </summary>
        public decimal? borrarDocumentoAsociado(string tipoAlbaran, int? numeroAlbaran, string codDescr)
        {
            // The method returns 1 as its starting value and again after any exception; otherwise
            // it returns whatever GGALBCGRAF_ACTUALIZA gives back, which may be null.
            decimal? resultado = 1;

            try
            {
                resultado = UtilidadesBd.Ejecutar<decimal?>(gConexion, p_tran=> {
                    // codDescr picks the document within the albarán; the empty string and the
                    // literal "B" are passed unchanged on every call.
                    return Ggalbcgraf_pkg.GGALBCGRAF_ACTUALIZA(p_tran, gDatos.GRUPO, gDatos.EMPRESA, gDatos.TIPO_VC, tipoAlbaran, numeroAlbaran, codDescr, "", "B");
                });
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GGALBCGRAFRepository.borrarDocumentoAsociado] tipoAlbaran = {tipoAlbaran} numeroAlbaran = {numeroAlbaran} codDescr = {codDescr}", tipoAlbaran, numeroAlbaran, codDescr);
                resultado = 1;
            }

            return resultado;
        }
    }
}
