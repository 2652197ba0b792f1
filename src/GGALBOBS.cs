/*
 * Defines GGALBOBS, one observation holding its type code and text, and a repository that reads
 * observations. getObservaciones first asks getParametro to turn a named application parameter
 * into a quoted, comma-separated list of observation type codes. It then passes that list to
 * LISTA_GGALBOBS together with the session's group, company and TIP_VC and the caller's type and
 * number, and maps each row to a GGALBOBS. For the "CL" profile the code OBSI is removed from the
 * list before the query runs.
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
    public class GGALBOBS
    {
        /// <summary>
        /// StringLength only sets a maximum for validation; values read from the database are not
        /// truncated to fit.
        /// </summary>
        [Required, StringLength(4)]
        public string GGOBSTIP_COD { get; set; }

        [StringLength(1000)]
        public string OBSER { get; set; }
    }


    public class GGALBOBSRepository : IGGALBOBSRepository
    {
        //conexion bd
        private IDbConnection gConexion = null;
        //datos usuario
        private DatosAplicacion gDatos = null;
        public GGALBOBSRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        //---------------------------------------------------------------------
        // getObservaciones
        //
        public List<GGALBOBS> getObservaciones(string tipoAlbaran, int? numeroAlbaran, string perfilUsuario, string parametroObservacion)
        {
        // Stays null when anything fails, so null means an error while an empty list means no
        // observations were found.
        var listaObservaciones = null as List<GGALBOBS>;

            string tipoObservaciones = "";
            try
            {
                // Runs as its own database call before the list query; if it fails it yields ""
                // and the list query still runs with that empty filter.
                tipoObservaciones = getParametro(parametroObservacion, perfilUsuario);

                listaObservaciones = UtilidadesBd.Ejecutar(gConexion, new UtilidadesBd.Consulta<List<GGALBOBS>>
                                                          (p_tran => 
                                                             ListaParametros.Ejecutar(p_tran, (p, id_lisparam) =>
                                                                    { 
                                                                    // Rows are copied into new GGALBOBS objects, keeping
                                                                    // only the type code and the text.
                                                                    return Cs_b2b_alb_pkg.LISTA_GGALBOBS(p_tran, id_lisparam).ToList(); 
                                                                    },
                                                                    new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                                                                    new ParamCar("P_EMP_COD", gDatos.EMPRESA),
                                                                    new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                                                                    new ParamCar("P_GGALBTIP_COD", tipoAlbaran),
                                                                    new ParamNum("P_N_ALBARAN", numeroAlbaran),
                                                                    new ParamCar("P_GGOBSTIP_COD", tipoObservaciones)
                                                                    ).ConvertAll(ob => new GGALBOBS() { GGOBSTIP_COD = ob.GGOBSTIP_COD, OBSER = ob.OBSER } )
                                                             )
                                                         );
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GGALBOBSRepository.getObservaciones] tipoAlbaran = {tipoAlbaran} numeroAlbaran = {numeroAlbaran} perfilUsuario = {perfilUsuario}"
                                        , tipoAlbaran, numeroAlbaran, perfilUsuario);
                listaObservaciones = null;
            }
            return listaObservaciones;
        }  //getObservaciones



        //---------------------------------------------------------------------
        // getParametro
        //
        private string getParametro(string parametro, string perfil)
        {
            string cadena = "";
            string[] arrayTipos;
            char c = ',';
            try
            {
                cadena =  UtilidadesBd.Ejecutar(gConexion, new UtilidadesBd.Consulta<string>
                                                          (p_tran => 
                                                             Param_pkg.DAME_PARAM(p_tran, parametro)
                                                             )
                                                         );
                if (!string.IsNullOrEmpty(cadena))
                {
                    // The comparison ignores case, so "cl" also matches; a null perfil throws here
                    // and the method returns "". Replace removes every occurrence of OBSI, even
                    // inside a longer code.
                    if (perfil.ToUpper() == "CL")  //en el caso de que sea cliente se eliminan las obs internas
                        cadena = cadena.Replace("OBSI", ""); 
                    arrayTipos = cadena.Split(c);
                    cadena = "";
                    foreach (string s in arrayTipos)
                    {
                        // Emptiness is tested before trimming, so a piece made only of spaces
                        // still adds ''.
                        if (!string.IsNullOrEmpty(s))
                        {
                            // Only values after the first kept one get a leading comma, so empty
                            // pieces add nothing, e.g. ",A" gives "'A'".
                            if (cadena.Length > 0)
                                cadena += ",";
                            // Example: parameter "OBSC, OBSI" with profile "CL" becomes "OBSC, ",
                            // splits into "OBSC" and " ", and ends as "'OBSC',''".
                            cadena += "'" + s.Trim() + "'";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex,"[GGALBOBSRepository.getParametro] parametro = {parametro} perfil = {perfil}",parametro, perfil);
                cadena = "";
            }
            // Reached with null when DAME_PARAM returns null, because the split branch is then
            // skipped; this turns it into "".
            if (string.IsNullOrEmpty(cadena))
                    cadena = "";

            return cadena;
        }  //getParametro


    }  //class
}
