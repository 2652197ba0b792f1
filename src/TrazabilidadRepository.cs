using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Reads the chain of documents linked to a given document.
    /// </summary>
    public class TrazabilidadRepository : ITrazabilidadRepository
    {
        // Conexion Para acceder a la BBDD.
        private IDbConnection gConexion = null;

        public TrazabilidadRepository(IDbConnection v_conexion)
        {
            this.gConexion = v_conexion;
        }

        /**
            get Trazabilidad
            Trazabilidad de un documento

            @param empgrupoCod Código del grupo de empresas (Normalmente "PK")
            @param empCod Código de la empresa
            @param tipVC Tipo del mercado (Siempre "V")
            @param nDocum Numero de documento
            @param tipoDocum Código del tipo de pedido
                * OF  - Oferta
                * PED - Pedido
                * ALB - Albán
                * F   - Factura

            @return Lista de Documentos
        */
        public List<Cs_b2b_trazab_pkg.ILISTA_TRAZABILIDAD> getTrazabilidad(string empgrupoCod, string empCod, string tipVC, string ggxxxtipCod, int? nDocum, string tipoDocum)
        {
            List<Cs_b2b_trazab_pkg.ILISTA_TRAZABILIDAD> lDocums = new List<Cs_b2b_trazab_pkg.ILISTA_TRAZABILIDAD>();

            try
            {
                // The enumerable is turned into a list inside Ejecutar, so it is fully read while
                // the transaction is open.
                lDocums = UtilidadesBd.Ejecutar(this.gConexion, p_transaccion => Cs_b2b_trazab_pkg.LISTA_TRAZABILIDAD(p_transaccion, empgrupoCod, empCod, tipVC, ggxxxtipCod, nDocum, tipoDocum).ToList());
            }
            catch (Exception e)
            {
                CTI.Utilities.Log.Log.Error(e, "[TrazabilidadRepository.getTrazabilidad] empgrupoCod = {empgrupoCod} empCod = {empCod} tipVC = {tipVC} ggxxxtipCod = {ggxxxtipCod} nDocum = {nDocum} tipoDocum = {tipoDocum}", empgrupoCod, empCod, tipVC, ggxxxtipCod, nDocum, tipoDocum);
                
                lDocums = null;
            }

            return lDocums;
        }
    }
}
