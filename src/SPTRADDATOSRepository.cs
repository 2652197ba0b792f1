/*
 * Fetches one translated field value through Sptraddatos_pkg.DAME_TRADUC_CAMPO_B2B. Unlike the
 * other repositories, it opens its own connection per call from the usuario, pass and bbdd app
 * settings. Any exception is logged, and an empty string is returned instead.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Dalrazo.B2B.ViewModels;
using System.Configuration;
using CTI.Utilities.Log;

namespace Dalrazo.b2b.models
{
    public class SPTRADDATOSRepository : ISPTRADDATOSRepository
    {
        public SPTRADDATOSRepository()
        {
        }

        /// <summary>
        /// A row is keyed by up to ten primary-key column values, passed in order; the unused ones
        /// default to null. The opcion argument is forwarded to the package unchanged.
        /// </summary>
        public string DAME_TRADUC(string nomTabla, string nomColumna, string idiomasCod, string buscarEnEntidad, string columnPk1, string columnPk2 = null, string columnPk3 = null, string columnPk4 = null, string columnPk5 = null, string columnPk6 = null, string columnPk7 = null, string columnPk8 = null, string columnPk9 = null, string columnPk10 = null, string opcion = null)
        {
            string traduccion = "";
            try
            {
                // The using block disposes this per-call connection when the lookup ends, whether
                // it succeeds or throws.
                using (IDbConnection conexion = ConexionBd.Conectar(ConfigurationManager.AppSettings["usuario"], ConfigurationManager.AppSettings["pass"], ConfigurationManager.AppSettings["bbdd"]))
                {
                    traduccion = UtilidadesBd.Ejecutar(conexion, delegate (IDbTransaction p_tran)
                    {
                        // Whatever the package returns, null included, is passed back to the
                        // caller as is.
                        return Sptraddatos_pkg.DAME_TRADUC_CAMPO_B2B(p_tran, nomTabla, nomColumna, idiomasCod, buscarEnEntidad, columnPk1, columnPk2, columnPk3, columnPk4, columnPk5, columnPk6, columnPk7, columnPk8, columnPk9, columnPk10, opcion);
                    });
                }
            }
            catch (Exception excepcion)
            {
                Log.Error(excepcion, "[SPTRADDATOSRepository.DAME_TRADUC] nomTabla = {nomTabla} nomColumna = {nomColumna} idiomasCod = {idiomasCod} buscarEnEntidad = {buscarEnEntidad}  columnPk1 = {columnPk1} columnPk2 = {columnPk2} columnPk3 = {columnPk3} columnPk4 = {columnPk4} columnPk5 = {columnPk5} columnPk6 = {columnPk6} columnPk7 = {columnPk7} columnPk8 = {columnPk8} columnPk9 = {columnPk9} columnPk10 = {columnPk10} opcion = {opcion}", nomTabla, nomColumna, idiomasCod, buscarEnEntidad, columnPk1, columnPk2, columnPk3, columnPk4, columnPk5, columnPk6, columnPk7, columnPk8, columnPk9, columnPk10, opcion);
                // The exception is not rethrown, so a failed lookup reaches the caller only as
                // this empty result.
                traduccion = "";
            }

            return traduccion;
        }
    }
}
