/*
 * Lists the taxes of one albarán. The group, company and TIP_VC come from the shared
 * DatosAplicacion, and the albarán type, number and language code come from the caller. The query
 * runs through UtilidadesBd.Ejecutar and ListaParametros, and each row is copied field by field
 * into a GGALBIMPU. Any exception is logged with the three inputs and turns into a null result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using CTI.Utilities.Log;

namespace Dalrazo.b2b.models {
    public class GGALBIMPURepository : IGGALBIMPURepository {
        private IDbConnection gConexion = null;
        private DatosAplicacion gDatos = null;

        public GGALBIMPURepository(IDbConnection v_conexion, DatosAplicacion v_datos) {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        public List<GGALBIMPU> getImpuestos(string tipoAlbaran, int? numeroAlbaran, string idioma) {
            List<GGALBIMPU> resultados = null;

            try {
                resultados = UtilidadesBd.Ejecutar<List<GGALBIMPU>>(gConexion,p_tran => {
                        // ListaParametros receives the six named parameters and hands the callback
                        // an id for them. The id's value is wrapped as a nullable decimal before
                        // being passed to LISTA_GGALBIMPU, and the ten fields of each row are
                        // copied unchanged.
                        return ListaParametros.Ejecutar<List<Cs_b2b_alb_pkg.ILISTA_GGALBIMPU>>(p_tran, (p, id_lisparam) => Cs_b2b_alb_pkg.LISTA_GGALBIMPU(p_tran, new decimal?(id_lisparam.Value)).ToList(),
                            new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                            new ParamCar("P_EMP_COD", gDatos.EMPRESA),
                            new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                            new ParamCar("P_GGALBTIP_COD", tipoAlbaran),
                            new ParamNum("P_N_ALBARAN", numeroAlbaran),
                            new ParamCar("P_IDIOMAS_COD", idioma)).ConvertAll<GGALBIMPU>(im => new GGALBIMPU {
                                EMPGRUPO_COD = im.EMPGRUPO_COD,
                                EMP_COD = im.EMP_COD,
                                TIP_VC = im.TIP_VC,
                                GGALBTIP_COD = im.GGALBTIP_COD,
                                N_ALBARAN = im.N_ALBARAN,
                                CFIVATIMPU_COD = im.CFIVATIMPU_COD,
                                CFIVATIMPU_DESCRIP = im.CFIVATIMPU_DESCRIP,
                                I_BASEMP = im.I_BASEMP,
                                PJ_IMPU = im.PJ_IMPU,
                                I_IMPUEMP = im.I_IMPUEMP
                            });
                    });   
            } catch (Exception ex) {
                Log.Error(ex, "[GGALBIMPURepository.getImpuestos] tipoAlbaran = {tipoAlbaran} numeroAlbaran = {numeroAlbaran} idioma = {idioma}", tipoAlbaran, numeroAlbaran, idioma);
                // Null here signals failure; a query with no rows yields an empty list instead.
                resultados = null;
            }

            return resultados;
        }
    }
}
