/*
 * CrearCliente runs inside a caller-supplied IDbTransaction and takes its CrearCliente wrapper by
 * ref, while GetParams maps a NuevoCliente to IParam entries.
 */
using Dalrazo.b2b.models.interfaz;
using System.Data;

namespace Dalrazo.b2b.models
{
    namespace interfaz
    {
        public interface INuevoClienteRepository
        {
            void CrearCliente(IDbTransaction pTransaccion, ref CrearCliente<NuevoCliente> pCliente);
            IParam[] GetParams(NuevoCliente pCliente);

        }
    }
}
