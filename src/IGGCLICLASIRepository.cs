/*
 * Contract that reads one client classification by group, type, code and classification type, and
 * overwrites its classification code and value using the same key.
 */
using Dalrazo.b2b.models;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGGCLICLASIRepository
    {
        GGCLICLASI getClasiCliente(string empgrupoCod, string tipVC, int? cod, string ggclatipCod);

        void actualizaClasiCliente(string empgrupoCod, string tipVC, int? cod, string ggclatipCod, string ggclasifCod, string valor);
    }
}
