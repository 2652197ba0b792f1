/*
 * Contract for client lookup and login. It fetches a client by code, in plain or complete form, or
 * from a USRNOM. getClienteLogin is overloaded to also accept a username and password. It also
 * validates credentials, decides whether a payment-form alert applies, and reads a client's agent
 * code.
 */
using Dalrazo.b2b.models;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGGCLIPRRepository
    {
        GGCLIPR getCliente(int? codigoCliente);

        GGCLIPR getClienteLogin(USRNOM usuario);

        GGCLIPR getClienteProveedorLogin(USRNOM usuario);

        /// <summary>
        /// getClienteLogin
        /// </summary>
        /// <param name="usuario">nombre de usuario</param>
        /// <param name="password">password del usuario</param>
        /// <returns></returns>
        GGCLIPR getClienteLogin(string usuario, string password);

        GGCLIPR getClienteCompleto(int? codigoCliente);

        bool validarLoginCliente(string usuario, string password);
        bool mostrarAlertaFpagoProforma(string codFormaPago, string parametro);

        int? getGvagenteCod(int? ggcliprCod);
    }
}
