/*
 * Builds the component structure of one article for display. It runs the LISTA_ESTRUCTURA package
 * query with the group code from the application data and with the article, language and process
 * taken from the filter. Each returned row is copied into a GAESTRU, and its two quantities are
 * formatted with the decimals defined for the row's unit. The result is wrapped in an Almacen
 * holding a single Articulo, whose header data comes from the filter rather than the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using CTI.Utilities.Log;

using Dalrazo.B2B.ViewModels;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Repositorio para acceder a la tabla GAESTRU.
    /// </summary>
    public class GAESTRURepository : IGAESTRURepository
    {
        /// <summary>
        /// Conexión a la BBDD.
        /// </summary>
        private IDbConnection gConexion = null;

        /// <summary>
        /// Datos de aplicación.
        /// </summary>
        private DatosAplicacion gDatos = null;

        /// <summary>
        /// Contructor.
        /// </summary>
        /// <param name="v_conexion">Conexión a la base de datos.</param>
        /// <param name="v_datos">Datos de aplicación.</param>
        public GAESTRURepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            // Both dependencies are stored as given and reused by the query; they are also handed
            // to the unit repository created in getEstructura.
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        /// <summary>
        /// Función para obtener la estructura de almacen.
        /// </summary>
        /// <param name="filtroViewModel">FiltroViewModels.</param>
        /// <returns>Almacen.</returns>
        public Almacen getEstructura(FiltroViewModel filtroViewModel)
        {
            // These are created before the query runs, so the method can still return a populated
            // Almacen when the query fails or returns nothing; in that case Estructura is an empty
            // list.
            Almacen almacen = new Almacen();
            Articulo articulo = new Articulo();
            List<GAESTRU> estructura = new List<GAESTRU>();
            List<Cs_b2b_gaalm_pkg.ILISTA_ESTRUCTURA> lista_estructura = new List<Cs_b2b_gaalm_pkg.ILISTA_ESTRUCTURA>();

            try
            {
                lista_estructura = UtilidadesBd.Ejecutar(gConexion, p_tran =>
                        ListaParametros.Ejecutar(p_tran, (p, id_lisparam) =>
                            Cs_b2b_gaalm_pkg.LISTA_ESTRUCTURA(p_tran, id_lisparam).ToList(),
                            new IParam[] {
                                new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                                new ParamCar("P_GAART_COD", filtroViewModel.codArticulo),
                                new ParamCar("P_IDIOMAS_COD", filtroViewModel.codigoIdioma),
                                new ParamCar("P_PROCESO", filtroViewModel.proceso)
                            })            
                        );
				// A null or empty result skips the unit lookup entirely and leaves estructura
				// empty.
				if ( lista_estructura != null ) {
				  if ( lista_estructura.Count() > 0 ) {
				      
                    // Recoge los decimales unidades
                    IGAUNITIPRepository unitipRepository = new GAUNITIPRepository(gConexion, gDatos);
                    // Units are read once per call, before the loop, and each row then searches
                    // this list by its GAUNITIP_UNI1 code.
                    var unidades = unitipRepository.getUnidades();
                    foreach (var art in lista_estructura)
                    {
                        // Recoge los decimales para la unidad
                        int? decimales = unidades.Where(p_cod => p_cod.COD == art.GAUNITIP_UNI1).FirstOrDefault()?.DECIMALES;

                        // Formatea C_EXIST1
                        decimal? c_exist = null;
                        // A null source quantity stays null instead of being formatted. When no
                        // unit matches the row's code, decimales is null and that null is passed
                        // on to FormatearNumero.
                        if (art.C_EXIST1 != null)
                        {
                            c_exist = Utilidades.FormatearNumero(art.C_EXIST1, decimales);
                        }

                        // Formatea C_COMP1
                        decimal? c_comp = null;
                        if (art.C_COMP1 != null)
                        {
                            c_comp = Utilidades.FormatearNumero(art.C_COMP1, decimales);
                        }

                        GAESTRU gs = new GAESTRU
                        {
                            GAART_PADRE = art.GAART_PADRE,
                            GAART_COD = art.GAART_COD,
                            N_POSIC = art.N_POSIC,
                            DESCRIP = art.DESCRIP,
                            C_EXIST1 = c_exist,
                            C_COMP1 = c_comp,
                            GAUNITIP_UNI1 = art.GAUNITIP_UNI1,
                            ORDEN = art.ORDEN,
                            NIVEL = art.NIVEL
                        };

                        // No sorting is done here, so the list keeps the order in which the query
                        // returned the rows.
                        estructura.Add(gs);
                    }
				  }
				}
                
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown; any rows already added to estructura
                // before the failure are still returned.
                Log.Error(ex, "[GAESTRURepository.getEstructura] filtroViewModel = {@filtroViewModel}", new object[] { filtroViewModel });
            }

            // The article header is built only from the filter's group, VC type and article code,
            // whether or not the query succeeded.
            GAART Gaart = new GAART
            {
                EMPGRUPO_COD = filtroViewModel.empGrupoCod,
                TIP_VC = filtroViewModel.tipVC,
                COD = filtroViewModel.codArticulo
            };

            articulo.DatosArticulo = Gaart;
            articulo.Estructura = estructura;

            var listaArticulos = new List<Articulo>();
            listaArticulos.Add(articulo);
            // The returned Almacen always holds exactly one Articulo.
            almacen.Articulos = listaArticulos;

            return almacen;
        }
    }
}
