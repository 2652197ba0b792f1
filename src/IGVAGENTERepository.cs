using Dalrazo.b2b.models;
using System;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGVAGENTERepository
    {
        /// <summary>
        /// Recupera los datos de un agente.
        /// </summary>
        /// <param name="codigoAgente">código del agente</param>
        /// <returns>Un objeto tipo Agente con los datos del agente</returns>
        GVAGENTE getAgente(int? codigoAgente);

        GVAGENTE getAgenteCompleto(int? codigoAgente);

        /// <summary>
        /// The parameter selects how the agent code is mapped to a customer or supplier code.
        /// </summary>
        int? getCodClienteProveedor(string parametro, string codAgente);

        bool validarLoginAgente(string usuario, string password);

        bool validarLoginProveedor(string usuario, string password);

        /// <summary>
        /// Results come back only through out parameters; the last access is split into a date and
        /// a separate hour string.
        /// </summary>
        void getDatosAgenteLogin(string usuario, string password, out int? pcodAgente, out string pnombreAgente, out DateTime? pfUltimoAcceso, out string phoraUltimoAcceso, out string pipUltimoAcceso);

        /// <summary>
        /// Lists the agents linked to a supplier code.
        /// </summary>
        List<IGVAGENTE> getAgentesProveedor(int? codigoProveedor);

    }
}
