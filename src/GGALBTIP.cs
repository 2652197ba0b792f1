/*
 * Defines GGALBTIP, a type code with its description, and a repository that offers two lists of
 * types. getTipoAlbaranes returns the types translated into idioma for the session's group.
 * getCreacionTipoAlbaranes first turns a named application parameter into a parenthesised, quoted
 * list of codes with getParametro. Only when that list is non-empty does it query the translated
 * types for those codes, also filtered by TIP_VC. Both public methods return null on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CTI.Utilities;
using CTI.Utilities.Log;

using System.Data;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class GGALBTIP
    {
        [Required, StringLength(8)]
        public string COD { get; set; }

        [StringLength(20)]
        public string DESCRIP { get; set; }
    }


    public class GGALBTIPRepository : IGGALBTIPRepository
    {
        //conexion bd
        private IDbConnection gConexion = null;
        //datos usuario
        private DatosAplicacion gDatos = null;
        public GGALBTIPRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        //---------------------------------------------------------------------
        // getTipoAlbaranes
        //
        public List<GGALBTIP> getTipoAlbaranes(string idioma)
        {
            // Null is returned only when the query throws, which lets callers tell a failure from
            // an empty result.
            var listaTipoAlbaranes = null as List<GGALBTIP>;
            try
            {
                // Rows are copied into new GGALBTIP objects keeping only COD and DESCRIP, in the
                // order the package returns them.
                listaTipoAlbaranes = UtilidadesBd.Ejecutar(gConexion, new UtilidadesBd.Consulta<List<GGALBTIP>>
                                                          (p_tran => 
                                                             ListaParametros.Ejecutar(p_tran, (p, id_lisparam) =>
                                                                            { return Cs_b2b_alb_pkg.TRADUC_B2B_ALB_VISUALIZAR(p_tran, id_lisparam).ToList(); },
                                                                            new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                                                                            new ParamCar("P_IDIOMAS_COD", idioma )
                                                                            ).ConvertAll(albtip => new GGALBTIP() { COD = albtip.COD, DESCRIP = albtip.DESCRIP } )
                                                             )
                                                         );
            }
            catch (Exception ex)
            {
                Log.Error(ex,"[GGALBTIPRepository.getTipoAlbaranes] idioma = {idioma}",idioma);
                listaTipoAlbaranes = null;
            }
            return listaTipoAlbaranes;
        }  //getTipoAlbaranes


        //---------------------------------------------------------------------
        // getCreacionTipoAlbaranes
        //
        public List<GGALBTIP> getCreacionTipoAlbaranes(string parametroTipoAlbaran, string idioma)
        {
            var listaTipoAlbaranes = null as List<GGALBTIP>;
            try
            {
                // Created first, so when getParametro gives "" no query runs and the caller gets
                // an empty list rather than null.
                listaTipoAlbaranes = new List<GGALBTIP>();
                string parametro = getParametro(parametroTipoAlbaran);
                // getParametro returns "" only when it fails, a null parameter value included; a
                // parameter that exists but is empty still gives "('')", and the query then runs.
                if (!string.IsNullOrEmpty(parametro))
                {
                    // The whole list text, parentheses included, is passed as the single P_COD
                    // value.
                    listaTipoAlbaranes = UtilidadesBd.Ejecutar(gConexion, new UtilidadesBd.Consulta<List<GGALBTIP>>
                                                          (p_tran => 
                                                             ListaParametros.Ejecutar(p_tran, (p, id_lisparam) =>
                                                                            { return Cs_b2b_alb_pkg.TRADUC_B2B_ALB_CREAR(p_tran, id_lisparam).ToList(); },
                                                                            new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                                                                            new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                                                                            new ParamCar("P_IDIOMAS_COD", idioma ),
                                                                            new ParamCar("P_COD", parametro )
                                                                            ).ConvertAll(albtip => new GGALBTIP() { COD = albtip.COD, DESCRIP = albtip.DESCRIP } )
                                                             )
                                                         );
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex,"[GGALBTIPRepository.getCreacionTipoAlbaranes] parametroTipoAlbaran = {parametroTipoAlbaran} idioma = {idioma}", parametroTipoAlbaran, idioma);
                listaTipoAlbaranes = null;
            }
            return listaTipoAlbaranes;
        }  //getCreacionTipoAlbaranes



        //---------------------------------------------------------------------
        // getParametro
        //
        private string getParametro(string parametro)
        {
            string cadena = "";
            char c = ',';
            string[] arrayTipos;
            // Counter that keeps the comma off the first element; it equals 1 only on the first
            // pass.
            int y = 1;
            try
            {
                cadena =  UtilidadesBd.Ejecutar(gConexion, new UtilidadesBd.Consulta<string>
                                                          (p_tran => 
                                                             Param_pkg.DAME_PARAM(p_tran, parametro)
                                                             )
                                                         );
                // A null parameter value makes Split throw, and the catch turns that into "".
                // Unlike GGALBOBSRepository.getParametro, empty pieces are kept: "A,,B" becomes
                // "('A','','B')".
                arrayTipos = cadena.Split(c);
                cadena = "";
                foreach (string s in arrayTipos)
                {
                    if (y != 1)
                        cadena += ",";
                    cadena += "'" + s.Trim() + "'";
                    y++;
                }
                // Example: " A , B" splits into " A " and " B", and the trimmed pieces give
                // "'A','B'", wrapped here as "('A','B')".
                cadena = "(" + cadena + ")";
            }
            catch (Exception ex)
            {
                Log.Error(ex,"[GGALBTIPRepository.getParametro] parametro = {parametro}", parametro);
                cadena = "";
            }
            if (string.IsNullOrEmpty(cadena))
                    cadena = "";
            return cadena;
        }  //getParametro

    }      //class
}
