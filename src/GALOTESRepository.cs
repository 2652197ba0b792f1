using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using CTI.Utilities.Log;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Repositorio para acceder a la tabla GALOTES.
    /// </summary>
    public class GALOTESRepository : IGALOTESRepository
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
        /// Constructor.
        /// </summary>
        /// <param name="v_conexion">Conexión a la base de datos.</param>
        /// <param name="v_datos">Datos de aplicación.</param>
        public GALOTESRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        /// <summary>
        /// Función para obtener la lista de GALOTES
        /// </summary>
        /// <param name="codArticulo">Código de artículo</param>
        /// <param name="codAlmacen">Código de almacén</param>
        /// <param name="historico">Flag que indica si lote es histórico</param>
        /// <returns>Lista de GAlotes</returns>
        public List<GALOTES> getListaGalotes(string codArticulo, string codAlmacen, string historico)
        {
            // Stays null unless the procedure call returns; callers must treat null as a failed
            // read, not as an empty lot list.
            List<GALOTES> gLotes = null;

            try
            {
                // Each returned lot row is copied into a new GALOTES whose group, article and
                // warehouse codes come from this call's arguments and gDatos, not from the row.
                gLotes = UtilidadesBd.Ejecutar(gConexion, p_tran =>
                    ListaParametros.Ejecutar(p_tran, (p, id_lisparam) => 
                    Cs_b2b_alb_pkg.LISTA_GALOTES(p_tran, id_lisparam).ToList(),
                    new IParam[] {
                            new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                            new ParamCar("P_GAART_COD", codArticulo),
                            new ParamCar("P_GAALMNOM_COD", codAlmacen),
                            new ParamCar("P_HIST_SN", historico)
                        }
                    ).ConvertAll(gal => new GALOTES
                        {
                            EMPGRUPO_COD = gDatos.GRUPO,
                            GAART_COD = codArticulo,
                            GAALMNOM_COD = codAlmacen,
                            LOTE = gal.LOTE,
                            GAUBIC_COD = gal.GAUBIC_COD,
                            C_UNID1 = gal.C_UNID1,
                            F_DISPON = gal.F_DISPON,
                            F_CADUCIDAD = gal.F_CADUCIDAD,
                            PR_PRECIO = gal.PR_PRECIO,
                            HIST_SN = gal.HIST_SN,
                            GGESTADO_TIP_VCAP = gal.GGESTADO_TIP_VCAP
                        })
                );
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GALOTESRepository.getListaGalotes] codArticulo = {codArticulo} codAlmacen = {codAlmacen} historico = {historico}", new object[] { codArticulo, codAlmacen, historico });
                // On any exception the method logs the article, warehouse and historico flag and
                // returns null rather than throwing.
                gLotes = null;
            }

            return gLotes;
        }

        /// <summary>
        /// Función para obtener la cantidad
        /// </summary>
        /// <param name="codArticulo">Código de artículo</param>
        /// <param name="codAlmacen">Código de almacén</param>
        /// <param name="lote">Lote</param>
        /// <param name="codUbic">Código ubic</param>
        /// <returns>Consulta</returns>
        public decimal? getCantidad(string codArticulo, string codAlmacen, string lote, string codUbic)
        {
            // Null is returned both when the procedure leaves the out value null and when the call
            // throws, so callers cannot tell the two apart.
            decimal? cantidad = null;

            try
            {
                // The quantity comes back only through the procedure's out parameter; the result
                // of Ejecutar is not used.
                UtilidadesBd.Ejecutar(gConexion, p_tran => Cs_b2b_alb_pkg.DAME_GALOTES_CANT_NEGATIVA(
                    p_tran
                    , gDatos.GRUPO
                    , codArticulo
                    , codAlmacen
                    , lote
                    , codUbic
                    , out cantidad));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GALOTESRepository.getCantidad] codArticulo = {codArticulo} codAlmacen = {codAlmacen} lote = {lote} codUbic = {codUbic}", new object[] { codArticulo, codAlmacen, lote, codUbic });
                cantidad = null;
            }

            return cantidad;
        }

        /// <summary>
        /// Comprueba si se puede admitir la linea
        /// </summary>
        /// <param name="articulo">Artículo</param>        
        /// <param name="codAlmacen">Código del almacén</param>        
        /// <param name="cantidadPedida">Cantidad de la línea</param>
        /// <returns>True o False</returns>
        public bool admitirLinea(GAART articulo, string codAlmacen, decimal? cantidadPedida)
        {
            // The line is refused by default; valido becomes true only after both totals have been
            // read without an exception.
            bool valido = false;

            decimal? cantidadArt = 0;
            decimal? cantidadAListanLotes = 0;
            decimal? cantidadListanPosicion = 0;

            try
            {
                // Obtiene la cantidad de articulos en almacén
                cantidadArt = numeroArticulosEnAlmacen(articulo.COD, codAlmacen);

                // Obtiene la cantidad de articulos en la lista con lotes
                cantidadAListanLotes = UtilidadesBd.Ejecutar(gConexion, p_tran =>
                Cs_b2b_alb_pkg.DAME_TOTAL_LOTES(
                    p_tran
                    , gDatos.GRUPO
                    , codAlmacen
                    , articulo.COD
                    , articulo.HIST_SN
                    ));

                // The usable quantity is the lot total capped by the warehouse total, e.g. lots 12
                // and warehouse 8 gives 8, and lots 5 and warehouse 8 gives 5.
                cantidadListanPosicion = cantidadAListanLotes ?? 0;

                // If cantidadArt is null the comparison is false and no cap is applied.
                if (cantidadListanPosicion > cantidadArt) cantidadListanPosicion = cantidadArt; //Evita que si hay fantasma y hay mas de la cantidad en almacen no lo pille
                // Negative totals become 0, so a requested 0 is still admitted; a null lot total
                // has already been taken as 0 above.
                if (cantidadListanPosicion <= 0) { cantidadListanPosicion = 0; }

                valido = true;
                // A null cantidadPedida makes this comparison false, so the line stays admitted.
                if (cantidadListanPosicion < cantidadPedida) valido = false;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GALOTESRepository.getTotalLotes] articulo = {@articulo} codAlmacen = {codAlmacen} cantidadPedida = {cantidadPedida}", new object[] { articulo, codAlmacen, cantidadPedida });
                // Any failure, including a null articulo, refuses the line.
                valido = false;
            }

            return valido;
        }

        /// <summary>
        /// Obtiene el número de artículos existentes en un almacén.
        /// </summary>
        /// <param name="codArticulo">Código de artículo.</param>
        /// <param name="codAlmacen">Código de almacén.</param>
        /// <returns>Número de artículos.</returns>
        public decimal? numeroArticulosEnAlmacen(string codArticulo, string codAlmacen)
        {
            // Returns 0, not null, when the read throws, so a failed read looks the same as an
            // empty warehouse.
            decimal? cantidadArt = 0;

            try
            {
                cantidadArt = UtilidadesBd.Ejecutar(gConexion, p_tran => Cs_b2b_alb_pkg.DAME_TOTAL_ALMACEN(
                    p_tran
                    , gDatos.GRUPO
                    , codAlmacen
                    , codArticulo));
            }
            catch (Exception ex)
            {
                // Failures are logged at Information level rather than Error.
                Log.Information(ex, "[GALOTESRepository.numeroArticulosEnAlmacen] codArticulo = {@codArticulo} codAlmacen = {codAlmacen} cantidadPedida = {cantidadPedida}", new object[] { codArticulo, codAlmacen });
                cantidadArt = 0;
            }

            return cantidadArt;
        }
    }
}
