/*
 * Lists the discounts of one albarán. The group, company and TIP_VC come from the shared
 * DatosAplicacion, and the albarán type, number and language code come from the caller. The query
 * runs through UtilidadesBd.Ejecutar and ListaParametros, and each row is copied field by field
 * into a GGALBDTOC. Any exception is logged with the three inputs and turns into a null result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using CTI.Utilities.Log;

namespace Dalrazo.b2b.models {
    public class GGALBDTOCRepository : IGGALBDTOCRepository {
        private IDbConnection gConexion = null;
        private DatosAplicacion gDatos = null;

        public GGALBDTOCRepository(IDbConnection v_conexion, DatosAplicacion v_datos) {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        public List<GGALBDTOC> getDescuentos(string tipoAlbaran, int? numeroAlbaran, string idioma) {
            List<GGALBDTOC> resultados = null;

            try {
                resultados = UtilidadesBd.Ejecutar<List<GGALBDTOC>>(gConexion, p_tran => {
                    // ListaParametros receives the six named parameters and hands the callback an
                    // id for them. The id's value is wrapped as a nullable decimal before being
                    // passed to LISTA_GGALBDTOC, and the eleven fields of each row are copied
                    // unchanged.
                    return ListaParametros.Ejecutar<List<Cs_b2b_alb_pkg.ILISTA_GGALBDTOC>>(p_tran, (p, id_lisparam) => Cs_b2b_alb_pkg.LISTA_GGALBDTOC(p_tran, new decimal?(id_lisparam.Value)).ToList(),
                        new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                        new ParamCar("P_EMP_COD", gDatos.EMPRESA),
                        new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                        new ParamCar("P_GGALBTIP_COD", tipoAlbaran),
                        new ParamNum("P_N_ALBARAN", numeroAlbaran),
                        new ParamCar("P_IDIOMAS_COD", idioma)).ConvertAll<GGALBDTOC>(des => new GGALBDTOC {
                            EMPGRUPO_COD = des.EMPGRUPO_COD,
                            EMP_COD = des.EMP_COD,
                            TIP_VC = des.TIP_VC,
                            GGALBTIP_COD = des.GGALBTIP_COD,
                            N_ALBARAN = des.N_ALBARAN,
                            N_SEC = des.N_SEC,
                            GGDTOTIP_COD = des.GGDTOTIP_COD,
                            GGDTOTIP_DESCRIP = des.GGDTOTIP_DESCRIP,
                            I_BASEXT = des.I_BASEXT,
                            PJI_VALOR = des.PJI_VALOR,
                            I_DTOREXT = des.I_DTOREXT
                        });
                });
            } catch (Exception ex) {
                Log.Error(ex, "[GGALBDTOCRepository.getDescuentos] tipoAlbaran = {tipoAlbaran} numeroAlbaran = {numeroAlbaran} idioma = {idioma}", tipoAlbaran, numeroAlbaran, idioma);
                // Null here signals failure; a query with no rows yields an empty list instead.
                resultados = null;
            }

            return resultados;
        }
    }
}
